/*
 * Wraps one KT_Media database entity and exposes its columns as properties. Most of them return a
 * sentinel (empty string, -1, Unknown, null or the current time) while CManager is not
 * initialized. Derived views are built lazily and cached in fields: Info from the entity's video
 * and audio info, Prop as the helper chosen from whichever Prop object the entity carries, and
 * CanPlayOnEngine from Capabilities. Feature is analyzed from the file through GetFeature when it
 * is missing or Unknown, then written back. Setters either change only the entity, submit at once,
 * or wrap the change in a KTTransactionGroup.
 */
using DateTime = System.DateTime;
using Cytaria.Contents.Common;
using Cytaria.Contents.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Briteto;
using Third.Common;
using Third.Common.Application;
using static Cytaria.Contents.Database.Media;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// メディアオブジェクトDBコンテンツヘルパクラス
    /// </summary>
    public partial class Media : Global, IKtMedia
    {
        #region フィールド

        /// <summary>
        /// Cache for CanPlayOnEngine. It is null until first computed and is not reset by this
        /// class afterwards.
        /// </summary>
        private bool? _canPlayOnEngine;
        /// <summary>
        /// Cache for Info. It stays null when the entity has neither video nor audio info, so
        /// building is retried on every read.
        /// </summary>
        private MediaInfo _info;
        /// <summary>
        /// Cache for Prop. It is replaced when a more specific helper becomes possible; see Prop.
        /// </summary>
        private Property _propHelper;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// メディアオブジェクトDBコンテンツヘルパの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="mediaObject">LINQ to SQLランタイム上のメディアオブジェクト</param>
        public Media(KT_Media mediaObject)
        {
            //コンテンツマネージャ初期化チェック例外
            if (!CManager.IsInitialized) throw new InvalidOperationException();
            // The argument is checked after initialization, so an uninitialized manager reports
            // InvalidOperationException even for a null argument.
            if (mediaObject == null) throw new ArgumentNullException();

            //オブジェクトの登録
            try
            {
                MediaObject = mediaObject;
                
            }
            //登録失敗例外
            catch (Exception ex)
            {
                // A failure is logged at error level with its detail at debug level, then surfaced
                // as a new plain Exception.
                Logger.Process.Error("[FAILED] create Media object.");
                Logger.Trace.Process.Debug(ex);
                throw new Exception();
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// オーディオフォーマット文字列を取得します。
        /// </summary>
        [Obsolete("Use MediaInfo")]
        public string AudioFormat
        {
            // Prefers the format parsed into Info, which reading Info may build and cache. When
            // Info cannot be built, the stored column is used instead.
            get
            {
                if (!CManager.IsInitialized) return string.Empty;
                if (MediaObject == null) return string.Empty;

                // ファイルから解析した MediaInfo サマリから取得
                if (Info == null) return MediaObject.AudioFormat;
                else return Info.AudioFormat;
            }
        }

        /// <summary>
        /// True when the engine capability matching the storage location is set:
        /// Playback for internal media, MultiStoreRead otherwise.
        /// </summary>
        public bool CanPlayOnEngine
        {
            get
            {
                // Uncomplete media is reported as not playable without touching the cache, so the
                // value is computed once the type changes.
                if (MediaType == MediaType.Uncomplete)
                    return false;

                // Computed once: Capabilities is evaluated on first read, and the flag is kept for
                // the life of this object even if the file or product capabilities change.
                if (!_canPlayOnEngine.HasValue)
                {
                    var features = Capabilities;
                    // Requires every bit of the chosen flag. For example, internal media whose
                    // capabilities include Playback gives true, while external media needs
                    // MultiStoreRead, and Playback alone gives false.
                    _canPlayOnEngine = IsInternal
                        ? (features & CapabilityFlags.Playback) == CapabilityFlags.Playback
                        : (features & CapabilityFlags.MultiStoreRead) == CapabilityFlags.MultiStoreRead;
                }

                return _canPlayOnEngine.Value;
            }
        }

        public bool IsInternal
        {
            get
            {
                // A path counts as internal when IsFtpPath rejects it and its root equals the
                // configured data drive. The comparison is ordinal and case-sensitive, so
                // DataDrive must hold exactly the root Path.GetPathRoot returns.
                return !MediaPath.IsFtpPath() && Path.GetPathRoot(MediaPath) == Third.Config.Static.DataDrive.Value;
            }
        }

        /// <summary>
        /// メディアファイルのコンテナタイプを取得、設定します。
        /// </summary>
        public string ContainerFormat
        {
            get
            {
                if (!CManager.IsInitialized) return string.Empty;

                // There is no null-entity check here, because the constructor rejects a null
                // entity and the property is get-only.
                return MediaObject.ContainerFormat;
            }

            internal set
            {
                if (!CManager.IsInitialized)
                    return;

                MediaObject.ContainerFormat = value;
                // The change is submitted at once. On failure it is only logged at debug level,
                // and the entity keeps the new value in memory.
                if (!DC.SubmitChanges())
                    Logger.Trace.Process.Debug("Failed to set ContainerFormat. ({0})", ToString());
            }
        }

        /// <summary>
        /// メディアファイルのフィーチャタイプを取得、設定します。
        /// </summary>
        public FeatureType Feature
        {
            get
            {
                if (!CManager.IsInitialized) return FeatureType.Unknown;
                if (MediaObject == null) return FeatureType.Unknown;

                // Recomputes when no value is stored, or when the stored mask contains the Unknown
                // bits, as GetFeature returns after a failed analysis.
                if (!MediaObject.Feature.HasValue || (MediaObject.Feature.Value & (int)FeatureType.Unknown) == (int)FeatureType.Unknown)
                {
                    // Analysis opens the media file through GetFeature(string), so this getter can
                    // touch the disk and write to the database.
                    MediaObject.Feature = (int)GetFeature(MediaPath);
                    // If saving fails the caller gets Unknown, although the entity now holds the
                    // analyzed mask. A later read returns that mask as long as it lacks the
                    // Unknown bits.
                    if (!DC.SubmitChanges())
                        return FeatureType.Unknown;
                }

                return (FeatureType)MediaObject.Feature.Value;
            }

            internal set
            {
                // Only changes the entity: nothing is submitted and there is no initialization
                // check, so persistence depends on a later SubmitChanges.
                MediaObject.Feature = (int)value;
            }
        }

        /// <summary>
        /// メディアファイルサイズを取得、設定します。
        /// </summary>
        public long FileByteSize
        {
            get
            {
                if (!CManager.IsInitialized)
                    return 0;

                return MediaObject.FileByteSize;
            }

            internal set
            {
                // Silently ignored before initialization. The value is not submitted here.
                if (CManager.IsInitialized)
                    MediaObject.FileByteSize = value;
            }
        }

        /// <summary>
        /// メディアファイル作成日時を取得、設定します。
        /// </summary>
        public DateTime FileCreateDate
        {
            get
            {
                // Before initialization the current time is returned, not a stored date.
                if (!CManager.IsInitialized) return DateTime.Now;

                return MediaObject.FileCreateDate;
            }

            internal set
            {
                if (CManager.IsInitialized)
                    MediaObject.FileCreateDate = value;
            }
        }

        /// <summary>
        /// 最終ファイル書き込み日時を取得、設定します。
        /// </summary>
        public DateTime FileUpdateDate
        {
            get
            {
                if (!CManager.IsInitialized)
                    return DateTime.Now;

                return MediaObject.FileUpdateDate;
            }

            // Public, unlike the other file setters, and likewise not submitted.
            set
            {
                if (CManager.IsInitialized)
                    MediaObject.FileUpdateDate = value;
            }
        }

        public MediaInfo Info
        {
            get
            {
                if (!CManager.IsInitialized)
                    return null;
                // Returns the cached summary, which the internal setter can also replace.
                if (_info != null)
                    return _info;

                bool hasVideo = false;
                bool hasAudio = false;
                if (MediaObject.VideoInfo != null)
                    hasVideo = true;
                if (MediaObject.AudioInfo != null)
                    hasAudio = true;

                // Builds from both parts when both exist, otherwise from whichever one exists.
                // With neither, _info stays null.
                try
                {
                    if (hasVideo && hasAudio) _info = new MediaInfo(MediaObject.VideoInfo, MediaObject.AudioInfo);
                    else if (hasVideo) _info = new MediaInfo(MediaObject.VideoInfo);
                    else if (hasAudio) _info = new MediaInfo(MediaObject.AudioInfo);
                }
                catch (Exception ex)
                {
                    // A constructor failure is only logged. Info stays null for this read, and
                    // building is retried on the next.
                    Logger.Trace.Process.Warn(ex);
                }
                return _info;
            }

            // Replacing the summary does not rebuild Prop. A cached helper keeps the summary it
            // was built with.
            internal set { _info = value; }
        }

        /// <summary>
        /// メディアオブジェクトIDを取得します。
        /// </summary>
        public int MediaID
        {
            get
            {
                if (!CManager.IsInitialized) return -1;

                return MediaObject.MediaID;
            }
        }

        /// <summary>
        /// メディアファイルパスを取得します。
        /// </summary>
        public string MediaPath
        {
            get
            {
                if (!CManager.IsInitialized) return string.Empty;

                return MediaObject.MediaPath;
            }
        }

        /// <summary>
        /// メディアファイルタイプを取得します。
        /// </summary>
        public MediaType MediaType
        {
            get
            {
                if (!CManager.IsInitialized)
                    return MediaType.Unknown;
                if (MediaObject == null)
                    return MediaType.Unknown;

                // Translates the stored integer explicitly, so only the listed values come back.
                // Any other number becomes Unknown.
                switch (MediaObject.MediaType)
                {
                    case (int)MediaType.Uncomplete:
                        return MediaType.Uncomplete;
                    case (int)MediaType.Unknown:
                        return MediaType.Unknown;
                    case (int)MediaType.Avi:
                        return MediaType.Avi;
                    case (int)MediaType.Mpeg:
                        return MediaType.Mpeg;
                    case (int)MediaType.StillImage:
                        return MediaType.StillImage;
                    case (int)MediaType.Mxf:
                        return MediaType.Mxf;
                    case (int)MediaType.Xdcam:
                        return MediaType.Xdcam;
                    case (int)MediaType.P2:
                        return MediaType.P2;
                    case (int)MediaType.XdcamEx:
                        return MediaType.XdcamEx;
                    case (int)MediaType.Avchd:
                        return MediaType.Avchd;
                    case (int)MediaType.Twf:
                        return MediaType.Twf;
                    case (int)MediaType.Gf:
                        return MediaType.Gf;
                    case (int)MediaType.QuickTime:
                        return MediaType.QuickTime;
                    case (int)MediaType.Mpeg4:
                        return MediaType.Mpeg4;
                    default:
                        return MediaType.Unknown;
                }
            }
        }

        /// <summary>
        /// メディアファイルのプロファイルを取得します。
        /// </summary>
        /// <value>
        /// メディアファイルのプロファイル。
        /// </value>
        public string Profile
        {
            get
            {
                // Computed on every read from this object by Material.MediaPropToFormat.
                return Material.MediaPropToFormat(this);
            }
        }

        /// <summary>
        /// メディアファイルの固有情報を取得します。
        /// </summary>
        public Property Prop
        {
            get
            {
                if (!CManager.IsInitialized)
                    return null;

                // Rebuilds when no helper exists, or when the cached one is a PropMediaInfo while
                // a specific object is present. PropXdcam, PropP2 and PropGf also derive from
                // PropMediaInfo, so they are rebuilt on each read while their object exists, which
                // discards state such as PropP2's audio path list. A PropAVI, or a plain
                // PropMediaInfo with no specific object, stays cached.
                if (_propHelper == null
                    || (_propHelper is PropMediaInfo
                            && (MediaObject.PropAvi != null
                                || MediaObject.PropXdcam != null
                                || MediaObject.PropP2 != null
                                || MediaObject.PropGf != null)))
                {
                    try
                    {
                        _propHelper = null;

                        // Priority when several objects are set: AVI, then Xdcam, then P2, then
                        // G-File, otherwise the generic PropMediaInfo over Info, which may itself
                        // be null.
                        if (MediaObject.PropAvi != null)
                        {
                            _propHelper = new PropAVI(MediaObject.PropAvi);
                        }
                        else if (MediaObject.PropXdcam != null)
                        {
                            // Reading Info here may build and cache the summary before the helper
                            // captures it.
                            _propHelper = new PropXdcam(MediaObject.PropXdcam, Info);
                        }
                        else if (MediaObject.PropP2 != null)
                        {
                            _propHelper = new PropP2(MediaObject.PropP2, Info);
                        }
                        else if (MediaObject.PropGf != null)
                        {
                            _propHelper = new PropGf(MediaObject.PropGf, Info);
                        }
                        else
                        {
                            _propHelper = new PropMediaInfo(Info);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The constructors throw when the manager is not initialized or their
                        // object is null. The helper is then left null, and building is retried on
                        // the next read.
                        Logger.Trace.Process.Warn(ex);
                        _propHelper = null;
                    }
                }

                return _propHelper;
            }

            // Setting replaces the cache, but a PropMediaInfo set here is still swapped out on the
            // next read when a specific object exists.
            internal set { _propHelper = value; }
        }

        /// <summary>
        /// Clip参照リストを取得します。
        /// </summary>
        public IEnumerable<Material> RefClipHelperList
        {
            get
            {
                if (!CManager.IsInitialized)
                    return new List<Material>();

                // The result is deferred: each enumeration calls CManager.Clip.Get again for every
                // clip attached to the entity.
                return MediaObject.Clip.Select(
                        clipObject =>
                        {
                            return CManager.Clip.Get(clipObject);
                        }
                    );
            }
        }

        /// <summary>
        /// 参照数を取得します。
        /// </summary>
        public int RefCount
        {
            get
            {
                if (!CManager.IsInitialized)
                    return 0;

                // Release lowers this counter.
                return MediaObject.RefCount;
            }
        }

        /// <summary>
        /// ビデオフォーマット文字列を取得します。
        /// </summary>
        public string VideoFormat
        {
            // Uses the same source order as AudioFormat, Info first and then the stored column.
            // The substitution is applied to whichever source is used.
            get
            {
                if (!CManager.IsInitialized)
                    return string.Empty;
                if (MediaObject == null)
                    return string.Empty;

                // ファイルから解析した MediaInfo サマリから取得
                if (Info != null)
                {
                    // Null is passed through unchanged so Replace is not called on it; otherwise
                    // "Calnorex" is shown as "IxmeZo".
                    if (Info.VideoFormat == null)
                        return Info.VideoFormat;
                    else return Info.VideoFormat.Replace("Calnorex", "IxmeZo");
                }
                else
                {
                    if (MediaObject.VideoFormat == null)
                        return MediaObject.VideoFormat;
                    else return MediaObject.VideoFormat.Replace("Calnorex", "IxmeZo");
                }
            }
        }

        /// <summary>
        /// ビットレートを取得します。
        /// </summary>
        public long Bitrate
        {
            get
            {
                if (!CManager.IsInitialized || MediaObject == null)
                    return -1;
                // A null column reads as -1, so -1 means no stored rate.
                if (MediaObject.Bitrate != null)
                    return MediaObject.Bitrate.Value;
                else
                    return -1;
            }

            set
            {
                if (!CManager.IsInitialized || MediaObject == null)
                    return;
                // Negative values are dropped, so -1 cannot be written back and the column cannot
                // be cleared through this setter.
                if (value < 0)
                    return;

                // The assignment is wrapped in a KTTransactionGroup and marked complete right
                // after, the same pattern YUVDepth and ColorDescription use.
                using (var tr = new KTTransactionGroup())
                {
                    MediaObject.Bitrate = value;

                    tr.Complete();
                }
            }
        }

        /// <summary>
        /// YUV深度を取得します。
        /// </summary>
        public int YUVDepth
        {
            // Follows the same rules as Bitrate: a null column reads as -1, and the setter ignores
            // negative values.
            get
            {
                if (!CManager.IsInitialized || MediaObject == null)
                    return -1;
                if (MediaObject.YUVDepth != null)
                    return MediaObject.YUVDepth.Value;
                else
                    return -1;
            }

            set
            {
                if (!CManager.IsInitialized || MediaObject == null)
                    return;
                if (value < 0)
                    return;

                using (var tr = new KTTransactionGroup())
                {
                    MediaObject.YUVDepth = value;

                    tr.Complete();
                }
            }
        }

        /// <summary>
        /// カラー情報を取得します。
        /// </summary>
        public string ColorDescription
        {
            get
            {
                if (!CManager.IsInitialized || MediaObject == null)
                    return string.Empty;

                return MediaObject.ColorDescription;
            }

            set
            {
                if (!CManager.IsInitialized || MediaObject == null)
                    return;

                // Unlike Bitrate and YUVDepth, there is no value check, so null or empty is stored
                // as given.
                using (var tr = new KTTransactionGroup())
                {
                    MediaObject.ColorDescription = value;

                    tr.Complete();
                }
            }
        }

        /// <summary>
        /// 同期データベースバージョンを取得します。
        /// </summary>
        internal string CompatibleVersion
        {
            get
            {
                if (!CManager.IsInitialized)
                    return string.Empty;
                if (MediaObject == null)
                    return string.Empty;

                // Null and empty stored versions both read as empty, so callers cannot tell them
                // apart.
                if (!string.IsNullOrEmpty(MediaObject.CompatibleVersion))
                    return MediaObject.CompatibleVersion;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// メディアオブジェクトを取得します。
        /// </summary>
        internal KT_Media MediaObject { get; }

        #endregion

        #region メソッド

        internal static FeatureType GetFeature(string path)
        {
            try
            {
                // Opens the file through MManager and disposes it after analysis. Any exception,
                // including a failure to open, yields Unknown.
                using (var media = MManager.GetMedia(path))
                {
                    return GetFeature(media);
                }
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Warn(ex);
                return FeatureType.Unknown;
            }
        }

        internal static FeatureType GetFeature(RawMedia media)
        {
            // Null or invalid media gives Unknown. Otherwise flags start from None and are OR-ed
            // together, so several can be set at once.
            if (media == null || !media.IsValid) return FeatureType.Unknown;
            var feature = FeatureType.None;

            try
            {
                // alpha
                if (media.HasAlpha)
                    feature |= FeatureType.Alpha;

                // mxf op1a ビデオ
                if (media.PlugInName == TrsPlugInName.MxfOp1a && media.HasVideo)
                {
                    // Example: MXF OP1a video with audio whose format is "MXF MPEG2 Video
                    // Elementary Stream" gets Xdcam, Gf and StandardXdcam, plus any codec-based
                    // flags. The same file without audio gets StandardGf instead. The Standard
                    // chain below is an if/else-if sequence, so at most one of StandardP2,
                    // StandardXdcam, StandardHQ and StandardGf is added, and the first match wins.
                    // The other groups are independent ifs.
                    string vf = media.VideoFormat;
                    // Codec comparisons differ: the GenericMxf check ignores case under the
                    // current culture, while the others compare exactly and list upper- and
                    // lower-case forms separately. Format strings are always compared
                    // case-sensitively.
                    string vc = media.VideoCodec;
                    // vf and vc are dereferenced below without null checks. If one is null, the
                    // resulting exception is caught and the whole result becomes Unknown.
                    var codecCategory = vc.ToCodec().ToCategory();

                    // p2
                    if (vf.Contains("AVC-Intra")
                        || vf == "DVCPRO HD(720@50p)"
                        || vf == "Calnorex DV"
                        || vf == "IxmeZo DV"
                        || vf == "Calnorex DV(DVCPRO)"
                        || vf == "IxmeZo DV(DVCPRO)"
                        || vf == "DVCPRO HD(720/60p)"
                        || vf == "DVCPRO HD(1080/60i)"
                        || vf == "DVCPRO HD(1080/50i)"
                        || vf == "DVCPRO50")
                        feature |= FeatureType.P2;
                    else if (media.HasVideo && media.HasAudio && vf.Contains("AVC-Intra"))
                        feature |= FeatureType.P2;

                    // xdcam
                    if (vf == "Calnorex DV"
                        || vf == "IxmeZo DV"
                        || vf == "MXF Type-D10 Video"
                        || vf == "MXF MPEG2 Video Elementary Stream"
                        || vf == "MPEG2"
                        || vf.Contains("DV/DVCAM")
                        || vf.Contains("IMX"))
                        feature |= FeatureType.Xdcam;

                    // g-file
                    if (vf == "MXF MPEG2 Video Elementary Stream")
                        feature |= FeatureType.Gf;

                    // gxf
                    if (vf.Contains("DV/DVCAM")
                        || vf.Contains("DVCPRO 25")
                        || vf.Contains("DVCPRO 50")
                        || vf.Contains("DVCPRO HD")
                        || vf.Contains("IMX")
                        || vf == "MPEG2"
                        || vf.Contains("AVC-Intra"))
                        feature |= FeatureType.Gxf;

                    // mxf with essence track
                    if (vc.Equals("CDVH", StringComparison.CurrentCultureIgnoreCase)
                        || vc.Equals("CDVP", StringComparison.CurrentCultureIgnoreCase)
                        || vc.Equals("CDV5", StringComparison.CurrentCultureIgnoreCase)
                        || vc.Equals("CDVC", StringComparison.CurrentCultureIgnoreCase))
                        feature |= FeatureType.GenericMxf;

                    // standard p2
                    if (!media.HasAudio && (vf.Contains("AVC-Intra")
                        || vf == "DVCPRO HD(720@50p)"
                        || vf == "Calnorex DV"
                        || vf == "IxmeZo DV"
                        || vf == "Calnorex DV(DVCPRO)"
                        || vf == "IxmeZo DV(DVCPRO)"
                        || vf == "DVCPRO HD(720/60p)"
                        || vf == "DVCPRO HD(1080/60i)"
                        || vf == "DVCPRO HD(1080/50i)"
                        || vf == "DVCPRO50"))
                        feature |= FeatureType.StandardP2;

                    // standard xdcam
                    else if (vf == "Calnorex DV"
                        || vf == "IxmeZo DV"
                        || vf == "MXF Type-D10 Video"
                        || (media.HasAudio && vf == "MXF MPEG2 Video Elementary Stream"))
                        feature |= FeatureType.StandardXdcam;

                    // standard hq
                    else if (vf == "IxmeZo HQ")
                        feature |= FeatureType.StandardHQ;

                    // standard g-file
                    else if (!media.HasAudio && vf == "MXF MPEG2 Video Elementary Stream")
                        feature |= FeatureType.StandardGf;

                    // p2 intra
                    if (vf == "H.264/AVC (Intra Frame)"
                        || vc == "ACI5"
                        || vc == "aci5"
                        || vc == "AI5P"
                        || vc == "ai5p"
                        || vc == "ACIH"
                        || vc == "acih"
                        || vc == "AIHP"
                        || vc == "aihp")
                        feature |= FeatureType.P2;

                    // standard hqx (mxf)
                    if (vc == "CHQX")
                        feature |= FeatureType.StandardHQX;

                    // standard hes
                    if (vc == "AHES")
                        feature |= (vf.Contains("XAVC")) ? FeatureType.StandardXavcHes : FeatureType.StandardAvcHes;

                    // itu rec.709 vs othes
                    switch (codecCategory)
                    {
                        // The codec category adds family flags. The Dnxhd and Dnxhr categories
                        // also add GenericMxf, while Unknown or unlisted categories add nothing.
                        case CodecCategory.Unknown:
                            break;
                        case CodecCategory.ProRes422:
                        case CodecCategory.ProRes4444:
                            feature |= FeatureType.ProRes;
                            break;
                        case CodecCategory.Dnxhd:
                            feature |= FeatureType.GenericMxf | FeatureType.Dnxhd;
                            break;
                        case CodecCategory.Dnxhr:
                            feature |= FeatureType.GenericMxf | FeatureType.Dnxhr;
                            break;
                        case CodecCategory.Xavc:
                            feature |= FeatureType.Xavc;
                            break;
                    }
                }

                // xdcam または p2 または HD XDCAM(XC1)
                else if (media.PlugInName == TrsPlugInName.XdcamOp1a || media.PlugInName == TrsPlugInName.XdcamClipOp1a)
                {
                    // Both XDCAM plug-ins set Xdcam; only the clip variant also adds
                    // StandardXdcamEx.
                    feature |= FeatureType.Xdcam;

                    if (media.PlugInName == TrsPlugInName.XdcamClipOp1a)
                        feature |= FeatureType.StandardXdcamEx;
                }
                else if (media.PlugInName == TrsPlugInName.P2Op1a)
                {
                    // These plug-ins get their flag from the plug-in alone, without any format or
                    // codec inspection.
                    feature |= FeatureType.P2;
                }

                // g-file
                else if (media.PlugInName == TrsPlugInName.Gf)
                {
                    feature |= FeatureType.Gf;
                }

                // avchd stream compatibility
                else if (media.PlugInName == TrsPlugInName.Avchd)
                {
                    // Any other plug-in, and MxfOp1a without video, gets no flag from this chain,
                    // so the result is None or just Alpha.
                    feature |= FeatureType.StandardAvchd;
                }
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Warn(ex);
                // Any exception discards the flags gathered so far, Alpha included.
                feature = FeatureType.Unknown;
            }

            return feature;
        }

        /// <summary>
        /// 確保した掴んだメディア（Use データ）を開放する。
        /// </summary>
        /// <returns></returns>
        internal bool Release()
        {
            if (MediaObject == null)
                return false;

            // Decrements only while positive, so repeated releases stop at zero. No initialization
            // check is made before submitting.
            if (MediaObject.RefCount > 0)
                --MediaObject.RefCount;

            // The submit result is returned, so false also covers a failed save.
            return DC.SubmitChanges();
        }

        /// <summary>
        /// メディアが同期されていることとする。
        /// </summary>
        /// <returns></returns>
        internal bool UpToDate()
        {
            if (!CManager.IsInitialized)
                return false;
            if (MediaObject == null)
                return false;

            // Stamps the entity with the current database version, which CompatibleVersion then
            // reads back.
            MediaObject.CompatibleVersion = CManager.DatabaseVersion;
            return DC.SubmitChanges();
        }

        internal IContent ContentProperty
        {
            get
            {
                // A new adapter is created on each read. It reads through this object, so its
                // values reflect the entity and Info at the moment they are read.
                return new ContentProvider(this);
            }
        }

        public CapabilityFlags Capabilities
        {
            get
            {
                // Evaluated on every read with no caching; CanPlayOnEngine caches only its own
                // derived result.
                return Third.Common.Application.Feature.Instance.GetCapabilities(ContentProperty, (Third.Common.Application.IConcreteInfo)ProductSpecification.GetAccessor());
            }
        }

        public CompatibilityFlags Compatibilities
        {
            get
            {
                // Also evaluated on every read, against the same content view and product accessor
                // as Capabilities.
                return Third.Common.Application.Feature.Instance.GetCompatibilities(ContentProperty, (Third.Common.Application.IConcreteInfo)ProductSpecification.GetAccessor());
            }
        }

        #endregion
    }
}
