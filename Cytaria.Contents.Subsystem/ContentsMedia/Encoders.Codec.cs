/*
 * Sets up a codec manager and, from it, two encoders: one for the AVI picture and one for the key.
 * The constructor records whether both encoders exist. CreateEncoder checks the encoder it is
 * given, then passes it the size and rate from vi and the quality and size limit from the profile;
 * on failure it puts the reason in the report and returns false.
 */
using System.Runtime.InteropServices;
using Cytaria.Contents2.NativeModule;

namespace ContentsMedia
{
    public partial class Encoders
    {
        /// <summary>Initializes a new instance of the Encoders: the codec manager and both encoders.</summary>
        public unsafe Encoders()
        {
            this.codecManager_ = CodecManager.Create();
            if (this.codecManager_ != null)
            {
                this.aviEncoder_ = this.codecManager_->CreateCodec();
                this.keyEncoder_ = this.codecManager_->CreateCodec();
            }

            // Both encoders must exist; having only one still counts as not initialized.
            this.isInitialized_ = this.aviEncoder_ != null && this.keyEncoder_ != null;
        }

        /// <summary>Sets the encoder up for the output video described by vi.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool CreateEncoder([MarshalAs(UnmanagedType.U1)] bool hasAlpha, Cytaria.Contents.Common.HqAviProfile profile, Cytaria.Contents2.NativeModule.ATL.ICodec* encoder, Cytaria.Contents2.NativeModule.ATL.IVideoInfo* vi)
        {
            if (encoder == null)
            {
                this.SetReportIsTrue("encoder == nullptr");
                return false;
            }

            // hasAlpha is passed to Setup unchanged, so the same method serves both the AVI
            // encoder and the key encoder.
            if (!encoder->Setup(vi->Width, vi->Height, vi->RateN, vi->RateD, profile.Quality, profile.MaxSizePercent, hasAlpha))
            {
                this.SetReportIsFalse("encoder->Setup(vi, profile)");
                return false;
            }

            return true;
        }
    }
}
