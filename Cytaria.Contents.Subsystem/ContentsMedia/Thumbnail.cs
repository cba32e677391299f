using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Cytaria.Contents2.NativeModule;

namespace ContentsMedia
{
    /// <summary>
    /// Writes one frame of a media file as a picture fitted into 512 by 288, keeping the aspect.
    /// </summary>
    public class Thumbnail : ComReport, IDisposable
    {
        private static readonly int thumbnailWidth_ = 512;
        private static readonly int thumbnailHeight_ = 288;

        private readonly Media media_;

        /// <summary>Initializes a new instance of the Thumbnail and opens filename.</summary>
        public Thumbnail(string filename)
        {
            this.media_ = new Media();
            if (!this.media_.Open(filename))
            {
                this.SetReport2(this.media_);
            }
        }

        /// <summary>Destructor.</summary>
        ~Thumbnail()
        {
            Dispose(false);
        }

        /// <summary>Releases all resources used by the Thumbnail.</summary>
        public override sealed void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Releases the media.</summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.media_.Dispose();
            }
        }

        /// <summary>Gets a value indicating whether the media has been opened.</summary>
        public bool IsOpened
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.media_.IsOpened;
            }
        }

        /// <summary>Gets the number of frames of the media.</summary>
        public long VideoLength
        {
            get
            {
                return this.media_.VideoLength;
            }
        }

        /// <summary>
        /// Writes frame number frame to path, as PNG or BMP by its extension and as JPEG otherwise.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Create(long frame, string path)
        {
            var source = this.media_.VideoFrameSize;
            if (!this.IsOpened || source.IsEmpty)
            {
                this.SetReportIsFalse("IsOpened");
                return false;
            }

            var scale = Math.Min((double)thumbnailWidth_ / source.Width, (double)thumbnailHeight_ / source.Height);
            var width = Math.Max(1, (int)Math.Round(source.Width * scale));
            var height = Math.Max(1, (int)Math.Round(source.Height * scale));
            var decoded = ONativeUtils.CreatePix(source.Width, source.Height);
            var picture = ONativeUtils.CreatePix(width, height);
            try
            {
                if (!this.media_.GetFrame((int)frame, decoded))
                {
                    this.SetReport2(this.media_);
                    return false;
                }

                this.media_.PixMap->Scale(decoded, picture);
                using (var bitmap = new Bitmap(width, height, picture->Stride, PixelFormat.Format32bppRgb, picture->Bits))
                {
                    bitmap.Save(path, GetFormat(path));
                }

                return true;
            }
            catch (Exception error)
            {
                this.SetReport(error);
                return false;
            }
            finally
            {
                ONativeUtils.Destroy(ref picture);
                ONativeUtils.Destroy(ref decoded);
            }
        }

        private static ImageFormat GetFormat(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".png":
                    return ImageFormat.Png;
                case ".bmp":
                    return ImageFormat.Bmp;
            }

            return ImageFormat.Jpeg;
        }
    }
}
