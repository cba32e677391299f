using System;
using System.Runtime.InteropServices;
using Cytaria.Contents2.NativeModule;
using Cytaria.Contents.Common;

namespace ContentsMedia
{
    public partial class Writers : ComReport, IDisposable
    {
        /// <summary>
        /// Both writers are native pointers owned by this Writers. The AviWriter and KeyWriter
        /// getters hand out the raw pointer without transferring ownership.
        /// </summary>
        private unsafe FileWriter* aviWriter_ = null;
        private unsafe FileWriter* keyWriter_ = null;
        private bool isOpened_ = false;
        private string aviFileName_;
        private string keyFileName_;
        /// <summary>
        /// Both outputs are enabled by default. The IsEnable setters let a caller turn off the AVI
        /// output or the key output on its own.
        /// </summary>
        private bool isEnableAviWriter_ = true;
        private bool isEnableKeyWriter_ = true;

        /// <summary>Initializes a new instance of the Writers.</summary>
        public Writers()
        {

        }
        /// <summary>Destructor.</summary>
        ~Writers()
        {
            // The finalizer and Dispose both end in Close, so Close must work when reached from
            // the finalizer thread as well as after an explicit call.
            Dispose(false);
        }

        /// <summary>Releases all resources used by the Writers.</summary>
        public override sealed void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Releases unmanaged resources and performs other cleanup operations before the Writers is reclaimed by garbage collection.</summary>
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseResources();
            }
        }

        private void DisposeManaged()
        {
            this.ReleaseResources();
        }

        private void ReleaseResources()
        {
            // Close can run again here after a caller has already closed the Writers, so it must
            // tolerate repeated calls.
            this.Close();
        }

        /// <summary>Gets a value indicating whether the Writers has been opened.</summary>
        public bool IsOpened
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.isOpened_;
            }
        }

        /// <summary>Gets the AviWriter of the Writers.</summary>
        public unsafe FileWriter* AviWriter
        {
            get
            {
                return this.aviWriter_;
            }
        }
        /// <summary>Gets the KeyWriter of the Writers.</summary>
        public unsafe FileWriter* KeyWriter
        {
            get
            {
                return this.keyWriter_;
            }
        }
        /// <summary>Gets the AviFileName of the Writers.</summary>
        public string AviFileName
        {
            get
            {
                return this.aviFileName_;
            }
        }
        /// <summary>Gets the KeyFileName of the Writers.</summary>
        public string KeyFileName
        {
            get
            {
                return this.keyFileName_;
            }
        }
        /// <summary>Gets a value indicating whether the Writers has IsEnableAviWriter.</summary>
        public bool IsEnableAviWriter
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.isEnableAviWriter_;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.isEnableAviWriter_ = value;
            }
        }
        /// <summary>Gets a value indicating whether the Writers has IsEnableKeyWriter.</summary>
        public bool IsEnableKeyWriter
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.isEnableKeyWriter_;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.isEnableKeyWriter_ = value;
            }
        }
    }
}
