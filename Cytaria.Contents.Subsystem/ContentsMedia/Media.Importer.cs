using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Cytaria.Contents.Common;
using Cytaria.Contents2.NativeModule;
using Fraction = Cytaria.Contents.Math.Fraction;

namespace ContentsMedia
{
    /// <summary>
    /// Opens a media file through the importer plug-ins and reads its video and audio properties.
    /// </summary>
    public partial class Media
    {
        private static readonly object SyncObject = new object();

        /// <summary>Initializes a new instance of the Media.</summary>
        public unsafe Media()
        {
            // The loader and the pix map are shared by every Media; the first one creates them.
            lock (SyncObject)
            {
                this.Add();
                if (!Initialized)
                {
                    Loader = ContentsImporterLoader.Create();
                    pixMap_ = ONativeUtils.CreatePixMap();
                    ONativeUtils.SetNativeImporterPath(pixMap_, Path.GetDirectoryName(typeof(Media).Assembly.Location));
                    Initialized = Loader != null && pixMap_ != null;
                }
            }

            this.importer_ = WContentsImporter.Create(Loader);
            this.videoInfo_ = WVideoInfo.Create();
            this.audioInfo_ = WAudioInfo.Create();
            this.systemColorRange_ = tagCtsPlugInSequenceColorRangeType.kCtsPlugInSequenceColorRangeAuto;
            this.altColorSpace_ = CtsColorSpace.Unknown;
        }

        /// <summary>Opens the file; a file no plug-in accepts fails with the reason in the report.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Open(string filename)
        {
            this.Close();
            if (!this.IsInitialized)
            {
                this.SetReportIsFalse("IsInitialized");
                return false;
            }

            string message;
            if (!this.importer_->Open(filename, this.videoInfo_, this.audioInfo_, out message))
            {
                this.SetReport(Code.Error, string.Format("{0}: {1}", filename, message));
                return false;
            }

            this.filename_ = filename;
            this.isOpened_ = true;
            return true;
        }

        /// <summary>Gets the extensions the importer plug-ins read, such as ".avi".</summary>
        public unsafe List<string> GetSupportExtensions()
        {
            return Loader->GetSupportExtensions();
        }

