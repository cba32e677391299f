using System;
using System.Runtime.InteropServices;
using Cytaria.Contents.Common;
using Cytaria.Contents2.NativeModule;

namespace ContentsMedia
{
    /// <summary>
    /// Subclasses provide Convert and GetFrame. The base class only prepares the progress counter
    /// and event arguments from the media.
    /// </summary>
    public abstract partial class Converter : ComReport, IDisposable
    {
        /// <summary>Destructor.</summary>
        ~Converter()
        {
            Dispose(false);
        }

        protected Media media_ = null;
        protected Counter counter_ = null;
        protected ProgressEventArgs eventArgs_ = null;
        protected bool isRunning_ = false;
        protected string filename_ = string.Empty;
        /// <summary>
        /// Holds -1.0 until a caller sets DiskFreeSpace.
        /// </summary>
        protected double diskFreeSpace_ = -1.0;

        /// <summary>Releases unmanaged resources and performs other cleanup operations before the Converter is reclaimed by garbage collection.</summary>
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>Initializes a new instance of the Converter.</summary>
        public Converter(Media media)
        {
            this.media_ = media;
            this.counter_ = new Counter();
            this.eventArgs_ = new ProgressEventArgs();

            this.isRunning_ = false;

            //変換に必要な負荷を設定する
            if (this.media_.HasAlpha)
            {
                // Total is the work estimate in passes per frame: three with alpha, two without.
                // For example, a VideoLength of 100 gives 300 with alpha and 200 without.
                this.counter_.Total = this.media_.VideoLength * 3;
            }
            else
            {
                this.counter_.Total = this.media_.VideoLength * 2;
            }
            // The event arguments share this same Counter, so progress updates show up in Updated
            // events without reassigning it.
            this.eventArgs_.Counter = this.counter_;
        }

        /// <summary>Releases all resources used by the Converter.</summary>
        public override sealed void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>Converts the Converter.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        abstract public bool Convert();
        
        /// <summary>変換中止を要請する</summary>
        public virtual void Stop()
        {
            // Stop only clears the flag. It has no effect unless the running conversion checks
            // isRunning_.
            this.isRunning_ = false;
        }

        /// <summary>Gets a frame of the Converter.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        abstract public unsafe bool GetFrame(int frame, Cytaria.Contents2.NativeModule.ATL.IDPizPix* decodedPix);

        public event EventHandler<ProgressEventArgs> Updated;

        /// <summary>Gets or sets the DiskFreeSpace of the Converter.</summary>
        public double DiskFreeSpace
        {
            get
            {
                return this.diskFreeSpace_;
            }
            set
            {
                this.diskFreeSpace_ = value;
            }
        }
    }
}
