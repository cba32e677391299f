using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using ObmeZo;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using RS = Cytaria.Resource.Workstation.Resources;
using RC = Cytaria.Resource.Common.Resources;
using RF = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// The configuration dialog: a tree of settings pages (general, recorders, players, transfer,
    /// GPI, misc) on the left, the selected page on the right. OK and Apply check every page and
    /// write all pages back into the settings store.
    /// </summary>
    public partial class ConfigurationForm
    {
        #region Fields
        private Controller _config;
        private readonly Cytaria.Log.Diagnostics _pslog = Third.Common.Logger.Process;

        private GeneralHardwareForm _genHwForm;
        private GeneralNetworkForm _genNic1Form;
        private GeneralNetworkForm _genNic2Form;
        private GeneralNetworkDriveForm _genNetDriveForm;
        private GeneralFtpForm _genFtpForm;
        private GeneralShareFolderForm _genShareFolderForm;
        private GeneralGUIForm _genGuiForm;

        /// <summary>
        /// One page per channel, keyed by the channels of the current recorders or players. The
        /// save loops take their channels from these keys, so a channel with no page is not
        /// written.
        /// </summary>
        private readonly Dictionary<ChannelType, RecorderForm> _dicFormRecorder = new Dictionary<ChannelType, RecorderForm>();
        private readonly Dictionary<ChannelType, RecorderCaptureForm> _dicFormRecorderCapture = new Dictionary<ChannelType, RecorderCaptureForm>();
        private readonly Dictionary<ChannelType, RecorderOtherForm> _dicFormRecorderOther = new Dictionary<ChannelType, RecorderOtherForm>();
        private readonly Dictionary<ChannelType, PlayVideoForm> _dicFormPlayerVideo = new Dictionary<ChannelType, PlayVideoForm>();
        private readonly Dictionary<ChannelType, PlayRemoteForm> _dicFormPlayerMonitor = new Dictionary<ChannelType, PlayRemoteForm>();

        private TransferImportForm _transferImportForm;
        private TransferXdcamForm _transferXdcamForm;
        private TransferP2Form _transferP2Form;
        private TransferAviForm _transferAviForm;
        private TransferAvchdForm _transferAvchdForm;
        private TransferMxfForm _transferMxfForm;
        private TransferQuickTimeForm _transferQuickTimeForm;
        private TransferPlaylistForm _transferPlaylistForm;

        private GpiInputForm _gpiInputForm;
        private GpiOutputForm _gpiOutputForm;
        private GpiSettingForm _gpiSettingForm;

        private JogShuttleForm _jogShuttleForm;
        private RemoteControlForm _remoteControlForm;
        private MiscAmpVdcpForm _miscAmpVdcpForm;

        /// <summary>The settings items the AVI export page was filled from, written back on save.</summary>
        private Tuple<ConvertFormatCategory, Item>[] _aviCodecItems = new Tuple<ConvertFormatCategory, Item>[0];
        /// <summary>
        /// These arrays start empty, not null, so the AVI export save loops run zero times until
        /// the page has been filled.
        /// </summary>
        private Tuple<ConvertVideoFormat, Item>[] _aviFormatItems = new Tuple<ConvertVideoFormat, Item>[0];
        private Tuple<ConvertVideoFormat, Item>[] _aviScalingItems = new Tuple<ConvertVideoFormat, Item>[0];
        private Tuple<ConvertVideoFormat, Item>[] _aviAudioFormatItems = new Tuple<ConvertVideoFormat, Item>[0];
        private Tuple<ConvertVideoFormat, Item>[] _aviQualityItems = new Tuple<ConvertVideoFormat, Item>[0];
        private Tuple<ConvertVideoFormat, Item>[] _aviBitrateItems = new Tuple<ConvertVideoFormat, Item>[0];
        private Tuple<ConvertVideoFormat, Item>[] _aviClosedGopItems = new Tuple<ConvertVideoFormat, Item>[0];

        /// <summary>The settings items each recorder page was filled from, written back on save.</summary>
        private readonly Dictionary<ChannelType, RecorderItems> _recorderItems = new Dictionary<ChannelType, RecorderItems>();

        /// <summary>
        /// Each array pairs the key the page uses with the settings item its value came from.
        /// Saving then writes every value back to the same item it was read from.
        /// </summary>
        private class RecorderItems
        {
            public Tuple<RecordFormatCategory, Item>[] Codecs;
            public Tuple<RecordContainerCodec, Item>[] AudioFormats;
            public Tuple<RecordContainerCodec, Item>[] Bitrates;
            public Tuple<RecordContainerCodec, Item>[] ClosedGops;
        }

        /// <summary>
        /// Holds each page once, in tree order. Validation, the dirty check and the unload and
        /// reboot flags run over this list rather than the tree, because some pages sit on two
        /// nodes.
        /// </summary>
        private readonly List<ConfigPageBase> _pages = new List<ConfigPageBase>();
        /// <summary>
        /// Only the transfer kinds are mapped. Any other kind passed to
        /// SetCurrentFullPath(ConfigPathType) selects nothing.
        /// </summary>
        private readonly Dictionary<ConfigPathType, TreeNode> _pathNodes = new Dictionary<ConfigPathType, TreeNode>();
        /// <summary>
        /// Null until a page is first shown.
        /// </summary>
        private ConfigPageBase _currentPage;
        #endregion

        public ConfigurationForm()
        {
            // Must come first: CreatePages adds nodes to the tree and pages to panelPage, and both
            // are created here.
            InitializeComponent();

            this.Text = RS.Str_Config_WindowTitle;
            this.buttonOK.Text = RC.Str_Common_BtnOK;
            this.buttonCancel.Text = RC.Str_Common_BtnCancel;
            this.buttonApply.Text = RC.Str_Common_BtnApply;

            // Pages are created before LoadConfig so that they exist when it runs.
            CreatePages();
            LoadConfig();

            // A node whose tag is not a page reaches ShowPage as null and changes nothing.
            this.treeConfigWrap.TreeView.AfterSelect += (s, e) => ShowPage(e.Node?.Tag as ConfigPageBase);
            this.treeConfigWrap.TreeView.ExpandAll();
            // Mono's ShowDialog disables every other form that has a window, pages included (Windows
            // only the top-level ones): the first page gets its window once the dialog is up, a page
            // chosen before it is enabled again.
            this.Shown += (s, e) => { if (_currentPage != null) _currentPage.Enabled = true; else SelectNode(this.treeConfigWrap.TreeView.Nodes.Cast<TreeNode>().FirstOrDefault()); };
        }

        #region Pages and tree
        /// <summary>
        /// Adds a tree node. When a page is given, it is embedded hidden in panelPage and
        /// registered in _pages. Passing the same page twice registers it twice, and the caller
        /// removes the extra entry.
        /// </summary>
        private TreeNode AddNode(TreeNodeCollection nodes, string text, ConfigPageBase page)
        {
            var node = nodes.Add(text);
            node.Tag = page;
            if (page != null)
            {
                // A form must stop being top-level before it can be added to another control's
                // Controls; WinForms throws otherwise.
                page.TopLevel = false;
                page.FormBorderStyle = FormBorderStyle.None;
                // Hidden until ShowPage picks it, so only one page is visible in the panel.
                page.Visible = false;
                this.panelPage.Controls.Add(page);
                _pages.Add(page);
            }
            return node;
        }

        private void CreatePages()
        {
            var nodes = this.treeConfigWrap.TreeView.Nodes;

            // The root node shows the hardware page as well as its own child node.
            var general = AddNode(nodes, RS.Str_Config_ConfigNodeGeneralRoot, _genHwForm = new GeneralHardwareForm(RS.Str_Config_ConfigNodeGeneralHardware));
            AddNode(general.Nodes, RS.Str_Config_ConfigNodeGeneralHardware, _genHwForm);
            // AddNode registered the hardware page twice. Removing one entry keeps it validated
            // and saved only once.
            _pages.Remove(_genHwForm);
            AddNode(general.Nodes, RS.Str_Config_ConfigNodeGeneralNic1, _genNic1Form = new GeneralNetworkForm(RS.Str_Config_ConfigNodeGeneralNic1));
            AddNode(general.Nodes, RS.Str_Config_ConfigNodeGeneralNic2, _genNic2Form = new GeneralNetworkForm(RS.Str_Config_ConfigNodeGeneralNic2));
            AddNode(general.Nodes, RS.Str_Config_ConfigNodeGeneralNetDrive, _genNetDriveForm = new GeneralNetworkDriveForm(RS.Str_Config_ConfigNodeGeneralNetDrive));
            AddNode(general.Nodes, RS.Str_Config_ConfigNodeGeneralFtp, _genFtpForm = new GeneralFtpForm(RS.Str_Config_ConfigNodeGeneralFtp));
            AddNode(general.Nodes, RS.Str_Config_ConfigNodeGeneralShareFolder, _genShareFolderForm = new GeneralShareFolderForm(RS.Str_Config_ConfigNodeGeneralShareFolder));
            AddNode(general.Nodes, RS.Str_Config_ConfigNodeGeneralGui, _genGuiForm = new GeneralGUIForm(RS.Str_Config_ConfigNodeGeneralGui));

            foreach (var ch in Cytaria.UI.Manager.Instance.GetCurrentRecorders().Select(x => x.Channel))
            {
                // Created without a page so AddNode does not register it. The tag set next makes
                // the root show the input page without a second entry in _pages.
                var root = AddNode(nodes, ch.ToString(), null);
                var input = new RecorderForm(RS.Str_Config_ConfigNodeR1Input, ch);
                root.Tag = input;
                AddNode(root.Nodes, RS.Str_Config_ConfigNodeR1Input, _dicFormRecorder[ch] = input);
                AddNode(root.Nodes, RS.Str_Config_ConfigNodeR1Capture, _dicFormRecorderCapture[ch] = new RecorderCaptureForm(RS.Str_Config_ConfigNodeR1Capture, ch));
                AddNode(root.Nodes, RS.Str_Config_lbR1Remote, _dicFormRecorderOther[ch] = new RecorderOtherForm(RS.Str_Config_lbR1Remote, ch));
            }

            foreach (var ch in Cytaria.UI.Manager.Instance.GetCurrentPlayers().Select(x => x.Channel))
            {
                var root = AddNode(nodes, ch.ToString(), null);
                var video = new PlayVideoForm(RC.Str_Config_Node_PlayerVideo, ch);
                root.Tag = video;
                AddNode(root.Nodes, RC.Str_Config_Node_PlayerVideo, _dicFormPlayerVideo[ch] = video);
                AddNode(root.Nodes, RS.Str_Config_lbPlayRemoteProtocol, _dicFormPlayerMonitor[ch] = new PlayRemoteForm(RS.Str_Config_lbPlayRemoteProtocol, ch));
            }

            var transfer = AddNode(nodes, RS.Str_Config_ConfigNodeTransferRoot, _transferImportForm = new TransferImportForm(RS.Str_Config_ConfigNodeTransferRoot));
            // Both the transfer root and the common transfer settings open the root node, which
            // carries the import page.
            _pathNodes[ConfigPathType.Transfer] = transfer;
            _pathNodes[ConfigPathType.TransferCommon] = transfer;
            _pathNodes[ConfigPathType.TransferXdcam] = AddNode(transfer.Nodes, RF.Str_Config_ConfigNodeTransferXdcamXavc, _transferXdcamForm = new TransferXdcamForm(RF.Str_Config_ConfigNodeTransferXdcamXavc));
            _pathNodes[ConfigPathType.TransferP2] = AddNode(transfer.Nodes, RF.Str_Config_grpP2Import, _transferP2Form = new TransferP2Form(RF.Str_Config_grpP2Import));
            _pathNodes[ConfigPathType.TransferAvi] = AddNode(transfer.Nodes, RS.Str_Config_ConfigNodeTransferAvi, _transferAviForm = new TransferAviForm(RS.Str_Config_ConfigNodeTransferAvi));
            _pathNodes[ConfigPathType.TransferAvchd] = AddNode(transfer.Nodes, RC.Str_Config_ConfigNodeTransferAvchd, _transferAvchdForm = new TransferAvchdForm(RC.Str_Config_ConfigNodeTransferAvchd));
            _pathNodes[ConfigPathType.TransferMxf] = AddNode(transfer.Nodes, RC.Str_Config_ConfigNodeTransferMxf, _transferMxfForm = new TransferMxfForm(RC.Str_Config_ConfigNodeTransferMxf));
            _pathNodes[ConfigPathType.TransferQuickTime] = AddNode(transfer.Nodes, RC.Str_Config_ConfigNodeTransferQuickTime_ShortName, _transferQuickTimeForm = new TransferQuickTimeForm(RC.Str_Config_ConfigNodeTransferQuickTime_ShortName));
            _pathNodes[ConfigPathType.TransferPlaylist] = AddNode(transfer.Nodes, RC.Str_Config_ConfigNodeTransferPlaylist, _transferPlaylistForm = new TransferPlaylistForm(RC.Str_Config_ConfigNodeTransferPlaylist));

            var gpi = AddNode(nodes, RS.Str_Config_ConfigNodeGPIRoot, _gpiInputForm = new GpiInputForm(RS.Str_Config_lbGpiInputTitle));
            AddNode(gpi.Nodes, RS.Str_Config_lbGpiInputTitle, _gpiInputForm);
            // Same double entry as the general root, here for the GPI input page.
            _pages.Remove(_gpiInputForm);
            AddNode(gpi.Nodes, RS.Str_Config_lbGpiOutputTitle, _gpiOutputForm = new GpiOutputForm(RS.Str_Config_lbGpiOutputTitle));
            AddNode(gpi.Nodes, RS.Str_Config_ConfigNodeGpiSetting, _gpiSettingForm = new GpiSettingForm(RS.Str_Config_ConfigNodeGpiSetting));

            var misc = AddNode(nodes, RC.Str_Config_ConfigNodeMiscRoot, _jogShuttleForm = new JogShuttleForm(RC.Str_Config_ConfigNodeJS));
            AddNode(misc.Nodes, RC.Str_Config_ConfigNodeJS, _jogShuttleForm);
            // Same double entry, here for the jog/shuttle page.
            _pages.Remove(_jogShuttleForm);
            AddNode(misc.Nodes, RS.Str_Config_Remote_groupRemoteControl, _remoteControlForm = new RemoteControlForm(RS.Str_Config_Remote_groupRemoteControl));
            AddNode(misc.Nodes, RC.Str_Config_ConfigNodeMiscAmpVdcp, _miscAmpVdcpForm = new MiscAmpVdcpForm(RC.Str_Config_ConfigNodeMiscAmpVdcp));
        }

        private void ShowPage(ConfigPageBase page)
        {
            // Reselecting the page already shown does nothing. This also makes the second call
            // from SelectNode harmless.
            if (page == null || page == _currentPage)
            {
                return;
            }
            if (_currentPage != null)
            {
                _currentPage.Visible = false;
            }
            _currentPage = page;
            // Each page is placed at the panel's top-left every time it is shown.
            page.Location = System.Drawing.Point.Empty;
            page.Visible = true;
            // Brought above the other pages that share panelPage.
            page.BringToFront();
        }

        private void SelectNode(TreeNode node)
        {
            if (node == null)
            {
                return;
            }
            // Setting SelectedNode raises AfterSelect, which calls ShowPage. The direct call below
            // still shows the page when the node was already selected and no event fires.
            this.treeConfigWrap.TreeView.SelectedNode = node;
            ShowPage(node.Tag as ConfigPageBase);
        }

        /// <summary>
        /// Depth-first, each node before its children, which is the order the expanded tree shows
        /// from top to bottom. Enumerated lazily.
        /// </summary>
        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (var child in AllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        /// <summary>Opens the dialog at the page with this tree path, else at defaultFullPath, else at the first page.</summary>
        public void SetCurrentFullPath(string fullPath, string defaultFullPath)
        {
            // Listed once so the three searches below do not walk the tree three times.
            var all = AllNodes(this.treeConfigWrap.TreeView.Nodes).ToList();
            // FullPath joins node texts taken from resource strings and channel names. A path kept
            // under one display language may not match under another; it then falls back to
            // defaultFullPath, then to the first node. An empty tree gives null, which SelectNode
            // ignores.
            var node = all.FirstOrDefault(x => fullPath != null && x.FullPath == fullPath)
                       ?? all.FirstOrDefault(x => defaultFullPath != null && x.FullPath == defaultFullPath)
                       ?? all.FirstOrDefault();
            SelectNode(node);
        }

        /// <summary>Opens the dialog at the transfer page of this kind.</summary>
        public void SetCurrentFullPath(ConfigPathType pathType)
        {
            TreeNode node;
            // An unmapped kind leaves the current selection as it is.
            if (_pathNodes.TryGetValue(pathType, out node))
            {
                SelectNode(node);
            }
        }

        /// <summary>The tree path of the page shown, for reopening the dialog there.</summary>
        public string GetCurrentFullPath()
        {
            // Null while no node is selected.
            return this.treeConfigWrap.TreeView.SelectedNode?.FullPath;
        }
        #endregion

        #region Loading a recorder
        /// <summary>Fills the input, capture and remote pages of one recorder channel.</summary>
        private void LoadRecorderConfiguration(ChannelType ch)
        {
            // Because cfg is dynamic, member names below are resolved at run time. A misspelled or
            // missing setting throws RuntimeBinderException when reached, not at build time.
            dynamic cfg = ch.GetConfigAccessor();
            // The UHD and non-UHD capture formats are separate settings. Saving makes the same
            // choice, so a value goes back to the setting it came from.
            string format = General.IOMode.IOTerminal.IsUhdCapture ? cfg.Video.InputFormatUHD.Value : cfg.Video.InputFormat.Value;

            RecorderForm input;
            if (_dicFormRecorder.TryGetValue(ch, out input))
            {
                // Every container codec that has a settings accessor for this channel. The object
                // cast lets the tuples match the parameter type of ContainerItems.
                var containers = Enum.GetValues(typeof(RecordContainerCodec)).Cast<RecordContainerCodec>()
                    .Select(x => Tuple.Create(x, (object)ch.GetConfigAccessor(x)))
                    .Where(x => x.Item2 != null).ToList();
                // BitrateClass items come before Bitrate items. A container with both settings
                // appears twice under the same key, and on save both items get the value the page
                // returns for that key.
                var items = new RecorderItems
                {
                    Codecs = Enum.GetValues(typeof(RecordFormatCategory)).Cast<RecordFormatCategory>()
                        .Select(x => Tuple.Create(x, x.GetCodecItem(ch)))
                        .Where(x => x.Item2 != null).ToArray(),
                    AudioFormats = ContainerItems(containers, "Audio", "Format"),
                    Bitrates = ContainerItems(containers, "Video", "BitrateClass").Concat(ContainerItems(containers, "Video", "Bitrate")).ToArray(),
                    ClosedGops = ContainerItems(containers, "Video", "ClosedGOP"),
                };
                // Kept per channel so SaveRecorderConfiguration writes to these same items. A
                // later load for the channel replaces them.
                _recorderItems[ch] = items;

                // The casts fix the argument types for these calls, which would otherwise be bound
                // at run time from the dynamic values.
                input.InitVideoInputType((RecordStream)cfg.Video.InputType.TypeValue);
                // The codec lists come before the format and category, whose choice shows the category's codec.
                input.InitCaptureFormatCodecs(items.Codecs);
                input.InitVideoFormatList(General.IOMode.IOTerminal.IsUhdCapture ? (Item)cfg.Video.InputFormatUHD.Item : (Item)cfg.Video.InputFormat.Item);
                input.InitVideoAspectList((IEnumerable<string>)cfg.Video.Aspect.Candidates, (string)cfg.Video.Aspect.Value);
                input.InitSDIQuadLink((Item)cfg.Video.SDIQuadLink.Item);
                input.InitAudioInputType((RecordAudioInputType)cfg.Audio.InputType.TypeValue);
                input.InitCaptureFormatCategory((RecordFormatCategory)cfg.Compression.RecordSetting.Category.TypeValue);
                input.InitCaptureFileFormat((RecordContainerCodec)cfg.Compression.Format.TypeValue);
                input.InitAudioFormatList(items.AudioFormats);
                input.InitCaptureBitrateList(items.Bitrates);
                input.InitClosedGop(items.ClosedGops);
            }

            // The first profile matching the format gives the timecode rate: a rate held as
            // 30000/1001 gives rate 30000 and scale 1001. An unknown format gives 0 and 0.
            var profile = VideoProfile.Convert(format).FirstOrDefault();
            int rate = profile != null ? profile.FrameRate.N : 0;
            int scale = profile != null ? profile.FrameRate.D : 0;
            // Drop-frame comes from the general setting, not the channel. It applies to the
            // preroll, margin and start-time formats alike.
            bool drop = General.DFMode.TypeValue == ToggleState.On;

            RecorderCaptureForm capture;
            if (_dicFormRecorderCapture.TryGetValue(ch, out capture))
            {
                capture.SetPrerollTimecodeFormat(drop, rate, scale);
                capture.SetPrerollTimecode(cfg.PrerollTime.Value);
                capture.SetMarginTimecodeFormat(drop, rate, scale);
                capture.SetMarginTimecode(cfg.CaptureMargin.Value);
                capture.SetNewBacthCaptureClipBaseName(cfg.NewClipNamingRule.Value);
                capture.SetCaptureContinueOnError(cfg.BatchCapture.CaptureContinueOnError.Value);
                capture.SetNotCaptureCompleteItem(cfg.BatchCapture.NotCaptureCompleteItem.Value);
                capture.SetSplitCaptureOnTimecodeBreak(cfg.SplitOnTimecodeBreak.Value);
                capture.SetSplitCaptureOnInputSignalBreak(cfg.SplitOnInputSignalBreak.Value);
                capture.SetAutoExportMode(cfg.AutoExport.Mode.Value);
                capture.SetAutoExportFolder(cfg.AutoExport.FolderPath.Value);
            }

            RecorderOtherForm other;
            if (_dicFormRecorderOther.TryGetValue(ch, out other))
            {
                other.SetSelTc(cfg.Timecode.SelTC.Value);
                other.SetRecTc(cfg.Timecode.RecTC.Value);
                other.SetStartTcFormat(drop, rate, scale);
                other.SetStartTime(cfg.Timecode.StartTime.Value);
                other.SetRemoteLists((IEnumerable<string>)cfg.RemoteControl.Candidates);
                other.SetRemoteProtocol(cfg.RemoteControl.Value);
                other.SetRecAnc(cfg.RecAnc.Value);
                other.SetAmpAddress(cfg.AMPConnectAddress.Value);
                other.SetAmpChannelLists((IEnumerable<string>)cfg.AMPConnectChannel.Candidates);
                other.SetAmpChannel(cfg.AMPConnectChannel.Value);
                other.SetRemote2Lists((IEnumerable<string>)cfg.RemoteControlDevice.Candidates);
                other.SetRemoteProtocol2(cfg.RemoteControlDevice.Value);
                other.SetLocalOperation(cfg.Remote.LocalOperation.Value);
            }
        }

        /// <summary>
        /// The settings item at path under a settings accessor (Video, Format for
        /// accessor.Video.Format.Item), or null where the accessor has no such setting.
        /// </summary>
        private static Item FindItem(object accessor, params string[] path)
        {
            // Walks public properties by name. A null accessor, a missing property or a null value
            // at any step makes the result null, and so does a last value that is not an Item.
            object node = accessor;
            foreach (var name in path.Concat(new[] { "Item" }))
            {
                node = node?.GetType().GetProperty(name)?.GetValue(node);
            }
            return node as Item;
        }

        /// <summary>The items at path of each container setting that has one.</summary>
        private static Tuple<RecordContainerCodec, Item>[] ContainerItems(IEnumerable<Tuple<RecordContainerCodec, object>> containers, params string[] path)
        {
            // Containers without the setting are dropped; if none has it, the result is an empty
            // array.
            return containers.Select(c => Tuple.Create(c.Item1, FindItem(c.Item2, path)))
                             .Where(t => t.Item2 != null).ToArray();
        }
        #endregion

        #region Saving
        private static void Put(Item item, string value)
        {
            // A null item or null value leaves the setting as stored. An empty string is written.
            if (item != null && value != null)
            {
                item.Value = value;
            }
        }

        /// <summary>
        /// Writes every page back into the settings and saves them. Returns false when the settings
        /// store is not initialized or could not be saved.
        /// </summary>
        private bool SaveConfig()
        {
            // Nothing is written when the store is not ready.
            if (_config == null || !_config.IsInitialized)
            {
                return false;
            }

            // An exception in this block is logged and ends the remaining writes in it. Save below
            // still runs, so the writes made so far are saved and the result reflects only Save.
            try
            {
                // General
                Put(General.SyncSource.Item, _genHwForm.GetSyncSource());
                string hShift, vShift;
                _genHwForm.GetVideoShift(out hShift, out vShift);
                Put(General.VideoHShift.Item, hShift);
                Put(General.VideoVShift.Item, vShift);
                Put(General.AudioReference.Item, _genHwForm.GetAudioRefLevel());
                string audioOutputMode, ltc1, ltc2;
                _genHwForm.GetAudioLTCOutputMode(out audioOutputMode, out ltc1, out ltc2);
                Put(General.LtcOutput.Ch1.Item, ltc1);
                Put(General.LtcOutput.Ch2.Item, ltc2);
                Put(General.AudioOutputMode.Item, audioOutputMode);

                // With no interface selected this gives null, so the stored adapter description is
                // kept.
                Put(General.Network._1.AdapterDescription.Item, _genNic1Form.GetInterface()?.Description);
                Put(General.Network._1.InterfaceName.Item, _genNic1Form.GetInterfaceName());
                Put(General.Network._1.AddressSource.Item, _genNic1Form.GetIpSource());
                Put(General.Network._1.IPAddress.Item, _genNic1Form.GetIpAddress());
                Put(General.Network._1.SubnetMask.Item, _genNic1Form.GetSubnetMask());
                Put(General.Network._1.DefaultGateway.Item, _genNic1Form.GetDefaultGateway());
                Put(General.Network._1.DnsSource.Item, _genNic1Form.GetDnsSource());
                Put(General.Network._1.PreferredDns.Item, _genNic1Form.GetPrefDns());
                Put(General.Network._1.AlternateDns.Item, _genNic1Form.GetAltDns());
                Put(General.Network._2.AdapterDescription.Item, _genNic2Form.GetInterface()?.Description);
                Put(General.Network._2.InterfaceName.Item, _genNic2Form.GetInterfaceName());
                Put(General.Network._2.AddressSource.Item, _genNic2Form.GetIpSource());
                Put(General.Network._2.IPAddress.Item, _genNic2Form.GetIpAddress());
                Put(General.Network._2.SubnetMask.Item, _genNic2Form.GetSubnetMask());
                Put(General.Network._2.DefaultGateway.Item, _genNic2Form.GetDefaultGateway());
                Put(General.Network._2.DnsSource.Item, _genNic2Form.GetDnsSource());
                Put(General.Network._2.PreferredDns.Item, _genNic2Form.GetPrefDns());
                Put(General.Network._2.AlternateDns.Item, _genNic2Form.GetAltDns());

                Put(Third.Config.Bin.FtpServer.LimitOnRecPlay.Mode.Item, _genFtpForm.GetCheckFTPTransferLimit());
                Put(Third.Config.Bin.FtpServer.LimitOnRecPlay.RateKbps.Item, _genFtpForm.GetNumFtpRateLimitKbps());

                // Watch-folder and share settings are set on their running instances here, before
                // Save. They stay set even when Save then fails.
                Cytaria.WatchFolder.Instance.TargetBin = _genShareFolderForm.GetImportBin();
                Cytaria.WatchFolder.Instance.InternalMode = _genShareFolderForm.GetEnableWatchFolder_Internal() ? Cytaria.WatchFolderMode.On : Cytaria.WatchFolderMode.Off;
                Cytaria.WatchFolder.Instance.ExternalMode = _genShareFolderForm.GetEnableWatchFolder_External() ? Cytaria.WatchFolderMode.On : Cytaria.WatchFolderMode.Off;
                Cytaria.WatchFolder.Instance.ExternalPath = _genShareFolderForm.GetWatchExternalPath();
                // SetValue bypasses Put, so no null check applies to this write.
                Third.Config.Bin.WatchFolder.External.OfflineImport.SetValue(_genShareFolderForm.IsOfflineImport_ExWatchFolder() ? ToggleState.On : ToggleState.Off);
                Cytaria.UI.ShareHardLink.Instance.Mode = _genShareFolderForm.GetDirectAccess_Mode() ? Cytaria.UI.ShareFolderMode.On : Cytaria.UI.ShareFolderMode.Off;
                Cytaria.UI.ShareHardLink.Instance.LimitOperation = _genShareFolderForm.GetDirectAccess_LimitOperation();

                Put(General.Language.Item, _genGuiForm.GetLanguage());
                // The timecode display mode is set only through R1.
                Cytaria.UI.Manager.Instance.SetHighRateMode(ChannelType.R1, _genGuiForm.GetTimecodeDisplayMode());
                Put(General.DFMode.Item, _genGuiForm.GetDfMode());
                Put(General.AutoScroll.Item, _genGuiForm.GetAutoScroll());
                Put(Third.Config.Bin.Browse.KeepConnectMode.Item, _genGuiForm.GetBrowseTabKeepConnectMode());
                Put(General.MountStatus.KeepMountMode.Item, _genGuiForm.GetKeepMountMode());
                Put(General.MountStatus.KeepPlayPosition.Item, _genGuiForm.GetKeepPlayPosition());
                Put(General.MountStatus.AutoPlay.Item, _genGuiForm.GetAutoPlay());
                Put(General.SyncPairedOnly.Item, _genGuiForm.GetAllowMountPairedOnlyOnSyncMode());

                // Each channel once, from either recorder dictionary. A failure on one channel is
                // logged, and the other channels are still saved.
                foreach (var ch in _dicFormRecorder.Keys.Concat(_dicFormRecorderCapture.Keys).Distinct().ToList())
                {
                    try
                    {
                        SaveRecorderConfiguration(ch);
                    }
                    catch (Exception ex)
                    {
                        _pslog.Error("SaveConfig " + ch + ":" + ex.Message);
                    }
                }

                // Same per-channel handling for players.
                foreach (var ch in _dicFormPlayerVideo.Keys.Concat(_dicFormPlayerMonitor.Keys).Distinct().ToList())
                {
                    try
                    {
                        dynamic cfg = ch.GetConfigAccessor();
                        PlayVideoForm video;
                        if (_dicFormPlayerVideo.TryGetValue(ch, out video))
                        {
                            // Same UHD choice between the two format settings, for playout.
                            Put(General.IOMode.IOTerminal.IsUhdPlayout ? (Item)cfg.Video.FormatUHD.Item : (Item)cfg.Video.Format.Item, video.GetVideoFormat());
                            Put((Item)cfg.Video.SDIQuadLink.Item, video.GetSDIQuadLink());
                            Put((Item)cfg.Video._3GSDILevel.Item, video.GetSDILevel());
                            Put((Item)cfg.Video.Aspect.Item, video.GetAspect());
                            Put((Item)cfg.Video.StillImage.Item, video.GetStillImage());
                            Put((Item)cfg.Video.ScalingMethod.Item, video.GetScalingMethod());
                            Put((Item)cfg.Video.AutoPlay.Item, video.GetAutoPlay());
                        }
                        PlayRemoteForm remote;
                        if (_dicFormPlayerMonitor.TryGetValue(ch, out remote))
                        {
                            cfg.MonitorOut.PlaylistRemainTC.SetValue(remote.GetPlaylistRemainTc());
                            Put((Item)cfg.RemoteControl.Item, remote.GetRemoteProtocol());
                            Put((Item)cfg.Remote.LocalOperation.Item, remote.GetLocalOperation());
                            Put((Item)cfg.Preroll.Mode.Item, remote.GetPreroll());
                            Put((Item)cfg.Postroll.Mode.Item, remote.GetPostroll());
                            Put((Item)cfg.Postroll.Time.Item, remote.GetPostrollSec());
                        }
                    }
                    catch (Exception ex)
                    {
                        _pslog.Error("SaveConfig " + ch + ":" + ex.Message);
                    }
                }

                // Auto load and auto playlist event hold the names of the channels that have them on.
                var playerChannels = _dicFormPlayerVideo.Keys.OrderBy(x => x).ToList();
                // Lists, comma-separated and in enum order, the players with the option on. None
                // on gives an empty string, which Put writes, clearing the list.
                Put(Third.Config.R1.AutoLoad.Item, string.Join(",", playerChannels.Where(x => _dicFormPlayerVideo[x].IsAutoLoad()).Select(x => x.ToString())));
                Put(Third.Config.R1.AutoPlaylistEvent.Item, string.Join(",", playerChannels.Where(x => _dicFormPlayerVideo[x].IsAutoPlaylistEvent()).Select(x => x.ToString())));

                // Transfer
                Put(Third.Config.Transfer.Common.LimitOnRecPlay.Mode.Item, _transferImportForm.GetCheckImportExportTransferLimit());
                Put(Third.Config.Transfer.Import.DefaultFieldOrderIfUnknown.Item, _transferImportForm.GetImportFieldOrderIfUnknown());
                Put(Third.Config.Transfer.Import.StillImage.Format.Item, _transferImportForm.GetStillImage_Format());
                Put(Third.Config.Transfer.Import.StillImage.DisplayAspect.Item, _transferImportForm.GetStillImage_Aspect());
                Put(Third.Config.Transfer.Import.StillImage.ScalingMethod.Item, _transferImportForm.GetStillImage_ScalingMethod());
                Put(Third.Config.Transfer.Import.StillImage.DurationSecond.Item, _transferImportForm.GetStillImage_DurationSecond());
                Put(Third.Config.Transfer.Import.OutsideProfileVideo.Format.Item, _transferImportForm.GetOutsideProfileVideo_Format());
                Put(Third.Config.Transfer.Import.OutsideProfileVideo.ScalingMethod.Item, _transferImportForm.GetOutsideProfileVideo_ScalingMethod());
                Third.Config.Transfer.Import.HardwareDecoder.SetValue(_transferImportForm.GetUseHardwareDecoder() ? ToggleState.On : ToggleState.Off);

                Put(Third.Config.Transfer.Import.AVCHD.Transcode.Item, _transferAvchdForm.GetImportAvchdCodec());
                Put(Third.Config.Transfer.Import.MXF.Transcode.Item, _transferMxfForm.GetImportMxfCodec());
                Put(Third.Config.Transfer.Import.Xdcam.Transcode.Item, _transferXdcamForm.GetImportXdcamCodec());
                Put(Third.Config.Transfer.Import.XdcamEx.Transcode.Item, _transferXdcamForm.GetImportXdcamExCodec());
                Put(Third.Config.Transfer.Import.Xavc.Transcode.Item, _transferXdcamForm.GetImportXavcCodec());
                Put(Third.Config.Transfer.Import.P2.Transcode.Item, _transferP2Form.GetImportP2Codec());
                Put(Third.Config.Transfer.Import.QuickTime.Transcode.Item, _transferQuickTimeForm.GetImportQuickTimeCodec());
                Put(Third.Config.Transfer.Export.Playlist.Transcode.Item, _transferPlaylistForm.GetExportPlaylistCodec());

                Put(Third.Config.Transfer.Export.Avi.Transcode.Item, _transferAviForm.GetCheckDoAviTranscode());
                Put(Third.Config.Transfer.Export.Avi.TranscodeType.Item, _transferAviForm.GetTranscodeType());
                // Only the items the AVI page was filled from; with none collected, these loops
                // write nothing.
                foreach (var t in _aviCodecItems) Put(t.Item2, _transferAviForm.GetTranscodeTypeCodec(t.Item1));
                foreach (var t in _aviFormatItems) Put(t.Item2, _transferAviForm.GetTranscodeFormat(t.Item1));
                foreach (var t in _aviScalingItems) Put(t.Item2, _transferAviForm.GetTranscodeScaling(t.Item1));
                foreach (var t in _aviAudioFormatItems) Put(t.Item2, _transferAviForm.GetTranscodeAudioFormat(t.Item1));
                foreach (var t in _aviQualityItems) Put(t.Item2, _transferAviForm.GetTranscodeQuality(t.Item1));
                foreach (var t in _aviBitrateItems) Put(t.Item2, _transferAviForm.GetTranscodeBitrate(t.Item1));
                foreach (var t in _aviClosedGopItems) Put(t.Item2, _transferAviForm.GetTranscodeClosedGOP(t.Item1));

                // GPI
                foreach (Group g in _config.FindGroup("GPI").FindGroup("Input").Groups)
                {
                    // Group names are 1-based numbers and the page rows 0-based, so group "1"
                    // reads row 0. A name that is not a number throws and ends the rest of this
                    // block.
                    int no = Convert.ToInt32(g.Name);
                    // Written directly, not through Put: a missing item throws, and a null from
                    // the page is stored as null.
                    g.FindItem("TriggerChannel").Value = _gpiInputForm.GetTriggerChannel(no - 1);
                    g.FindItem("TriggerAction").Value = _gpiInputForm.GetTriggerAction(no - 1);
                    g.FindItem("Active").Value = _gpiInputForm.GetTriggerActive(no - 1);
                    Keys key = _gpiInputForm.GetTrigerInputKey(no - 1);
                    var keyboard = g.FindGroup("Keyboard");
                    // The key is split into modifier flags and a key code: Ctrl+Shift+F5 gives
                    // shift "1", control "1", alt "0" and code "116".
                    keyboard.FindItem("shift").Value = (key & Keys.Shift) == Keys.Shift ? "1" : "0";
                    keyboard.FindItem("control").Value = (key & Keys.Control) == Keys.Control ? "1" : "0";
                    keyboard.FindItem("alt").Value = (key & Keys.Alt) == Keys.Alt ? "1" : "0";
                    keyboard.FindItem("code").Value = ((int)(key & Keys.KeyCode)).ToString();
                }
                foreach (Group g in _config.FindGroup("GPI").FindGroup("Output").Groups)
                {
                    // Same 1-based numbering as the inputs.
                    int no = Convert.ToInt32(g.Name);
                    g.FindItem("TriggerName").Value = _gpiOutputForm.GetTriggerName(no - 1);
                    g.FindItem("Active").Value = _gpiOutputForm.GetTriggerActive(no - 1);
                    g.FindItem("Tally").Value = _gpiOutputForm.GetTally(no - 1);
                }
                Put(Third.Config.GPI.Output.TriggerWindowMode.Item, _gpiSettingForm.GetComboTriggerWindowMode());
                Put(Third.Config.GPI.Output.TriggerWindowMillisecond.Item, _gpiSettingForm.GetNumTriggerWindow());

                // Misc
                Put(Third.Config.JogShuttle.ShuttleSpeed.Item, _jogShuttleForm.GetShuttleSpeed());
                Put(Third.Config.JogShuttle.VARSetting.Item, _jogShuttleForm.GetVarSetting());
                Third.Config.AMP.RemoteTransport.SetValue(_miscAmpVdcpForm.GetCurrentValue<AmpRemoteTransport>());
                Third.Config.AMP.Command.EraseID.EraseMode.SetValue(_miscAmpVdcpForm.GetCurrentValue<AmpEraseIdMode>());
                Third.Config.VDCP.RemoteTransport.SetValue(_miscAmpVdcpForm.GetCurrentValue<VdcpRemoteTransport>());
                Third.Config.VDCP.Command.DeleteId.EraseMode.SetValue(_miscAmpVdcpForm.GetCurrentValue<VdcpDeleteIdMode>());
                Put(Third.Config.VDCP.IpPort.Item, _miscAmpVdcpForm.GetCurrentVdcpPortNumber());
                Put(Third.Config.RS422.DelayMode.Item, _remoteControlForm.GetComboRemoteDelayMode());
                Put(Third.Config.RS422.CustomStartDelay.Item, _remoteControlForm.GetNumStartDelay());
            }
            catch (Exception ex)
            {
                Trace.WriteLine("SaveConfig:" + ex.Message);
                _pslog.Error("SaveConfig:" + ex.Message + "\r\n" + ex.StackTrace);
            }

            // Saves whatever was written above, even after an exception.
            return _config.Save();
        }

        private void SaveRecorderConfiguration(ChannelType ch)
        {
            dynamic cfg = ch.GetConfigAccessor();
            RecorderForm input;
            if (_dicFormRecorder.TryGetValue(ch, out input))
            {
                // ToAlias turns the page's enum choice into the string the setting stores.
                Put((Item)cfg.Video.InputType.Item, input.GetVideoInputType().ToAlias());
                // Same UHD choice as at load, so the value returns to the setting it came from.
                Put(General.IOMode.IOTerminal.IsUhdCapture ? (Item)cfg.Video.InputFormatUHD.Item : (Item)cfg.Video.InputFormat.Item, input.GetVideoFormat());
                Put((Item)cfg.Video.SDIQuadLink.Item, input.GetSDIQuadLink());
                Put((Item)cfg.Video.Aspect.Item, input.GetVideoAspect());
                Put((Item)cfg.Audio.InputType.Item, input.GetAudioInputType().ToAlias());
                Put((Item)cfg.Compression.Format.Item, input.GetCaptureFileFormat().ToAlias());
                Put((Item)cfg.Compression.RecordSetting.Category.Item, input.GetCaptureFormatCategory().ToAlias());

                RecorderItems items;
                // There are no items when this channel was never loaded. The codec, audio, bitrate
                // and GOP settings are then left as stored.
                if (_recorderItems.TryGetValue(ch, out items))
                {
                    foreach (var t in items.Codecs) Put(t.Item2, input.GetCaptureFormatCodec(t.Item1));
                    foreach (var t in items.AudioFormats) Put(t.Item2, input.GetAudioFormat(t.Item1));
                    foreach (var t in items.Bitrates) Put(t.Item2, input.GetCaptureBitrate(t.Item1));
                    foreach (var t in items.ClosedGops) Put(t.Item2, input.GetClosedGOP(t.Item1));
                }

                // The container's video format follows the input format (none for DPX and no container).
                var format = input.GetCaptureFileFormat();
                if (format != RecordContainerCodec.None && format != RecordContainerCodec.DPX)
                {
                    // A container accessor or Video.Format that does not exist gives a null item
                    // here, and Put writes nothing.
                    Put(FindItem((object)ch.GetConfigAccessor(format), "Video", "Format"), input.GetVideoFormat());
                }
            }

            RecorderCaptureForm capture;
            if (_dicFormRecorderCapture.TryGetValue(ch, out capture))
            {
                Put((Item)cfg.PrerollTime.Item, capture.GetPrerollTimecode());
                Put((Item)cfg.CaptureMargin.Item, capture.GetMarginTimecode());
                Put((Item)cfg.NewClipNamingRule.Item, capture.GetNewBacthCaptureClipBaseName());
                Put((Item)cfg.BatchCapture.CaptureContinueOnError.Item, capture.GetCaptureContinueOnError());
                Put((Item)cfg.BatchCapture.NotCaptureCompleteItem.Item, capture.GetNotCaptureCompleteItem());
                Put((Item)cfg.SplitOnTimecodeBreak.Item, capture.GetSplitCaptureOnTimecodeBreak());
                Put((Item)cfg.SplitOnInputSignalBreak.Item, capture.GetSplitCaptureOnInputSignalBreak());
                Put((Item)cfg.AutoExport.Mode.Item, capture.GetAutoExportMode());
                Put((Item)cfg.AutoExport.FolderPath.Item, capture.GetAutoExportFolder());
            }

            RecorderOtherForm other;
            if (_dicFormRecorderOther.TryGetValue(ch, out other))
            {
                Put((Item)cfg.Timecode.SelTC.Item, other.GetSelTc());
                Put((Item)cfg.Timecode.RecTC.Item, other.GetRecTc());
                Put((Item)cfg.Timecode.StartTime.Item, other.GetStartTime());
                Put((Item)cfg.RemoteControl.Item, other.GetRemoteProtocol());
                Put((Item)cfg.RecAnc.Item, other.GetRecAnc());
                Put((Item)cfg.AMPConnectAddress.Item, other.GetAmpAddress());
                Put((Item)cfg.AMPConnectChannel.Item, other.GetAmpChannel());
                Put((Item)cfg.RemoteControlDevice.Item, other.GetRemoteProtocol2());
                Put((Item)cfg.Remote.LocalOperation.Item, other.GetLocalOperation());
            }
        }
        #endregion

        #region Buttons
        private static bool PageFlag(ConfigPageBase page, string name)
        {
            // A page opts in by declaring a public bool property of this name. A missing or
            // non-bool property counts as false.
            var property = page.GetType().GetProperty(name);
            return property != null && property.PropertyType == typeof(bool) && (bool)property.GetValue(page);
        }

        /// <summary>
        /// Checks every page, then saves. Pages whose change needs the channels unloaded ask first;
        /// pages whose change takes effect after a restart say so after the save.
        /// </summary>
        private bool ApplyChanges()
        {
            foreach (var page in _pages)
            {
                // Stops at the first invalid page in _pages order and shows it; later pages are
                // not checked. For a page on two nodes the parent comes first in AllNodes, so the
                // parent node is selected.
                if (!page.ValidateConfig())
                {
                    SelectNode(AllNodes(this.treeConfigWrap.TreeView.Nodes).FirstOrDefault(x => x.Tag == page));
                    return false;
                }
            }

            var dirty = _pages.Where(x => x.IsDirty()).ToList();
            // Nothing changed: there is no save and no reload, and the dialog may close.
            if (!dirty.Any())
            {
                return true;
            }

            // Asked once however many pages need it. Answering No saves nothing.
            if (dirty.Any(x => PageFlag(x, "NeedUnload")))
            {
                using (var dialog = new CynodorMessageDialogWindow())
                {
                    if (dialog.Show(RC.Str_Config_MSG_AskUnload, RS.Str_Config_MSG_Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return false;
                    }
                }
                // Copied first so Unload may change ExistingChannels during the loop. Channels are
                // unloaded before the save and stay unloaded if it fails.
                foreach (var ch in Cytaria.UI.Manager.Instance.ExistingChannels.ToList())
                {
                    Cytaria.UI.Manager.Instance.Unload(ch);
                }
            }

            // Taken from the dirty list gathered before saving.
            bool needReboot = dirty.Any(x => PageFlag(x, "NeedReboot"));
            if (!SaveConfig())
            {
                // On failure LoadConfig is skipped, so the pages keep the operator's edits and
                // Apply can be tried again.
                using (var dialog = new CynodorMessageDialogWindow())
                {
                    dialog.Show(RS.Str_Config_MSG_SaveFailed, RS.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            if (needReboot)
            {
                using (var dialog = new CynodorMessageDialogWindow())
                {
                    dialog.Show(RS.Str_Config_MSG_NeedReboot, RS.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // What was saved is the new starting point of every page.
            LoadConfig();
            return true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("ConfigurationForm::buttonOK_Click()");
            // The dialog stays open when validation fails, the unload is declined or the save
            // fails.
            if (ApplyChanges())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("ConfigurationForm::buttonCancel_Click()");
            // Nothing here undoes changes already saved by Apply.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("ConfigurationForm::buttonApply_Click()");
            // The result is ignored; the dialog stays open either way.
            ApplyChanges();
        }
        #endregion
    }
}
