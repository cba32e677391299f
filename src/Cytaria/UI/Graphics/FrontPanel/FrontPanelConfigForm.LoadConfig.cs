/*
 * Builds the settings dialog, fills its pages from the stored settings, checks and saves them, and
 * keeps the Apply button in step with what the user has edited. When the form loads, LoadConfig
 * reads the settings store into each page, which keeps those values as its baseline. The dialog
 * then opens on the requested category and tab with Apply turned off. Afterwards SetbtnApply asks
 * the pages in DirtyChecks whether any differs from its baseline. SaveProc validates, writes, and
 * then makes the shown values the new baselines; SettingItems and FindItem read per-format
 * settings by walking property names through reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The settings screen's layout, the loading of every page from the stored settings, the save
    /// with its checks, and the Apply button state (SaveConfig writes what LoadConfig reads, page
    /// by page).
    /// </summary>
    public partial class FrontPanelConfigForm : CytariaForm
    {
        /// <summary>The export codec setting of each export format category.</summary>
        private static Tuple<ConvertFormatCategory, Item>[] AviCodecItems => new[]
        {
            Tuple.Create(ConvertFormatCategory.MxfXavc, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_XAVC_.Codec.Item),
            Tuple.Create(ConvertFormatCategory.MxfXdcam, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_XDCAM_.Codec.Item),
            Tuple.Create(ConvertFormatCategory.MxfProRes, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_ProRes_.Codec.Item),
            Tuple.Create(ConvertFormatCategory.MovProRes, Third.Config.Transfer.Export.Avi.ConvertSetting.MOV_ProRes_.Codec.Item),
            Tuple.Create(ConvertFormatCategory.MxfDnxhd, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_DNxHD_.Codec.Item),
            Tuple.Create(ConvertFormatCategory.MxfDnxhr, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_DNxHR_.Codec.Item),
            Tuple.Create(ConvertFormatCategory.MovDnxhd, Third.Config.Transfer.Export.Avi.ConvertSetting.MOV_DNxHD_.Codec.Item),
            Tuple.Create(ConvertFormatCategory.MovDnxhr, Third.Config.Transfer.Export.Avi.ConvertSetting.MOV_DNxHR_.Codec.Item),
        };

        /// <summary>
        /// Lays out the category column on the left, the page host on the right and the four bottom
        /// buttons. Tab order runs: category column 0, page host 1, bottom buttons 2 to 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayout_Category = new TableLayoutPanel();
            this.btnGeneral = new FpImageToggleButtonCtrl();
            this.btnR1 = new FpImageToggleButtonCtrl();
            this.btnP1 = new FpImageToggleButtonCtrl();
            this.btnP2 = new FpImageToggleButtonCtrl();
            this.btnTransfer = new FpImageToggleButtonCtrl();
            this.btnGPI = new FpImageToggleButtonCtrl();
            this.btnMisc = new FpImageToggleButtonCtrl();
            this.cynodorBackBinPanelCtrl = new Panel();
            this.fpTabCtrl1 = new FpTabCtrl();
            this.btnDefault = new FpImageButtonCtrl();
            this.btnOK = new FpImageButtonCtrl();
            this.btnCancel = new FpImageButtonCtrl();
            this.btnApply = new FpImageButtonCtrl();
            this.tableLayout_Category.SuspendLayout();
            this.cynodorBackBinPanelCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayout_Category
            // 
            this.tableLayout_Category.BackColor = Color.Transparent;
            this.tableLayout_Category.ColumnCount = 1;
            this.tableLayout_Category.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayout_Category.Location = new Point(4, 4);
            this.tableLayout_Category.Name = "tableLayout_Category";
            this.tableLayout_Category.RowCount = 7;
            var categoryButtons = new[] { this.btnGeneral, this.btnR1, this.btnP1, this.btnP2, this.btnTransfer, this.btnGPI, this.btnMisc };
            var categoryNames = new[] { "btnGeneral", "btnR1", "btnP1", "btnP2", "btnTransfer", "btnGPI", "btnMisc" };
            for (int i = 0; i < categoryButtons.Length; i++)
            {
                var btn = categoryButtons[i];
                this.tableLayout_Category.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / categoryButtons.Length));
                btn.AutoResize = false;
                btn.BackColor = Color.Transparent;
                btn.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
                btn.ButtonImageCount = 2;
                btn.ButtonSize = new Size(104, 54);
                btn.Checked = false;
                btn.DisabledButtonImageIndex = 0;
                btn.DisabledPushedButtonImageIndex = 1;
                btn.DisabledTextColor = Color.FromArgb(110, 110, 110);
                btn.FixedImageEdgeBottom = 11;
                btn.FixedImageEdgeLeft = 7;
                btn.FixedImageEdgeRight = 7;
                btn.FixedImageEdgeTop = 8;
                btn.Margin = new Padding(0, 1, 0, 1);
                btn.Name = categoryNames[i];
                btn.NormalButtonImageIndex = 0;
                btn.PushedButtonImageIndex = 1;
                btn.TemporaryPushedButtonImageIndex = 1;
                btn.TabIndex = i;
                this.tableLayout_Category.Controls.Add(btn, 0, i);
            }
            this.tableLayout_Category.Size = new Size(108, 472);
            this.tableLayout_Category.TabIndex = 0;
            // 
            // cynodorBackBinPanelCtrl
            // 
            this.cynodorBackBinPanelCtrl.BackColor = Color.FromArgb(73, 73, 73);
            this.cynodorBackBinPanelCtrl.Controls.Add(this.fpTabCtrl1);
            this.cynodorBackBinPanelCtrl.Location = new Point(116, 4);
            this.cynodorBackBinPanelCtrl.Name = "cynodorBackBinPanelCtrl";
            this.cynodorBackBinPanelCtrl.Size = new Size(680, 410);
            this.cynodorBackBinPanelCtrl.TabIndex = 1;
            // 
            // fpTabCtrl1
            // 
            this.fpTabCtrl1.BackColor = Color.FromArgb(73, 73, 73);
            this.fpTabCtrl1.Dock = DockStyle.Fill;
            this.fpTabCtrl1.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.fpTabCtrl1.Name = "fpTabCtrl1";
            this.fpTabCtrl1.TabHeight = 32;
            this.fpTabCtrl1.TabIndex = 0;
            // 
            // btnDefault, btnOK, btnCancel, btnApply
            // 
            var bottomButtons = new[] { this.btnDefault, this.btnOK, this.btnCancel, this.btnApply };
            var bottomNames = new[] { "btnDefault", "btnOK", "btnCancel", "btnApply" };
            var bottomX = new[] { 116, 542, 628, 714 };
            for (int i = 0; i < bottomButtons.Length; i++)
            {
                var btn = bottomButtons[i];
                btn.AutoResize = false;
                btn.BackColor = Color.Transparent;
                btn.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
                btn.ButtonImageCount = 2;
                btn.ButtonSize = new Size(82, 54);
                btn.DisabledButtonImageIndex = 0;
                btn.DisabledTextColor = Color.FromArgb(110, 110, 110);
                btn.FixedImageEdgeBottom = 11;
                btn.FixedImageEdgeLeft = 7;
                btn.FixedImageEdgeRight = 7;
                btn.FixedImageEdgeTop = 8;
                btn.Location = new Point(bottomX[i], 420);
                btn.Name = bottomNames[i];
                btn.NormalButtonImageIndex = 0;
                btn.PushedButtonImageIndex = 1;
                btn.Size = new Size(82, 54);
                btn.TabIndex = 2 + i;
            }
            this.btnDefault.ButtonClicked += new EventHandler(this.btnDefault_ButtonClicked);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // FrontPanelConfigForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(40, 40, 40);
            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.tableLayout_Category);
            this.Controls.Add(this.cynodorBackBinPanelCtrl);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrontPanelConfigForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FrontPanelConfigForm";
            this.Load += new EventHandler(this.FrontPanelConfigForm_Load);
            this.tableLayout_Category.ResumeLayout(false);
            this.cynodorBackBinPanelCtrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposes whatever was registered with the components container before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens on the category and tab ShowDialog asked for, every page showing the stored values
        /// and Apply off until something changes.
        /// </summary>
        private void FrontPanelConfigForm_Load(object sender, EventArgs e)
        {
            // A false result only means the store was not initialized and no page was filled. The
            // dialog still goes on to open.
            if (!LoadConfig())
            {
                Third.Common.Logger.Process.Debug("Load config failed.");
            }
            // Shows the category and tab kept in the form's fields, whether or not loading
            // succeeded.
            SelectCategory(_currentBtnKind, _currentTabIndex);
            // Set last, so the dialog opens with Apply off whatever the loading and selection
            // steps left it at.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Turns Apply on while any page holds a value that differs from the one it was loaded with.
        /// The pages call this on every change.
        /// </summary>
        public void SetbtnApply()
        {
            // DirtyChecks is a lazy iterator and Any stops at the first true result, so once a
            // page reports dirty the pages after it are not asked. Example: if the General network
            // page is dirty, the recorder and transfer pages are never queried.
            btnApply.Enabled = DirtyChecks().Any(isDirty => isDirty());
        }

        /// <summary>
        /// Fills every page from the stored settings; each page keeps the values as its baseline
        /// for IsDirty. Returns false when the settings store is not initialized; an error part
        /// way is logged and the pages after it keep what they showed.
        /// </summary>
        public bool LoadConfig()
        {
            // Kept in a field; the GPI input section below walks its groups through it.
            _config = Cytaria.Config.Controller.Instance;
            if (!_config.IsInitialized)
            {
                // Leaves before the try block, so no page is touched.
                Trace.WriteLine("Config Controller init failed.");
                return false;
            }

            // A single try covers every section. An exception in one section skips all the
            // sections after it, apart from recorder channels, which have their own catch.
            try
            {
                // 1. General > H/W Information
                _generalHwInfo.InitSyncSourceList(General.SyncSource.Candidates, General.SyncSource.Value);
                // Sync source and audio reference lists each get their candidates and the stored
                // choice in one call.
                _generalHwInfo.InitVideoShift(General.VideoHShift.Value, General.VideoVShift.Value);
                _generalHwInfo.InitAudioRefLevelList(General.AudioReference.Candidates, General.AudioReference.Value);
                _generalHwInfo.InitAudioLTCOutputModeList(General.AudioOutputMode.Item, General.LtcOutput.Ch1.Item, General.LtcOutput.Ch2.Item);
                _generalHwInfo.SetAsioDevice();

                // 2. General > Network
                _generalNetwork1Info.SetInterfaceName(General.Network._1.InterfaceName.Value, General.Network._1.AdapterDescription.Value);
                _generalNetwork1Info.SetIpSource(General.Network._1.AddressSource.Value);
                _generalNetwork1Info.SetIpAddress(General.Network._1.IPAddress.Value);
                _generalNetwork1Info.SetSubnetMask(General.Network._1.SubnetMask.Value);
                _generalNetwork1Info.SetDefaultGateway(General.Network._1.DefaultGateway.Value);
                _generalNetwork1Info.SetDnsSource(General.Network._1.DnsSource.Value);
                _generalNetwork1Info.SetPrefDns(General.Network._1.PreferredDns.Value);
                _generalNetwork1Info.SetAltDns(General.Network._1.AlternateDns.Value);
                // The second network interface is loaded exactly like the first, from the _2 node
                // instead of _1.
                _generalNetwork2Info.SetInterfaceName(General.Network._2.InterfaceName.Value, General.Network._2.AdapterDescription.Value);
                _generalNetwork2Info.SetIpSource(General.Network._2.AddressSource.Value);
                _generalNetwork2Info.SetIpAddress(General.Network._2.IPAddress.Value);
                _generalNetwork2Info.SetSubnetMask(General.Network._2.SubnetMask.Value);
                _generalNetwork2Info.SetDefaultGateway(General.Network._2.DefaultGateway.Value);
                _generalNetwork2Info.SetDnsSource(General.Network._2.DnsSource.Value);
                _generalNetwork2Info.SetPrefDns(General.Network._2.PreferredDns.Value);
                _generalNetwork2Info.SetAltDns(General.Network._2.AlternateDns.Value);

                // 3. General > FTP
                _generalFtp.SetFtpRateLimiting(Third.Config.Bin.FtpServer.LimitOnRecPlay.Mode.Value);
                _generalFtp.SetNumFtpRateLimitKbps(Third.Config.Bin.FtpServer.LimitOnRecPlay.RateKbps.Value);

                // 4. General > ShareFolder
                _generalShareFolder.UpdateGUIByCurrentInfo();

                // 5. General > Language/etc; the time code display mode is the UI manager's (R1's),
                // as SaveConfig sets it.
                _generalLangInfo.InitLangList(General.Language.Candidates, General.Language.Value);
                _generalLangInfo.SetTimecodeDisplayMode(Cytaria.UI.Manager.Instance.GetHighRateMode(ChannelType.R1));
                _generalLangInfo.SetDfMode(General.DFMode.Value);
                _generalLangInfo.SetAutoScroll(General.AutoScroll.Value);
                _generalLangInfo.SetAllowMountPairedOnlyOnSyncMode(General.SyncPairedOnly.Value);
                _generalLangInfo.SetBrowseTabKeepConnectMode(Third.Config.Bin.Browse.KeepConnectMode.Value);
                _generalLangInfo.SetKeepMountMode(General.MountStatus.KeepMountMode.Value);
                _generalLangInfo.SetKeepPlayPosition(General.MountStatus.KeepPlayPosition.Value);
                _generalLangInfo.SetAutoPlay(General.MountStatus.AutoPlay.Value);

                // 6.-9. Recorders; one channel failing leaves the others loaded.
                Cytaria.UI.Manager.Instance.EvalRecords(record =>
                {
                    try
                    {
                        // Runs once for each recorder the UI manager reports, with that recorder's
                        // channel.
                        LoadRecorderConfig(record.Channel);
                    }
                    catch (Exception ex)
                    {
                        // Logged only; the loop moves on to the next recorder and then the
                        // players.
                        Logging.Error(ex);
                    }
                });

                // 10.-11. Players
                Cytaria.UI.Manager.Instance.EvalPlayouts(LoadChannelConfig);

                // 13.-14. Transfer > Import
                _transferImportInfo.SetImportExportTransferLimit(Third.Config.Transfer.Common.LimitOnRecPlay.Mode.Value);
                // Players above have no catch of their own, so an exception while loading them
                // skips this section and everything after it.
                _transferImportInfo.SetDefaultFieldOrderLists(Third.Config.Transfer.Import.DefaultFieldOrderIfUnknown.Candidates);
                _transferImportInfo.SetVideoFormatLists(Third.Config.Transfer.Import.OutsideProfileVideo.Format.Candidates);
                _transferImportInfo.SetVideoScalingMethodLists(Third.Config.Transfer.Import.OutsideProfileVideo.ScalingMethod.Candidates);
                _transferImportInfo.SetStillImageFormatLists(Third.Config.Transfer.Import.StillImage.Format.Candidates);
                _transferImportInfo.SetStillImageAspectLists(Third.Config.Transfer.Import.StillImage.DisplayAspect.Candidates);
                _transferImportInfo.SetStillImageScalingMethodLists(Third.Config.Transfer.Import.StillImage.ScalingMethod.Candidates);
                _transferImportInfo.SetDefaultFieldOrder(Third.Config.Transfer.Import.DefaultFieldOrderIfUnknown.Value);
                _transferImportInfo.SetVideoFormat(Third.Config.Transfer.Import.OutsideProfileVideo.Format.Value);
                _transferImportInfo.SetVideoScalingMethod(Third.Config.Transfer.Import.OutsideProfileVideo.ScalingMethod.Value);
                _transferImportInfo.SetStillImageFormat(Third.Config.Transfer.Import.StillImage.Format.Value);
                _transferImportInfo.SetStillImageAspect(Third.Config.Transfer.Import.StillImage.DisplayAspect.Value);
                _transferImportInfo.SetStillImageScalingMethod(Third.Config.Transfer.Import.StillImage.ScalingMethod.Value);
                _transferImportInfo.SetStillImageDuration(Third.Config.Transfer.Import.StillImage.DurationSecond.Value);
                _transferImportInfo.SetUseHardwareDecoder(Third.Config.Transfer.Import.HardwareDecoder.Item.ToBool());

                // 15. Transfer > AVCHD
                _transferAvchdInfo.InitAvchdImportFileTypeList(Third.Config.Transfer.Import.AVCHD.Transcode.Candidates, Third.Config.Transfer.Import.AVCHD.Transcode.Value);

                // 16. Transfer > Export (AVI): the category list and its codec come from the one
                // stored transcode type; the per-format settings are read through each format's
                // settings node, where the node has them.
                _transferAviInfo.SetAviExportTranscode(Third.Config.Transfer.Export.Avi.Transcode.Value);
                // AviCodecItems is expression-bodied, so each read builds a new array pairing each
                // of the eight export categories with its codec item.
                _transferAviInfo.InitTranscodeTypeCodecList(AviCodecItems);
                // The one stored transcode type drives both the selected category and the codec
                // string shown next to it.
                var transcodeType = Third.Config.Transfer.Export.Avi.TranscodeType.TypeValue;
                _transferAviInfo.InitTranscodeTypeCategoryList(GuiCommonRes.GetInstance().TransferAviTranscodeTypeCategory, transcodeType.ToConvertFormatCategory().ToAlias());
                _transferAviInfo.SetTranscodeTypeCodec(transcodeType.ToConvertFormatCodecString());
                _transferAviInfo.InitTranscodeTypeList(GuiCommonRes.GetInstance().GetTransferAviTranscodeTypes, Third.Config.Transfer.Export.Avi.TranscodeType.Value);
                // Pairs every ConvertVideoFormat value with its settings node and drops the values
                // that have none. Each node is boxed to object, so SettingItems can walk nodes of
                // different types by reflection.
                var formats = Enum.GetValues(typeof(ConvertVideoFormat)).Cast<ConvertVideoFormat>()
                    .Select(format => Tuple.Create(format, (object)format.GetConfigAccessor()))
                    .Where(x => x.Item2 != null).ToList();
                // Each list holds only the formats whose node has that path. Example: if one
                // format's node has Video.Bitrate and another's does not, the bitrate list gets an
                // entry for the first only.
                _transferAviInfo.InitTranscodeFormatList(SettingItems(formats, "Video", "Format"));
                _transferAviInfo.InitTranscodeScalingList(SettingItems(formats, "Video", "ScalingMethod"));
                _transferAviInfo.InitTranscodeAudioFormatList(SettingItems(formats, "Audio", "Format"));
                _transferAviInfo.InitTranscodeQualityList(SettingItems(formats, "Video", "Quality"));
                _transferAviInfo.InitTranscodeBitrateList(SettingItems(formats, "Video", "Bitrate"));
                _transferAviInfo.InitTranscodeClosedGOPList(SettingItems(formats, "Video", "ClosedGOP"));

                // 17.-23. Transfer > the other import and export formats
                _transferMxfInfo.InitMxfImportFileTypeList(Third.Config.Transfer.Import.MXF.Transcode.Candidates, Third.Config.Transfer.Import.MXF.Transcode.Value);
                _transferXdcamInfo.InitXdcamImportFileTypeList(Third.Config.Transfer.Import.Xdcam.Transcode.Candidates, Third.Config.Transfer.Import.Xdcam.Transcode.Value);
                _transferXdcamInfo.InitXdcamExImportFileTypeList(Third.Config.Transfer.Import.XdcamEx.Transcode.Candidates, Third.Config.Transfer.Import.XdcamEx.Transcode.Value);
                _transferXdcamInfo.InitXavcImportFileTypeList(Third.Config.Transfer.Import.Xavc.Transcode.Candidates, Third.Config.Transfer.Import.Xavc.Transcode.Value);
                _transferP2Info.InitP2ImportFileTypeList(Third.Config.Transfer.Import.P2.Transcode.Candidates, Third.Config.Transfer.Import.P2.Transcode.Value);
                _transferQuickTimeInfo.InitQuickTimeImportFileTypeList(Third.Config.Transfer.Import.QuickTime.Transcode.Candidates, Third.Config.Transfer.Import.QuickTime.Transcode.Value);
                _transferPlaylistInfo.InitPlaylistExportFileTypeList(Third.Config.Transfer.Export.Playlist.Transcode.Candidates, Third.Config.Transfer.Export.Playlist.Transcode.Value);

                // 24. GPI > Input: groups are named by their 1-based pin number.
                foreach (Group group in _config.FindGroup("GPI").FindGroup("Input").Groups)
                {
                    // A group named "1" becomes pin 0. A name that is not a number makes
                    // Convert.ToInt32 throw, which the outer catch turns into an aborted load of
                    // the remaining sections.
                    int pin = Convert.ToInt32(group.Name) - 1;
                    // Called for every input group, unlike the output loop below, which sets its
                    // tally list from the first group only.
                    _gpiInputInfo.SetTriggerActionLists(group.FindItem("TriggerAction").Candidates);
                    _gpiInputInfo.SetTriggerChannel(pin, group.FindItem("TriggerChannel").Value);
                    _gpiInputInfo.SetTriggerAction(pin, group.FindItem("TriggerAction").Value);
                    _gpiInputInfo.SetTriggerActive(pin, group.FindItem("Active").Value);
                    Group keyboard = group.FindGroup("Keyboard");
                    // The key code is parsed as an integer. Each modifier counts as held only when
                    // its value is exactly "1", so "0", "true" or an empty value all read as not
                    // held.
                    _gpiInputInfo.SetTriggerInputKey(pin, KeysInfo.GetKeys(
                        Convert.ToInt32(keyboard.FindItem("code").Value),
                        keyboard.FindItem("shift").Value == "1",
                        keyboard.FindItem("control").Value == "1",
                        keyboard.FindItem("alt").Value == "1"));
                }
                _gpiInputInfo.InitializeIndex();

                // 25. GPI > Output; the tally choices are the same for every pin.
                bool tallyListSet = false;
                // Output groups come from the typed settings path rather than through
                // _config.FindGroup as the input groups do; pins again count from 1 in the group
                // name.
                foreach (Group group in Third.Config.GPI.Output.Group.Groups)
                {
                    int pin = Convert.ToInt32(group.Name) - 1;
                    // The flag makes the first output group the only one whose tally candidates
                    // are passed to the page.
                    if (!tallyListSet)
                    {
                        _gpiOutputInfo.SetTallyLists(group.FindItem("Tally").Candidates);
                        tallyListSet = true;
                    }
                    _gpiOutputInfo.SetTriggerName(pin, group.FindItem("TriggerName").Value);
                    _gpiOutputInfo.SetTriggerActive(pin, group.FindItem("Active").Value);
                    _gpiOutputInfo.SetTally(pin, group.FindItem("Tally").Value);
                }
                _gpiOutputInfo.InitializeIndex();
                _gpiSettingForm.SetTriggerWindowModeLists(Third.Config.GPI.Output.TriggerWindowMode.Candidates, Third.Config.GPI.Output.TriggerWindowMode.Value);
                _gpiSettingForm.SetTextTriggerWindow(Third.Config.GPI.Output.TriggerWindowMillisecond.Value);

                // 26. Jog/shuttle
                _jogShuttleInfo.SetShuttleSpeedLists(Third.Config.JogShuttle.ShuttleSpeed.Candidates);
                _jogShuttleInfo.SetVarSettingLists(Third.Config.JogShuttle.VARSetting.Candidates);
                _jogShuttleInfo.SetShuttleSpeed(Third.Config.JogShuttle.ShuttleSpeed.Value);
                _jogShuttleInfo.SetVarSetting(Third.Config.JogShuttle.VARSetting.Value);

                // 27.-28. Misc > AMP/VDCP: the type argument picks the setting on the page.
                _miscAmpVdcpInfo.SetInitialValue<AmpRemoteTransport>(Third.Config.AMP.RemoteTransport.TypeValue);
                _miscAmpVdcpInfo.SetInitialValue<AmpEraseIdMode>(Third.Config.AMP.Command.EraseID.EraseMode.TypeValue);
                _miscAmpVdcpInfo.SetInitialValue<VdcpRemoteTransport>(Third.Config.VDCP.RemoteTransport.TypeValue);
                _miscAmpVdcpInfo.SetInitialValue<VdcpDeleteIdMode>(Third.Config.VDCP.Command.DeleteId.EraseMode.TypeValue);
                _miscAmpVdcpInfo.SetInitialVdcpPortNumber(Third.Config.VDCP.IpPort.Value);

                // 29. Misc > RS-422
                _remoteControlForm.InitRemoteDelayModeList(Third.Config.RS422.DelayMode.Candidates, Third.Config.RS422.DelayMode.Value);
                _remoteControlForm.SetTextStartDelay(Third.Config.RS422.CustomStartDelay.Value);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("LoadConfig:" + ex.Message);
                Logging.Error(ex);
            }
            return true;
        }

        /// <summary>
        /// Fills a recorder's input, time code/remote and capture pages: the settings SaveConfig
        /// writes for it, the per-container and per-category ones from the nodes that have them.
        /// </summary>
        private void LoadRecorderConfig(ChannelType channel)
        {
            // The channel's settings node is dynamic, so every member used below is looked up at
            // run time. A member a node lacks throws, and LoadConfig's per-channel catch logs it.
            dynamic cfg = channel.GetConfigAccessor();

            // Each of the three pages is loaded only if this channel has one registered; a channel
            // without a page simply skips that block.
            if (_dicFormRecorderInputInfo.TryGetValue(channel, out FrontPanelConfigR1InputInfoForm input))
            {
                // One node per container codec that this channel has settings for; codecs without
                // a node are left out before SettingItems looks inside them.
                var containers = Enum.GetValues(typeof(RecordContainerCodec)).Cast<RecordContainerCodec>()
                    .Select(codec => Tuple.Create(codec, (object)channel.GetConfigAccessor(codec)))
                    .Where(x => x.Item2 != null).ToList();
                // Pairs each record format category with this channel's codec item and keeps only
                // the categories that have one.
                var codecs = Enum.GetValues(typeof(RecordFormatCategory)).Cast<RecordFormatCategory>()
                    .Select(category => Tuple.Create(category, category.GetCodecItem(channel)))
                    .Where(x => x.Item2 != null).ToArray();

                // The dynamic TypeValue is cast to the enum each Init method takes.
                input.InitVideoInputType((RecordStream)cfg.Video.InputType.TypeValue);
                // UHD capture selects the UHD input format item instead of the normal one. The
                // casts give the conditional the static type Item, so the call is bound normally.
                input.InitVideoFormatList(General.IOMode.IOTerminal.IsUhdCapture ? (Item)cfg.Video.InputFormatUHD.Item : (Item)cfg.Video.InputFormat.Item);
                input.InitVideoAspectList((Item)cfg.Video.Aspect.Item);
                input.InitSDIQuadLink((Item)cfg.Video.SDIQuadLink.Item);
                input.InitAudioInputType((RecordAudioInputType)cfg.Audio.InputType.TypeValue);
                input.InitCaptureFormatCodecs(codecs);
                input.InitCaptureFormatCategory((RecordFormatCategory)cfg.Compression.RecordSetting.Category.TypeValue);
                input.InitCaptureFileFormat((RecordContainerCodec)cfg.Compression.Format.TypeValue);
                input.InitAudioFormatList(SettingItems(containers, "Audio", "Format"));
                // Entries from BitrateClass come first and Bitrate entries follow. A container
                // whose node has both settings appears twice, once from each.
                input.InitCaptureBitrateList(SettingItems(containers, "Video", "BitrateClass").Concat(SettingItems(containers, "Video", "Bitrate")).ToArray());
                input.InitClosedGop(SettingItems(containers, "Video", "ClosedGOP"));
            }

            if (_dicFormRecorderCompressionInfo.TryGetValue(channel, out FrontPanelConfigR1CompressionInfoForm compression))
            {
                // Same UHD choice as the input page, but the stored string is read here so it can
                // be turned into a video profile.
                string format = General.IOMode.IOTerminal.IsUhdCapture ? cfg.Video.InputFormatUHD.Value : cfg.Video.InputFormat.Value;
                // Takes the first profile the format string maps to, or null when it maps to none.
                var profile = VideoProfile.Convert(format).FirstOrDefault();
                // The dynamic candidate lists are cast to IEnumerable<string> for the page's list
                // setters.
                compression.SetRemoteLists((IEnumerable<string>)cfg.RemoteControl.Candidates);
                compression.SetAmpChannelLists((IEnumerable<string>)cfg.AMPConnectChannel.Candidates);
                compression.SetRemote2Lists((IEnumerable<string>)cfg.RemoteControlDevice.Candidates);
                compression.SetSelTc(cfg.Timecode.SelTC.Value);
                compression.SetRecTc(cfg.Timecode.RecTC.Value);
                // Drop frame is on only when the general DF mode is On. Without a profile the
                // frame rate passed is 0/0; for example an unrecognized format string gives N = 0
                // and D = 0.
                compression.SetStartTcFormat(General.DFMode.TypeValue == ToggleState.On, profile?.FrameRate.N ?? 0, profile?.FrameRate.D ?? 0);
                compression.SetStartTime(cfg.Timecode.StartTime.Value);
                compression.SetRemoteProtocol(cfg.RemoteControl.Value);
                compression.SetRecAnc(cfg.RecAnc.Value);
                compression.SetAmpAddress(cfg.AMPConnectAddress.Value);
                compression.SetAmpChannel(cfg.AMPConnectChannel.Value);
                compression.SetRemoteProtocol2(cfg.RemoteControlDevice.Value);
                compression.SetLocalOperation(cfg.Remote.LocalOperation.Value);
            }

            if (_dicFormRecorderCaptureInfo.TryGetValue(channel, out FrontPanelConfigR1CaptureForm capture))
            {
                // Auto-export mode and folder, then the two split-on-break switches, each read
                // straight from the channel's node.
                capture.SetAutoExportMode(cfg.AutoExport.Mode.Value);
                capture.SetAutoExportFolder(cfg.AutoExport.FolderPath.Value);
                capture.SetSplitCaptureOnTimecodeBreak(cfg.SplitOnTimecodeBreak.Value);
                capture.SetSplitCaptureOnInputSignalBreak(cfg.SplitOnInputSignalBreak.Value);
            }
        }

        /// <summary>The setting at path under each node that has it (Video, Format: node.Video.Format.Item).</summary>
        private static Tuple<TKey, Item>[] SettingItems<TKey>(IEnumerable<Tuple<TKey, object>> nodes, params string[] path)
        {
            // Keeps the key and order of each node and drops the nodes where FindItem found
            // nothing.
            return nodes.Select(x => Tuple.Create(x.Item1, FindItem(x.Item2, path)))
                .Where(x => x.Item2 != null).ToArray();
        }

        /// <summary>The settings item at path under a settings node, or null where the node has no such setting.</summary>
        private static Item FindItem(object node, params string[] path)
        {
            // "Item" is appended to the path, so ("Video", "Format") walks node.Video, then
            // .Format, then .Item. Each step reads a public property by name, and a missing
            // property or a null value turns node into null for the remaining steps.
            foreach (var name in path.Concat(new[] { "Item" }))
            {
                node = node?.GetType().GetProperty(name)?.GetValue(node);
            }
            // The final value must be an Item; anything else, or null, yields null.
            return node as Item;
        }

        /// <summary>
        /// Checks every page, writes the settings and, once written, makes the values shown each
        /// page's new baseline. A page that fails its check shows why and keeps the dialog open; a
        /// failed write is reported and returns false.
        /// </summary>
        private bool SaveProc()
        {
            // The fixed list covers the network, share folder, language, import, GPI and
            // jog/shuttle pages, followed by one check for each recorder capture page.
            var checks = new Func<bool>[]
            {
                _generalNetwork1Info.ValidateConfig,
                _generalNetwork2Info.ValidateConfig,
                _generalShareFolder.ValidateConfig,
                _generalLangInfo.ValidateConfig,
                _transferImportInfo.ValidateConfig,
                _gpiInputInfo.ValidateConfig,
                _gpiOutputInfo.ValidateConfig,
                _jogShuttleInfo.ValidateConfig,
            }.Concat(_dicFormRecorderCaptureInfo.Values.Select(page => (Func<bool>)page.ValidateConfig));
            // All stops at the first page that fails, so later pages are not checked and only the
            // first failure's message appears.
            if (!checks.All(check => check()))
            {
                return false;
            }

            // The write happens only after every check has passed.
            if (!SaveConfig())
            {
                new FrontPanelMessagePopupForm().Show(Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_SaveFailed, MessageBoxButtons.OK);
                // A failed write returns before ApplyData, so the pages keep their loaded
                // baselines.
                return false;
            }

            // Runs only after a successful write, making what each of these pages shows its new
            // baseline for IsDirty.
            _generalNetwork1Info.ApplyData();
            _generalNetwork2Info.ApplyData();
            _transferImportInfo.ApplyData();
            _transferAvchdInfo.ApplyData();
            _transferMxfInfo.ApplyData();
            _transferXdcamInfo.ApplyData();
            _transferQuickTimeInfo.ApplyData();
            _transferPlaylistInfo.ApplyData();
            _jogShuttleInfo.ApplyData();
            // Each recorder capture page gets its baseline reset as well.
            foreach (var page in _dicFormRecorderCaptureInfo.Values)
            {
                page.ApplyData();
            }
            return true;
        }

        /// <summary>The IsDirty of every page, which decide the Apply button.</summary>
        private IEnumerable<Func<bool>> DirtyChecks()
        {
            // Yields one IsDirty delegate per page, in page order, and stops being enumerated as
            // soon as SetbtnApply finds a dirty one.
            yield return _generalHwInfo.IsDirty;
            yield return _generalNetwork1Info.IsDirty;
            yield return _generalNetwork2Info.IsDirty;
            yield return _generalFtp.IsDirty;
            yield return _generalShareFolder.IsDirty;
            yield return _generalLangInfo.IsDirty;
            // Recorder and player pages are read from their dictionaries as enumeration reaches
            // them, so every channel registered at that moment is included.
            foreach (var page in _dicFormRecorderInputInfo.Values) yield return page.IsDirty;
            foreach (var page in _dicFormRecorderCompressionInfo.Values) yield return page.IsDirty;
            foreach (var page in _dicFormRecorderCaptureInfo.Values) yield return page.IsDirty;
            foreach (var page in _dicFormPlayerVideo.Values) yield return page.IsDirty;
            foreach (var page in _dicFormPlayerMonitor.Values) yield return page.IsDirty;
            yield return _transferImportInfo.IsDirty;
            yield return _transferAvchdInfo.IsDirty;
            yield return _transferAviInfo.IsDirty;
            yield return _transferMxfInfo.IsDirty;
            yield return _transferXdcamInfo.IsDirty;
            yield return _transferP2Info.IsDirty;
            yield return _transferQuickTimeInfo.IsDirty;
            yield return _transferPlaylistInfo.IsDirty;
            yield return _gpiInputInfo.IsDirty;
            yield return _gpiOutputInfo.IsDirty;
            yield return _gpiSettingForm.IsDirty;
            yield return _jogShuttleInfo.IsDirty;
            yield return _miscAmpVdcpInfo.IsDirty;
            yield return _remoteControlForm.IsDirty;
        }
    }
}
