/*
 * Builds the 1ch recorder view's controls and keeps them in step with the recorder. The Initialize
 * methods set the view up: the time code boxes and labels, the fixed length, the menu, the fonts
 * and the scrubber bar. InitializeFont sets fonts on the boxes and labels that
 * InitializeMarkInOutTimecode creates, so it runs after it. UpdateInfo pulls everything from
 * uiRecorder's status into the texts, marks, buttons and menu items. It first caches the loaded
 * material in clip, which the subclip button and the Properties and Rename items then depend on.
 * Button handlers log the operation, change the recorder's mode or marks, then refresh through
 * UpdateRecordControl and UpdateInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ObmeZo;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;

using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using static Cytaria.UI.Record;
using ChannelType = Third.Common.Application.ChannelType;
using static Cytaria.UI.Graphics.Workstation.Lib.ValidMarkInOut;

namespace Cytaria.UI.Graphics.FrontPanel
{
    // The members of the 1ch recorder view that the rest of the class uses: the marks and their
    // text, the clip name and format texts, the menu, fonts, the mode and mark buttons, and the
    // refresh of the view from the recorder's status.
    public partial class FrontPanel1chViewRecorderForm
    {
        /// <summary>Which marks ValidMarkInOut asks for.</summary>
        public enum MarkInMarkOutType
        {
            /// <summary>Mark-in or mark-out.</summary>
            Single,
            /// <summary>Mark-in and mark-out.</summary>
            Both,
            MarkIn,
            MarkOut,
        }

        /// <summary>The text of an unset time code (drop frame / non-drop frame).</summary>
        private const string INITDF_TC = "--:--:--;--";
        private const string INITNDF_TC = "--:--:--:--";

        private delegate void DbUpdadtedDelegate(object sender, EventArgs e);

        /// <summary>
        /// Reads and writes the inner TextBox of the clip name control, so setting it shows the
        /// name at once.
        /// </summary>
        private string ClipName
        {
            get { return this.tbxClipName.TextBox.Text; }
            set { this.tbxClipName.TextBox.Text = value; }
        }

        /// <summary>
        /// The setter writes both the box and the label, so the same value shows whichever is
        /// visible (the box in VTR mode, the label otherwise); the getter reads the box only.
        /// </summary>
        private string MarkInTimecode
        {
            get { return this.tbxMarkInTc.TextBox.Text; }
            set
            {
                this.tbxMarkInTc.TextBox.Text = value;
                this.lblMarkInTc.Text = value;
            }
        }

        private string FormatData1 { get { return this.lblFormatData1.Text; } set { this.lblFormatData1.Text = value; } }
        private string FormatData2 { get { return this.lblFormatData2.Text; } set { this.lblFormatData2.Text = value; } }
        private string FormatData3 { get { return this.lblFormatData3.Text; } set { this.lblFormatData3.Text = value; } }
        private string FormatData4 { get { return this.lblFormatData4.Text; } set { this.lblFormatData4.Text = value; } }
        private string FormatData5 { get { return this.lblFormatData5.Text; } set { this.lblFormatData5.Text = value; } }

        /// <summary>
        /// The mark-in, mark-out and duration each have a text box (marks typed on the keypad, VTR
        /// control) and a label (shown otherwise) in the same place.
        /// </summary>
        private void InitializeMarkInOutTimecode()
        {
            // Each mark's box and label share one panel and both fill it. Only the Visible switch
            // in UpdateInfo decides which one is seen.
            this.tbxMarkInTc = NewTimecodeBox(this.pnlMarkInTc);
            this.tbxMarkOutTc = NewTimecodeBox(this.pnlMarkOutTc);
            this.tbxDurationTc = NewTimecodeBox(this.pnlDurationTc);
            this.lblMarkInTc = NewTimecodeLabel(this.pnlMarkInTc);
            this.lblMarkOutTc = NewTimecodeLabel(this.pnlMarkOutTc);
            this.lblDurationTc = NewTimecodeLabel(this.pnlDurationTc);
            // Only the mark-in and mark-out boxes take typed input, through their keypad click
            // handlers; the duration box is read-only.
            this.tbxDurationTc.TextBox.ReadOnly = true;
        }

        private static CynodorTextBoxWrapCtrl NewTimecodeBox(Panel panel)
        {
            var box = new CynodorTextBoxWrapCtrl { Dock = DockStyle.Fill, Padding = new Padding(2) };
            panel.Controls.Add(box);
            return box;
        }

        private static CynodorLabelCtrl NewTimecodeLabel(Panel panel)
        {
            // The label starts hidden, so the boxes show until the first UpdateInfo picks one of
            // the pair by control mode.
            var label = new CynodorLabelCtrl { Dock = DockStyle.Fill, BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), TextAlign = ContentAlignment.MiddleLeft, Visible = false };
            panel.Controls.Add(label);
            return label;
        }

        /// <summary>The fixed recording length starts at the channel's configured length.</summary>
        private void InitializeFixedLength()
        {
            // Without a recorder, the early return also skips the button and title texts below, so
            // they keep whatever they had.
            if (uiRecorder == null)
            {
                return;
            }
            // The accessor is dynamic, so FixedLengthTime.Value is bound at run time; a member it
            // lacks fails only when this line runs.
            dynamic recordConfig = Channel.GetConfigAccessor();
            // NewTimeCode(0) supplies a time code of the recorder's own rate, and Parse reads the
            // configured text in that rate. When Parse gives null, FixedLengthTimecode keeps its
            // previous value.
            TimeCode fixedLength = uiRecorder.NewTimeCode(0).Parse(recordConfig.FixedLengthTime.Value);
            if (fixedLength != null)
            {
                fixedLength.HighRateMode = UI.Manager.Instance.IsHighRateMode(this.Channel);
                this.FixedLengthTimecode = fixedLength;
            }
            this.btnFixedLength.Text = Cytaria.Resource.FrontPanel.Resources.Str_RecorderLabelFixedLength;
            this.lblFixedLengthTcTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_RecorderLabelFixedLength;
        }

        private void InitializeMenu(bool isWorkstationExist)
        {
            // The menu is built once. Later calls return here, so no handler is subscribed twice.
            if (this.rootMenu != null) return;

            this.rootMenu = new FpMenuForm();
            this.menuItemUnload = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_Unload);
            this.menuItemProperties = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_Properties);
            this.menuItemRename = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_Rename);
            this.menuItemMarkerList = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_MarkerList);
            this.menuItemSetIngestNextClipName = new FpMenuNormalItem("Set Next Clip Name");
            this.menuItemTools = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_Tools);
            this.subMenuTools = new FpMenuForm(this.menuItemTools);
            this.menuItemSyncBackup = new FpMenuNormalItem(Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemT2toT2SyncBackup);
            this.menuItemMaintenance = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_Maintenance);
            this.menuItemAboutT2 = new FpMenuNormalItem("About T2");
            this.menuItemShutdown = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_Exit);

            FpMenuNormalItem menuItemView = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_View) { Font = FrontPanelFontManager.MenuFont };
            FpMenuNormalItem menuItemAudioLevelMeter = new FpMenuNormalItem(Cytaria.Resource.Common.Resources.Str_AudioLevelMeter) { Font = FrontPanelFontManager.MenuFont };
            FpMenuNormalItem menuLevelMeterLow = new FpMenuNormalItem("Ch. 1-8") { Font = FrontPanelFontManager.MenuFont };
            FpMenuNormalItem menuLevelMeterHigh = new FpMenuNormalItem("Ch. 9-16") { Font = FrontPanelFontManager.MenuFont };
            // Low is checked only when the meters start at audio channel 0, and high in every
            // other case. For example, DisplayStartChannel 8 leaves low unchecked and high
            // checked.
            Action updateLevelMeterChecks = () =>
            {
                menuLevelMeterLow.Checked = this.levelMeters.DisplayStartChannel == 0;
                menuLevelMeterHigh.Checked = !menuLevelMeterLow.Checked;
            };
            // 0 and 8 are zero-based first channels, matching the "Ch. 1-8" and "Ch. 9-16" labels.
            // The checks are redrawn right after the change.
            menuLevelMeterLow.ItemSelected += (s, e) => { this.SetDisplayStartChannel(0); updateLevelMeterChecks(); };
            menuLevelMeterHigh.ItemSelected += (s, e) => { this.SetDisplayStartChannel(8); updateLevelMeterChecks(); };
            if (isWorkstationExist)
            {
                // With a workstation, the same choice is also sent to the app form for this
                // channel, after the local handler above. The ?. skips it while AppForm is null.
                menuLevelMeterLow.ItemSelected += (s, e) => AfxGetApp.Instance.AppForm?.SetDisplayStartChannel(this.Channel, 0);
                menuLevelMeterHigh.ItemSelected += (s, e) => AfxGetApp.Instance.AppForm?.SetDisplayStartChannel(this.Channel, 8);
            }
            FpMenuForm subMenuAudioLevelMeter = new FpMenuForm(menuItemAudioLevelMeter);
            subMenuAudioLevelMeter.AddItems(menuLevelMeterLow, menuLevelMeterHigh);
            // The checks are recomputed whenever the submenu shows or hides, so a start channel
            // changed elsewhere is right when it opens.
            subMenuAudioLevelMeter.VisibleChanged += (s, e) => updateLevelMeterChecks();
            FpMenuForm subMenuView = new FpMenuForm(menuItemView);
            subMenuView.AddItems(menuItemAudioLevelMeter);

            // The four tool items sit in the Tools submenu; the root menu shows them only through
            // menuItemTools.
            this.subMenuTools.AddItems(this.menuItemSyncBackup, this.menuItemMaintenance, this.menuItemAboutT2, this.menuItemShutdown);
            this.rootMenu.AddItems(
                this.menuItemUnload,
                this.menuItemProperties,
                this.menuItemRename,
                this.menuItemSetIngestNextClipName,
                new FpMenuSeparator(),
                this.menuItemMarkerList,
                new FpMenuSeparator(),
                menuItemView,
                new FpMenuSeparator(),
                this.menuItemTools);

            // The root menu's own events and each item's ItemSelected are bound to the handler of
            // the same name.
            this.rootMenu.OutsideOfMenuClicked += this.rootMenu_OutsideOfMenuClicked;
            this.menuItemUnload.ItemSelected += this.menuItemUnload_ItemSelected;
            this.menuItemProperties.ItemSelected += this.menuItemProperties_ItemSelected;
            this.menuItemRename.ItemSelected += this.menuItemRename_ItemSelected;
            this.menuItemMarkerList.ItemSelected += this.menuItemMarkerList_ItemSelected;
            this.menuItemSetIngestNextClipName.ItemSelected += this.menuItemSetIngestNextClipName_ItemSelected;
            this.menuItemSyncBackup.ItemSelected += this.menuItemSyncBackup_ItemSelected;
            this.menuItemMaintenance.ItemSelected += this.menuItemMaintenance_ItemSelected;
            this.menuItemAboutT2.ItemSelected += this.menuItemAboutT2_ItemSelected;
            this.menuItemShutdown.ItemSelected += this.menuItemShutdown_ItemSelected;

            this.menuItemUnload.Font = FrontPanelFontManager.View1chRecorderMenuItemUnloadFont;
            this.menuItemProperties.Font = FrontPanelFontManager.View1chRecorderMenuItemPropertiesFont;
            this.menuItemRename.Font = FrontPanelFontManager.View1chRecorderMenuItemRenameFont;
            this.menuItemMarkerList.Font = FrontPanelFontManager.View1chRecorderMenuItemMarkerListFont;
            this.menuItemSetIngestNextClipName.Font = FrontPanelFontManager.View1chRecorderMenuItemSetIngestNextClipNameFont;
            this.menuItemTools.Font = FrontPanelFontManager.View1chRecorderMenuItemToolsFont;
            this.menuItemSyncBackup.Font = FrontPanelFontManager.View1chRecorderMenuItemSyncBackupFont;
            this.menuItemMaintenance.Font = FrontPanelFontManager.View1chRecorderMenuItemMaintenanceFont;
            this.menuItemAboutT2.Font = FrontPanelFontManager.MenuFont;
            this.menuItemShutdown.Font = FrontPanelFontManager.View1chRecorderMenuItemShutdownFont;
        }

        private void InitializeFont()
        {
            this.btnMenu.Font = FrontPanelFontManager.View1chRecorderMenuButtonFont;
            this.btnMenu.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Menu;
            this.btnControlMode.LiveButtonFont = FrontPanelFontManager.View1chRecorderControlModeLiveButtonFont;
            this.btnControlMode.VtrButtonFont = FrontPanelFontManager.View1chRecorderControlModeVtrButtonFont;
            this.btnControlMode.RemoteButtonFont = FrontPanelFontManager.View1chRecorderControlModeRemoteButtonFont;
            this.btnFixedLength.Font = FrontPanelFontManager.View1chRecorderFixedLengthButtonFont;
            this.btnTglScheduleRec.Font = FrontPanelFontManager.View1chRecorderButtonToggleScheduleRecFont;
            this.btnTglScheduleRec.Text = Cytaria.Resource.FrontPanel.Resources.Str_ScheduleRec_ToggleButtonText;
            this.lblClipNameTitle.Font = FrontPanelFontManager.View1chRecorderClipNameTitleFont;
            this.lblClipNameTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_ClipPlayer_ClipTitle;
            this.tbxClipName.Font = FrontPanelFontManager.View1chRecorderClipNameFont;
            this.lblBinFolder.Font = FrontPanelFontManager.View1chRecorderBinFolderFont;
            this.lblCurrentTcTitle.Font = FrontPanelFontManager.View1chRecorderCurrentTcTitleFont;
            this.lblCurrentTc.Font = FrontPanelFontManager.View1chRecorderCurrentTcFont;
            this.lblElapsedTcTitle.Font = FrontPanelFontManager.View1chRecorderElapsedTcTitleFont;
            this.lblElapsedTc.Font = FrontPanelFontManager.View1chRecorderElapsedTcFont;
            this.lblMarkInTcTitle.Font = FrontPanelFontManager.View1chRecorderMarkInTcTitleFont;
            this.lblMarkInTcTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_ClipPlayer_InTitle;
            // The chained assignment gives a box and its label the same font, so switching between
            // them in UpdateInfo does not change the look.
            this.tbxMarkInTc.Font = this.lblMarkInTc.Font = FrontPanelFontManager.View1chRecorderMarkInTcFont;
            this.lblMarkOutTcTitle.Font = FrontPanelFontManager.View1chRecorderMarkOutTcTitleFont;
            this.lblMarkOutTcTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_ClipPlayer_OutTitle;
            this.tbxMarkOutTc.Font = this.lblMarkOutTc.Font = FrontPanelFontManager.View1chRecorderMarkOutTcFont;
            this.lblDurationTcTitle.Font = FrontPanelFontManager.View1chRecorderDurationTcTitleFont;
            this.lblDurationTcTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_ClipPlayer_DurationTitle;
            this.tbxDurationTc.Font = this.lblDurationTc.Font = FrontPanelFontManager.View1chRecorderDurationTcFont;
            this.lblFixedLengthTcTitle.Font = FrontPanelFontManager.View1chRecorderFixedLengthTcTitleFont;
            this.tbxFixedLengthTc.Font = FrontPanelFontManager.View1chRecorderFixedLengthTcFont;
            this.gbxFormat.Font = FrontPanelFontManager.View1chRecorderFormatGroupFont;
            this.gbxFormat.Text = Cytaria.Resource.Common.Resources.Str_Format;
        }

        /// <summary>
        /// The bar starts at 0 of 0..100, with no sub-bar, both marks set to MarkEmpty and no
        /// markers, until status arrives.
        /// </summary>
        private void InitializeScrubbBarCtrl()
        {
            this.scrubberBar.Minimum = 0;
            this.scrubberBar.Maximum = 100;
            this.scrubberBar.Value = 0;
            this.scrubberBar.SubBarStartValue = 0;
            this.scrubberBar.SubBarLength = 0;
            this.scrubberBar.MarkInValue = MarkEmpty;
            this.scrubberBar.MarkOutValue = MarkEmpty;
            this.scrubberBar.Markers = null;
        }

        /// <summary>
        /// The cached clip is replaced only when the status material is a different object. The as
        /// cast leaves clip null when nothing is loaded or when the material is not a Clip.
        /// </summary>
        private void UpdateCachedMaterial()
        {
            Material material = uiRecorder?.Status?.CurrentMaterial;
            if (!object.ReferenceEquals(this.clip, material))
            {
                this.clip = material as Clip;
            }
        }

        private void UpdateTextInfo()
        {
            // With no recorder or no status, the clip name is blanked and both time codes take the
            // database's text for a null time code.
            if (uiRecorder?.Status == null)
            {
                this.ClipName = "";
                this.CurrentTimecode = this.ElapsedTimecode = AfxGetApp.Database.GetTimeCodeString(null, null);
                return;
            }

            var highRate = UI.Manager.Instance.IsHighRateMode(this.Channel);
            // When the status has no clip name, the name held by RecControl is shown instead, if
            // there is a RecControl.
            this.ClipName = string.IsNullOrEmpty(uiRecorder.Status.ClipName) && uiRecorder.RecControl != null
                ? uiRecorder.RecControl.ClipName
                : uiRecorder.Status.ClipName;

            TimeCode current = uiRecorder.Status.CurrentTimecode;
            if (current != null)
            {
                // A negative frame count wraps into one day. For example, with OneDay at 2,592,000
                // frames (a day at 30 frames per second), -30 becomes 2,591,970.
                long frame = current.FrameCount;
                current = current.New(frame >= 0 ? frame : current.OneDay.FrameCount + frame);
                current.HighRateMode = highRate;
            }
            this.CurrentTimecode = (string)current;

            TimeCode position = uiRecorder.Status.CurrentPosition;
            if (position != null)
            {
                // The elapsed position never goes below zero: -5 frames shows as 0. Both values
                // take the channel's high-rate flag before conversion to text.
                position = position.New(Math.Max(0, position.FrameCount));
                position.HighRateMode = highRate;
            }
            this.ElapsedTimecode = (string)position;
        }

        /// <summary>Refreshes the whole view from the recorder's status and mode.</summary>
        public void UpdateInfo()
        {
            // UpdateCachedMaterial runs before the steps that read this.clip below, so the subclip
            // button and menu items see the current material.
            this.UpdatePreviewLocation();
            this.UpdateCachedMaterial();
            this.UpdateTextInfo();
            this.UpdateScrubberBar();
            this.UpdateMarkerList();

            bool vtr = this.btnControlMode.ControlMode == FpRecorderControlModeButtonCtrl.RecorderControlMode.VTR;
            // In VTR mode the editable boxes and the mark-in and mark-out buttons are live. In
            // every other mode the labels show the marks and those buttons are disabled.
            this.tbxMarkInTc.Visible = this.tbxMarkOutTc.Visible = this.tbxDurationTc.Visible = vtr;
            this.lblMarkInTc.Visible = this.lblMarkOutTc.Visible = this.lblDurationTc.Visible = !vtr;
            this.btnMarkIn.Enabled = this.btnMarkOut.Enabled = vtr;
            // A subclip needs a clip and both marks valid. The same test guards
            // btnSubclip_ButtonClicked.
            this.btnSubclip.Enabled = this.clip != null && this.ValidMarkInOut(MarkInMarkOutType.Both);

            // The schedule page shows only while the toggle is both visible and checked.
            // BringToFront lifts it above the controls it overlaps.
            bool schedule = this.btnTglScheduleRec.Visible && this.btnTglScheduleRec.Checked;
            this.formRecordSchedule.Visible = schedule;
            if (schedule)
            {
                this.formRecordSchedule.BringToFront();
            }

            bool loaded = IsRecordLoaded(uiRecorder);
            bool locked = this.Channel.IsLocked();
            // Unload needs a loaded record on an unlocked channel. Rename also needs the clip
            // itself unlocked, and Properties needs only a clip.
            this.menuItemUnload.Enabled = loaded && !locked;
            this.menuItemProperties.Enabled = this.clip != null;
            this.menuItemRename.Enabled = this.clip != null && !this.clip.Locked && !locked;
            // The item is checked from the marker list's visibility for this channel.
            this.menuItemMarkerList.Checked = FrontPanelAppForm.AppForm.MarkerList.IsVisible[this.Channel];
        }

        public void UpdateAudioLevels(double[] levels)
        {
            this.levelMeters.UpdateLevels(levels);
        }

        /// <summary>The channel's preview panel is shown in the preview frame while the 1ch view is up.</summary>
        private void UpdatePreviewLocation()
        {
            // The preview is moved only while the channel view is in 1ch mode; otherwise it stays
            // in its current parent.
            if (FrontPanelAppForm.AppForm?.ChannelViewForm == null || FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode != BackDrawChannel.Ch1)
            {
                return;
            }
            var preview = FrontPanelAppForm.AppForm.ChannelViewForm.GetPreviewPanel(this.Channel);
            // The channel's shared preview panel is taken from its current parent into
            // previewFrame at a fixed place and size. Once it is there, repeated UpdateInfo calls
            // leave it alone.
            if (preview != null && !object.ReferenceEquals(preview.Parent, this.previewFrame))
            {
                preview.Parent?.Controls?.Remove(preview);
                preview.Location = new Point(7, 7);
                preview.Size = new Size(352, 198);
                this.previewFrame.Controls.Add(preview);
            }
        }

        /// <summary>
        /// btnMenu toggles. Unchecked hides the menu; checked refreshes the view so item states are
        /// current, then opens the menu.
        /// </summary>
        private void btnMenu_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnMenu_ButtonClicked()");
            if (!this.btnMenu.Checked)
            {
                this.rootMenu.Hide();
                return;
            }
            this.UpdateInfo();
            // The menu's right edge lines up with the button's right edge, just under it. For
            // example, Right 400 and a menu 180 wide give x = 220.
            var point = this.PointToScreen(new Point(this.btnMenu.Right - this.rootMenu.Width, this.btnMenu.Bottom));
            this.rootMenu.TopMost = true;
            this.rootMenu.Show(point, new Rectangle(FrontPanelAppForm.AppForm.Location, FrontPanelAppForm.AppForm.Size));
        }

        /// <summary>Live records for a length (or by schedule), VTR records from the VTR's in point, Remote follows the remote.</summary>
        private void btnControlMode_ControlModeChanged(object sender, EventArgs e)
        {
            // Live becomes LiveSchedule while the schedule toggle is checked. Settings, recording
            // control and view are then refreshed in that order.
            Operation.Info("FrontPanel1chViewRecorderForm::btnControlMode_ControlModeChanged()");
            if (uiRecorder == null)
            {
                return;
            }
            switch (this.btnControlMode.ControlMode)
            {
                case FpRecorderControlModeButtonCtrl.RecorderControlMode.Live:
                    uiRecorder.ControlMode = this.btnTglScheduleRec.Checked ? Record.Mode.LiveSchedule : Record.Mode.Live;
                    break;
                case FpRecorderControlModeButtonCtrl.RecorderControlMode.VTR:
                    uiRecorder.ControlMode = Record.Mode.VTR;
                    break;
                default:
                    uiRecorder.ControlMode = Record.Mode.Remote;
                    break;
            }
            this.UpdateByRecordSettings();
            this.UpdateRecordControl();
            this.UpdateInfo();
        }

        /// <summary>
        /// The fixed length button changes no mode; it only re-sends the recording control.
        /// </summary>
        private void btnFixedLength_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnFixedLength_ButtonClicked()");
            this.UpdateRecordControl();
        }

        private void btnTglScheduleRec_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnTglScheduleRec_ButtonClicked()");
            // The schedule toggle changes the recorder mode only in Live; in other modes it just
            // refreshes the view.
            if (uiRecorder != null && this.btnControlMode.ControlMode == FpRecorderControlModeButtonCtrl.RecorderControlMode.Live)
            {
                uiRecorder.ControlMode = this.btnTglScheduleRec.Checked ? Record.Mode.LiveSchedule : Record.Mode.Live;
                this.UpdateByRecordSettings();
                this.UpdateRecordControl();
            }
            this.UpdateInfo();
        }

        private void btnDeleteMark_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnDeleteMark_ButtonClicked()");
            this.ClearMark();
        }

        private void btnGotoMarkIn_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnGotoMarkIn_ButtonClicked()");
            this.CueToMarkIn();
        }

        private void btnMarkIn_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnMarkIn_ButtonClicked()");
            this.SetMarkIn();
        }

        private void btnMarkOut_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnMarkOut_ButtonClicked()");
            this.SetMarkOut();
        }

        private void btnGotoMarkOut_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnGotoMarkOut_ButtonClicked()");
            this.CueToMarkOut();
        }

        /// <summary>Makes a subclip of the recorded clip between the marks.</summary>
        private void btnSubclip_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnSubclip_ButtonClicked()");
            if (this.clip != null && this.ValidMarkInOut(MarkInMarkOutType.Both))
            {
                // Both marks are inclusive frames, so the length adds one. For example, mark-in
                // 100 and mark-out 249 give 150 frames from frame 100.
                long frameFrom = this.scrubberBar.MarkInValue;
                long frameLength = this.scrubberBar.MarkOutValue - this.scrubberBar.MarkInValue + 1;
                // A result of -1 means the subclip was not created, and the view is left as it
                // was.
                if (ClipBuilder.Instance.Create(this.clip.ClipID, this.clip.MaterialName, this.clip.BinID, frameFrom, frameLength) != -1)
                {
                    this.UpdateInfo();
                }
            }
        }

        private void btnSelectBin_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::btnSelectBin_ButtonClicked()");
            // The dialog opens only when the channel has a capture destination popup. The bin
            // label is refreshed afterwards in either case.
            FrontPanelAppForm.AppForm.GetCaptureDestSettingPopup(this.Channel)?.ShowDialog();
            this.UpdateBinFolderLabel();
        }

        private void tbxClipName_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::tbxClipName_Click()");
            // With a clip loaded, a touch on the name renames that clip; without one, it sets the
            // name for the next ingest.
            if (this.clip != null)
            {
                this.menuItemRename_ItemSelected(sender, e);
            }
            else
            {
                this.menuItemSetIngestNextClipName_ItemSelected(sender, e);
            }
        }

        private void tbxMarkInTc_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::tbxMarkInTc_Click()");
            // The keypad opens on the current mark-in, and OK goes to the mark-in handler.
            this.ShowMarkKeypad(this.GetMarkInTC(), this.tbxMarkInTc_Keypad_OkButtonClicked);
        }

        private void tbxMarkOutTc_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::tbxMarkOutTc_Click()");
            this.ShowMarkKeypad(this.GetMarkOutTC(), this.tbxMarkOutTc_Keypad_OkButtonClicked);
        }

        private void tbxFixedLengthTc_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewRecorderForm::tbxFixedLengthTc_Click()");
            this.ShowMarkKeypad(this.FixedLengthTimecode, this.tbxFixedLengthTc_Keypad_OkButtonClicked);
        }

        /// <summary>Opens the keypad on a time code of the recorder's rate; OK goes to handler, then the recording control follows.</summary>
        private void ShowMarkKeypad(TimeCode value, FrontPanelKeypadForm.OkButtonClickedEventHander handler)
        {
            // The keypad is the app form's shared one, so the handler is attached only while this
            // dialog is open and detached after it closes. A later keypad use from elsewhere then
            // does not reach it.
            if (uiRecorder == null)
            {
                return;
            }
            // This time code is used only for the recorder's frame rate (as N/D) and its
            // drop-frame flag.
            TimeCode tc = uiRecorder.NewTimeCode(0);
            // With no value, the keypad starts from the view's unset time code text.
            string text = value != null ? (string)value : this.GetInitTC();
            var keypad = FrontPanelAppForm.AppForm.Keypad;
            keypad.OkButtonClicked += handler;
            if (keypad.ShowTimecodeMode(text, (uint)tc.FrameRate.N, (uint)tc.FrameRate.D, tc.IsDropFrame, UI.Manager.Instance.IsHighRateMode(this.Channel)) == DialogResult.OK)
            {
                this.UpdateRecordControl();
                this.UpdateInfo();
            }
            keypad.OkButtonClicked -= handler;
        }
    }
}
