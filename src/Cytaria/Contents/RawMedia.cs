/*
 * Wraps one IMedia opened by the media engine and exposes it as content, metadata and file
 * operations. It does this by casting the media to the optional interfaces (TrsMedia, IVideo,
 * IAudio, IMetaData, IFileOperation, IUpdateNotifier) on every access. When the media is null or
 * lacks an interface, reads fall back to empty strings, zeros, empty sizes or unknown values, and
 * operations return false, so callers never test which interfaces a plug-in supplied. The transfer
 * availability decides whether the file counts as growing, and WaitOnline polls the media until
 * that ends. The wrapper owns the media and disposes it once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using Briteto;
using Briteto.Engine;
using Cytaria.Contents.Database;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.Contents
{
    using Fraction = Third.Common.Fraction;

    /// <summary>
    /// A media file as the media engine opened it (through a plug-in, or as a pack file), read
    /// through one object: its streams and metadata, the operations the plug-in offers on it
    /// (copy, trim, progress), and what this machine may do with it (its capabilities). Properties
    /// the plug-in does not offer read as empty.
    /// </summary>
    public sealed class RawMedia : IContent, IMetaData, IFileOperation, IUpdateNotifier, IDisposable
    {
        /// <summary>
        /// May be null. Every member reaches it through null-conditional access or behind IsValid,
        /// which is false for null.
        /// </summary>
        private readonly IMedia _media;
        /// <summary>
        /// Lets Dispose run its work at most once.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Takes ownership without opening or checking anything; validity is read later through
        /// IsValid.
        /// </summary>
        internal RawMedia(IMedia media)
        {
            _media = media;
        }

        /// <summary>
        /// The media the engine opened.
        /// </summary>
        internal IMedia Media => _media;

        /// <summary>
        /// These casts run on every access and return null when the media does not implement the
        /// interface. That null is what makes the properties below fall back to their defaults.
        /// </summary>
        private TrsMedia Engine => _media as TrsMedia;

        private IVideo Video => _media as IVideo;

        private IAudio Audio => _media as IAudio;

        private IMetaData MetaData => _media as IMetaData;

        private IFileOperation FileOperation => _media as IFileOperation;

        /// <summary>
        /// False for a null media as well as for one that reports itself invalid. Handler and
        /// IsGrowing build on this check.
        /// </summary>
        public bool IsValid => _media != null && _media.IsValid;

        /// <summary>
        /// Whether a pack file or a plug-in opened the file.
        /// </summary>
        internal MediaManager.MediaHandler Handler
        {
            get
            {
                // An invalid media reports Unknown even if it is a pack media. A pack whose XML
                // rows could not be read is therefore never treated as a pack.
                if (!IsValid)
                {
                    return MediaManager.MediaHandler.Unknown;
                }
                return _media is PackWrapper.PackMedia ? MediaManager.MediaHandler.Pack : MediaManager.MediaHandler.PlugIn;
            }
        }

        public TrsPlugInName PlugInName => _media?.PlugInName ?? TrsPlugInName.Unknown;

        public string ContainerFormat => _media?.ContainerFormat ?? string.Empty;

        public string FilePath => _media?.FilePath ?? string.Empty;

        /// <summary>
        /// Reads NotSupported for a null media. IsGrowing treats every value other than Online and
        /// NotSupported as still growing.
        /// </summary>
        public TrsTransferAvailability TransferAvailability => _media?.TransferAvailability ?? TrsTransferAvailability.NotSupported;

        /// <summary>
        /// The file is still being written (a recording that grows).
        /// </summary>
        public bool IsGrowing => IsValid && TransferAvailability != TrsTransferAvailability.Online && TransferAvailability != TrsTransferAvailability.NotSupported;

        /// <summary>
        /// The file lies on the data drive of this machine.
        /// </summary>
        public bool IsInternal => !FilePath.IsFtpPath() && Path.GetPathRoot(FilePath) == Third.Config.Static.DataDrive.Value;

        public bool HasVideo => Video?.HasVideo ?? false;

        public bool HasAlpha => Video?.HasAlpha ?? false;

        /// <summary>
        /// The fallback also applies when the interface is present but returns null, because ??
        /// tests the result, not the interface.
        /// </summary>
        public string VideoCodec => Video?.VideoCodec ?? string.Empty;

        public FieldOrder VideoFieldOrder => Video?.VideoFieldOrder ?? FieldOrder.Unknown;

        public string VideoFormat => Video?.VideoFormat ?? string.Empty;

        public Fraction VideoFrameRate => Video?.VideoFrameRate ?? Fraction.Zero;

        public Size VideoFrameSize => Video?.VideoFrameSize ?? Size.Empty;

        public int VideoLength => Video?.VideoLength ?? 0;

        public Fraction VideoPixelAspect => Video?.VideoPixelAspect ?? Fraction.Zero;

        public int VideoPixelDepth => Video?.VideoPixelDepth ?? 0;

        public int VideoTimeCode => Video?.VideoTimeCode ?? 0;

        public TrsTimeCodeFormat VideoTimeCodeFormat => Video?.VideoTimeCodeFormat ?? TrsTimeCodeFormat.Unspecified;

        public string VideoProfile => Video?.VideoProfile ?? string.Empty;

        public int VideoYuvDepth => Video?.VideoYuvDepth ?? 0;

        public bool HasAudio => Audio?.HasAudio ?? false;

        public int AudioBitsPerSample => Audio?.AudioBitsPerSample ?? 0;

        public int AudioChannels => Audio?.AudioChannels ?? 0;

        public string AudioFormat => Audio?.AudioFormat ?? string.Empty;

        public int AudioSamplesPerSec => Audio?.AudioSamplesPerSec ?? 0;

        public long AudioTotalSamples => Audio?.AudioTotalSamples ?? 0;

        public string ClipName => MetaData?.ClipName ?? string.Empty;

        public string FileID => MetaData?.FileID ?? string.Empty;

        public string DiscID => MetaData?.DiscID ?? string.Empty;

        public int MarkerDataCount => MetaData?.MarkerDataCount ?? 0;

        public string VideoStreamType => MetaData?.VideoStreamType ?? string.Empty;

        public uint BitRate => MetaData?.BitRate ?? 0;

        /// <summary>
        /// Falls back to the directory of the file path when metadata is missing or returns null.
        /// For D:\Clips\A.mxf that is D:\Clips.
        /// </summary>
        public string FolderPath => MetaData?.FolderPath ?? Path.GetDirectoryName(FilePath);

        public int YUVDepth => MetaData?.YUVDepth ?? 0;

        public bool CanDecode10Bit => MetaData?.CanDecode10Bit ?? false;

        public string ColorDescription => MetaData?.ColorDescription ?? string.Empty;

        /// <summary>
        /// The out values must be assigned before the short-circuit can return false. Without
        /// metadata the caller gets 0, 0 and null; with metadata the plug-in's call overwrites
        /// them.
        /// </summary>
        public bool GetMarkerData(int index, out int position, out int duration, out string comment)
        {
            position = 0;
            duration = 0;
            comment = null;
            return MetaData != null && MetaData.GetMarkerData(index, out position, out duration, out comment);
        }

        public IEnumerable<string> GetRelatedFiles()
        {
            return MetaData?.GetRelatedFiles() ?? Enumerable.Empty<string>();
        }

        public ColorDescription GetColorDescription()
        {
            return MetaData?.GetColorDescription() ?? new ColorDescription();
        }

        /// <summary>
        /// The content features the file has (XDCAM, P2, HQ, ...).
        /// </summary>
        public FeatureType Feature => Database.Media.GetFeature(this);

        /// <summary>
        /// Recomputed on every read from the shared Feature instance and the product specification
        /// accessor; nothing is cached here. Compatibilities works the same way.
        /// </summary>
        public CapabilityFlags Capabilities => Third.Common.Application.Feature.Instance.GetCapabilities(this, (Third.Common.Application.IConcreteInfo)ProductSpecification.GetAccessor());

        public CompatibilityFlags Compatibilities => Third.Common.Application.Feature.Instance.GetCompatibilities(this, (Third.Common.Application.IConcreteInfo)ProductSpecification.GetAccessor());

        // Card clips (XDCAM, P2, GF): what the card's plug-in read from its index files.
        public string EssenceVideoFilePath => Engine?.EssenceVideoFilePath ?? string.Empty;

        /// <summary>
        /// ToList builds a new list on each read, so changes to the returned list do not reach the
        /// engine.
        /// </summary>
        public List<string> EssenceAudioFilePaths => Engine?.EssenceAudioFilePaths.ToList() ?? new List<string>();

        public string ClipNumber => Engine?.ClipNumber ?? string.Empty;

        public string GlobalClipID => Engine?.GlobalClipID ?? string.Empty;

        public string TopClipName => Engine?.TopClipName ?? string.Empty;

        public string PrevClipName => Engine?.PrevClipName ?? string.Empty;

        public string CurrClipName => Engine?.CurrClipName ?? string.Empty;

        public string NextClipName => Engine?.NextClipName ?? string.Empty;

        /// <summary>
        /// The file holds a part of a longer clip (its mark in and length).
        /// </summary>
        public bool HasSubClip => Engine?.HasSubClip ?? false;

        public long ClipMarkInFrame => Engine?.ClipMarkInFrame ?? 0;

        /// <summary>
        /// Without the engine, the whole video length counts as the play length; for a file with no
        /// video that gives 0.
        /// </summary>
        public long ClipPlayLength => Engine?.ClipPlayLength ?? VideoLength;

        /// <summary>
        /// Only the StillImage plug-in makes a still. Every other plug-in counts as a clip,
        /// including a null media that reports Unknown.
        /// </summary>
        public TemporaryOriginType Kind => PlugInName == TrsPlugInName.StillImage ? TemporaryOriginType.Still : TemporaryOriginType.Clip;

        public Size StillImageSize => VideoFrameSize;

        public string StillImageMediaPath => FilePath;

        public string StillImageFormat => ContainerFormat;

        /// <summary>
        /// The thumbnail and filmstrip the plug-in made while it read the file.
        /// </summary>
        public string ThumbnailFilePath => Engine?.ThumbnailFilePath ?? string.Empty;

        public IEnumerable<string> FilmstripFilePaths => Engine?.FilmstripFilePaths ?? Enumerable.Empty<string>();

        /// <summary>
        /// The extension needs its dot: ".mxf" matches A.MXF, but "mxf" never matches because
        /// Path.GetExtension keeps the dot.
        /// </summary>
        public bool EqualsExtension(string extension)
        {
            return string.Equals(Path.GetExtension(FilePath), extension, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes a thumbnail of the frame.
        /// </summary>
        public bool CreateThumbnail(string thumbnailFilePath, long frame)
        {
            return Engine != null && Engine.CreateThumbnail(thumbnailFilePath, frame);
        }

        /// <summary>
        /// Waits until the growing file is online (or the timeout in milliseconds passes; -1
        /// waits without end).
        /// </summary>
        public bool WaitOnline(int timeout)
        {
            // TickCount counts milliseconds. The timeout check comes before the sleep, so a
            // timeout of 0 still sleeps once: elapsed 0 is not above 0, then about 100 ms later it
            // is, and the method returns false. Any negative timeout waits without end.
            var start = Environment.TickCount;
            while (IsGrowing)
            {
                if (timeout >= 0 && Environment.TickCount - start > timeout)
                {
                    return false;
                }
                Thread.Sleep(100);
                // Refreshes the file info so the next IsGrowing read can see a new transfer
                // availability. The loop does not use the return value.
                _media.UpdateFileInfo();
            }
            // Reached when growing stops, which also happens when the media turns invalid. The
            // result tells these two cases apart.
            return IsValid;
        }

        /// <summary>
        /// Subscriptions go straight to the media. When it does not notify, adding a handler does
        /// nothing and the handler is never called. Removal needs the same delegate that was added.
        /// </summary>
        public event EventHandler<RenderUpdateEventArgs> Updated
        {
            add
            {
                var notifier = _media as IUpdateNotifier;
                if (notifier != null)
                {
                    notifier.Updated += value;
                }
            }
            remove
            {
                var notifier = _media as IUpdateNotifier;
                if (notifier != null)
                {
                    notifier.Updated -= value;
                }
            }
        }

        public FileType CopyFileType => FileOperation?.CopyFileType ?? FileType.None;

        /// <summary>
        /// openFilePath stays null when the media offers no file operations.
        /// </summary>
        public bool Copy(string filePath, out string openFilePath)
        {
            openFilePath = null;
            return FileOperation != null && FileOperation.Copy(filePath, out openFilePath);
        }

        public bool Trimming(string filePath, long start, long length, out string openFilePath)
        {
            openFilePath = null;
            return FileOperation != null && FileOperation.Trimming(filePath, start, length, out openFilePath);
        }

        public bool CreateExtraInfo()
        {
            return FileOperation != null && FileOperation.CreateExtraInfo();
        }

        public bool Cancel()
        {
            return FileOperation != null && FileOperation.Cancel();
        }

        public bool Suspend()
        {
            return FileOperation != null && FileOperation.Suspend();
        }

        public bool Resume()
        {
            return FileOperation != null && FileOperation.Resume();
        }

        /// <summary>
        /// Without file operations the rate reads 0 and any value set is dropped.
        /// </summary>
        public uint Rate
        {
            get { return FileOperation?.Rate ?? 0; }
            set
            {
                if (FileOperation != null)
                {
                    FileOperation.Rate = value;
                }
            }
        }

        public void Dispose()
        {
            if (_isDisposed)
            {
                return;
            }
            _isDisposed = true;
            _media?.Dispose();
        }

        /// <summary>
        /// Example output: D:\Clips\A.mxf [plug-in name] MXF 1920x1080 30000/1001 900 frames, audio
        /// 2ch 48000Hz 16bit. The frame rate prints as numerator/denominator without reducing.
        /// </summary>
        public override string ToString()
        {
            if (!IsValid)
            {
                return string.Format("invalid ({0})", FilePath);
            }
            return string.Format("{0} [{1}] {2} {3}x{4} {5}/{6} {7} frames, audio {8}ch {9}Hz {10}bit",
                FilePath, PlugInName, ContainerFormat, VideoFrameSize.Width, VideoFrameSize.Height,
                VideoFrameRate.N, VideoFrameRate.D, VideoLength, AudioChannels, AudioSamplesPerSec, AudioBitsPerSample);
        }
    }
}
