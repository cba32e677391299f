/*
 * Keeps the clip side of the database: it creates clip rows, wraps them in cached Clip helpers,
 * and relays each helper's events to its own listeners. Every public Create, CreateMxfRecording
 * and CreateRecording call ends in the private Create. That method picks a name and a file path
 * and then calls CreateSubr, which inserts media, material and clip rows in one transaction,
 * copies or reads markers, sets the thumbnail and raises the created events. Temporary clips for
 * PseudoClip objects get placeholder rows first; a PseudoClipUpdator fills them in later on a
 * worker task. Every public method checks CManager.IsInitialized first and returns -1, null, false
 * or an empty list while it is false.
 */
using DateTime = System.DateTime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Cytaria.Contents.Marker;
using Cytaria.Contents.Tools;
using static Cytaria.Contents.Tools.Global;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;
using Third.Config;
using BritetoEngine = Briteto.Engine;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// Implements IMarkerNotifier&lt;Clip&gt; by re-raising the marker events of each Clip helper
    /// that Get wraps, so listeners can subscribe once here instead of on every clip.
    /// </summary>
    public class ClipBuilder : Builder, IMarkerNotifier<Clip>
    {
        /// <summary>
        /// Private, so the static Builder field holds the only instance and callers reach it
        /// through Instance.
        /// </summary>
        ClipBuilder() { }

        /// <summary>
        /// Filmstripが作成された時に発生します。
        /// </summary>
        public event EventHandler FilmstripCreated;

        /// <summary>
        /// Filmstripが更新された時に発生します。
        /// </summary>
        public event EventHandler FilmstripUpdated;
        /// <summary>
        /// マーカが作成された時に発生します。
        /// </summary>
        public event EventHandler<MarkerEventArgs<Clip>> MarkerAdded;

        /// <summary>
        /// マーカが削除された時に発生します。
        /// </summary>
        public event EventHandler<MarkerEventArgs<Clip>> MarkerRemoved;

        /// <summary>
        /// マーカが更新された時に発生します。
        /// </summary>
        public event EventHandler<MarkerEventArgs<Clip>> MarkerUpdated;

        /// <summary>
        /// サムネイルが作成された時に発生します。
        /// </summary>
        public event EventHandler ThumbnailCreated;

        /// <summary>
        /// サムネイルが更新された時に発生します。
        /// </summary>
        public event EventHandler ThumbnailUpdated;

        /// <summary>
        /// Created when the type initializes, before CManager may be ready, which is why Instance
        /// guards access to it.
        /// </summary>
        static readonly ClipBuilder Builder = new ClipBuilder();

        /// <summary>
        /// インスタンスを取得します。初期化されていない場合はnull。
        /// </summary>
        public static ClipBuilder Instance
        {
            get
            {
                // Callers must null-check the result, because it is null until CManager reports
                // that it is initialized.
                if (!CManager.IsInitialized) return null;
                return Builder;
            }
        }


        /// <summary>
        /// 指定したクリップIDを出力元として、クリップを作成します。
        /// </summary>
        /// <param name="sourceClipID">コピー元クリップID</param>
        /// <param name="clipName">クリップ名</param>
        /// <param name="markInFrame">インポイント(成功時の値は非保証)</param>
        /// <param name="playLength">再生長(成功時の値は非保証)</param>
        /// <param name="binID">ビンID</param>
        /// <returns>成功した場合はクリップID、失敗した場合は0以下の値。</returns>
        public int Create(int sourceClipID, string clipName, int binID, long markInFrame, long playLength)
        {
            if (!CManager.IsInitialized) return -1;

            // The copy shares the source clip's media path. A copy of a clip that is still
            // recording passes recordFlag true, so CreateSubr does not probe the file; its markers
            // are still copied from the root source clip.
            var sourceInfo = Query.GetClip(sourceClipID);
            if (sourceInfo == null)
            {
                Trace.Process.Error("no such clip({0})", sourceClipID);
                return -1;
            }

            // MediaType.Avi only matters in the private Create when no file path is given, and
            // here the source's media path is always passed. CreateSubr raises a negative
            // markInFrame to 0, and a playLength of 0 or less becomes the video length minus
            // markInFrame.
            return Create(sourceInfo.Media.MediaPath, clipName, binID, sourceClipID, markInFrame, playLength, false, sourceInfo.State == ClipState.Recording, MediaType.Avi, null);
        }

        /// <summary>
        /// ファイルパスを指定して新しいクリップを作成します。
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="clipName"></param>
        /// <param name="binID"></param>
        /// <returns></returns>
        public int Create(string filePath, string clipName, int binID)
        {
            if (!CManager.IsInitialized) return -1;

            // A playLength of 0 makes CreateSubr take the length from the media. No source clip is
            // given, so markers are read from the file itself.
            return Create(filePath, clipName, binID, null, 0, 0, false, false, MediaType.Avi, null);
        }

        /// <summary>
        /// メタ付きファイルパスを指定して新しいクリップを作成します。
        /// </summary>
        public int Create(string filePath, string clipName, int binID, bool forceUseClipNameFlag, BritetoEngine.IMetaData metaData)
        {
            if (!CManager.IsInitialized) return -1;

            // Forwards a playLength of 0 and no image paths, so the length comes from the media
            // file.
            return Create(filePath, clipName, binID, forceUseClipNameFlag, 0, metaData);
        }

        /// <summary>
        /// メタ付きファイルパスを指定して新しいクリップを作成します。
        /// </summary>
        /// <param name="playLength">再生時間を0以下にすると、ファイルサイズから算出。</param>
        /// <param name="imageFilePath">物理ファイルのパス</param>
        /// <returns>成功した場合はクリップID、失敗した場合は0以下の値。</returns>
        public int Create(string filePath, string clipName, int binID, bool forceUseClipNameFlag, long playLength, BritetoEngine.IMetaData metaData, params string[] imageFilePath)
        {
            if (!CManager.IsInitialized) return -1;

            // Only imageFilePath[0] is used, as the still image path handed to
            // MediaBuilder.GetMedia; any further entries are ignored.
            return Create(filePath, clipName, binID, null, 0, playLength, forceUseClipNameFlag, false, MediaType.Avi, metaData, imageFilePath);
        }
        
        /// <summary>
        /// クリップを作成する前に、インサート用MXFを先に作成してください。
        /// 録画開始ではMXFクリップのみ、録画終了では、MXF・AVIの両クリップを生成してください。
        /// </summary>
        /// <param name="binHelper">ビンヘルパ</param>
        /// <returns>成功した場合はクリップヘルパ、失敗した場合はnull。</returns>
        public Clip CreateMxfRecording(Bin binHelper, RecordContainerCodec codec)
        {
            if (!CManager.IsInitialized) return null;

            // Passing an empty name makes the private Create generate one through Naming.Material
            // and force that name to be used.
            return CreateMxfRecording(string.Empty, binHelper, codec);
        }

        /// <summary>
        /// クリップを作成する前に、インサート用MXFを先に作成してください。
        /// 録画開始ではMXFクリップのみ、録画終了では、MXF・AVIの両クリップを生成してください。
        /// </summary>
        /// <param name="clipName">クリップ名称</param>
        /// <param name="binHelper">ビンヘルパ</param>
        /// <returns>成功した場合はクリップヘルパ、失敗した場合はnull。</returns>
        public Clip CreateMxfRecording(string clipName, Bin binHelper, RecordContainerCodec codec)
        {
            if (!CManager.IsInitialized) return null;

            // The failure branch below clears these flags again before returning null; on success
            // this method returns with both flags still set.
            Transfer.Import.Engine.PauseFlag = true;
            Transfer.Export.Engine.PauseFlag = true;

            //クリップ名にレコーダ側MediaServer特有の禁止文字列が含まれていても許可する。禁止文字列はすべて置換する。
            if (Naming.CheckContainInhibitChar(clipName))
            {
                Trace.Process.Warn("Inhibit char in recording clip name ({0}) is replaced.", clipName);
                clipName = Naming.GetSafeFileName(clipName);
            }

            // With a null path, recordFlag true and MediaType.Mxf, the private Create reserves a
            // file name in the bin and makes an empty MXF file there. CreateSubr then registers
            // that file without reading any media from it.
            var clipId = this.Create(null, clipName, binHelper.BinID, null, 0, 0, false, true, MediaType.Mxf, null);
            // A negative ID comes from the private Create or CreateSubr, covering a missing bin, a
            // failed material or clip insert, or a caught exception.
            if (clipId < 0)
            {
                Transfer.Import.Engine.PauseFlag = false;
                Transfer.Export.Engine.PauseFlag = false;
                return null;
            }

            // The helper is read back by ID through CManager.Clip, so the returned object is the
            // same cached helper that Get(int) gives other callers.
            var clipHelper = CManager.Clip.Get(clipId);

            // Sets media feature flags from the codec only when the media is MXF; any other media
            // type is set to FeatureType.None.
            ClipBuilder.SetRecordingClipFeature(clipHelper, codec);

            return clipHelper;
        }

        /// <summary>
        /// 録画終了時に、MXFに相当するAVI録画実体をクリップギャラリに登録します。
        /// </summary>
        /// <param name="filePath">MXFと同一パスのAVI録画ファイル名</param>
        /// <param name="binHelper">ビンヘルパ</param>
        /// <param name="prevClipHelper">現在録画中のMXFクリップヘルパ</param>
        /// <returns>成功した場合はクリップヘルパ、失敗した場合はnull</returns>
        public Clip CreateMxfRecording(string filePath, Bin binHelper, Clip prevClipHelper, RecordContainerCodec codec)
        {
            if (!CManager.IsInitialized) return null;

            // Same pausing as the start-of-recording overload; again, only the failure branch
            // clears the flags.
            Transfer.Import.Engine.PauseFlag = true;
            Transfer.Export.Engine.PauseFlag = true;
            // The new clip takes the material name of the clip being recorded. A path is given
            // here, so no file is created, and recordFlag true skips reading media and markers.
            var clipId = this.Create(filePath, prevClipHelper.MaterialName, binHelper.BinID, null, 0, 0, false, true, MediaType.Mxf, null);

            if (clipId < 0)
            {
                Transfer.Import.Engine.PauseFlag = false;
                Transfer.Export.Engine.PauseFlag = false;
                return null;
            }

            // Looked up by the new ID so the caller gets the cached helper with the builder's
            // event handlers already attached.
            var clipHelper = CManager.Clip.Get(clipId);
            ClipBuilder.SetRecordingClipFeature(clipHelper, codec);

            return clipHelper;
        }

        /// <summary>
        /// 「この録画クリップをエンコード待ちに送る」場合にのみ、録画終了時にMXFに相当するAVI録画実体をクリップギャラリに登録します。
        /// （エンコード待ちのあいだは、MXFにしない）
        /// </summary>
        /// <param name="clipName">クリップ名称</param>
        /// <param name="binHelper">ビンヘルパ</param>
        /// <returns>成功した場合はクリップヘルパ、失敗した場合はnull。</returns>
        public Clip CreateRecording(string clipName, Bin binHelper, RecordContainerCodec codec)
        {
            if (!CManager.IsInitialized) return null;

            // Same pause handling as CreateMxfRecording; the flags are cleared only if creation
            // fails.
            Transfer.Import.Engine.PauseFlag = true;
            Transfer.Export.Engine.PauseFlag = true;

            //クリップ名にレコーダ側MediaServer特有の禁止文字列が含まれていても許可する。禁止文字列はすべて置換する。
            if (Naming.CheckContainInhibitChar(clipName))
            {
                Trace.Process.Warn("Inhibit char in recording clip name ({0}) is replaced.", clipName);
                clipName = Naming.GetSafeFileName(clipName);
            }

            // Same flow as the MXF start overload but with MediaType.Avi. The reserved file name
            // comes from Utils.GetMediaFileName for AVI, and no file is created because only the
            // MXF branch makes one.
            var clipId = this.Create(null, clipName, binHelper.BinID, null, 0, 0, false, true, MediaType.Avi, null);

            if (clipId < 0)
            {
                Transfer.Import.Engine.PauseFlag = false;
                Transfer.Export.Engine.PauseFlag = false;
                return null;
            }

            var clipHelper = CManager.Clip.Get(clipId);

            // Because the media here is not MXF, SetRecordingClipFeature ignores the codec and
            // sets FeatureType.None.
            ClipBuilder.SetRecordingClipFeature(clipHelper, codec);

            return clipHelper;
        }

        /// <summary>
        /// 「この録画クリップをエンコード待ちに送る」場合にのみ、録画終了時にMXFに相当するAVI録画実体をクリップギャラリに登録します。
        /// （エンコード待ちのあいだは、MXFにしない）
        /// </summary>
        /// <param name="filePath">MXFと同一パスのAVI録画ファイル名</param>
        /// <param name="binHelper">ビンヘルパ</param>
        /// <param name="prevClipHelper">現在録画中のMXFクリップヘルパ</param>
        /// <returns>成功した場合はクリップヘルパ、失敗した場合はnull</returns>
        public Clip CreateRecording(string filePath, Bin binHelper, Clip prevClipHelper, RecordContainerCodec codec)
        {
            if (!CManager.IsInitialized) return null;

            Transfer.Import.Engine.PauseFlag = true;
            Transfer.Export.Engine.PauseFlag = true;

            // Registers the AVI file at filePath under the recording clip's material name;
            // recordFlag true means media and markers are not read from the file yet.
            var clipId = this.Create(filePath, prevClipHelper.MaterialName, binHelper.BinID, null, 0, 0, false, true, MediaType.Avi, null);
            if (clipId < 0)
            {
                Transfer.Import.Engine.PauseFlag = false;
                Transfer.Export.Engine.PauseFlag = false;
                return null;
            }

            var clipHelper = CManager.Clip.Get(clipId);

            // As in the AVI start overload, the codec has no effect on non-MXF media.
            ClipBuilder.SetRecordingClipFeature(clipHelper, codec);

            return clipHelper;
        }

        /// <summary>
        /// クリップのヘルパクラスを列挙します。
        /// </summary>
        public IEnumerable<Clip> Data()
        {
            if (!CManager.IsInitialized)
            {
                // A fresh empty list, so callers can enumerate without a null check before
                // initialization.
                return new List<Clip>();
            }

            // The result is a lazy Where over GetClipList, so the null entries are skipped only
            // when the caller enumerates it.
            return Query.GetClipList().Where(helper => helper != null);
        }

        /// <summary>
        /// 指定した条件のクリップを列挙します。
        /// </summary>
        public IEnumerable<Clip> Find(Predicate<KT_Clip> match)
        {
            if (!CManager.IsInitialized)
            {
                return new List<Clip>();
            }

            // The null check comes after the initialization check, so a null match returns an
            // empty list instead of throwing while uninitialized.
            if (match == null)
                throw new ArgumentNullException();
            // Filters the raw rows first and then wraps each through Get(int). IDs whose helper
            // comes back null, for example because a version upgrade failed, are dropped from the
            // result.
            return Utils.Select(Query.GetKTClipListInternal(), match).Select(e => Get(e.ClipID)).Where(helper => helper != null);
        }

        /// <summary>
        /// クリリップIDからクリップを取得します。
        /// </summary>
        public Clip Get(int clipID)
        {
            if (!CManager.IsInitialized) return null;

            // When the row no longer exists, the ID is passed to Remove before null is returned.
            var clipObject = Query.GetKTClip(clipID);
            if (clipObject == null)
            {
                Remove(clipID);
                return null;
            }

            return Get(clipObject);
        }

        /// <summary>
        /// LINQオブジェクトからヘルパクラスを取得します。
        /// </summary>
        public Clip Get(KT_Clip clipObject)
        {
            if (!CManager.IsInitialized) return null;
            if (clipObject == null)
            {
                return null;
            }

            bool existed;
            // existed reports whether the helper was already cached. The steps below that attach
            // handlers and upgrade media therefore run only the first time a clip is loaded.
            var clip = Get<Clip>(clipObject.ClipID, out existed);
            if (clip?.Media == null) return null;

            // Recomputed on every call, so a cached helper reflects its media's current type.
            clip.IsCompleted = clip.Media.MediaType != MediaType.Uncomplete;

            if (clip.Media.MediaObject.Feature != null)
            {
                // If the media object carries a feature value and the clip has the Unsupported
                // bit, ResetFeature clears that state.
                if ((clip.Feature & FeatureType.Unsupported) == FeatureType.Unsupported)
                {
                    clip.ResetFeature();
                }
            }

            // Cached helpers return here, before the handlers are attached again, so each clip
            // event reaches this builder once.
            if (existed)
                return clip;

            clip.Created += ClipCreated;
            clip.Deleted += ClipDeleted;
            clip.Updated += ClipUpdated;
            clip.ThumbnailCreated += ClipThumbnailCreated;
            clip.ThumbnailUpdated += ClipThumbnailUpdated;
            clip.FilmstripCreated += ClipFilmstripCreated;
            clip.FilmstripUpdated += ClipFilmstripUpdated;
            clip.MarkerAdded += OnMarkerAdded;
            clip.MarkerRemoved += OnMarkerRemoved;
            clip.MarkerUpdated += OnMarkerUpdated;

            // Clips that are still incomplete or temporary skip the version upgrade and return
            // with handlers attached.
            if (!clip.IsCompleted || clip.IsTemporary)
                return clip;

            // Runs when the media was stored under a different database version. Bitrate, YUV
            // depth and color description are re-read, then a media factory fills in the media.
            // Any failure returns null, but the helper stays cached with its handlers attached.
            if (clip.Media.CompatibleVersion != CManager.DatabaseVersion)//バージョンアップ
            {
                try
                {
                    clip.GetBitrate();
                    clip.GetYUVDepth();
                    clip.GetColorDescription();

                    var flag = false;
                    // For AVI and still images a missing factory, a failed Complement or a failed
                    // UpToDate returns null. For other types a missing factory returns the clip
                    // unchanged.
                    if (clip.Media.MediaType == MediaType.Avi || clip.Media.MediaType == MediaType.StillImage)
                    {
                        var imagePath = string.Empty;
                        var aviMediaPath = clip.Media.MediaPath;
                        if (clip.Media.MediaType == MediaType.StillImage)
                        {
                            // Still images need the image path kept in the AVI property's
                            // StillImageInfo; without it the clip cannot be upgraded and null is
                            // returned.
                            var avi_prop = clip.Media.Prop as Media.PropAVI;
                            if (avi_prop?.StillImageInfo == null)
                                return null;

                            imagePath = avi_prop.StillImageInfo.MediaPath;
                        }

                        var factory = MediaBuilder.SelectMediaFactory(aviMediaPath, false, imagePath);
                        if (factory == null)
                            return null;

                        // The out flag from Complement is not used after the call.
                        if (!factory.Complement(clip.Media, out flag))
                            return null;

                        if (!clip.Media.UpToDate())//ファイルが存在しない場合に発生するかも。
                            return null;
                    }
                    else
                    {
                        var factory = MediaBuilder.SelectMediaFactory(clip.Media.MediaPath, false, string.Empty);
                        if (factory == null)
                            return clip;

                        if (!factory.Complement(clip.Media, out flag))
                            return null;

                        if (!clip.Media.UpToDate())//ファイルが存在しない場合に発生するかも。
                            return null;
                    }
                }
                catch (Exception ex)
                {
                    Trace.Process.Warn(ex);
                    return null;
                }
            }

            return clip;
        }

        /// <summary>
        /// 録画中クリップの状態を修正します。
        /// </summary>
        public bool RecoveryRecordStatus()
        {
            if (!CManager.IsInitialized) return false;
            // Compares the raw integer State column, so it matches rows in either recording state
            // without building helpers for the others first.
            foreach (var item in this.Find(obj => obj.State == (int)ClipState.Recording || obj.State == (int)ClipState.RecordingSuspended))
            {
                // A clip with no play length or no bin cannot be recovered. It is force-deleted
                // unless its bin is a WhiteSpace folder, in which case it is left as it is.
                if (item.PlayLength == 0 || item.Bin == null)
                {
                    if (item.Bin == null || item.Bin.FolderType != BinFolderType.WhiteSpace)
                    {
                        try
                        {
                            // A false return stops the whole recovery with false. An exception is
                            // only logged, and the loop moves on to the next clip.
                            if (!item.ForceDelete())
                                return false;
                        }
                        catch (Exception ex)
                        {
                            Trace.Process.Error(ex);
                        }
                    }
                }
                else
                {
                    //再生長が取れているなら、復元可能。
                    //AVI映像にインデックスを作成して、時間情報などの情報を取り出す。
                    using (var media = MManager.GetMedia(item.Media.MediaPath))
                    {
                        // Reaching this branch means PlayLength is nonzero and Bin is non-null, so
                        // item.Bin.FolderName in the trace below cannot fail on a null bin.
                        var info = Clip.PropertyUpdateInfo.CreatePropertyUpdateInfoForRecovery();
                        info.Stopwatch.Start();

                        Trace.Process.Debug("Recovering media property (Clip:{0}:{1}) (Bin:{2}:{3})",
                            item.ClipID, item.MaterialName, item.BinID, item.Bin.FolderName);
                        
                        // Short-circuits, so UpdateMediaPropertySubr runs only when the media
                        // opened and reports valid. Otherwise the clip is marked Broken and saved,
                        // and a failed save returns false.
                        if (media == null || !media.IsValid || !item.UpdateMediaPropertySubr(info))
                        {
                            Process.Message("Clip {0} is broken.", item.MaterialName);
                            item.State = ClipState.Broken;
                            if (!DC.SubmitChanges())
                                return false;
                        }
                        else
                        {
                            Process.Message("Clip {0} is restored.", item.MaterialName);
                        }
                    }
                }
            }

            // After recovery, every Normal clip whose thumbnail file is missing on disk gets a new
            // thumbnail. Broken or recording clips are skipped.
            foreach (var item in this.Data().Where(clipHelper => !File.Exists(clipHelper.ThumbnailFilePath) && clipHelper.State == ClipState.Normal))
            {
                item.CreateThumbnail();
            }
            
            return true;
        }

        /// <summary>
        /// Returns the IDs of recycled clips in the bin whose CheckRestoreConflict is true. OfType
        /// drops entries that are not Clip helpers.
        /// </summary>
        internal List<int> CheckRestoreConflict(int binID)
        {
            var result = new List<int>();
            try
            {
                result.AddRange(Query.GetRecycledClipList(binID).OfType<Clip>().Where(clipHelper => clipHelper.CheckRestoreConflict()).Select(clipHelper => clipHelper.ClipID));
            }
            catch (Exception ex)
            {
                // An exception is logged rather than thrown, and the list is still returned.
                Trace.Process.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Batch version of CreateTemporary. A pseudo clip that already has a helper is reused
        /// unless it is Invisible; each of the rest gets media and material rows, then video and
        /// audio info rows, then a clip row, inserted in those batches. Any failed batch or lookup
        /// returns null for the whole call. The helpers built so far are left in place, and their
        /// reserved names are still released.
        /// </summary>
        internal List<Material> CreateTemporaries(List<PseudoClip> pseudoClips)
        {
            var pseudoClipCount = pseudoClips.Count;
            var mediaList = new List<KT_Media>(pseudoClipCount);
            var videoInfoList = new List<KT_VideoInfo>(pseudoClipCount);
            var audioInfoList = new List<KT_AudioInfo>(pseudoClipCount);
            var materialList = new List<KT_Material>(pseudoClipCount);
            var clipList = new List<KT_Clip>(pseudoClipCount);
            var rDictionary = new Dictionary<KT_Clip, PseudoClip>(pseudoClipCount);
            var clipHelperList = new List<Material>(pseudoClipCount);
            // One tuple per new pseudo clip, holding the pseudo clip, its material row and its
            // media row. It keeps the three aligned so the clip rows can be built once the IDs
            // exist.
            var rlist = new List<Tools.Utils.Tuple<PseudoClip, KT_Material, KT_Media>>(pseudoClipCount);

            try
            {
                foreach (var pseudoClip in pseudoClips)
                {
                    // A single pseudo clip without a bin aborts the whole batch before anything is
                    // inserted.
                    if (pseudoClip.BinHelper == null)
                    {
                        Trace.Process.Info("missing pseudo Bin. something wrong?");
                        return null;
                    }

                    if (pseudoClip.ClipHelper != null)
                    {
                        if (pseudoClip.ClipHelper.Condition != MaterialCondition.Invisible)
                            clipHelperList.Add(pseudoClip.ClipHelper);
                    }
                    else
                    {
                        var rdata = new Tools.Utils.Tuple<PseudoClip, KT_Material, KT_Media>
                            {
                                Item1 = pseudoClip
                            };
                        rlist.Add(rdata);

                        // For a path such as "C:\clips\.mov", GetFileNameWithoutExtension yields
                        // an empty string, so a name is generated from the current time using the
                        // General.NewClipName format.
                        var materialName = Path.GetFileNameWithoutExtension(pseudoClip.FilePath);
                        var generated = false;
                        if (materialName == string.Empty)
                        {
                            var now = DateTime.Now;
                            materialName = now.ToString(General.NewClipName.Value);
                            generated = true;
                        }

                        // material.Name can differ from materialName; that is the value stored and
                        // logged.
                        using (var material = new Naming.Material(materialName, pseudoClip.BinHelper.BinID))
                        {
                            if (generated)
                            {
                                Trace.Process.Warn("The file {0} has only a file extension. So its clip name is changed to {1}.", pseudoClip.FilePath, material.Name);
                            }

                            // MediaType -1 and zeroed sizes mark the media as a placeholder until
                            // the updater reads the real file.
                            var tmpMedia = new KT_Media
                                {
                                    MediaPath = pseudoClip.FilePath,
                                    MediaType = -1,
                                    RefCount = 0,
                                    FileByteSize = pseudoClip.FileByteSize,
                                    FileCreateDate = pseudoClip.FileCreateDate,
                                    FileUpdateDate = pseudoClip.FileUpdateDate,
                                    CompatibleVersion = CManager.DatabaseVersion,
                                };
                            rdata.Item3 = tmpMedia;
                            mediaList.Add(tmpMedia);

                            var tmpMat = new KT_Material
                                {
                                    MaterialName = material.Name,
                                    BinID = pseudoClip.BinHelper.BinID,
                                    PlayLength = 0,
                                    ThumbnailFrame = Third.Config.Bin.Thumbnail.DefaultPosition.Item.ToLong(),
                                    Lock = 0,
                                    AudioLevel = 0,
                                    TimecodeFrame = 0,
                                    TimecodeMode = (byte)TimeCodeMode.NonDropFrame,
                                    CreateDate = DateTime.Now,
                                    UpdateDate = DateTime.Now,
                                    RecycleFlag = 0,
                                    PairingID = null,
                                    DetailedAudioLevel = 0d
                                };
                            rdata.Item2 = tmpMat;
                            materialList.Add(tmpMat);
                        }
                    }
                }

                // Media and material rows must be inserted before the info and clip rows, because
                // those rows read the MediaID and MaterialID set by these inserts.
                if (!DC.InsertAll(mediaList)) return null;
                if (!DC.InsertAll(materialList)) return null;

                // One empty video info row and one empty audio info row per media, each tied to it
                // only by MediaID.
                foreach (var tmpMedia in mediaList)
                {
                    var tmpVI = new KT_VideoInfo
                        {
                            MediaID = tmpMedia.MediaID,
                            Codec = string.Empty,
                            Width = 0,
                            Height = 0,
                            FrameRateNumerator = 0,
                            FrameRateDenominator = 0,
                            Length = 0,
                            FieldOrder = 0,
                            PixelAspectNumerator = 0,
                            PixelAspectDenominator = 0,
                            Format = string.Empty,
                            PixelDepth = 0,
                            TimeCode = null,
                            Alpha = 0,
                            DropFrame = null
                        };
                    videoInfoList.Add(tmpVI);

                    var tmpAI = new KT_AudioInfo
                    {
                        MediaID = tmpMedia.MediaID,
                        Format = string.Empty,
                        Channel = 0,
                        Sample = 0,
                        Bits = 0,
                        Length = 0,
                    };
                    audioInfoList.Add(tmpAI);
                }

                if (!DC.InsertAll(videoInfoList)) return null;
                if (!DC.InsertAll(audioInfoList)) return null;

                // rlist keeps the order of the pseudo clips, so each clip row pairs the material
                // and media rows created for the same pseudo clip.
                foreach (var data in rlist)
                {
                    var pseudo = data.Item1;
                    var tmpMat = data.Item2;
                    var tmpMedia = data.Item3;

                    // TemporaryFlag 1 and State 0 mark a temporary clip in its normal state.
                    var tmpClip = new KT_Clip
                        {
                            MaterialID = tmpMat.MaterialID,
                            MediaID = tmpMedia.MediaID,
                            SourceClipID = null,
                            Timecode = (byte)TimeCodeSource.Source,
                            MarkInFrame = 0,
                            State = 0,
                            TemporaryFlag = 1,
                        };
                    clipList.Add(tmpClip);
                    // Maps each unsaved clip row to its pseudo clip, so the ClipID set by the
                    // insert below can be written back.
                    rDictionary.Add(tmpClip, pseudo);

                    CManager.TraceInformation("Clip create scheduled ({0}) Bin({1}:{2})", tmpMat.MaterialName, tmpMat.Bin.BinID, tmpMat.Bin.FolderName);
                }

                if (!DC.InsertAll(clipList)) return null;

                foreach (var idPair in rDictionary)
                {
                    var tmpClip = idPair.Key;
                    var pseudoClip = idPair.Value;

                    // The ID is written back before the lookup, so the pseudo clip carries its
                    // ClipID even if the lookup below fails.
                    pseudoClip.ClipID = tmpClip.ClipID;
                    Clip clipHelper;
                    try
                    {
                        clipHelper = CManager.Clip.Get(pseudoClip.ClipID);
                    }
                    catch (Exception ex)
                    {
                        Trace.Process.Error(ex);
                        return null;
                    }
                    if (clipHelper == null)
                        return null;
                    // Replaces the helper's media with one built from the clip row's media and its
                    // info rows. IsCompleted false keeps Get from attempting a version upgrade on
                    // this clip.
                    var media = new Media(tmpClip.Media) { Info = new MediaInfo(tmpClip.Media.VideoInfo, tmpClip.Media.AudioInfo) };
                    clipHelper.Media = media;
                    clipHelper.IsCompleted = false;

                    clipHelperList.Add(clipHelper);
                    pseudoClip.ClipHelper = clipHelper;

                    CManager.TraceInformation("scheduled clip created ({0}) Bin({1}:{2})", clipHelper.MaterialName, clipHelper.BinID, clipHelper.Bin.FolderName);
                }
            }
            finally
            {
                // Runs on every exit, including the early null returns, and releases the reserved
                // name of each helper collected so far, reused ones included.
                foreach (var material in clipHelperList)
                    Naming.RemoveReservedMaterialName(material.BinID, material.MaterialName);
            }

            return clipHelperList;
        }

        /// <summary>
        /// async void, so callers cannot await it: control returns to them at the await, while
        /// UpdatePseudoClips runs on a worker task.
        /// </summary>
        internal async void CreateTemporary(List<PseudoClip> pseudoClipList, PseudoClipUpdator updator)
        {
            // Handlers are attached before the clips are queued, so updates raised by the updater
            // are re-raised through PseudoClipUpdated.
            foreach (var pseudoClip in pseudoClipList)
                pseudoClip.Updated += PseudoClipUpdated;

            updator.AddRange(pseudoClipList);

            if (updator.Any())
            {
                await Task.Run(() => updator.UpdatePseudoClips());
            }
        }

        /// <summary>
        /// Creates a single temporary clip inside one KTTransactionGroup. Any failed insert, failed
        /// lookup or exception returns null before taxn.Complete is reached.
        /// </summary>
        internal Clip CreateTemporary(PseudoClip pseudoClip)
        {
            if (pseudoClip.BinHelper == null)
            {
                Trace.Process.Info("missing pseudo Bin. something wrong?");
                return null;
            }

            Clip clipHelper;

            //新しいクリップを作る。

            var materialName = Path.GetFileNameWithoutExtension(pseudoClip.FilePath);
            // Same empty-name rule as in CreateTemporaries: a file name that is only an extension
            // gets a name generated from the current time.
            var generated = false;
            if (materialName == string.Empty)
            {
                var now = DateTime.Now;
                materialName = now.ToString(General.NewClipName.Value);
                generated = true;
            }

            using (var material = new Naming.Material(materialName, pseudoClip.BinHelper.BinID))
            {
                if (generated)
                {
                    Trace.Process.Warn("The file {0} has only a file extension. So its clip name is changed to {1}.", pseudoClip.FilePath, material.Name);
                }

                try
                {
                    using (var taxn = new KTTransactionGroup())
                    {
                        var tmpMedia = new KT_Media
                            {
                                MediaPath = pseudoClip.FilePath,
                                MediaType = -1,
                                RefCount = 0,
                                FileByteSize = pseudoClip.FileByteSize,
                                FileCreateDate = pseudoClip.FileCreateDate,
                                FileUpdateDate = pseudoClip.FileUpdateDate,
                                CompatibleVersion = CManager.DatabaseVersion,
                            };
                        // Inserted by ref so the generated MediaID is available for the info rows
                        // that follow.
                        if (!DC.Insert(ref tmpMedia))
                            return null;

                        var tmpVI = new KT_VideoInfo
                        {
                            MediaID = tmpMedia.MediaID,
                            Codec = string.Empty,
                            Width = 0,
                            Height = 0,
                            FrameRateNumerator = 0,
                            FrameRateDenominator = 0,
                            Length = 0,
                            FieldOrder = 0,
                            PixelAspectNumerator = 0,
                            PixelAspectDenominator = 0,
                            Format = string.Empty,
                            PixelDepth = 0,
                            TimeCode = null,
                            Alpha = 0,
                            DropFrame = null
                        };
                        if (!DC.Insert(ref tmpVI))
                            return null;

                        var tmpAI = new KT_AudioInfo
                        {
                            MediaID = tmpMedia.MediaID,
                            Format = string.Empty,
                            Channel = 0,
                            Sample = 0,
                            Bits = 0,
                            Length = 0,
                        };
                        if (!DC.Insert(ref tmpAI))
                            return null;

                        // Built from the rows just inserted, and assigned to the helper below in
                        // place of whatever the helper loaded on its own.
                        var media = new Media(tmpMedia) { Info = new MediaInfo(tmpVI, tmpAI) };

                        var tmpMat = new KT_Material
                        {
                            MaterialName = material.Name,
                            BinID = pseudoClip.BinHelper.BinID,
                            PlayLength = 0,
                            ThumbnailFrame = Third.Config.Bin.Thumbnail.DefaultPosition.Item.ToLong(),
                            Lock = 0,
                            AudioLevel = 0,
                            TimecodeFrame = 0,
                            TimecodeMode = (byte)TimeCodeMode.NonDropFrame,
                            CreateDate = DateTime.Now,
                            UpdateDate = DateTime.Now,
                            RecycleFlag = 0,
                            PairingID = null,
                            DetailedAudioLevel = 0d
                        };
                        // The material row must exist before the clip row, which stores its
                        // MaterialID.
                        if (!DC.Insert(ref tmpMat))
                            return null;

                        var tmpClip = new KT_Clip
                        {
                            MaterialID = tmpMat.MaterialID,
                            MediaID = tmpMedia.MediaID,
                            SourceClipID = null,
                            Timecode = (byte)TimeCodeSource.Source,
                            MarkInFrame = 0,
                            State = 0,
                            TemporaryFlag = 1,
                        };
                        if (!DC.Insert(ref tmpClip))
                            return null;

                        CManager.TraceInformation("Clip created ({0}) Bin({1}:{2})", tmpMat.MaterialName, tmpMat.Bin.BinID, tmpMat.Bin.FolderName);

                        // Set before the lookup, so a failed lookup still leaves the pseudo clip
                        // holding the new ID.
                        pseudoClip.ClipID = tmpClip.ClipID;
                        try
                        {
                            clipHelper = CManager.Clip.Get(pseudoClip.ClipID);
                        }
                        catch (Exception ex)
                        {
                            Trace.Process.Error(ex);
                            return null;
                        }
                        if (clipHelper == null)
                            return null;
                        clipHelper.Media = media;
                        // IsCompleted false marks the clip as a placeholder until the updater
                        // fills in the real media properties.
                        clipHelper.IsCompleted = false;

                        taxn.Complete();
                    }
                }
                catch (Exception ex)
                {
                    Trace.Process.Error(ex);
                    return null;
                }
            }

            return clipHelper;
        }

        /// <summary>
        /// Deletes every clip in the bin through DeleteProc(false). A bin that no longer exists
        /// counts as success. The first failure returns false, and clips deleted before it stay
        /// deleted.
        /// </summary>
        internal bool Delete(int binID, Base.ProgressCallback callback, ref int current, int total)
        {
            var bin = Query.GetBin(binID);
            if (bin == null)
            {
                Trace.Process.Debug("This bin is already deleted.");
                return true;
            }

            // Temporary bins list their clips through GetTemporaryClipList with true; other bins
            // use GetClipList.
            var clips = bin.IsTemporary
                ? Query.GetTemporaryClipList(binID, true) 
                : Query.GetClipList(binID);
            foreach (var materialHelper in clips)
            {
                if (!((Clip)materialHelper).DeleteProc(false))
                    return false;

                // current is passed by ref and reported before it is incremented. Starting at 3
                // with total 10 and two clips, the callback gets (3,10) then (4,10), and the
                // caller's current ends at 5.
                if (callback != null)
                    callback(current++, total);
            }

            return true;
        }

        internal bool Restore(int binID)
        {
            using (var taxn = new KTTransactionGroup())
            {
                // Any stops at the first clip whose Restore fails, and Complete is then skipped
                // for the whole group.
                if (Query.GetRecycledClipList(binID).Cast<Clip>().Any(clipHelper => !clipHelper.Restore()))
                {
                    return false;
                }

                taxn.Complete();
            }

            return true;
        }

        /// <summary>
        /// New pseudo clips get a temporary clip one by one; those with a helper are reused. Each
        /// pseudo clip is queued on the updator at most once per file path. The update is awaited
        /// only when isQueuingUpdate is set, and OnFinished(0, 0) reports completion when nothing
        /// is left queued.
        /// </summary>
        internal async Task<IEnumerable<Material>> UpdateTemporary(List<PseudoClip> pseudoClipList, PseudoClipUpdator updator, bool isQueuingUpdate)
        {
            var clipHelperList = new List<Clip>();

            foreach (var pseudoClip in pseudoClipList)
            {
                if (pseudoClip.ClipHelper == null)
                {
                    // Subscribed before CreateTemporary runs, so a pseudo clip whose creation
                    // fails stays subscribed but is left out of the result.
                    pseudoClip.Updated += PseudoClipUpdated;
                    var clipHelper = CreateTemporary(pseudoClip);
                    if (clipHelper != null)
                    {
                        clipHelperList.Add(clipHelper);
                        pseudoClip.ClipHelper = clipHelper;

                        // Compares file paths, so two pseudo clips for "a.avi" queue only the
                        // first one seen.
                        if (updator.All(obj => obj.FilePath != pseudoClip.FilePath))
                            updator.Add(pseudoClip);
                    }
                }
                else
                {
                    clipHelperList.Add(pseudoClip.ClipHelper);

                    // CanUpdate receives the handler and decides whether this existing pseudo clip
                    // is queued again.
                    if (pseudoClip.CanUpdate(PseudoClipUpdated))
                        if (updator.All(obj => obj.FilePath != pseudoClip.FilePath))
                            updator.Add(pseudoClip);
                }
            }

            if (isQueuingUpdate && updator.Any())
            {
                await Task.Run(() => updator.UpdatePseudoClips());
            }

            // Checked after the optional update, so an empty updator still gets a finish notice of
            // 0 and 0.
            if (!updator.Any())
            {
                updator.OnFinished(0, 0);
            }

            return clipHelperList;
        }

        /// <summary>
        /// Renames only the stored media path of the clip to its material name plus the original
        /// extension, using a path that Naming.File gives within the clip's bin. No file is moved
        /// or renamed in this method.
        /// </summary>
        static void ArrangeFilePath(string filePath, int clipID)
        {
            try
            {
                var clip = CManager.Clip.Get(clipID);
                if (clip == null)
                    return;

                string dir = Path.GetDirectoryName(clip.Media.MediaPath);
                string file = Path.GetFileNameWithoutExtension(clip.Media.MediaPath);
                string ext = Path.GetExtension(clip.Media.MediaPath);

                // All three path parts must be present and the file name must differ from the
                // material name. For example, "D:\rec\Clip0001.mxf" with material "Interview"
                // becomes the path Naming.File returns for "Interview.mxf".
                if (!string.IsNullOrEmpty(dir) && !string.IsNullOrEmpty(file) && !string.IsNullOrEmpty(ext) &&
                    file != clip.MaterialName)
                {
                    file = clip.MaterialName;
                    using (var name = new Naming.File(file + ext, clip.Bin))
                    {
                        using (var taxn = new KTTransactionGroup())
                        {
                            clip.Media.MediaObject.MediaPath = name.Path;
                            CManager.Context.SubmitChanges();
                            taxn.Complete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only reported. filePath appears only in this message, and the
                // clip keeps its current path.
                Process.Info("arrange file path failed. use original path ({0})", filePath);
                Trace.Process.Debug(ex);
            }
        }

        void ClipCreated(object sender, EventArgs e)
        {
            // Material events are turned into SenderEventArgs carrying the clip ID, so listeners
            // on this builder receive the ID; any other arguments pass through unchanged.
            if (e is MaterialEventArgs)
            {
                OnCreated(sender, new SenderEventArgs(((Clip)sender).ClipID));
            }
            else
            {
                OnCreated(sender, e);
            }
        }

        void ClipDeleted(object sender, EventArgs e)
        {
            // Same translation as ClipCreated, applied to deletions.
            if (e is MaterialEventArgs)
            {
                OnDeleted(sender, new SenderEventArgs(((Clip)sender).ClipID));
            }
            else
            {
                OnDeleted(sender, e);
            }
        }

        void ClipFilmstripCreated(object sender, EventArgs e)
        {
            // These four handlers forward filmstrip and thumbnail events unchanged.
            OnFilmstripCreated(sender, e);
        }

        void ClipFilmstripUpdated(object sender, EventArgs e)
        {
            OnFilmstripUpdated(sender, e);
        }

        void ClipThumbnailCreated(object sender, EventArgs e)
        {
            OnThumbnailCreated(sender, e);
        }

        void ClipThumbnailUpdated(object sender, EventArgs e)
        {
            OnThumbnailUpdated(sender, e);
        }

        void ClipUpdated(object sender, EventArgs e)
        {
            // Same translation as ClipCreated, applied to updates.
            if (e is MaterialEventArgs)
            {
                OnUpdated(sender, new SenderEventArgs(((Clip)sender).ClipID));
            }
            else
            {
                OnUpdated(sender, e);
            }
        }

        /// <summary>
        /// Resolves the name and the file path, then hands off to CreateSubr. An empty name gets a
        /// generated one with forceUseMaterialNameFlag forced true. An empty path gets a reserved
        /// file named after the clip, and recordFlag true is passed so CreateSubr does not probe
        /// the still-empty file. Any exception is logged and -1 is returned.
        /// </summary>
        int Create(string filePath, string clipName, int binID, int? sourceClipID, long markInFrame, long playLength, bool forceUseMaterialNameFlag, bool recordFlag, MediaType mediaType, BritetoEngine.IMetaData metaData, params string[] imageFilePath)
        {
            // A missing bin fails at once, before any name or file is reserved.
            var binHelper = Query.GetBin(binID);
            if (binHelper == null)
                return -1;

            try
            {
                if (string.IsNullOrEmpty(clipName))
                {
                    // The generated name is held by this using scope until CreateSubr has
                    // finished.
                    using (var name = new Naming.Material(binHelper))
                    {
                        clipName = name.Name;

                        if (string.IsNullOrEmpty(filePath))
                        {
                            using (var file = new Naming.File(Utils.GetMediaFileName(clipName, mediaType), binHelper))
                            {
                                // Only MXF gets a physical empty file before registration; the AVI
                                // path is only reserved.
                                if (mediaType == MediaType.Mxf) CreateMxfFile(file.Path);
                                // recordFlag is true here whatever the caller passed. The caller's
                                // own recordFlag decides only whether ArrangeFilePath runs for an
                                // external path.
                                var ID = CreateSubr(file.Path, clipName, binID, sourceClipID, markInFrame, playLength, true, true, metaData, imageFilePath);
                                filePath = file.Path;

                                if (ID > 0 && recordFlag && Utils.IsExternalPath(filePath))
                                {
                                    ArrangeFilePath(filePath, ID);
                                }
                                return ID;
                            }
                        }

                        // A path was given with a generated name, so the caller's recordFlag is
                        // passed through and only the name is forced.
                        return CreateSubr(filePath, clipName, binID, sourceClipID, markInFrame, playLength, true, recordFlag, metaData, imageFilePath);
                    }
                }

                if (string.IsNullOrEmpty(filePath))
                {
                    using (var file = new Naming.File(Utils.GetMediaFileName(clipName, mediaType), binHelper))
                    {
                        if (mediaType == MediaType.Mxf) CreateMxfFile(file.Path);
                        // The caller's name and forceUseMaterialNameFlag are kept, but recordFlag
                        // is again forced true for the reserved file.
                        var ID = CreateSubr(file.Path, clipName, binID, sourceClipID, markInFrame, playLength, forceUseMaterialNameFlag, true, metaData, imageFilePath);
                        filePath = file.Path;

                        if (ID > 0 && recordFlag && Utils.IsExternalPath(filePath))
                        {
                            ArrangeFilePath(filePath, ID);
                        }
                        return ID;
                    }
                }

                // Both name and path were given, so every flag goes to CreateSubr as passed.
                return CreateSubr(filePath, clipName, binID, sourceClipID, markInFrame, playLength, forceUseMaterialNameFlag, recordFlag, metaData, imageFilePath);
            }
            catch (Exception ex)
            {
                Process.Warn("Clip cannot be created.");
                Trace.Process.Debug(ex);
                return -1;
            }
        }

        /// <summary>
        /// Makes the (empty) MXF that a recording clip is made on, before the clip (see
        /// CreateMxfRecording); the recorder then writes it.
        /// </summary>
        static void CreateMxfFile(string filePath)
        {
            // Creating a directory that already exists does nothing.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            // File.Create truncates an existing file at the path to zero length, and Dispose
            // closes the handle at once so no handle stays open on it.
            System.IO.File.Create(filePath).Dispose();
        }

        /// <summary>
        /// Inside one transaction it gets or builds the media, fixes the mark-in point and play
        /// length, creates the material, resolves the root source clip, inserts the clip, and
        /// copies or reads markers. After the transaction completes it sets the thumbnail, releases
        /// reserved names and raises the created events. It returns the new ClipID, or -1.
        /// </summary>
        int CreateSubr(string filePath, string clipName, int binID, int? sourceClipID, long markInFrame, long playLength, bool forceUseMaterialNameFlag, bool recordFlag, BritetoEngine.IMetaData metaData, params string[] imageFilePath)
        {
            // IDs of 0 or less are rejected before any media is opened.
            if (binID <= 0)
            {
                Trace.Process.Error("invalid BinID");
                return -1;
            }

            //レコード開始時はメディアを取得しない。
            //レコード終了時通常はメディアを取得する。

            RawMedia rawMedia = null;
            Clip clipHelper;

            try
            {
                // The raw media is opened only for a non-recording file that exists and is not yet
                // registered. The finally below disposes it on every exit.
                if (!recordFlag && System.IO.File.Exists(filePath) && (Query.GetMedia(filePath) == null))
                {
                    rawMedia = MManager.GetMedia(filePath);
                }
                
                using (var taxn = new KTTransactionGroup())
                {
                    // The first image path, if any, is passed as the still image path; otherwise
                    // an empty string.
                    var mediaHelper = MediaBuilder.GetMedia(filePath, recordFlag, imageFilePath.Any() ? imageFilePath[0] : string.Empty, rawMedia);
                    if (mediaHelper == null)
                    {
                        return -1;
                    }

                    if (markInFrame < 0)
                    {
                        markInFrame = 0;
                    }

                    // With VideoLength 900 and markInFrame 100, playLength becomes 800.
                    if (playLength <= 0)
                    {
                        //再生長が0以下のものはMaterialがVTRクリップであり、
                        //ファイルから再生長を取得しなくてはならない
                        playLength = mediaHelper.Info.VideoLength - markInFrame;
                    }

                    var sourceClip = !sourceClipID.HasValue ? null : CManager.Clip.Get(sourceClipID.Value);
                    // The last two arguments tell material creation whether this is a copy and
                    // which clip it copies.
                    var materialID = CManager.Material.Create(clipName, binID, playLength, forceUseMaterialNameFlag, sourceClipID.HasValue, sourceClip);
                    if (materialID <= 0)
                    {
                        Trace.Process.Error("cannot create material for ({0}:{1})", clipName, binID);
                        return -1;
                    }


                    //以降データベースの挿入に入る。

                    var materialObject = Query.GetKTMaterial(materialID);

                    //Markのタイムコードソース
                    var timecodeSource = TimeCodeSource.Source;
                    // Worked example: TimecodeFrame 1000, source MarkInFrame 300 and new
                    // markInFrame 450 give 1000 - 300 + 450 = 1150.
                    if (sourceClip != null && sourceClip.TimeCodeSource == TimeCodeSource.Direct)
                    {

                        //クリップ側が直接源なら、クリップのタイムコードはオフセットした位置から始まる。
                        //しかし、クリップヘルパのタイムコード属性は0から始まるので、オフセットを戻してから、クリップのインポイントを加算する。
                        materialObject.TimecodeFrame = materialObject.TimecodeFrame - sourceClip.MarkInFrame + markInFrame;
                        if (!DC.SubmitChanges())
                        {
                            Trace.Process.Error( Trace.Process.LastMessage );
                            return -1;
                        }
                    }

                    if (sourceClip != null)
                    {


                        // Walks up the SourceClip chain to the root, so a copy of a copy stores
                        // the original clip's ID and timecode source. The loop ends at the root,
                        // which leaves sourceClip non-null.
                        do
                        {
                            if (sourceClip.SourceClip == null)
                            {
                                sourceClipID = sourceClip.ClipID;
                                timecodeSource = sourceClip.TimeCodeSource;
                                break;
                            }

                            sourceClip = sourceClip.SourceClip;
                        } while (sourceClip != null);
                    }

                    // For a copy, the state follows the root clip. A copy of a clip that is still
                    // recording starts in state 1 even if recordFlag is false.
                    var state = recordFlag ? 1 : 0;
                    if (sourceClip != null)
                    {
                        state = sourceClip.State == ClipState.Recording ? 1 : 0;
                    }

                    var binHelper = Query.GetBin(binID);
                    if (binHelper == null)
                    {
                        return -1;
                    }

                    // The Timecode column gets Direct, Source, or null for any other source.
                    // TemporaryFlag is 0 only for bins of the DB folder type.
                    var clipObject = new KT_Clip
                        {
                            MaterialID = materialID,
                            MediaID = mediaHelper.MediaID,
                            SourceClipID = sourceClipID,
                            Timecode = timecodeSource == TimeCodeSource.Direct ? (byte)TimeCodeSource.Direct : timecodeSource == TimeCodeSource.Source ? (byte)TimeCodeSource.Source : (byte?)null,
                            MarkInFrame = markInFrame,
                            State = state,
                            TemporaryFlag = (byte)(binHelper.FolderType == BinFolderType.DB ? 0 : 1)
                        };

                    // Inserted by ref, so clipObject carries its generated ClipID for the marker
                    // and helper steps below.
                    if (!DC.Insert(ref clipObject))
                    {
                        Trace.Process.Debug(Trace.Process.LastMessage);
                        return -1;
                    }

                    // The material's Condition is set to the clip's state and saved together with
                    // the clip by the following SubmitChanges.
                    materialObject.Condition = state;

                    if (!DC.SubmitChanges())
                    {
                        Trace.Process.Error(Trace.Process.LastMessage);
                        return -1;
                    }

                    if (sourceClip != null)
                    {
                        // A copy takes its markers from the root source clip's marker data.
                        if (!MarkerData<KT_Clip>.CopyData(DC, clipObject, sourceClip.ClipObject.MarkerData))
                            return -1;                        
                    }
                    else
                    {
                        //ソースがない場合。
                        //ファイルからマーカを取得する。
                        //ファイルは物理ファイルだから、クリップミッシングのケースでも、マーカが保存されている可能性がある。
                        if (!recordFlag)
                        {
                            // Markers are read from the file only for non-recording clips without
                            // a source. The frame rate comes from the raw media, from an IVideo
                            // metadata object, or else from the media info's numerator and
                            // denominator.
                            RawMedia info_getter = null;
                            try
                            {
                                var rate = Fraction.Zero;
                                if (metaData == null)
                                {
                                    info_getter = MManager.GetMedia(filePath);
                                    // Invalid raw media leaves metaData null, so no markers are
                                    // created and the clip is still inserted.
                                    if (info_getter.IsValid)
                                    {
                                        metaData = info_getter;
                                        rate = info_getter.VideoFrameRate;
                                    }
                                }
                                else
                                {
                                    Briteto.IVideo iVideo = metaData as Briteto.IVideo;
                                    rate = iVideo != null
                                               ? iVideo.VideoFrameRate
                                               : new Fraction(mediaHelper.Info.FrameRateNumerator,
                                                              mediaHelper.Info.FrameRateDenominator);
                                }

                                if (metaData != null && !MarkerData<KT_Clip>.CreateData(DC, clipObject, metaData, rate, MarkerType.System))
                                {
                                    return -1;
                                }
                            }
                            finally
                            {
                                // The marker reader is disposed here even when marker creation
                                // fails and returns -1.
                                if (info_getter != null) info_getter.Dispose();
                            }
                        }
                    }

                    // Fetched through Get(KT_Clip) so the helper is cached with handlers attached.
                    // Its media is then replaced by the helper built above, and the clip is marked
                    // complete.
                    clipHelper = CManager.Clip.Get(clipObject);
                    clipHelper.Media = mediaHelper;
                    clipHelper.SetFeature();
                    clipHelper.IsCompleted = true;

                    taxn.Complete();
                }
            }
            finally
            {
                // Runs after the transaction block, on success or failure alike.
                if (rawMedia != null)
                    rawMedia.Dispose();
            }

            //クリップが作成された後に本処理を行わないと、シーケンスアイテムでFK制約に引っかかる。
            if (sourceClipID.HasValue)
            {
                // For a copy, the thumbnail sits at markInFrame plus the configured default
                // offset; with markInFrame 450 and an offset of 10 it is 460.
                clipHelper.ThumbnailFrame = markInFrame + Third.Config.Bin.Thumbnail.DefaultPosition.Item.ToLong();
            }

            if (!recordFlag)
            {
                // The current frame is assigned back to itself, and the thumbnail is created only
                // if the value reads back unchanged.
                var thumbnailFrame = clipHelper.ThumbnailFrame;
                clipHelper.ThumbnailFrame = thumbnailFrame;
                if (clipHelper.ThumbnailFrame == thumbnailFrame)
                    clipHelper.CreateThumbnail();
            }

            // With forceUseMaterialNameFlag set, the reserved material name is released here. For
            // bins of the database the reserved file name is released as well.
            if (forceUseMaterialNameFlag)
            {
                Naming.RemoveReservedMaterialName(binID, clipName);
                if (clipHelper.Bin.FolderType == BinFolderType.DB)
                    Naming.RemoveReservedFileName(Static.Folder.Media.Value, filePath);
            }

            var clipID = clipHelper.ClipID;
            // Both notices go out only after the transaction has completed, and OnCreated carries
            // the new clip ID.
            OnDatabaseChanged(EventTable.Clip, EventCode.Create, clipID);
            OnCreated(this, new SenderEventArgs(clipID));
            CManager.TraceInformation("Clip created ({0}:{1}) Bin({2}:{3})", clipID, clipHelper.MaterialName, clipHelper.Bin.BinID, clipHelper.Bin.FolderName);


            return clipID;
        }

        /// <summary>
        /// Maps the recording codec to media feature flags for MXF media only. XDCAM codecs get
        /// StandardXdcam and Xdcam, HQX gets StandardHQX, and DNxHD, ProRes and XAVC each get their
        /// own flag. Codecs not listed, and every non-MXF media, get FeatureType.None.
        /// clip.SetFeature runs after the assignment in every case.
        /// </summary>
        static void SetRecordingClipFeature(Clip clip, RecordContainerCodec codec)
        {
            if (clip.Media.MediaType == MediaType.Mxf)
            {
                switch (codec)
                {
                    case RecordContainerCodec.MxfXdcamHd422:
                    case RecordContainerCodec.MxfXdcamHd:
                    case RecordContainerCodec.MxfXdcamImx:
                    case RecordContainerCodec.MxfXdcamDv:
                        clip.Media.Feature = FeatureType.StandardXdcam | FeatureType.Xdcam;
                        break;
                    case RecordContainerCodec.MxfHqx:
                        clip.Media.Feature = FeatureType.StandardHQX;
                        break;
                    case RecordContainerCodec.MxfDnxhd220:
                    case RecordContainerCodec.MxfDnxhd145:
                    case RecordContainerCodec.MxfDnxhd100:
                    case RecordContainerCodec.MxfDnxhd36:
                        clip.Media.Feature = FeatureType.Dnxhd;
                        break;
                    case RecordContainerCodec.MxfProRes422Hq:
                    case RecordContainerCodec.MxfProRes422:
                    case RecordContainerCodec.MxfProRes422Lt:
                    case RecordContainerCodec.MxfProRes422Proxy:
                        clip.Media.Feature = FeatureType.ProRes;
                        break;
                    // default(RecordContainerCodec) is the enum's zero value. It cannot equal any
                    // other label here, because the language forbids duplicate case values, so the
                    // zero codec maps to StandardHQX.
                    case default(RecordContainerCodec):
                        clip.Media.Feature = FeatureType.StandardHQX;
                        break;
                    case RecordContainerCodec.MxfXavcI4K480C:
                    case RecordContainerCodec.MxfXavcI4K480V:
                    case RecordContainerCodec.MxfXavcI4K300C:
                    case RecordContainerCodec.MxfXavcI4K300V:
                    case RecordContainerCodec.MxfXavcIQfhd480C:
                    case RecordContainerCodec.MxfXavcIQfhd480V:
                    case RecordContainerCodec.MxfXavcIQfhd300C:
                    case RecordContainerCodec.MxfXavcIQfhd300V:
                    case RecordContainerCodec.MxfXavcL422Qfhd200:
                    case RecordContainerCodec.MxfXavcL422Qfhd140:
                    case RecordContainerCodec.MxfXavcL422Qfhd100:
                    case RecordContainerCodec.MxfXavcLQfhd150:
                    case RecordContainerCodec.MxfXavcLQfhd100:
                    case RecordContainerCodec.MxfXavcLQfhd60:
                    case RecordContainerCodec.MxfXavcIHd100:
                    case RecordContainerCodec.MxfXavcIHd50:
                    case RecordContainerCodec.MxfXavcL422Hd50:
                    case RecordContainerCodec.MxfXavcL422Hd35:
                    case RecordContainerCodec.MxfXavcL422Hd25:
                        clip.Media.Feature = FeatureType.Xavc;
                        break;
                    default:
                        clip.Media.Feature = FeatureType.None;
                        break;
                }
            }
            else
            {
                clip.Media.Feature = FeatureType.None;
            }

            clip.SetFeature();
        }

        void OnFilmstripCreated(object sender, EventArgs e)
        {
            // Raised on the caller's thread, so handlers run before the clip's own event returns.
            if (FilmstripCreated != null)
                FilmstripCreated(sender, e);
        }

        void OnFilmstripUpdated(object sender, EventArgs e)
        {
            // Also synchronous, like the other filmstrip and thumbnail relays.
            if (FilmstripUpdated != null)
                FilmstripUpdated(sender, e);
        }

        /// <summary>
        /// async void with Task.Run, so handlers run on a worker thread and the clip raising the
        /// event does not wait for them. A handler that throws is caught and logged.
        /// </summary>
        async void OnMarkerAdded(object sender, MarkerEventArgs<Clip> e)
        {
            if (MarkerAdded != null)
            {
                try
                {
                    await Task.Run(() => MarkerAdded(sender, e));
                }
                catch (Exception ex)
                {
                    Trace.Process.Error(ex);
                }
            }
        }

        async void OnMarkerRemoved(object sender, MarkerEventArgs<Clip> e)
        {
            if (MarkerRemoved != null)
            {
                try
                {
                    // Same worker-thread rule as OnMarkerAdded; listeners must not assume they run
                    // on the caller's thread.
                    await Task.Run(() => MarkerRemoved(sender, e));
                }
                catch (Exception ex)
                {
                    Trace.Process.Error(ex);
                }
            }
        }

        async void OnMarkerUpdated(object sender, MarkerEventArgs<Clip> e)
        {
            if (MarkerUpdated != null)
            {
                try
                {
                    // Same worker-thread and error-logging behaviour as the other marker relays.
                    await Task.Run(() => MarkerUpdated(sender, e));
                }
                catch (Exception ex)
                {
                    Trace.Process.Error(ex);
                }
            }
        }

        void OnThumbnailCreated(object sender, EventArgs e)
        {
            // Synchronous, like the filmstrip relays.
            if (ThumbnailCreated != null)
                ThumbnailCreated(sender, e);
        }

        void OnThumbnailUpdated(object sender, EventArgs e)
        {
            // Synchronous as well; a handler exception propagates to the clip raising the event.
            if (ThumbnailUpdated != null)
                ThumbnailUpdated(sender, e);
        }

        void PseudoClipUpdated(object sender, EventArgs e)
        {
            // Only SenderEventArgs2 whose Helper is a Clip is re-raised, as OnUpdated with the
            // clip's ID; anything else is ignored.
            var ex = e as SenderEventArgs2;
            if (ex == null)
                return;

            var clipHelper = ex.Helper as Clip;
            if (clipHelper != null)
                OnUpdated(clipHelper, new SenderEventArgs(clipHelper.ClipID));
        }
    }
}
