/*
 * Lists the clips and playlists of one bin and lets the user pick one, which is exposed as
 * SelectedMaterial. The Add, Close and folder buttons do nothing except log and raise the form's
 * own events for the owner to act on. Setting CurrentBinFolder or CurrentBinFolderID stores the
 * bin and its name, updates the label and rebuilds the list. Showing the form rebuilds the list
 * and hiding it empties it. Bin, clip and playlist events from the database builders are
 * marshalled to the UI thread, then filtered by visibility and item checks before they touch the
 * list.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ObmeZo;
using static Third.Common.Logger;
using Cytaria.Config;
using Cytaria.Resource.FrontPanel;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Properties;
using FrontPanelResource = Cytaria.Resource.FrontPanel.Resources;

using BinInfo = Cytaria.UI.Graphics.FrontPanel.Popup.FrontPanelBinSelectionPopupForm.BinInfo;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewPlaylistPlayerPlaylistEditorForm : CytariaForm
    {
        public FrontPanel1chViewPlaylistPlayerPlaylistEditorForm()
        {
            // The fonts and texts are applied after InitializeComponent so that they replace the
            // designer's literal values, such as the "Add" and "Name" captions.
            this.InitializeComponent();
            this.InitializeFont();
            this.InitializeText();
            // The designer leaves the Add button disabled, so this handler is the only thing that
            // enables it once a row is selected.
            this.listView.SelectedItemChanged += this.ListView_SelectedItemChagned;

            // All three bin events share one handler, which always rebuilds the whole list. The
            // created and updated thumbnail events of clips and of playlists also share handlers.
            BinBuilder.Instance.Created += this.Bin_Updated_ThreadSafe;
            BinBuilder.Instance.Deleted += this.Bin_Updated_ThreadSafe;
            BinBuilder.Instance.Updated += this.Bin_Updated_ThreadSafe;
            ClipBuilder.Instance.Created += this.Clip_Created_ThreadSafe;
            ClipBuilder.Instance.Deleted += this.Clip_Deleted_ThreadSafe;
            ClipBuilder.Instance.Updated += this.Clip_Updated_ThreadSafe;
            ClipBuilder.Instance.ThumbnailCreated += this.Clip_ThumbnailUpdated_ThreadSafe;
            ClipBuilder.Instance.ThumbnailUpdated += this.Clip_ThumbnailUpdated_ThreadSafe;
            PlaylistBuilder.Instance.Created += this.Playlist_Created_ThreadSafe;
            PlaylistBuilder.Instance.Deleted += this.Playlist_Deleted_ThreadSafe;
            PlaylistBuilder.Instance.Updated += this.Playlist_Updated_ThreadSafe;
            PlaylistBuilder.Instance.ThumbnailCreated += this.Playlist_ThumbnailUpdated_ThreadSafe;
            PlaylistBuilder.Instance.ThumbnailUpdated += this.Playlist_ThumbnailUpdated_ThreadSafe;

            // The timecode display mode is a global setting, and this subscription is the one that
            // Dispose removes.
            Third.Config.General.TimecodeDisplay.Mode.Item.ValueChanged += this.TimecodeDisplayMode_ValueChanged;
        }

        private void TimecodeDisplayMode_ValueChanged(object sender, EventArgs e)
        {
            // Without a handle there is no list to redraw; showing the form rebuilds it.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            // BeginInvoke posts the refresh to the UI thread without blocking the thread that
            // changed the setting. The database events below use Invoke instead, which waits.
            this.BeginInvoke(new Action(() =>
            {
                this.UpdateTimecodeDisplayMode();
            }));
        }

        private void UpdateTimecodeDisplayMode()
        {
            // Nothing is refreshed while no bin is set. Otherwise the list is updated with
            // recreate false, which by its parameter description does not force a full redraw.
            if (this.currentBinFolder.bin != null)
            {
                this.UpdateContentsListView(this.currentBinFolder.bin, false);
            }
        }

        private void InitializeFont()
        {
            // The list fonts are the bin view's fonts, so this list is drawn like that view. The
            // label and button fonts are specific to this form.
            this.lblBinFolder.Font = FrontPanelFontManager.View1chPlaylistPlayerPlaylistEditorBinFolderNameFont;
            this.btnAdd.Font = FrontPanelFontManager.View1chPlaylistPlayerPlaylistEditorAddButtonFont;
            this.btnClose.Font = FrontPanelFontManager.View1chPlaylistPlayerPlaylistEditorCloseButtonFont;
            this.listView.CaptionFont = FrontPanelFontManager.BinViewContentsListCaptionFont;
            this.listView.ThumbColumnHeaderFont = FrontPanelFontManager.BinViewContentsListThumbColumnHeaderFont;
            this.listView.NameColumnHeaderFont = FrontPanelFontManager.BinViewContentsListNameColumnHeaderFont;
            this.listView.FormatColumnHeaderFont = FrontPanelFontManager.BinViewContentsListFormatColumnHeaderFont;
            this.listView.DetailNameFont = FrontPanelFontManager.BinViewContentsListDetailNameFont;
            this.listView.FormatFont = FrontPanelFontManager.BinViewContentsListFormatFont;
            this.listView.DurationFont = FrontPanelFontManager.BinViewContentsListDurationTcFont;
            this.listView.IconNameFont = FrontPanelFontManager.BinViewContentsListIconNameFont;

        }

        private void InitializeText()
        {
            // The captions come from the front panel string resources and override the designer's
            // English literals.
            this.btnAdd.Text = FrontPanelResource.Str_Button_Add;
            this.btnClose.Text = FrontPanelResource.Str_Button_Close;
            this.listView.ThumbColumnHeaderText = FrontPanelResource.Str_Bin_ThumbnailColumnHeader;
            this.listView.NameColumnHeaderText = FrontPanelResource.Str_Bin_NameColumnHeader;
            this.listView.FormatColumnHeaderText = FrontPanelResource.Str_Bin_FormatColumnHeader;
        }
        #region Public Property

        /// <summary>
        /// カレントフォルダを取得/設定します。
        /// </summary>
        public BinInfo CurrentBinFolder
        {
            get
            {
                return this.currentBinFolder;
            }
            set
            {
                // Only the bin reference is compared. Setting the same bin again with a different
                // folderName leaves the label and the list unchanged. Setting the bin that is
                // already shown does not trigger a second rebuild.
                if (this.currentBinFolder.bin != value.bin)
                {
                    this.currentBinFolder.bin = value.bin;
                    this.currentBinFolder.folderName = value.folderName;
                    // A null folder name gives an empty label instead of the designer's
                    // placeholder text.
                    this.lblBinFolder.Text = (this.currentBinFolder.folderName != null) ? this.currentBinFolder.folderName : string.Empty;
                    // Recreate is true because a different bin needs a full rebuild. A null bin is
                    // passed on as well, which happens when a bin is cleared.
                    this.UpdateContentsListView(this.currentBinFolder.bin, true);
                }
            }
        }

        /// <summary>
        /// フォルダのリストを取得/設定します。
        /// </summary>
        public List<BinInfo> BinList
        {
            get
            {
                return this.binList;
            }
            set
            {
                // The contents are copied into the existing readonly list, so callers that hold
                // the reference from the getter see the new items. If value is null, AddRange
                // throws after Clear has already run, which leaves the list empty.
                this.binList.Clear();
                this.binList.AddRange(value);
            }
        }

        public int CurrentBinFolderID
        {
            get
            {
                // -1 stands for "no bin", both when read here and when passed to the setter.
                return this.currentBinFolder.bin?.BinID ?? -1;
            }
            set
            {
                // With -1 the bin stays null. Any other ID is looked up in BinBuilder, and the bin
                // is null if that lookup returns null. Going through CurrentBinFolder keeps its
                // change check: setting ID 5 twice rebuilds the list only once.
                Bin bin = null;
                if (value != -1)
                {
                    bin = BinBuilder.Instance.Get(value);
                }
                this.CurrentBinFolder = new BinInfo
                {
                    bin = bin,
                    folderName = bin?.FolderName,
                };
            }
        }
        #endregion

        #region Private Valiable
        /// <summary>
        /// Holds the bin that is shown and its label text. Every list refresh in the form reads the
        /// bin from here.
        /// </summary>
        private BinInfo currentBinFolder = new BinInfo();
        /// <summary>
        /// Readonly, so the reference returned by BinList stays valid. Only its contents are
        /// replaced.
        /// </summary>
        private readonly List<BinInfo> binList = new List<BinInfo>();
        #endregion


        #region Private Methods

        /// <summary>
        /// コンテンツリストを更新します。
        /// </summary>
        /// <param name="bin">バンオブジェクト</param>
        /// <param name="recreate">強制的に再描画を行うならtrue</param>
        private void UpdateContentsListView(Cytaria.Contents.Database.Bin bin, bool recreate)
        {
            // Every list refresh in the form goes through this method, always with the middle
            // argument set to false.
            this.listView.Update(bin, false, recreate);
        }

        public Material SelectedMaterial
        {
            get
            {
                // With nothing selected, SelectedIndex is -1. If GetItem returns null, the ?.
                // gives null, and a Tag that is not a Material also gives null.
                return this.listView.GetItem(this.listView.SelectedIndex)?.Tag as Material;
            }
        }


        #endregion

        #region [Private] eventhander

        /// <summary>
        /// ビンフォルダボタンがクリックされたときのイベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">汎用イベント引数</param>
        private void btnBinFolder_ButtonClicked(object sender, EventArgs e)
        {
            // The event is raised with null EventArgs, so subscribers must not read e. With no
            // subscribers, the call does nothing.
            Operation.Info("FrontPanel1chViewPlaylistPlayerPlaylistEditorForm::btnBinFolder_ButtonClicked()");
            this.BinFolderButtonClicked?.Invoke(this, null);
        }

        /// <summary>
        /// 追加ボタンがクリックされたときのイベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">汎用イベント引数</param>
        private void btnAdd_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewPlaylistPlayerPlaylistEditorForm::btnAdd_ButtonClicked()");
            this.AddButtonClicked?.Invoke(this, null);
        }

        /// <summary>
        /// クローズボタンがクリックされたときのイベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">汎用イベント引数</param>
        private void btnClose_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewPlaylistPlayerPlaylistEditorForm::btnClose_ButtonClicked()");
            this.CloseButtonClicked?.Invoke(this, null);
        }
        #endregion

        #region Database Event

        /// <summary>
        /// Has the same signature as EventHandler, so Invoke can call the plain handlers through it
        /// with the sender and e packed into an object array.
        /// </summary>
        private delegate void DbUpdadtedDelegate(object sender, EventArgs e);
        private void Bin_Updated_ThreadSafe(object sender, EventArgs e)
        {
            // Database events are dropped entirely unless the front panel is the active GUI.
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                // Invoke blocks the builder's thread until the handler has finished on the UI
                // thread. Events raised on the UI thread run directly.
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    new DbUpdadtedDelegate(this.Bin_Updated),
                        new object[] { sender, e });
                }
                else
                {
                    this.Bin_Updated(sender, e);
                }
            }
        }

        private void Clip_Created_ThreadSafe(object sender, EventArgs e)
        {
            // Uses the same mode check and marshalling as Bin_Updated_ThreadSafe, forwarding to
            // Clip_Created. The clip and playlist wrappers below follow the same pattern.
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    new DbUpdadtedDelegate(this.Clip_Created),
                        new object[] { sender, e });
                }
                else
                {
                    this.Clip_Created(sender, e);
                }
            }
        }

        private void Clip_Deleted_ThreadSafe(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(
                        new DbUpdadtedDelegate(this.Clip_Deleted),
                        new object[] { sender, e });
                }
                else
                {
                    this.Clip_Deleted(sender, e);
                }
            }
        }

        private void Clip_Updated_ThreadSafe(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    new DbUpdadtedDelegate(this.Clip_Updated),
                        new object[] { sender, e });
                }
                else
                {
                    this.Clip_Updated(sender, e);
                }
            }
        }

        private void Clip_ThumbnailUpdated_ThreadSafe(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    new DbUpdadtedDelegate(this.Clip_ThumbnailUpdated),
                        new object[] { sender, e });
                }
                else
                {
                    this.Clip_ThumbnailUpdated(sender, e);
                }
            }
        }

        private void Playlist_Created_ThreadSafe(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    new DbUpdadtedDelegate(this.Playlist_Created),
                        new object[] { sender, e });
                }
                else
                {
                    this.Playlist_Created(sender, e);
                }
            }
        }

        private void Playlist_Deleted_ThreadSafe(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    new DbUpdadtedDelegate(this.Playlist_Deleted),
                        new object[] { sender, e });
                }
                else
                {
                    this.Playlist_Deleted(sender, e);
                }
            }
        }


        private void Playlist_Updated_ThreadSafe(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    new DbUpdadtedDelegate(this.Playlist_Updated),
                        new object[] { sender, e });
                }
                else
                {
                    this.Playlist_Updated(sender, e);
                }
            }
        }

        private void Playlist_ThumbnailUpdated_ThreadSafe(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    new DbUpdadtedDelegate(this.Playlist_ThumbnailUpdated),
                        new object[] { sender, e });
                }
                else
                {
                    this.Playlist_ThumbnailUpdated(sender, e);
                }
            }

        }

        private void Bin_Updated(object sender, EventArgs e)
        {
            // The rebuild skipped while the form is hidden happens in VisibleChanged when it is
            // shown again. While visible, a change to any bin rebuilds the current bin's list in
            // full.
            if (!this.Visible) return;
            this.UpdateContentsListView(this.currentBinFolder.bin, true);
        }

        private void Clip_Created(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            // Only SenderEventArgs carries the Id used for the lookup. Any other argument type is
            // ignored.
            var eventArgs = e as SenderEventArgs;
            if (eventArgs == null)
                return;

            Clip clip = ClipBuilder.Instance.Get(eventArgs.Id);
            if (clip == null)
                return;

            // Clips whose PlayLength is zero or negative are never passed to the list.
            if (clip.PlayLength <= 0)
                return;

            // The new clip is added only if its bin is the same object as the bin shown here.
            if (clip.Bin == this.currentBinFolder.bin)
            {
                this.listView.UpdateItem(clip);
            }
        }

        private void Clip_Deleted(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            var eventArgs = e as SenderEventArgs;
            if (eventArgs == null)
                return;

            // The deleted clip is looked up by Id, and if the lookup returns null nothing happens.
            // Unlike Clip_Created, there is no bin check, so UpdateItem receives the clip
            // whichever bin holds it.
            Clip clip = ClipBuilder.Instance.Get(eventArgs.Id);
            if (clip == null)
                return;

            if (clip.PlayLength <= 0)
                return;

            this.listView.UpdateItem(clip);
        }

        private void Clip_Updated(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            var eventArgs = e as SenderEventArgs;
            if (eventArgs == null)
                return;

            // Here the clip is taken from sender rather than looked up by Id. The SenderEventArgs
            // check still decides whether the handler runs at all.
            var clip = sender as Clip;
            if (clip == null)
                return;

            if (clip.PlayLength <= 0)
                return;

            this.listView.UpdateItem(clip);
        }

        private void Clip_ThumbnailUpdated(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            var eventArgs = e as SenderEventArgs;
            if (eventArgs == null)
                return;

            // Thumbnail changes skip the PlayLength check that the other clip handlers apply.
            Clip clip = ClipBuilder.Instance.Get(eventArgs.Id);
            if (clip == null)
                return;

            this.listView.UpdateItemThumbnail(clip);

        }

        private void Playlist_Created(object sender, EventArgs e)
        {
            if (!this.Visible) return;

            var eventArgs = e as SenderEventArgs;
            // If e is not SenderEventArgs, the item update is skipped but the list is still
            // refreshed below. A missing playlist, or one with PlayLength 0, returns early and
            // also skips that refresh.
            if (eventArgs != null)
            {
                Playlist playlist = PlaylistBuilder.Instance.Get(eventArgs.Id);
                if (playlist == null)
                    return;

                if (playlist.PlayLength <= 0)
                    return;

                this.listView.UpdateItem(playlist);
            }

            // Runs after the single-item update and refreshes the whole current bin without
            // recreate.
            this.UpdateContentsListView(this.currentBinFolder.bin, false);

        }

        private void Playlist_Deleted(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            var eventArgs = e as SenderEventArgs;
            if (eventArgs != null)
            {
                Playlist playlist = PlaylistBuilder.Instance.Get(eventArgs.Id);
                if (playlist == null)
                    return;

                if (playlist.PlayLength <= 0)
                    return;

                this.listView.UpdateItem(playlist);
            }

            this.UpdateContentsListView(this.currentBinFolder.bin, false);
        }

        private void Playlist_Updated(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            Playlist playlist = null;
            // Two argument types are accepted. With SenderEventArgs the playlist is taken from
            // sender, and with PlaylistEventArgs it is looked up by PlaylistId (for example, ID 7
            // leads to Get(7)). With neither, playlist stays null and only the list refresh runs.
            var eventArgs = e as SenderEventArgs;
            var eventArgsP = e as PlaylistEventArgs;
            if (eventArgs != null)
            {
                playlist = sender as Playlist;
            }
            else if (eventArgsP != null)
            {
                playlist = PlaylistBuilder.Instance.Get(eventArgsP.PlaylistId);
            }
            if (playlist != null)
            {

                // A playlist with zero or negative PlayLength returns before the list refresh.
                if (playlist.PlayLength <= 0)
                    return;

                this.listView.UpdateItem(playlist);
            }

            this.UpdateContentsListView(this.currentBinFolder.bin, false);
        }

        private void Playlist_ThumbnailUpdated(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            var eventArgs = e as SenderEventArgs;
            if (eventArgs == null)
                return;

            Playlist playlist = PlaylistBuilder.Instance.Get(eventArgs.Id);
            if (playlist == null)
                return;

            // As with clips, playlist thumbnails are updated without checking PlayLength.
            this.listView.UpdateItemThumbnail(playlist);
        }

        #endregion

        private void ListView_SelectedItemChagned(object sender, EventArgs e)
        {
            // -1 means no selection, so the Add button is enabled exactly while a row is selected.
            this.btnAdd.Enabled = this.listView.SelectedIndex != -1;
        }

        /// <summary>
        /// ProcessDialogKeyをオーバーライドして、キーで操作を行えるようにします。
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Every key is reduced to its key code and sent to FrontPanelShortcutHelper with
            // separate modifier flags. For example, Ctrl+Shift+A arrives as A with shift true,
            // control true and alt false.
            switch (keyData & Keys.KeyCode)
            {
                default:
                    FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode, (keyData & Keys.Shift) == Keys.Shift, (keyData & Keys.Control) == Keys.Control, (keyData & Keys.Alt) == Keys.Alt);
                    break;
            }


            // Returning true marks every key as handled, so the base dialog key processing never
            // runs for this form.
            return true;
        }

        private void FrontPanel1chViewPlaylistPlayerPlaylistEditorForm_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the form recreates the list for the stored bin. This picks up any changes
            // that the handlers skipped while the form was hidden.
            if (this.Visible)
            {
                this.UpdateContentsListView(this.currentBinFolder.bin, true);
            }
            else
            {
                // Hiding the form empties the list by passing a null bin, while currentBinFolder
                // keeps the bin for the next time the form is shown.
                this.UpdateContentsListView(null, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The global timecode subscription is removed only when disposing is true, before
                // the designer components and the base form are disposed.
                Third.Config.General.TimecodeDisplay.Mode.Item.ValueChanged -= this.TimecodeDisplayMode_ValueChanged;
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
