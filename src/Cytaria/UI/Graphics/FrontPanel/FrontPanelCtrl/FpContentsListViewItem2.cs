/*
 * Holds the display data for one material (a clip or a playlist) in the front-panel contents list,
 * and builds its 156×90 thumbnail on a shared background thread with lowest priority. The
 * constructor and each setter that changes a thumbnail-affecting value queue the item on a static
 * work list. A single worker thread takes items from the front of that list, calls CreateThumbnail
 * on each, and raises the static Thumbnail_Created event. CreateThumbnail re-reads every flag from
 * the Material held in tag and renders the frame, the corner marks and the in/out badge.
 * StartSetting and EndSetting bracket a batch of setter calls so the batch queues at most one
 * rebuild, and CompareTo orders items by name or by frame color.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.NetshUtil;
using Cytaria.UI;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.FrontPanel;
using ObmeZo;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public class FpContentsListViewItem2
    {
        /// <summary>
        /// Copies name, creation date and color index from the material. The image is not ready on
        /// return: ReserveCreatingThumbnail only queues the work, so Thumbnail stays null until the
        /// worker reaches this item.
        /// </summary>
        public FpContentsListViewItem2(Material material)
        {
            tag = material;
            name = material.MaterialName;
            createdDate = material.CreateDate;

            frameColorIndex = material.Color();
            frameColor = FrontPanelConfigHelper.GetThumbnailColor(frameColorIndex);

            // スレッドで画像を作成する
            ReserveCreatingThumbnail();
        }

        /// <summary>
        /// Disposes only the bitmap currently published in thumbImage when the item is finalized.
        /// </summary>
        ~FpContentsListViewItem2()
        {
            if (thumbImage != null)
            {
                thumbImage.Dispose();
            }
        }

        #region プロパティ
        /// <summary>
        /// Returns null until the worker has built the first image; PrioritizeThumbnailThreadItem
        /// relies on that null to pick items that still need one.
        /// </summary>
        public Bitmap Thumbnail
        {
            get { return thumbImage; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Every thumbnail-affecting setter follows this pattern: assigning the current value does
        /// nothing, otherwise the change is recorded for the open batch or a rebuild is queued at
        /// once. CreateThumbnail recomputes this flag from the material, so the value set here
        /// mainly triggers the rebuild. It also decides whether the outer frame line and the
        /// playlist icon are drawn.
        /// </summary>
        public bool IsClip
        {
            get { return isClip; }
            set
            {
                if (isClip != value)
                {
                    isClip = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {
                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }

        /// <summary>
        /// Setting Format does not queue a rebuild. An empty string makes CreateThumbnail recompute
        /// the format from the material on the next build.
        /// </summary>
        public string Format
        {
            get { return format; }
            set { format = value; }
        }

        /// <summary>
        /// Like Format, an empty string makes CreateThumbnail recompute the duration; a non-empty
        /// value is kept as is.
        /// </summary>
        public string Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        /// <summary>
        /// Controls the lock mark in the bottom-left corner of the thumbnail.
        /// </summary>
        public bool IsLocked
        {
            get { return isLocked; }
            set
            {
                if (isLocked != value)
                {
                    isLocked = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {
                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }

        /// <summary>
        /// UpdateThumbnailInfo sets this true when the material has a pairing material; it then
        /// shows the sync mark top-left.
        /// </summary>
        public bool IsSynced
        {
            get { return isSynced; }
            set
            {
                if (isSynced != value)
                {
                    isSynced = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {

                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }

        /// <summary>
        /// Controls the used-in-playlist mark in the top-right corner.
        /// </summary>
        public bool IsUsedInPlaylist
        {
            get { return isUsedInPlaylist; }
            set
            {
                if (isUsedInPlaylist != value)
                {
                    isUsedInPlaylist = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {

                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }

        /// <summary>
        /// For clips, chooses the still-image icon over the clip icon in the bottom-right corner.
        /// </summary>
        public bool IsStill
        {
            get { return isStill; }
            set
            {
                if (isStill != value)
                {
                    isStill = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {

                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }
        /// <summary>
        /// When true, either this or IsOffline replaces the material's own picture with the
        /// broken-thumbnail image.
        /// </summary>
        public bool IsBroken
        {
            get { return isBroken; }
            set
            {
                if (isBroken != value)
                {
                    isBroken = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {

                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }

        public bool IsOffline
        {
            get { return isOffline; }
            set
            {
                if (isOffline != value)
                {
                    isOffline = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {

                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }

        /// <summary>
        /// Picks the "with alpha" variant of whichever bottom-right icon is drawn.
        /// </summary>
        public bool HasAlpha
        {
            get { return hasAlpha; }
            set
            {
                if (hasAlpha != value)
                {
                    hasAlpha = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {
                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }

        /// <summary>
        /// The in/out badge in CreateThumbnail takes its numbers from the database limit calls, not
        /// from this field. A change here therefore only triggers a rebuild.
        /// </summary>
        public int InputCount
        {
            get { return inputCount; }
            set
            {
                if (inputCount != value)
                {
                    inputCount = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {
                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }

        public int OutputCount
        {
            get { return outputCount; }
            set
            {
                if (outputCount != value)
                {
                    outputCount = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {
                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }

        /// <summary>
        /// Setting Tag queues no rebuild; call UpdateThumbnail or UpdateThumbnailInfo afterwards so
        /// the image and flags follow the new material.
        /// </summary>
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// System.Drawing.Color equality also compares name and known-color state, so the same ARGB
        /// value from a different source counts as a change. Setting this does not update
        /// frameColorIndex, which sorting uses.
        /// </summary>
        public Color FrameColor
        {
            get { return frameColor; }
            set
            {
                if (frameColor != value)
                {
                    frameColor = value;
                    if (isSetting)
                    {
                        // セッティング中ならまとめて行うので、変更があったフラグのみ立てる
                        isChangedInSetting = true;
                    }
                    else
                    {
                        // サムネイル更新
                        ReserveCreatingThumbnail();
                    }
                }
            }
        }
        #endregion

        #region 編集
        /// <summary>
        /// Clearing the flag first means only changes made inside this batch count. Batches do not
        /// nest: the first EndSetting closes the batch.
        /// </summary>
        public void StartSetting()
        {
            isChangedInSetting = false;
            isSetting = true;
        }

        /// <summary>
        /// Queues exactly one rebuild if any setter changed a value during the batch, and nothing
        /// otherwise.
        /// </summary>
        public void EndSetting()
        {
            isSetting = false;
            if (isChangedInSetting)
            {
                // サムネイル更新
                ReserveCreatingThumbnail();
            }
        }

        // クリップ・プレイリスト一覧の表示用情報を更新する
        public void UpdateTextInfo()
        {
            // A null tag leaves all text unchanged. Updating text queues no rebuild, because the
            // rendered image does not use name, format or duration.
            var material = (Material)tag;
            if (material != null)
            {
                TimeCode duration = null;
                try
                {
                    // If the TimeCode constructor throws for this material, the duration falls
                    // back to the configured zero timecode.
                    duration = new TimeCode(material);
                }
                catch
                {
                    duration = null;
                }

                name = material.MaterialName;
                format = FrontPanelAppForm.AppForm.GetVideoFormatString(material, false, true, true);
                this.duration = duration != null ? (string)duration : FrontPanelConfigHelper.GetZeroTimecode();
                createdDate = material.CreateDate;
            }
        }

        // クリップ・プレイリスト一覧のサムネイル用情報を更新する
        public void UpdateThumbnailInfo()
        {
            // Goes through the public setters inside a batch, so any number of changed flags queue
            // a single rebuild and an unchanged material queues none. Example: a color change plus
            // a new lock mark both set isChangedInSetting, then EndSetting queues once.
            var material = (Material)tag;
            if (material != null)
            {
                StartSetting();

                // frameColorIndex is assigned directly because CompareTo sorts on it; the color
                // itself goes through the setter so a change is recorded.
                frameColorIndex = material.Color();
                this.FrameColor = FrontPanelConfigHelper.GetThumbnailColor(frameColorIndex);

                IsClip = material is Clip;
                IsLocked = material.Locked;
                IsSynced = material.PairingMaterial != null;
                
                var isUsedInPlaylist = false;
                // Any non-null entry in DerivedEventList counts as use in a playlist; null entries
                // are skipped.
                foreach (Event item in material.DerivedEventList)
                {
                    if (item != null)
                    {
                        isUsedInPlaylist = true;
                        break;
                    }
                }
                IsUsedInPlaylist = isUsedInPlaylist;

                // Only clips update IsStill and IsBroken here; for a playlist both keep their
                // earlier values.
                if (IsClip)
                {
                    IsStill = (material as Clip).IsStill;
                    this.IsBroken = (material as Clip).State == ClipState.Broken;
                }
                // A broken clip is never reported offline, so the broken state wins. Example: a
                // broken clip whose condition is Offline gives IsBroken true and IsOffline false.
                this.IsOffline = (!IsClip || (material as Clip).State != ClipState.Broken) && material.Condition == MaterialCondition.Offline;

                HasAlpha = material.HasAlpha();

                InputCount = material.UsableInputDeviceCount;
                OutputCount = material.UsableOutputDeviceCount;


                EndSetting();
            }
        }

        // クリップ・プレイリスト一覧のサムネイル用ファイルを更新する
        public void UpdateThumbnail()
        {
            // Writes the fields directly, bypassing the setters and any batch. It therefore always
            // queues a rebuild, even when nothing changed, which redraws after the material's own
            // picture changes. isBroken and isOffline are left to CreateThumbnail.
            var material = (Material)tag;
            if (material != null)
            {
                frameColorIndex = material.Color();
                this.frameColor = FrontPanelConfigHelper.GetThumbnailColor(frameColorIndex);

                isClip = material is Clip;
                isLocked = material.Locked;
                isSynced = material.PairingMaterial != null;
                isStill = material is Clip && (material as Clip).IsStill;

                var isUsedInPlaylist = false;
                foreach (Event item in material.DerivedEventList)
                {
                    if (item != null)
                    {
                        isUsedInPlaylist = true;
                        break;
                    }
                }
                this.isUsedInPlaylist = isUsedInPlaylist;

                hasAlpha = material.HasAlpha();

                inputCount = material.UsableInputDeviceCount;
                outputCount = material.UsableOutputDeviceCount;

                // サムネイル更新
                ReserveCreatingThumbnail();


            }
        }

        #endregion

        #region スレッドで画像作成
        /// <summary>
        /// Work queue shared by all instances and guarded by locking the list itself. Because
        /// ReserveCreatingThumbnail checks Contains, an item is queued at most once however many
        /// changes arrive before it is built.
        /// </summary>
        private static readonly List<FpContentsListViewItem2> itemList = new List<FpContentsListViewItem2>();
        /// <summary>
        /// True while no worker is draining the queue; the worker sets it under the list lock just
        /// before leaving its loop.
        /// </summary>
        private static bool threadEnding = true;

        // 画像変換を予約する
        private void ReserveCreatingThumbnail()
        {
            // Only a caller that adds an item while threadEnding is true starts a new worker;
            // while a worker runs, new items simply join the queue. Before starting, the caller
            // sleeps in 1 ms steps until the previous thread object has fully exited, because the
            // old worker flags the end slightly before it returns.
            var isAddRequest = false;
            lock (itemList)
            {
                if (!itemList.Contains(this))
                {
                    isAddRequest = threadEnding;
                    itemList.Add(this);
                }
            }

            if (isAddRequest)
            {
                // 前のスレッドが終了するのを待つ
                if (createThumbnailThread != null)
                {
                    while (createThumbnailThread.IsAlive)
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                }
                threadEnding = false;
                createThumbnailThread = new System.Threading.Thread(new System.Threading.ThreadStart(createThumbnailThreadFunc));
                // Lowest priority keeps thumbnail rendering from competing with the UI thread.
                createThumbnailThread.Priority = System.Threading.ThreadPriority.Lowest;
                createThumbnailThread.Start();
            }
        }

        // 画像作成
        private void CreateThumbnail()
        {
            // Runs on the worker thread. The flags are refreshed by writing fields directly, so
            // refreshing them here queues no further rebuild.
            Material material = (Material)tag;

            //フォーマットチェック
            if (format == "")
            {
                // The format is filled only when it is still empty, for example for an item whose
                // UpdateTextInfo has not run.
                format = FrontPanelAppForm.AppForm.GetVideoFormatString(material, false, true, true);
            }

            //デュレーションのチェック
            if (this.duration == "")
            {
                TimeCode duration = null;
                try
                {
                    duration = new TimeCode(material);
                }
                catch
                {
                    duration = null;
                }
                // As in UpdateTextInfo, a TimeCode constructor that throws leaves the configured
                // zero timecode.
                this.duration = duration != null ? (string)duration : FrontPanelConfigHelper.GetZeroTimecode();
            }

            isClip = material is Clip;
            isLocked = material.Locked;
            isSynced = material.PairingMaterial != null;
            isStill = material is Clip && (material as Clip).IsStill;
            var isPlaylist = false;
            foreach (Event item in material.DerivedEventList)
            {
                if (item != null)
                {
                    isPlaylist = true;
                    break;
                }
            }
            isUsedInPlaylist = isPlaylist;

            // clip stays null for playlists and is passed as null to the GXF and FTP checks below.
            Clip clip = null;
            if (IsClip)
            {
                clip = material as Clip;

                isBroken = clip != null && clip.State == ClipState.Broken;
            }

            isOffline = (!IsClip || (material as Clip).State != ClipState.Broken) && material.Condition == MaterialCondition.Offline;
            hasAlpha = material.HasAlpha();
            inputCount = material.UsableInputDeviceCount;
            outputCount = material.UsableOutputDeviceCount;

            // サムネイル表示
            Bitmap bitmap = null;
            // GXF and FTP clips get fixed images. Other materials get the broken image when broken
            // or offline, and otherwise their own thumbnail; only in that last case does bitmap
            // hold an image to dispose after rendering.
            if (AfxGetApp.Database.IsGxfClip(clip))
            {
                renderer.ImageThumbnail = Cytaria.Resource.Common.Resources.AlloyBin_ThumbGXF;
            }
            else if (AfxGetApp.Database.IsFtpClip(clip))
            {
                renderer.ImageThumbnail = Cytaria.Resource.Common.Resources.AlloyBin_Thumb;
            }
            else
            {
                renderer.ImageThumbnail = isBroken || isOffline ? Cytaria.Resource.Common.Resources.AlloyBin_ThumbBroken : bitmap = material.Thumbnail();
            }
            // Frame width 5 and outer-line gap 3; the outer line is drawn only for playlists,
            // which sets them apart from clips.
            renderer.LineWidth = 5;
            renderer.LineColor = FrameColor;
            renderer.OuterLineInterval = 3;
            renderer.ShowOuterLine = !IsClip;
            // A null mark hides that corner, so clearing a flag removes its icon on the next
            // build.
            renderer.ImageMarkLeftTop = IsSynced ? Properties.Resources.fp_thumbnail_sync_icon : null;
            renderer.ImageMarkLeftBottom = isLocked ? Properties.Resources.fp_thumbnail_lock_icon : null;
            renderer.ImageMarkRightTop = IsUsedInPlaylist ? Properties.Resources.fp_thumbnail_used_in_playlist_icon : null;
            if (hasAlpha)
            {
                renderer.ImageMarkRightBottom = !IsClip ? Properties.Resources.fp_thumbnail_playlist_with_alpha_icon
                                                        : IsStill ? Properties.Resources.fp_thumbnail_still_image_with_alpha_icon
                                                                    : Properties.Resources.fp_thumbnail_clip_with_alpha_icon;
            }
            else
            {
                renderer.ImageMarkRightBottom = !IsClip ? Properties.Resources.fp_thumbnail_playlist_icon
                                                        : IsStill ? Properties.Resources.fp_thumbnail_still_image_icon
                                                                    : Properties.Resources.fp_thumbnail_clip_icon;
            }

            // The badge has two 24×24 cells side by side: the in cell at x=0 shows the record-in
            // limit, and the out cell at x=24 shows the play-out limit. The bitmap width is
            // Math.Max(62, 48) = 62, so the 14 px to the right of the second cell stay blank.
            Rectangle rectOneInOutIcon = new Rectangle(0, 0, SIZE_INOUT_MARK, SIZE_INOUT_MARK);
            Bitmap bmpInOutIcon = new Bitmap(Math.Max(62, rectOneInOutIcon.Width * 2), rectOneInOutIcon.Height);
            using (System.Drawing.Graphics graphicsInOut = System.Drawing.Graphics.FromImage(bmpInOutIcon))
            {
                using (Font fontInOut = new Font("Tahoma", 14, FontStyle.Bold))
                {
                    for (int index = 0; index < 2; index++)
                    {
                        Rectangle rectInOutIcon = rectOneInOutIcon;
                        rectInOutIcon.Offset(rectOneInOutIcon.Width * index, 0);
                        int num = (index == 0) ? AfxGetApp.Database.GetLimitRecordInNum(material) : AfxGetApp.Database.GetLimitPlayOutNum(material);
                        InOutIconHelper.DrawInOutIcon(graphicsInOut, fontInOut, index == 0, num, rectInOutIcon);
                    }
                }
            }
            this.renderer.ImageMarkCenterBottom = bmpInOutIcon;

            Bitmap bitmap2 = null;
            // The recording mark appears when any clip currently recording has this material's ID.
            if (System.Linq.Enumerable.Any(Manager.Instance.GetRecordingClips(), x => x.MaterialID == material.MaterialID))
            {
                bitmap2 = Cytaria.Resource.Common.Resources.AlloyBin_ThumbRecording;
            }
            renderer.ImageMarkCenterTop = bitmap2;

            // The final image is always 156×90 with alpha, and the renderer fills the whole
            // bounds.
            Bitmap newImage = new Bitmap(156, 90, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(newImage))
            {
                Rectangle bound = new Rectangle(0, 0, newImage.Width, newImage.Height);
                renderer.Renderer(graphics, bound);
            }

            // The new bitmap is published under the item's lock, so readers of Thumbnail never get
            // a half-built image. The old one is not disposed here: the UI thread may still be
            // drawing it, so the garbage collector releases it.
            lock (this)
            {
                thumbImage = newImage;
            }
            // The material's own thumbnail is disposed once it has been drawn into newImage. Fixed
            // resource images never reach this branch because bitmap stays null for them.
            if (bitmap != null)
            {
                bitmap.Dispose();
            }
        }
        /// <summary>
        /// One renderer per item is reused across builds; CreateThumbnail sets the image, line and
        /// all six mark properties on every build, so nothing carries over from the previous state.
        /// </summary>
        private readonly CynodorImageThumbnailRenderer renderer = new CynodorImageThumbnailRenderer();
        
        /// <summary>
        /// Takes items from the front of the queue, so building follows queue order.
        /// CreateThumbnail runs outside the lock, so other threads can queue, clear or reorder
        /// items meanwhile. When the queue is empty the loop sets threadEnding under the same lock
        /// and exits, so a concurrent ReserveCreatingThumbnail either sees its item taken by this
        /// loop or starts a new worker.
        /// </summary>
        private static void createThumbnailThreadFunc()
        {
            while (true)
            {
                FpContentsListViewItem2 listItem = null;
                lock (itemList)
                {
                    if (itemList.Count() == 0)
                    {
                        threadEnding = true;
                        break;
                    }

                    listItem = itemList.First();
                    itemList.RemoveAt(0);
                }

                listItem.CreateThumbnail();

                // The event fires on the worker thread with the item as sender and null arguments;
                // WinForms handlers must marshal to the UI thread before touching controls.
                if (Thumbnail_Created != null)
                {
                    // スレッドで画像作成が完了したことを通知
                    Thumbnail_Created(listItem, null);
                }
            }
        }

        // アイテム画像作成スレッドのために作られたアイテムのリストをクリアする
        public static void ClearThumbnailThreadItems()
        {
            // Drops pending items only. An item already being built still completes and raises
            // Thumbnail_Created, and the worker then ends on the empty queue.
            lock (itemList)
            {
                itemList.Clear();
            }
        }

        // 指定したサムネイルを優先して画像作成するようリストを並び替える
        public static void PrioritizeThumbnailThreadItem(List<FpContentsListViewItem2> items)
        {
            // Moves the given items that still lack a thumbnail to the front of the queue in the
            // given order, using swaps. Example: queue [A,B,C,D] with items [D,B] swaps D with A
            // to give [D,B,C,A] and pos=1; B is then already at index 1, and pos becomes 2. Items
            // that are not queued are skipped, and displaced items such as A lose their place.
            int pos = 0;
            lock (itemList)
            {
                // 指定されたサムネイルが処理中のリストにあるか検査する
                foreach (FpContentsListViewItem2 overItem in items)
                {
                    if (overItem != null && overItem.Thumbnail == null)
                    {
                        // The search starts at pos so items already moved forward are not moved
                        // again.
                        for (int index = pos; index < itemList.Count(); ++index)
                        {
                            if (overItem == itemList[index])
                            {
                                // 上から順に指定位置のアイテムと入れ替える
                                if (index != pos)
                                {
                                    FpContentsListViewItem2 temp = itemList[pos];
                                    itemList[pos] = itemList[index];
                                    itemList[index] = temp;
                                }
                                pos++;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// One static handler chain shared by all items; it is read each time a build completes.
        /// </summary>
        public static System.EventHandler Thumbnail_Created;

        private static System.Threading.Thread createThumbnailThread = null;

        /// <summary>
        /// Side length of one in or out cell in the badge.
        /// </summary>
        private const int SIZE_INOUT_MARK = 24;


        private Bitmap thumbImage;
        #endregion

        private object tag;
        private string name = "";
        private bool isClip = true;
        private bool isLocked = false;
        private bool isSynced = false;
        private bool isUsedInPlaylist = false;
        private bool isStill = false;
        private bool isBroken = false;
        private bool isOffline = false;
        private string format = "";
        private string duration = "";
        private bool hasAlpha = false;
        private int inputCount = 1;
        private int outputCount = 2;
        private bool isSetting = false;
        private bool isChangedInSetting = false;
        /// <summary>
        /// Kept alongside frameColor because CompareTo sorts on the index, not the color.
        /// </summary>
        private int frameColorIndex = 0;
        private Color frameColor;
        private DateTime createdDate;

        /// <summary>
        /// A negative result puts this item first. Name sorting uses string.CompareTo. Color
        /// sorting compares indexes first: 2 against 5 gives -3 ascending and 3 descending, and
        /// equal indexes fall back to creation date in the same direction. Any other sorting method
        /// returns 0.
        /// </summary>
        public int CompareTo(FpContentsListViewItem2 rhs, FpContentsListViewCtrl2.SortingMethod sortingMethod)
        {
            var result = 0;

            switch (sortingMethod)
            {
                // 昇順
                case FpContentsListViewCtrl2.SortingMethod.NameAscending:
                    result = this.Name.CompareTo(rhs.Name);
                    break;

                // 降順
                case FpContentsListViewCtrl2.SortingMethod.NameDescending:
                    result = -1 * this.Name.CompareTo(rhs.Name);
                    break;

                // カラー順
                case FpContentsListViewCtrl2.SortingMethod.ThumbAscending:
                    if (this.frameColorIndex != rhs.frameColorIndex)
                    {
                        result = this.frameColorIndex - rhs.frameColorIndex;
                    }
                    else
                    {
                        result = this.createdDate.CompareTo(rhs.createdDate);
                    }
                    break;

                // カラー逆順
                case FpContentsListViewCtrl2.SortingMethod.ThumbDescending:
                    if (this.frameColorIndex != rhs.frameColorIndex)
                    {
                        result = rhs.frameColorIndex - this.frameColorIndex;
                    }
                    else
                    {
                        result = rhs.createdDate.CompareTo(this.createdDate);
                    }
                    break;
            }
            return result;
        }
    }
}
