// Part of the native codec stand-in (see NativeModule.cs): the importer plug-ins it has. The AVI
// importer decodes uncompressed (BI_RGB 24/32-bit) video and PCM audio; the still image importer
// reads what System.Drawing reads. Anything else is refused as unsupported.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Cytaria.Contents2.NativeModule
{
    internal abstract class ImporterPlugIn
    {
        internal abstract string[] Extensions { get; }

        internal bool Accepts(string path)
        {
            return this.Extensions.Contains(Path.GetExtension(path ?? string.Empty).ToLowerInvariant());
        }

        /// <summary>Opens the file, or returns null with the reason in message.</summary>
        internal abstract ImporterSession Open(string path, out string message);
    }

    internal abstract unsafe class ImporterSession : IDisposable
    {
        internal ATL.IVideoInfo Video;
        internal ATL.IAudioInfo Audio;

        internal abstract string ContainerFormat { get; }

        internal abstract string ModuleName { get; }

        internal abstract string VideoFormat { get; }

        internal abstract bool ReadVideo(long frame, ATL.IDPizPix* pix);

        internal virtual int ReadAudio(long start, int count, byte[] buffer)
        {
            return 0;
        }

        public abstract void Dispose();
    }

    internal sealed class AviImporter : ImporterPlugIn
    {
        internal override string[] Extensions
        {
            get { return new[] { ".avi" }; }
        }

        internal override ImporterSession Open(string path, out string message)
        {
            AviFile.Reader reader;
            try
            {
                reader = new AviFile.Reader(path);
            }
            catch (Exception error)
            {
                message = error.Message;
                return null;
            }

            // Only uncompressed 24-bit or 32-bit BI_RGB video with a positive rate is accepted.
            // Compressed AVI video is refused with a message naming the stream's handler FourCC,
            // or its compression FourCC when that is not BI_RGB.
            if (reader.Compression != AviFile.BI_RGB || (reader.BitCount != 24 && reader.BitCount != 32) || reader.RateN <= 0 || reader.RateD <= 0)
            {
                message = string.Format("unsupported video codec {0}", AviFile.FourCCToString(reader.Compression == AviFile.BI_RGB ? reader.Handler : reader.Compression));
                reader.Dispose();
                return null;
            }

            if (reader.HasAudio && (reader.FormatTag != AviFile.WAVE_FORMAT_PCM || reader.BlockAlign <= 0))
            {
                message = string.Format("unsupported audio format 0x{0:x4}", reader.FormatTag);
                reader.Dispose();
                return null;
            }

            message = string.Empty;
            return new Session(reader);
        }

        private sealed unsafe class Session : ImporterSession
        {
            private readonly AviFile.Reader reader_;

            internal Session(AviFile.Reader reader)
            {
                this.reader_ = reader;
                this.Video.IsEnable = 1;
                this.Video.Width = reader.Width;
                this.Video.Height = Math.Abs(reader.Height);
                this.Video.RateN = reader.RateN;
                this.Video.RateD = reader.RateD;
                this.Video.Length = reader.Frames.Count;
                this.Video.FourCC = reader.Handler != 0 ? reader.Handler : 0x20424944; // "DIB "
                this.Video.PixelDepth = reader.BitCount;
                this.Video.HasAlpha = reader.BitCount == 32 ? 1 : 0;
                this.Video.AspectN = 1;
                this.Video.AspectD = 1;
                if (reader.HasAudio)
                {
                    this.Audio.IsEnable = 1;
                    this.Audio.FormatTag = reader.FormatTag;
                    this.Audio.Channels = reader.Channels;
                    this.Audio.SamplesPerSec = reader.SamplesPerSec;
                    this.Audio.BitsPerSample = reader.BitsPerSample;
                    this.Audio.TotalSamples = reader.AudioBytes / reader.BlockAlign;
                }
            }

            internal override string ContainerFormat
            {
                get { return "AVI"; }
            }

            internal override string ModuleName
            {
                get { return "AviImporter"; }
            }

            internal override string VideoFormat
            {
                get { return string.Format("Uncompressed RGB {0}bit", this.Video.PixelDepth); }
            }

            internal override bool ReadVideo(long frame, ATL.IDPizPix* pix)
            {
                if (frame < 0 || frame >= this.reader_.Frames.Count || pix->Width != this.Video.Width || pix->Height != this.Video.Height)
                {
                    return false;
                }

                var data = this.reader_.Read(this.reader_.Frames[(int)frame]);
                var bytes = this.reader_.BitCount / 8;
                var stride = (this.Video.Width * bytes + 3) & ~3;
                if (data.Length < stride * this.Video.Height)
                {
                    return false;
                }

                for (var y = 0; y < this.Video.Height; y++)
                {
                    // A positive height is a bottom-up DIB.
                    var src = (this.reader_.Height > 0 ? this.Video.Height - 1 - y : y) * stride;
                    var dst = (byte*)pix->Bits + (long)y * pix->Stride;
                    for (var x = 0; x < this.Video.Width; x++, src += bytes, dst += 4)
                    {
                        dst[0] = data[src];
                        dst[1] = data[src + 1];
                        dst[2] = data[src + 2];
                        dst[3] = bytes == 4 ? data[src + 3] : (byte)255;
                    }
                }

                return true;
            }

            internal override int ReadAudio(long start, int count, byte[] buffer)
            {
                return this.reader_.ReadAudio(start * this.reader_.BlockAlign, buffer, Math.Min(buffer.Length, count * this.reader_.BlockAlign));
            }

            public override void Dispose()
            {
                this.reader_.Dispose();
            }
        }
    }

    internal sealed class StillImageImporter : ImporterPlugIn
    {
        internal override string[] Extensions
        {
            get { return new[] { ".bmp", ".jpg", ".jpeg", ".png", ".gif", ".tif", ".tiff" }; }
        }

        internal override ImporterSession Open(string path, out string message)
        {
            try
            {
                // System.Drawing decodes the file. For a multi-frame GIF or TIFF, only the frame
                // active after loading (the first) is read, since Length is set to 1.
                using (var image = Image.FromFile(path))
                {
                    message = string.Empty;
                    return new Session(image);
                }
            }
            catch (Exception error)
            {
                message = "unsupported: " + error.Message;
                return null;
            }
        }

        private sealed unsafe class Session : ImporterSession
        {
            private readonly Bitmap bitmap_;
            private readonly string format_;

            internal Session(Image image)
            {
                this.format_ = new ImageFormatConverter().ConvertToString(image.RawFormat).ToUpperInvariant();
                this.bitmap_ = new Bitmap(image);
                this.Video.IsEnable = 1;
                this.Video.Width = image.Width;
                this.Video.Height = image.Height;
                this.Video.Length = 1;
                this.Video.FourCC = BitConverter.ToUInt32(System.Text.Encoding.ASCII.GetBytes((this.format_ + "    ").Substring(0, 4)), 0);
                this.Video.PixelDepth = Image.GetPixelFormatSize(image.PixelFormat);
                this.Video.HasAlpha = Image.IsAlphaPixelFormat(image.PixelFormat) ? 1 : 0;
                this.Video.AspectN = 1;
                this.Video.AspectD = 1;
                this.Video.FieldOrder = 3;
            }

            internal override string ContainerFormat
            {
                get { return this.format_; }
            }

            internal override string ModuleName
            {
                get { return "StillImageImporter"; }
            }

            internal override string VideoFormat
            {
                get { return this.format_; }
            }

            internal override bool ReadVideo(long frame, ATL.IDPizPix* pix)
            {
                if (frame != 0 || pix->Width != this.Video.Width || pix->Height != this.Video.Height)
                {
                    return false;
                }

                var data = this.bitmap_.LockBits(new Rectangle(0, 0, this.Video.Width, this.Video.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    for (var y = 0; y < this.Video.Height; y++)
                    {
                        Buffer.MemoryCopy((byte*)data.Scan0 + (long)y * data.Stride, (byte*)pix->Bits + (long)y * pix->Stride, pix->Stride, this.Video.Width * 4);
                    }
                }
                finally
                {
                    this.bitmap_.UnlockBits(data);
                }

                return true;
            }

            public override void Dispose()
            {
                this.bitmap_.Dispose();
            }
        }
    }
}
