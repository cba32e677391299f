using System;
using System.IO;
using System.Runtime.InteropServices;
using Cytaria.Contents.Common;
using Cytaria.Contents2.NativeModule;

namespace ContentsMedia
{
    /// <summary>
    /// Converts the media to HQ AVI: every frame is decoded, scaled to the profile's frame size
    /// and encoded into the AVI file, the alpha channel into the key file, the audio alongside.
    /// </summary>
    public class HqAviConverter : Converter
    {
        /// <summary>Which files a conversion writes.</summary>
        public enum OutputMode
        {
            /// <summary>The AVI file only.</summary>
            Normal,
            /// <summary>The AVI file and the key file.</summary>
            NormalAndAlpha,
            /// <summary>The key file only.</summary>
            Alpha
        }

        private readonly HqAviProfile profile_ = null;
        private OutputMode outputSetting_ = OutputMode.Normal;

        /// <summary>Initializes a new instance of the HqAviConverter that only decodes frames.</summary>
        public HqAviConverter(Media media)
            : base(media)
        {
        }

        /// <summary>Initializes a new instance of the HqAviConverter that writes profile.AviFilePath.</summary>
        public HqAviConverter(Media media, HqAviProfile profile)
            : base(media)
        {
            this.profile_ = profile;
            this.filename_ = profile.AviFilePath;
        }

        /// <summary>Gets or sets which files Convert writes.</summary>
        public OutputMode OutputSetting
        {
            get
            {
                return this.outputSetting_;
            }
            set
            {
                this.outputSetting_ = value;
            }
        }

        /// <summary>Decodes frame number frame into decodedPix, which has the video's frame size.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool GetFrame(int frame, Cytaria.Contents2.NativeModule.ATL.IDPizPix* decodedPix)
        {
            if (!this.media_.IsOpened || !this.media_.Importer->ReadVideo(frame, decodedPix))
            {
                this.SetReportIsFalse(string.Format("GetFrame({0})", frame));
                return false;
            }

            return true;
        }

        /// <summary>Converts the media; Stop ends it early, which fails and removes the output.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Convert()
        {
            if (this.profile_ == null)
            {
                this.SetReportIsTrue("profile_ == nullptr");
                return false;
            }

            if (!this.media_.IsOpened || !this.media_.HasVideo)
            {
                this.SetReportIsFalse("media_->IsOpened && media_->HasVideo");
                return false;
            }

            this.isRunning_ = true;
            this.counter_.Current = 0;

            // The profile's frame size and rate, or the source's where the profile leaves them out.
            var source = this.media_.VideoFrameSize;
            var size = this.profile_.VideoFrameSize.IsEmpty ? source : this.profile_.VideoFrameSize;
            var rateN = this.profile_.VideoFrameRate.N;
            var rateD = this.profile_.VideoFrameRate.D;
            if (rateN <= 0 || rateD <= 0)
            {
                rateN = this.media_.VideoFrameRate.N;
                rateD = this.media_.VideoFrameRate.D;
            }

            if (rateN <= 0 || rateD <= 0)
            {
                // A still has no rate: its one frame lasts a second.
                rateN = 1;
                rateD = 1;
            }

            var success = false;
            var isOpened = false;
            var vi = WVideoInfo.Create();
            var decoded = ONativeUtils.CreatePix(source.Width, source.Height);
            var scaled = ONativeUtils.CreatePix(size.Width, size.Height);
            var key = ONativeUtils.CreatePix(size.Width, size.Height);
            var encoders = new Encoders();
            var writers = new Writers();
            try
            {
                vi->IsEnable = 1;
                vi->Width = size.Width;
                vi->Height = size.Height;
                vi->RateN = rateN;
                vi->RateD = rateD;
                if (!encoders.IsInitialized || !encoders.SetEncoders(this.media_, this.profile_, vi))
                {
                    this.SetReport2(encoders);
                    return false;
                }

                var hasKey = this.media_.HasAlpha && this.outputSetting_ != OutputMode.Normal;
                writers.IsEnableAviWriter = this.outputSetting_ != OutputMode.Alpha;
                writers.IsEnableKeyWriter = hasKey;
                if (!writers.Open(this.filename_, encoders, this.media_.AudioInfo))
                {
                    this.SetReport2(writers);
                    return false;
                }

                isOpened = true;

                var audio = this.media_.AudioInfo;
                var buffer = new byte[0];
                var audioSample = 0L;
                for (var frame = 0L; frame < this.media_.VideoLength; frame++)
                {
                    if (!this.isRunning_)
                    {
                        this.SetReportAbort();
                        return false;
                    }

                    if (this.diskFreeSpace_ >= 0.0 && new DriveInfo(Path.GetFullPath(this.filename_)).AvailableFreeSpace < this.diskFreeSpace_)
                    {
                        this.SetReportDiskFull();
                        return false;
                    }

                    if (!this.GetFrame((int)frame, decoded))
                    {
                        return false;
                    }

                    this.counter_.Current++;
                    this.media_.PixMap->Scale(decoded, scaled);

                    if (writers.IsEnableAviWriter)
                    {
                        writers.AviWriter->WriteVideo(encoders.AviEncoder->Encode(scaled));

                        // The audio of this frame's span goes with it.
                        if (this.media_.HasAudio)
                        {
                            var end = (frame + 1) * audio->SamplesPerSec * rateD / rateN;
                            var count = (int)(end - audioSample);
                            if (buffer.Length < count * audio->BlockAlign)
                            {
                                buffer = new byte[count * audio->BlockAlign];
                            }

                            writers.AviWriter->WriteAudio(buffer, this.media_.Importer->ReadAudio(audioSample, count, buffer));
                            audioSample = end;
                        }

                        this.counter_.Current++;
                    }

                    if (writers.IsEnableKeyWriter)
                    {
                        this.media_.PixMap->AlphaToKey(scaled, key);
                        writers.KeyWriter->WriteVideo(encoders.KeyEncoder->Encode(key));
                        this.counter_.Current++;
                    }

                    this.OnUpdated();
                }

                writers.Close();
                success = true;
            }
            catch (Exception error)
            {
                this.SetReport(error);
            }
            finally
            {
                this.isRunning_ = false;
                writers.Dispose();
                encoders.Dispose();
                ONativeUtils.Destroy(ref key);
                ONativeUtils.Destroy(ref scaled);
                ONativeUtils.Destroy(ref decoded);
                WVideoInfo.Destroy(ref vi);

                // A file left half written is removed.
                if (isOpened && !success)
                {
                    if (writers.IsEnableAviWriter)
                        File.Delete(writers.AviFileName);
                    if (writers.IsEnableKeyWriter)
                        File.Delete(writers.KeyFileName);
                }
            }

            return success;
        }
    }
}