        /// <summary>Gets a value indicating whether the video has an alpha channel.</summary>
        public unsafe bool HasAlpha
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.HasVideo && this.videoInfo_->HasAlpha != 0;
            }
        }

        /// <summary>Gets the container format, such as "AVI".</summary>
        public unsafe string ContainerFormat
        {
            get { return this.importer_->ContainerFormat; }
        }

        /// <summary>Gets the name of the importer plug-in that opened the file.</summary>
        public unsafe string ModuleName
        {
            get { return this.importer_->ModuleName; }
        }

        /// <summary>Gets the importer plug-in kind.</summary>
        public PlugInT PlugIn
        {
            get
            {
                switch (this.ModuleName)
                {
                    case "AviImporter":
                        return PlugInT.Avi;
                    case "StillImageImporter":
                        return PlugInT.StillImage;
                }

                return PlugInT.Unknown;
            }
        }

        /// <summary>Gets the name of the video coding.</summary>
        public unsafe string VideoFormat
        {
            get { return this.importer_->VideoFormat; }
        }

        /// <summary>Gets the video codec as its FourCC, such as "CUVC".</summary>
        public unsafe string VideoCodec
        {
            get { return this.HasVideo ? this.videoInfo_->Codec : string.Empty; }
        }

        public unsafe Size VideoFrameSize
        {
            get { return this.HasVideo ? new Size(this.videoInfo_->Width, this.videoInfo_->Height) : Size.Empty; }
        }

        public unsafe Fraction VideoFrameRate
        {
            get { return this.HasVideo ? new Fraction(this.videoInfo_->RateN, this.videoInfo_->RateD) : new Fraction(0, 0); }
        }

        /// <summary>Gets the number of frames.</summary>
        public unsafe long VideoLength
        {
            get { return this.HasVideo ? this.videoInfo_->Length : 0L; }
        }

        /// <summary>Gets the time code format; the files read here carry no time code.</summary>
        public TimeCodeFormatT VideoTimeCodeFormat
        {
            get { return TimeCodeFormatT.TimeCodeFormatUnspecified; }
        }

        /// <summary>Gets the time code of the first frame.</summary>
        public int VideoTimeCode
        {
            get { return this.timeCode_; }
        }

        public unsafe FieldOrderT VideoFieldOrder
        {
            get { return this.HasVideo ? (FieldOrderT)this.videoInfo_->FieldOrder : FieldOrderT.FieldOrderInvalid; }
        }

        public unsafe Fraction VideoPixelAspect
        {
            get { return this.HasVideo ? new Fraction(this.videoInfo_->AspectN, this.videoInfo_->AspectD) : new Fraction(0, 0); }
        }

        /// <summary>Gets the bits per pixel.</summary>
        public unsafe int VideoPixelDepth
        {
            get { return this.HasVideo ? this.videoInfo_->PixelDepth : 0; }
        }

        public unsafe string AudioFormat
        {
            get { return this.importer_->AudioFormat; }
        }

        public unsafe int AudioChannels
        {
            get { return this.HasAudio ? this.audioInfo_->Channels : 0; }
        }

        public unsafe int AudioSamplesPerSec
        {
            get { return this.HasAudio ? this.audioInfo_->SamplesPerSec : 0; }
        }

        public unsafe int AudioBitsPerSample
        {
            get { return this.HasAudio ? this.audioInfo_->BitsPerSample : 0; }
        }

        public unsafe long AudioTotalSamples
        {
            get { return this.HasAudio ? this.audioInfo_->TotalSamples : 0L; }
        }

        /// <summary>Gets the audio info of the open file.</summary>
        internal unsafe Cytaria.Contents2.NativeModule.ATL.IAudioInfo* AudioInfo
        {
            get { return this.audioInfo_; }
        }

        /// <summary>Fills in metaData, whose first int holds the id.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool GetMetaData(tagCtsMetaData* metaData)
        {
            return this.isOpened_ && this.importer_->GetMetaData(metaData);
        }

        /// <summary>Gets an Int32 metadata value, or defaultValue when the importer has none.</summary>
        protected unsafe int GetMetaData_Int32(tagCtsMetaDataId id, int defaultValue)
        {
            tagCtsMetaData metaData;
            if (!this.GetMetaData(id, &metaData))
            {
                return defaultValue;
            }

            return metaData.Int32Value;
        }

        /// <summary>
        /// Gets the colour space used when nothing overrides it: BT.709 from 720 lines up, BT.601
        /// below; the range is the system setting, or on Auto full for RGB sources and limited
        /// for YUV ones.
        /// </summary>
        protected CtsColorSpace GetSuperDefaultColorSpace()
        {
            bool isLimited;
            switch (this.systemColorRange_)
            {
            case tagCtsPlugInSequenceColorRangeType.kCtsPlugInSequenceColorRangeLimited:
                isLimited = true;
                break;
            case tagCtsPlugInSequenceColorRangeType.kCtsPlugInSequenceColorRangeFull:
                isLimited = false;
                break;
            default:
                isLimited = this.GetNativeColorSpace() != tagCtsCoreNativeColorSpaceType.kCoreNativeColorSpaceRgb;
                break;
            }

            if (this.VideoFrameSize.Height >= 720)
            {
                return isLimited ? CtsColorSpace.Bt709Limited : CtsColorSpace.Bt709Full;
            }

            return isLimited ? CtsColorSpace.Bt601Limited : CtsColorSpace.Bt601Full;
        }

        private static bool CtsColorSpace_IsLimitedRange(CtsColorSpace colorSpace)
        {
            return colorSpace == CtsColorSpace.Bt601Limited || colorSpace == CtsColorSpace.Bt709Limited;
        }

        private static bool CtsColorSpace_IsBt709(CtsColorSpace colorSpace)
        {
            return colorSpace == CtsColorSpace.Bt709Limited || colorSpace == CtsColorSpace.Bt709Full;
        }
    }
}
