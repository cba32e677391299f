using System;
using System.Runtime.InteropServices;
using Cytaria.Contents2.NativeModule;

namespace ContentsMedia
{
    public partial class Encoders : ComReport, IDisposable
    {
        private unsafe Cytaria.Contents2.NativeModule.ATL.ICodec* aviEncoder_ = null;
        /// <summary>
        /// keyEncoder_ is only set up by SetEncoders when the media has alpha.
        /// </summary>
        private unsafe Cytaria.Contents2.NativeModule.ATL.ICodec* keyEncoder_ = null;
        private unsafe Cytaria.Contents2.NativeModule.ATL.ICodecManager* codecManager_ = null;
        private bool isInitialized_ = false;

        /// <summary>Destructor.</summary>
        ~Encoders()
        {
            Dispose(false);
        }

        /// <summary>Releases all resources used by the Encoders.</summary>
        public override sealed void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>Releases unmanaged resources and performs other cleanup operations before the Encoders is reclaimed by garbage collection.</summary>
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

        private unsafe void ReleaseResources()
        {
            // The codec manager is destroyed before the encoders are released. Both happen on the
            // finalizer path as well as on Dispose.
            if (this.codecManager_ != null)
                CodecManager.Destroy(ref this.codecManager_);

            this.Release();
            this.isInitialized_ = false;
        }

        /// <summary>Releases all resources used by the Encoders.</summary>
        unsafe public void Release()
        {
            // Release is public and also runs from ReleaseResources, so each pointer is cleared
            // once released and a second call releases nothing.
            PCodec.Release(this.aviEncoder_);
            this.aviEncoder_ = null;
            PCodec.Release(this.keyEncoder_);
            this.keyEncoder_ = null;
        }

        /// <summary>Gets a value indicating whether the Encoders has been initialized.</summary>
        public bool IsInitialized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.isInitialized_;
            }
        }
        /// <summary>Gets the AviEncoder of the Encoders.</summary>
        public unsafe Cytaria.Contents2.NativeModule.ATL.ICodec* AviEncoder
        {
            get
            {
                return this.aviEncoder_;
            }
        }
        /// <summary>Gets the KeyEncoder of the Encoders.</summary>
        public unsafe Cytaria.Contents2.NativeModule.ATL.ICodec* KeyEncoder
        {
            get
            {
                return this.keyEncoder_;
            }
        }
        /// <summary>encoderを設定する</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool SetEncoders(Media media, Cytaria.Contents.Common.HqAviProfile profile, Cytaria.Contents2.NativeModule.ATL.IVideoInfo* vi)
        {
            // The AVI encoder is created with the media's alpha flag. If it fails, no key encoder
            // is attempted.
            if (!CreateEncoder(media.HasAlpha, profile, this.aviEncoder_, vi))
            {
                this.SetReportIsFalse("CreateEncoder(media->HasAlpha, profile, aviEncoder_, vi)");
                return false;
            }

            if (media.HasAlpha)
            {
                // The key encoder is always created without alpha. If this step fails, the AVI
                // encoder created above is left in place and false is returned.
                if (!CreateEncoder(false, profile, this.keyEncoder_, vi))
                {
                    this.SetReportIsFalse("CreateEncoder(false, profile, keyEncoder_, vi)");
                    return false;
                }
            }

            return true;
        }
    }
}
