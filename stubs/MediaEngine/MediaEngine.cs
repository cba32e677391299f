// Stand-in for the native media and render engine behind Briteto.Engine (the media manager that
// opens a file through its plug-ins, the media objects it hands out, and the render task that
// transcodes through a converter), which is a mixed-mode assembly over native plug-ins that is not
// available here. This stand-in reads what it can from real files: uncompressed AVI through its
// RIFF headers (video and PCM audio streams, frames for thumbnails) and still images through
// System.Drawing; it copies such files as the copy operation of the plug-in does. No MXF plug-in
// is here: an .mxf file is read as the Test I/O recorder stand-in writes it, an uncompressed AVI
// under the .mxf name. Every other file opens as invalid media (no plug-in accepts it), and a
// render refuses as unsupported (no encoder is here) unless it writes one whole medium to a file
// of its own kind (local or on an FTP server): a copy.
namespace Briteto.Engine
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Third.Common;

    /// <summary>
    /// Opens media files through the plug-ins.
    /// </summary>
    public interface IMediaManager
    {
        IEnumerable<string> Extensions { get; }

        IMedia Open(string filePath);
    }

    /// <summary>
    /// The file operations of a plug-in: copy the media (a file, or the folder of a card clip) and
    /// cut a part of it into a new file.
    /// </summary>
    public interface IFileOperation : ICopyFileOperation
    {
        bool Trimming(string filePath, long start, long length, out string openFilePath);

        bool CreateExtraInfo();
    }

    /// <summary>
    /// How carefully a render decodes its source (speed against quality).
    /// </summary>
    public enum DecodeMode
    {
        Fastest,
        Good,
        Best,
    }

    /// <summary>
    /// The media manager: the AVI (also read in .mxf files) and still image plug-ins of this stand-in.
    /// </summary>
    public sealed class TrsMediaManager : IMediaManager, IDisposable
    {
        private static readonly string[] StillExtensions = { ".bmp", ".jpg", ".jpeg", ".png", ".tif", ".tiff", ".gif" };

        public IEnumerable<string> Extensions
        {
            get { return new[] { ".avi", ".mxf" }.Concat(StillExtensions); }
        }

        public IMedia Open(string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return new TrsMedia(filePath);
            }
            var extension = Path.GetExtension(filePath).ToLowerInvariant();
            try
            {
                if (extension == ".avi" || extension == ".mxf")
                {
                    return new AviMedia(filePath);
                }
                if (StillExtensions.Contains(extension))
                {
                    return new StillImageMedia(filePath);
                }
            }
            catch (Exception e)
            {
                Third.Common.Logger.Trace.Process.Debug(e);
            }
            return new TrsMedia(filePath);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A media file as a plug-in opened it. This base is the media no plug-in accepted: it is
    /// invalid and has no streams.
    /// </summary>
    public class TrsMedia : IMedia, IContent, IMetaData, IFileOperation, IUpdateNotifier
    {
        private volatile bool _isCanceled;

        internal TrsMedia(string filePath)
        {
            FilePath = filePath ?? string.Empty;
            Rate = 100;
        }

        public event EventHandler<RenderUpdateEventArgs> Updated;

        public virtual bool IsValid => false;

        public virtual TrsPlugInName PlugInName => TrsPlugInName.Unknown;

        public virtual string ContainerFormat => string.Empty;

        public string FilePath { get; }

        public TrsTransferAvailability TransferAvailability => IsValid ? TrsTransferAvailability.Online : TrsTransferAvailability.NotSupported;

        public virtual bool HasVideo => false;

        public virtual bool HasAlpha => false;

        public virtual string VideoCodec => string.Empty;

        public virtual FieldOrder VideoFieldOrder => FieldOrder.Unknown;

        public virtual string VideoFormat => string.Empty;

        public virtual Fraction VideoFrameRate => new Fraction(0, 1);

        public virtual Size VideoFrameSize => Size.Empty;

        public virtual int VideoLength => 0;

        public virtual Fraction VideoPixelAspect => new Fraction(1, 1);

        public virtual int VideoPixelDepth => 0;

        public int VideoTimeCode => 0;

        public TrsTimeCodeFormat VideoTimeCodeFormat => TrsTimeCodeFormat.Unspecified;

        public virtual string VideoProfile => string.Empty;

        public int VideoYuvDepth => 0;

        public virtual bool HasAudio => false;

        public virtual int AudioBitsPerSample => 0;

        public virtual int AudioChannels => 0;

        public virtual string AudioFormat => string.Empty;

        public virtual int AudioSamplesPerSec => 0;

        public virtual long AudioTotalSamples => 0;

        public string ClipName => string.Empty;

        public string FileID => string.Empty;

        public string DiscID => string.Empty;

        public int MarkerDataCount => 0;

        public string VideoStreamType => string.Empty;

        public virtual uint BitRate => 0;

        public string FolderPath => Path.GetDirectoryName(FilePath);

        public int YUVDepth => 8;

        public bool CanDecode10Bit => false;

        public string ColorDescription => string.Empty;

        public FileType CopyFileType => IsValid ? FileType.File : FileType.None;

        // What the plug-ins of cards (XDCAM, P2, GF) and of the FFmpeg reader tell besides the
        // streams; none of them is here, so these are empty.
        public string EssenceVideoFilePath => string.Empty;

        public IEnumerable<string> EssenceAudioFilePaths => new string[0];

        public string ClipNumber => string.Empty;

        public string GlobalClipID => string.Empty;

        public string TopClipName => string.Empty;

        public string PrevClipName => string.Empty;

        public string CurrClipName => string.Empty;

        public string NextClipName => string.Empty;

        public bool HasSubClip => false;

        public long ClipMarkInFrame => 0;

        public long ClipPlayLength => VideoLength;

        public string ThumbnailFilePath => string.Empty;

        public IEnumerable<string> FilmstripFilePaths => new string[0];

        public uint Rate { get; set; }

        public bool GetMarkerData(int index, out int position, out int duration, out string comment)
        {
            position = 0;
            duration = 0;
            comment = null;
            return false;
        }

        public IEnumerable<string> GetRelatedFiles()
        {
            return IsValid ? new[] { FilePath } : new string[0];
        }

        public ColorDescription GetColorDescription()
        {
            return new ColorDescription();
        }

        public bool UpdateFileInfo()
        {
            return File.Exists(FilePath);
        }

        /// <summary>
        /// Draws the frame into a JPEG file, the width of a thumbnail and the picture's aspect.
        /// </summary>
        public bool CreateThumbnail(string thumbnailFilePath, long frame)
        {
            using (var picture = ReadFrame(frame))
            {
                if (picture == null)
                {
                    return false;
                }
                const int width = 160;
                var height = Math.Max(1, picture.Height * width / Math.Max(1, picture.Width));
                using (var thumbnail = new Bitmap(picture, new Size(width, height)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(thumbnailFilePath)));
                    thumbnail.Save(thumbnailFilePath, ImageFormat.Jpeg);
                }
                return true;
            }
        }

        /// <summary>
        /// Copies the file to filePath with the extension of the source added, and reports the
        /// path to open.
        /// </summary>
        public bool Copy(string filePath, out string openFilePath)
        {
            openFilePath = filePath + Path.GetExtension(FilePath);
            if (!IsValid)
            {
                return false;
            }
            _isCanceled = false;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(openFilePath)));
            using (var source = File.OpenRead(FilePath))
            using (var target = File.Create(openFilePath))
            {
                var buffer = new byte[1 << 16];
                long done = 0;
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    if (_isCanceled)
                    {
                        throw new CancelException();
                    }
                    target.Write(buffer, 0, read);
                    done += read;
                    Updated?.Invoke(this, new RenderUpdateEventArgs(source.Length, done));
                }
            }
            return true;
        }

        /// <summary>
        /// No plug-in here cuts media.
        /// </summary>
        public bool Trimming(string filePath, long start, long length, out string openFilePath)
        {
            openFilePath = null;
            return false;
        }

        /// <summary>
        /// The side file of extra information is written by the AVCHD plug-in, which is not here.
        /// </summary>
        public bool CreateExtraInfo()
        {
            return false;
        }

        public bool Cancel()
        {
            _isCanceled = true;
            return true;
        }

        public bool Suspend()
        {
            return false;
        }

        public bool Resume()
        {
            return true;
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// The picture of a frame, or null when the plug-in cannot decode it.
        /// </summary>
        protected virtual Bitmap ReadFrame(long frame)
        {
            return null;
        }
    }

    /// <summary>
    /// A still image: one frame of the picture's size.
    /// </summary>
    internal sealed class StillImageMedia : TrsMedia
    {
        private readonly Size _size;
        private readonly string _format;

        internal StillImageMedia(string filePath)
            : base(filePath)
        {
            using (var image = Image.FromFile(filePath))
            {
                _size = image.Size;
                _format = new ImageFormatConverter().ConvertToString(image.RawFormat);
            }
        }

        public override bool IsValid => true;

        public override TrsPlugInName PlugInName => TrsPlugInName.StillImage;

        public override string ContainerFormat => _format;

        public override bool HasVideo => true;

        public override string VideoCodec => _format;

        public override FieldOrder VideoFieldOrder => FieldOrder.Progressive;

        public override Size VideoFrameSize => _size;

        public override int VideoLength => 1;

        protected override Bitmap ReadFrame(long frame)
        {
            return frame == 0 ? new Bitmap(FilePath) : null;
        }
    }

    /// <summary>
    /// An AVI file: its main header, the first video stream and the first PCM audio stream. Frames
    /// of uncompressed RGB video (24 or 32 bits) are decoded for thumbnails.
    /// </summary>
    internal sealed class AviMedia : TrsMedia
    {
        private readonly List<long> _frameOffsets = new List<long>();
        private int _width;
        private int _height;
        private int _bitCount;
        private uint _compression;
        private string _codec = string.Empty;
        private int _rate;
        private int _scale;
        private int _frames;
        private int _channels;
        private int _samplesPerSec;
        private int _bitsPerSample;
        private int _blockAlign;
        private long _audioBytes;
        private bool _hasVideo;
        private bool _hasAudio;
        private bool _topDown;

        internal AviMedia(string filePath)
            : base(filePath)
        {
            using (var reader = new BinaryReader(File.OpenRead(filePath)))
            {
                if (FourCC(reader.ReadUInt32()) != "RIFF")
                {
                    throw new InvalidDataException("not a RIFF file");
                }
                var riffEnd = 8 + (long)reader.ReadUInt32();
                if (FourCC(reader.ReadUInt32()) != "AVI ")
                {
                    throw new InvalidDataException("not an AVI file");
                }
                ReadList(reader, Math.Min(riffEnd, reader.BaseStream.Length), null);
            }
            if (_hasVideo && _frames == 0)
            {
                _frames = _frameOffsets.Count;
            }
        }

        public override bool IsValid => _hasVideo || _hasAudio;

        public override TrsPlugInName PlugInName => TrsPlugInName.Avi;

        public override string ContainerFormat => "AVI";

        public override bool HasVideo => _hasVideo;

        public override bool HasAlpha => _compression == 0 && _bitCount == 32;

        public override string VideoCodec => _codec;

        public override FieldOrder VideoFieldOrder => FieldOrder.Progressive;

        public override string VideoFormat => _hasVideo ? _codec : string.Empty;

        public override Fraction VideoFrameRate => _scale > 0 ? new Fraction(_rate, _scale) : new Fraction(0, 1);

        public override Size VideoFrameSize => new Size(_width, _height);

        public override int VideoLength => _frames;

        public override int VideoPixelDepth => _bitCount;

        public override bool HasAudio => _hasAudio;

        public override int AudioBitsPerSample => _bitsPerSample;

        public override int AudioChannels => _channels;

        public override string AudioFormat => _hasAudio ? "PCM" : string.Empty;

        public override int AudioSamplesPerSec => _samplesPerSec;

        public override long AudioTotalSamples => _blockAlign > 0 ? _audioBytes / _blockAlign : 0;

        public override uint BitRate
        {
            get
            {
                var seconds = _rate > 0 ? (double)_frames * _scale / _rate : 0.0;
                return seconds > 0 ? (uint)(new FileInfo(FilePath).Length * 8 / seconds) : 0;
            }
        }

        protected override Bitmap ReadFrame(long frame)
        {
            if (_compression != 0 || (_bitCount != 24 && _bitCount != 32) || frame < 0 || frame >= _frameOffsets.Count)
            {
                return null;
            }
            var format = _bitCount == 24 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb;
            var stride = ((_width * _bitCount / 8) + 3) & ~3;
            var bitmap = new Bitmap(_width, _height, format);
            using (var stream = File.OpenRead(FilePath))
            {
                stream.Position = _frameOffsets[(int)frame];
                var row = new byte[stride];
                var data = bitmap.LockBits(new Rectangle(0, 0, _width, _height), ImageLockMode.WriteOnly, format);
                try
                {
                    // DIB rows run from the bottom of the picture up (from the top down for a negative height).
                    for (var y = _height - 1; y >= 0; --y)
                    {
                        stream.Read(row, 0, stride);
                        System.Runtime.InteropServices.Marshal.Copy(row, 0, data.Scan0 + ((_topDown ? _height - 1 - y : y) * data.Stride), Math.Min(stride, data.Stride));
                    }
                }
                finally
                {
                    bitmap.UnlockBits(data);
                }
            }
            return bitmap;
        }

        private static string FourCC(uint value)
        {
            return Encoding.ASCII.GetString(BitConverter.GetBytes(value));
        }

        /// <summary>
        /// Reads the chunks up to end; streamType is the type of the stream list being read.
        /// </summary>
        private void ReadList(BinaryReader reader, long end, string streamType)
        {
            var stream = reader.BaseStream;
            while (stream.Position + 8 <= end)
            {
                var id = FourCC(reader.ReadUInt32());
                var size = reader.ReadUInt32();
                var start = stream.Position;
                var next = start + size + (size & 1);
                if (id == "LIST")
                {
                    var type = FourCC(reader.ReadUInt32());
                    if (type == "movi")
                    {
                        ReadMovie(reader, start + size);
                    }
                    else
                    {
                        ReadList(reader, Math.Min(start + size, end), type == "strl" ? string.Empty : streamType);
                    }
                }
                else if (id == "strh")
                {
                    streamType = FourCC(reader.ReadUInt32());
                    var handler = reader.ReadUInt32();
                    reader.ReadBytes(12);
                    var scale = reader.ReadInt32();
                    var rate = reader.ReadInt32();
                    reader.ReadInt32();
                    var length = reader.ReadInt32();
                    if (streamType == "vids" && !_hasVideo)
                    {
                        _scale = scale;
                        _rate = rate;
                        _frames = length;
                        _codec = handler == 0 ? string.Empty : FourCC(handler);
                    }
                }
                else if (id == "strf" && streamType == "vids" && !_hasVideo)
                {
                    reader.ReadUInt32();
                    _width = reader.ReadInt32();
                    _height = reader.ReadInt32();
                    _topDown = _height < 0;
                    _height = Math.Abs(_height);
                    reader.ReadUInt16();
                    _bitCount = reader.ReadUInt16();
                    _compression = reader.ReadUInt32();
                    if (_compression != 0)
                    {
                        _codec = FourCC(_compression);
                    }
                    else if (_codec.Trim('\0', ' ').Length == 0 || _codec == "DIB ")
                    {
                        _codec = "RGB";
                    }
                    _hasVideo = true;
                }
                else if (id == "strf" && streamType == "auds" && !_hasAudio)
                {
                    var formatTag = reader.ReadUInt16();
                    _channels = reader.ReadUInt16();
                    _samplesPerSec = reader.ReadInt32();
                    reader.ReadInt32();
                    _blockAlign = reader.ReadUInt16();
                    _bitsPerSample = reader.ReadUInt16();
                    _hasAudio = formatTag == 1;
                }
                stream.Position = next;
            }
        }

        private void ReadMovie(BinaryReader reader, long end)
        {
            var stream = reader.BaseStream;
            end = Math.Min(end, stream.Length);
            while (stream.Position + 8 <= end)
            {
                var id = FourCC(reader.ReadUInt32());
                var size = reader.ReadUInt32();
                if (id == "LIST")
                {
                    reader.ReadUInt32();
                    continue;
                }
                if (id.EndsWith("db") || id.EndsWith("dc"))
                {
                    _frameOffsets.Add(stream.Position);
                }
                else if (id.EndsWith("wb"))
                {
                    _audioBytes += size;
                }
                stream.Position += size + (size & 1);
            }
        }
    }

    /// <summary>
    /// What a render makes: the source (one media, or a list of items such as the frames of a
    /// still sequence), the markers it carries over, and the target file, container, picture and
    /// decode mode.
    /// </summary>
    public sealed class RenderParam
    {
        public RenderParam(IMedia media, IEnumerable<IMarkerData> markers)
        {
            var video = media as IVideo;
            var item = new Third.Core.MovieItem(media?.FilePath ?? string.Empty, string.Empty, string.Empty, false)
            {
                Media = media,
                Markers = markers ?? new List<IMarkerData>(),
            };
            if (video != null)
            {
                item.LocalRange = new Range(0, video.VideoLength);
                FrameSize = video.VideoFrameSize;
                FrameRate = video.VideoFrameRate;
                FieldOrder = video.VideoFieldOrder;
                PixelAspect = video.VideoPixelAspect;
                Duration = video.VideoLength;
            }
            Collections = new List<Third.Core.ContentItem> { item };
            Audio = media as IAudio;
        }

        public RenderParam(IEnumerable<Third.Core.MovieItem> items, IVideo video, IAudio audio)
        {
            Collections = items.Cast<Third.Core.ContentItem>().ToList();
            if (video != null)
            {
                FrameSize = video.VideoFrameSize;
                FrameRate = video.VideoFrameRate;
                FieldOrder = video.VideoFieldOrder;
                PixelAspect = video.VideoPixelAspect;
            }
            Duration = Collections.Count;
            Audio = audio;
        }

        public List<Third.Core.ContentItem> Collections { get; }

        public IAudio Audio { get; }

        public string FilePath { get; set; }

        public Third.Core.Exporter Container { get; set; }

        public DecodeMode Mode { get; set; }

        public Size FrameSize { get; set; }

        public Fraction FrameRate { get; set; }

        public FieldOrder FieldOrder { get; set; }

        public Fraction PixelAspect { get; set; }

        public VideoScalingMethod ScalingMethod { get; set; }

        public bool UseHardwareDecoder { get; set; }

        /// <summary>
        /// Frames to render, in the target's frame rate.
        /// </summary>
        public long Duration { get; set; }

        /// <summary>
        /// The picture the render writes.
        /// </summary>
        public TargetVideo TargetVideoInfo
        {
            get { return new TargetVideo(FrameSize, FrameRate, PixelAspect, FieldOrder); }
        }

        public sealed class TargetVideo
        {
            internal TargetVideo(Size frameSize, Fraction frameRate, Fraction pixelAspect, FieldOrder fieldOrder)
            {
                FrameSize = frameSize;
                FrameRate = frameRate;
                PixelAspect = pixelAspect;
                FieldOrder = fieldOrder;
            }

            public Size FrameSize { get; }

            public Fraction FrameRate { get; }

            public Fraction PixelAspect { get; }

            public FieldOrder FieldOrder { get; }
        }
    }

    /// <summary>
    /// A render through one of the engine's converters. The converter takes the source and writes
    /// the target with the exporter of the container; no exporter is here, so Start refuses.
    /// </summary>
    public sealed class RenderTask : ITask, IUpdateNotifier, IDisposable
    {
        private readonly Third.Core.IContentPlayer _renderer;
        private readonly RenderParam _param;

        public RenderTask(Third.Core.IContentPlayer renderer, RenderParam param)
        {
            _renderer = renderer;
            _param = param;
            Rate = 100;
            LastError = string.Empty;
        }

        public event EventHandler<RenderUpdateEventArgs> Updated;

        public Third.Core.IExportParameter ExportParameter { get; set; }

        public string LastError { get; private set; }

        public uint Rate { get; set; }

        /// <summary>
        /// The format the converter renders the parameters in: the target picture.
        /// </summary>
        public Third.Core.VideoFormatInfo QueryAvailableFormat(RenderParam param)
        {
            return new Third.Core.VideoFormatInfo(new Third.Core.VideoInfo(param.FrameSize.Width, param.FrameSize.Height, param.FrameRate, param.FieldOrder));
        }

        public bool Start()
        {
            // One whole medium into a file of its own kind (local or on an FTP server), with no
            // export parameters, is a copy of the medium's file; every other render needs an
            // encoder, which is not here.
            var media = _param.Collections.Count == 1 ? (_param.Collections[0] as Third.Core.MovieItem)?.Media as TrsMedia : null;
            if (media != null && media.IsValid && ExportParameter == null
                && string.Equals(Path.GetExtension(media.FilePath), Path.GetExtension(_param.FilePath), StringComparison.OrdinalIgnoreCase))
            {
                if (_param.FilePath.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase))
                {
                    var uri = new Uri(_param.FilePath);
                    var request = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(uri);
                    var user = uri.UserInfo.Split(new[] { ':' }, 2);
                    request.Credentials = new System.Net.NetworkCredential(Uri.UnescapeDataString(user[0]), user.Length > 1 ? Uri.UnescapeDataString(user[1]) : string.Empty);
                    request.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
                    using (var source = File.OpenRead(media.FilePath))
                    using (var target = request.GetRequestStream())
                    {
                        source.CopyTo(target);
                    }
                    request.GetResponse().Dispose();
                }
                else
                {
                    File.Copy(media.FilePath, _param.FilePath, true);
                }
                Updated?.Invoke(this, new RenderUpdateEventArgs(_param.Duration, _param.Duration));
                return true;
            }
            LastError = string.Format("unsupported: no {0} exporter on this machine ({1})", _param.Container, _param.FilePath);
            Updated?.Invoke(this, new RenderUpdateEventArgs(_param.Duration, 0));
            return false;
        }

        public bool Stop()
        {
            return true;
        }

        public bool Cancel()
        {
            return true;
        }

        public bool Suspend()
        {
            return true;
        }

        public bool Resume()
        {
            return true;
        }

        public void AddMarker(long frame, string comment)
        {
        }

        public void DelMarker(long frame)
        {
        }

        public void UpdateMarker(long frame, string comment)
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace Third.Core
{
    /// <summary>
    /// A format a converter can render: its picture.
    /// </summary>
    public sealed class VideoFormatInfo
    {
        public VideoFormatInfo(VideoInfo videoInfo)
        {
            VideoInfo = videoInfo;
        }

        public VideoInfo VideoInfo { get; }
    }
}
