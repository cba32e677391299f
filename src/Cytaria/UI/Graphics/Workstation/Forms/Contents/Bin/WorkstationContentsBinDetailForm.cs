using Cytaria.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin.Extend;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    // ========================================================================
    /// <summary> ContentsBinDetailForm </summary>
    // ========================================================================
    public partial class WorkstationContentsBinDetailForm : CytariaForm
    {
        /// <summary> ListView íŠ¹ì • í•­ëª©ì˜ ë†’ì´ (DataGridView 'RowTemplate.Height' í”„ë¡œí¼í‹° ì°¸ì¡°) </summary>
        private const int ListItemHeight = 73;

        /// <summary> ListView íŠ¹ì • í•­ëª©ì˜ ì¸ë„¤ì¼ ì˜ì—­ ë„ˆë¹„ </summary>
        private const int ListItemThumbWidth = 129;

        /// <summary> ListView IconView íŠ¹ì • í•­ëª©ì˜ ë†’ì´(DataGridView 'RowTemplate.Height' í”„ë¡œí¼í‹° ì°¸ì¡°) </summary>
        private const int ListIconviewItemHeight = 73;

        /// <summary> ListView IconView íŠ¹ì • í•­ëª©ì˜ ì—´ ë„ˆë¹„ </summary>
        private const int ListIconviewItemColumnWidth = 97;

        /// <summary> ListView IconView Large íŠ¹ì • í•­ëª©ì˜ ë†’ì´(DataGridView 'RowTemplate.Height' í”„ë¡œí¼í‹° ì°¸ì¡°) </summary>
        private const int ListIconviewItemHeightLarge = 115;

        /// <summary> ListView IconView Large íŠ¹ì • í•­ëª©ì˜ ì—´ ë„ˆë¹„ </summary>
        private const int ListIconviewItemColumnWidthLarge = 141;


        /// <summary> ì„ íƒëœ ë°ì´í„°ì˜ Detail ì •ë³´ </summary>
        private DetailData _detailData = null;

        /// <summary> í˜„ìž¬ Sorting Columns </summary>
        private List<ContentsColumnIndex> _cellIndexList = new List<ContentsColumnIndex>();

        /// <summary> í˜„ìž¬ Sorting ë˜ì–´ìžˆëŠ” Column </summary>
        private DataGridViewColumn _curSortedColumn = null;

        /// <summary> í˜„ìž¬ Sorting Order </summary>
        private SortOrder _curSortOrder = SortOrder.Ascending;

        /// <summary> ì´ì „ì˜ Copy Clip ì•„ì´ë”” ë¦¬ìŠ¤íŠ¸ (Copy í•œ í´ë¦½ì´ ì—†ì„ ê²½ìš° ì½ê¸° ì „ìš© ë¯¸ë””ì–´ - Browse Playout - í´ë¦½ì˜ ì •ë³´ë¥¼ ì €ìž¥) </summary>
        private List<int> _copiedMaterialIdList = new List<int>();

        /// <summary> ì„ íƒëœ(Cut) í´ë¦½ì˜ í‚¤ ë¦¬ìŠ¤íŠ¸ </summary>
        private List<int> _cuttedMaterialIdList = new List<int>();

        /// <summary> Pending SubClip(Create ì¤‘ì¸ ê²ƒë“¤)ì˜ í‚¤ ë¦¬ìŠ¤íŠ¸ </summary>
        ///  > (ì²˜ë¦¬ì¤‘ì¸ ë¯¸ë””ì–´ [Pending] ì‚­ì œí•˜ë ¤ í•˜ë©´ ì˜¤ë¥˜ ë°œìƒì‹œì¼œì¤˜ì•¼ í•¨ ==> [ë¦¬ìŠ¤íŠ¸ UIì˜ í–‰ë§Œ ì‚­ì œí•˜ì§€ ì•Šê³ , ì‚­ì œë¥¼ ì°¨ë‹¨í•˜ì—¬ ì‚­ì œë˜ì§€ ì•Šë„ë¡ í•œë‹¤])
        private List<int> _pendingSubClipIdList = new List<int>();

        /// <summary> ì™¸ë¶€ Listì˜ ì •ë³´ì— ëŒ€í•œ ë³€ê²½(material item Count, Draion, duration) caller </summary>
        public event ListInfoChanged OnListInfoChanged = null;

        /// <summary> í˜„ìž¬ ë¦¬ìŠ¤íŠ¸ì˜ êµ¬ì„± ì„¤ì • ì‚¬í•­(ì €ìž¥ ë° ë¶ˆëŸ¬ì˜¤ê¸°) ì •ë³´ </summary>
        private AfxGetApp.Config.BinColumnsInfo _columnsConfigInfo = new AfxGetApp.Config.BinColumnsInfo();

        /// <summary> 
        /// ë¦¬ìŠ¤íŠ¸ ëª¨ë“œ íƒ€ìž… 
        /// </summary> 
        private ListViewType _listViewMode = ListViewType.DetailView;

        /// <summary> ì´ì „ ì™¸ë¶€ ì§€ì • ë¦¬ìŠ¤íŠ¸ ëª¨ë“œ íƒ€ìž… </summary>
        private ListViewType _oldListViewMode;

        /// <summary> ListView Type OPen ì—¬ë¶€ ì„¤ì • ê°’ </summary>
        private ListViewSubType _listViewSubMode = ListViewSubType.None;

        /// <summary> IconView ì „í™˜ ì‹œ 'CategoryType' ì´ ë³€ê²½ ë˜ì—ˆì„ ê²½ìš°, MaterialList ë¥¼ ê°±ì‹ í•´ì•¼ í•¨ì˜ ì—¬ë¶€ </summary>
        private bool _isNeedUpdateMaterialListForIconViewChage = false;

        /// <summary> IconView ìŠ¤í¬ë¡¤ë°” ë„ˆë¹„ </summary>
        private int _iconViewScrollBarWidth = 0;

        /// <summary> 
        /// ë¦¬ìŠ¤íŠ¸ ì •ë³´ ì—…ë°ì´íŠ¸ ì¤‘ ì‚­ì œ (OnMaterialUnistYourDelete ì´ë²¤íŠ¸ê°€ ì¼ì–´ë‚œ) ë°œìƒì„ ì°¨ë‹¨í•˜ê¸° ìœ„í•œ ì»¨íŠ¸ë¡¤ í”Œëž˜ê·¸ 
        /// 
        /// >> ëª¨ë“  ìŠ¤ë ˆë“œì— ëŒ€í•´ í•´ë‹¹ í•¨ìˆ˜ì˜ ì‹¤í–‰ì´ ì°¨ë‹¨ë˜ë¯€ë¡œ ë¬¸ì œê°€ ì—†ìŒ
        /// </summary>
        private bool _isIgnoreMaterialDeleteEvent = false;

        /// <summary> ì•½ì‹ ëª…ë ¹ ì—´ê¸° ê¹œë¹¡ì´ ì²˜ë¦¬ ìœ„í•œ í”Œëž˜ê·¸ </summary>
        private readonly List<CheckBox> _expandAreaCheckBoxes;

        /// <summary> ì•½ì‹ ëª…ë ¹ í¼: Export </summary>
        private WorkstationContentsExtendCommandForm _formExtendCommand = null;

        /// <summary> ì„ íƒëœ í´ë¦½í•­ëª©ì— ë”°ë¥¸ MediaInfoê°’ì„ ë³´ì—¬ì£¼ëŠ” í¼ </summary>
        private WorkstationContentsExtendMediaInfoForm _formExtendMediaInfo = new WorkstationContentsExtendMediaInfoForm();

        /// <summary> ì•½ì‹ ëª…ë ¹ì—ì„œ ì„ íƒëœ í•­ëª©ë“¤ì˜ Export í•˜ëŠ” ê¸°ëŠ¥ í”Œëž˜ê·¸ </summary>
        private bool _isExpandAreaSelectedItemsExport = false;

        /// <summary> ìž„í¬íŠ¸ íƒ€ê²Ÿ (ëŒ€ìƒ)ì´ ë˜ëŠ” ê°ì²´(BinFolder)ì˜ ê³ ìœ  ID ê°’  </summary>
        private int _importTargetBinId = -1;

        /// <summary> ìµìŠ¤í¬íŠ¸ íƒ€ê²Ÿ(ëŒ€ìƒ)ì˜ ê²½ë¡œ ì´ë¦„ </summary>
        private string _exportTargetPath = ""; //SaveFileDialog.filename ì„ í• ë‹¹ë°›ëŠ”ë‹¤.



        /// <summary>
        /// ë¦¬ìŠ¤íŠ¸ì— ëŒ€í•œ ì—…ë°ì´íŠ¸ë¥¼ ì²˜ë¦¬í•˜ê¸° ìœ„í•œ BackgroundWorker 
        /// </summary>
        private readonly BackgroundWorker _bgWorkerUpdateListByMaterial = new BackgroundWorker();

        /// <summary>
        /// ì—…ë°ì´íŠ¸ì— ëŒ€í•œ ì •ë³´ ì €ìž¥ì†Œ
        /// </summary>
        private readonly UpdateTargetDataList _updateTargetDataList = new UpdateTargetDataList();

        /// <summary> Double Click ë”œë ˆì´ë¥¼ ìœ„í•œ Timer ê°ì²´ </summary>
        private readonly Timer _timerDoubleClick = new Timer();

        /// <summary> Selected row indexes saved for the icon view </summary>
        private readonly List<int> _iconViewSaveSelectedIndex = new List<int>();

        /// <summary> First displayed row index saved for the icon view </summary>
        private int _iconViewSaveFirstDisplayedIndex = -1;

        /// <summary> Whether the last single click was raised from the double click timer </summary>
        private bool m_lastSigleClick_CalledFromTimer;

        /// <summary> Sender of the last single click </summary>
        private object m_lastSingleClick_DataGridViewSender;

        /// <summary> Event arguments of the last single click </summary>
        private DataGridViewCellMouseEventArgs m_lastSingleClick_DataGridViewCellMouseEventArgs;

        private IContainer components;
        private BinTitleBackPanel binTitleBackPanel;
        private CynodorDataGridView dataGridDetailListCtrl;
        private ContextMenuStrip contextMenuClip;
        private ToolStripMenuItem contextMenuBinDetail_LoadtoP1;
        private ToolStripMenuItem contextMenuBinDetail_LoadtoP2;
        private ToolStripMenuItem contextMenuBinDetail_LoadtoP3;
        private ToolStripMenuItem contextMenuBinDetail_View;
        private ToolStripMenuItem contextMenuBinDetail_IconView;
        private ToolStripMenuItem contextMenuBinDetail_TextView;
        private ToolStripMenuItem contextMenuBinDetail_Sort;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem contextMenuBinDetail_Properties;
        private ContextMenuStrip contextMenuRecycleClip;
        private ToolStripMenuItem contextMenuRecycleBinDetail_Restore;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem contextMenuRecycleBinDetail_Properties;
        private ToolStripSeparator toolStripMenuItem5;
        private ContextMenuStrip contextMenuHeaderDisplaySelect;
        private ToolStripMenuItem autoAddToolStripMenuItem;
        private CynodorDataGridView dataGridIconListCtrl;
        private SplitContainer splitContentsDetail;
        private ContextMenuStrip contextMenuClipUnselect;
        private ToolStripMenuItem contextMenuBinUnselect_Detail_Paste;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem contextMenuBinUnselect_Detail_View;
        private ToolStripMenuItem contextMenuBinUnselect_Detail_IconView;
        private ToolStripMenuItem contextMenuBinUnselect_Detail_TextView;
        private ToolStripMenuItem contextMenuRecycleBinDetail_View;
        private ToolStripMenuItem contextMenuRecycleBinDetail_IconView;
        private ToolStripMenuItem contextMenuRecycleBinDetail_TextView;
        private ToolStripSeparator toolStripSeparator2;
        private ContextMenuStrip contextMenuRecycleClipUnselect;
        private ToolStripMenuItem contextMenuRecycleBinUnselect_Detail_View;
        private ToolStripMenuItem contextMenuRecycleBinUnselect_Detail_IconView;
        private ToolStripMenuItem contextMenuRecycleBinUnselect_Detail_TextView;
        private ToolStripMenuItem contextMenuBinDetail_IconView_Large;
        private ToolStripMenuItem contextMenuBinUnselect_Detail_IconView_Large;
        private ToolStripMenuItem contextMenuRecycleBinDetail_IconView_Large;
        private ToolStripMenuItem contextMenuRecycleBinUnselect_Detail_IconView_Large;
        private ToolStripMenuItem contextMenuBinDetail_Export;
        private CynodorImageToggleCheckButtonCtrl checkShowMediaInfoArea;
        private CynodorImageToggleCheckButtonCtrl checkShowCommandArea_Export;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem contextMenuBinDetail_AddtoPlaylistP1;
        private ToolStripMenuItem contextMenuBinDetail_AddtoPlaylistP2;
        private ToolStripMenuItem contextMenuBinDetail_AddtoPlaylistP3;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem contextMenuBinDetail_Cut;
        private ToolStripMenuItem contextMenuBinDetail_Copy;
        private ToolStripMenuItem contextMenuBinDetail_Paste;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem contextMenuBinDetail_Delete;
        private ToolStripMenuItem contextMenuBinDetail_Rename;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem contextMenuBinDetail_Pairing;
        private ToolStripMenuItem contextMenuBinDetail_Unpairing;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem contextMenuBinDetail_ClipViewColor;
        private ToolStripMenuItem contextMenuBinDetail_ClipViewColorDefault;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem contextMenuBinDetail_ClipViewColor1;
        private ToolStripMenuItem contextMenuBinDetail_ClipViewColor2;
        private ToolStripMenuItem contextMenuBinDetail_ClipViewColor3;
        private ToolStripMenuItem contextMenuBinDetail_ClipViewColor4;
        private ToolStripMenuItem contextMenuBinDetail_ClipViewColor5;
        private ToolStripMenuItem contextMenuBinDetail_ShowFilmstrip;
        private ContextMenuStrip contextMenuBrowseClip;
        private ContextMenuStrip contextMenuBrowseClipUnselect;
        private ToolStripMenuItem contextMenuBrowseClipUnselect_View;
        private ToolStripMenuItem contextMenuBrowseClipUnselect_IconView_Large;
        private ToolStripMenuItem contextMenuBrowseClipUnselect_IconView;
        private ToolStripMenuItem contextMenuBrowseClipUnselect_TextView;
        private Label labelListInfo;
        private CynodorImageToggleCheckButtonCtrl checkShowCommandArea_Import;
        private ToolStripMenuItem contextMenuBinDetail_Convert;
        private ToolStripMenuItem contextMenuBinDetail_Convert_ToHQAVI;
        private ToolStripMenuItem contextMenuBinDetail_Convert_ToMxfXDCAM;
        private ToolStripMenuItem contextMenuBrowseDetail_Properties;
        private ToolStripMenuItem contextMenuBrowseDetail_LoadtoP1;
        private ToolStripMenuItem contextMenuBrowseDetail_LoadtoP2;
        private ToolStripMenuItem contextMenuBrowseDetail_LoadtoP3;
        private ToolStripMenuItem contextMenuBrowseDetail_Import;
        private ToolStripMenuItem contextMenuBrowseDetail_Import_Sequence;
        private ToolStripMenuItem contextMenuBrowseDetail_View;
        private ToolStripMenuItem contextMenuBrowseDetail_IconView_Large;
        private ToolStripMenuItem contextMenuBrowseDetail_IconView;
        private ToolStripMenuItem contextMenuBrowseDetail_TextView;
        private ToolStripMenuItem contextMenuBrowseDetail_Sort;
        private ToolStripMenuItem contextMenuBrowseDetail_ShowFilmstrip;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator12;
        private ContextMenuStrip contextMenuBrowseNewConnect;
        private ToolStripMenuItem contextMenuBrowseNewConnect_Removable;
        private ToolStripMenuItem contextMenuBrowseNewConnect_XDCAM;
        private ToolStripMenuItem contextMenuBrowseNewConnect_XDCAMEX;
        private ToolStripMenuItem contextMenuBrowseNewConnect_P2;
        private ToolStripMenuItem contextMenuBinDetail_Export_MediaFile;
        private ToolStripMenuItem contextMenuBinDetail_Export_TwfFile;
        private ContextMenuStrip contextMenuExport;
        private ToolStripMenuItem contextMenuExport_MediaFile;
        private ToolStripMenuItem contextMenuExport_TwfFile;
        private ToolStripMenuItem contextMenuBinDetail_Convert_ToMxfOp1a;
        private ToolStripMenuItem contextMenuBinDetail_Export_MediaFileToXDCAMDrive;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem contextMenuExport_MediaFileToXDCAMDrive;
        private ToolStripSeparator toolStripMenuItem8;

        /// <summary>
        /// ê¸°ë³¸ Constructor
        /// </summary>
        public WorkstationContentsBinDetailForm()
        {
            InitializeComponent();

            // Products without the DualPlayer3 feature have no third player, so the P3 load and
            // playlist entries are taken off the clip menu. Only the clip menu is changed here;
            // the browse menu keeps its own P3 entry.
            if (!ProductSpecification.GetAccessor().Features.HasFlag(ProductFeatureIdentifier.DualPlayer3))
            {
                // Remove only detaches the item from the menu. The field stays valid, so code that
                // later sets its text or state still runs without error.
                contextMenuClip.Items.Remove(contextMenuBinDetail_LoadtoP3);
                contextMenuClip.Items.Remove(contextMenuBinDetail_AddtoPlaylistP3);
            }

            // Menu texts must be set after InitializeComponent has created the items, and before
            // either list view is built.
            InitViewListCommon();

            // The detail view is set up before the icon view. The display mode chosen next can
            // then switch between two fully built grids.
            InitDetailViewList();
            
            // The icon view is built even when the detail view is the one shown, so a later view
            // switch needs no setup.
            InitIconViewList();
            
            // ì„¤ì •ëœ ë¦¬ìŠ¤íŠ¸ ë·° ëª¨ë“œë¡œ ë³€ê²½
            SelectChangeDisplayMode_ConfigSetting();

            // Toggle captions come from resources rather than the designer, so they follow the UI
            // language.
            checkShowCommandArea_Import.Text = Resources.Str_BinFolderDetail_checkShowCommandArea_Import;
            checkShowCommandArea_Export.Text = Resources.Str_BinFolderDetail_checkShowCommandArea_Export;
            checkShowMediaInfoArea.Text = Resources.Str_BinFolderDetail_checkShowMediaInfoArea;

            // Channel, config and mouse events are wired once, here. The form reacts to player and
            // channel changes for its whole lifetime.
            AfxGetApp.Channel.onCurrentChannelChanged += OnCurrentChannelChanged;
            AfxGetApp.Channel.onChannelLockChanged += OnChannelLockChanged;
            AfxGetApp.Channel.onChannelRemoteChanged += OnChannelRemoteChanged;
            // This is the only subscription that FormClosed removes again.
            AfxGetApp.Config.Instance.ValueChanged += OnConfigValueChanged;
            // Mouse settings changes are routed here so the list can react to new mouse settings.
            AfxGetApp.KeyAndMouse.onMouseSettingChanged += OnKeyAndMouse_onMouseSettingChanged;

            // Mono's DataGridView opens only the grid's own menu on a right-click, never the menu of
            // the cell or row under the mouse as Windows does; the grid's menu gives way to it.
            foreach (var menu in new[] { contextMenuClipUnselect, contextMenuRecycleClipUnselect, contextMenuBrowseClipUnselect })
            {
                menu.Opening += OpenCellContextMenu;
            }

            // Double Click Timerì˜ Tick Handling
            _timerDoubleClick.Tick += OnDoubleClickTimer_Tick;
            // The timer stays stopped until a click starts it. A pending single click is only
            // acted on when the double click delay runs out without a second click.
            _timerDoubleClick.Stop();

            // Every playout device reports status changes to this form. Device state can change
            // which menu commands apply.
            Manager.Instance.EvalPlayouts(p => { p.StatusChanged += OnDevPlayout_StatusChanged; });
            // Record device status changes reuse the channel change handler, so both kinds of
            // change refresh the form the same way.
            Manager.Instance.EvalRecords(p => { p.StatusChanged += OnCurrentChannelChanged; });

            // BackGroundWorkëŠ” ìµœì´ˆ ìƒì„±ì‹œì— í•œë²ˆë§Œ ê·¸ ì˜µì…˜ì„ ì„¤ì • í•´ì£¼ì–´ì„œ, ê·¸ ìœ„ì— ìƒˆë¡œ ë“±ë¡ ë§¤ì„œë“œë§Œ ë³€ê²½í•´ì„œ ì‹¤í–‰í•˜ëŠ” ì‹ì¸ë“¯í•¨.
            _bgWorkerUpdateListByMaterial.WorkerSupportsCancellation = true;
            // Progress reporting must be on before ReportProgress is called from DoWork, or
            // BackgroundWorker throws InvalidOperationException. Cancellation has the same rule
            // for CancelAsync.
            _bgWorkerUpdateListByMaterial.WorkerReportsProgress = true;
            // The handlers are attached once, in the constructor. Each run of the worker reuses
            // them.
            _bgWorkerUpdateListByMaterial.DoWork += OnBgWorkerUpdateListByMaterial_DoWork;
            _bgWorkerUpdateListByMaterial.ProgressChanged += OnBgWorkerUpdateListByMaterial_ProgressChanged;
            _bgWorkerUpdateListByMaterial.RunWorkerCompleted += OnBgWorkerUpdateListByMaterial_RunWorkerCompleted;
            // The timecode mode event may be raised off the UI thread, so the column refresh is
            // queued to the form's thread with BeginInvoke. BeginInvoke needs the form's window
            // handle, so the handler does nothing before it exists or after the form is disposed.
            Third.Config.General.TimecodeDisplay.Mode.Item.ValueChanged += OnTimecodeDisplayModeChanged;

            // Export í¼ì— ê°€ì‹œí™”ë˜ëŠ” ê¸°ëŠ¥ì»´í¬ë„ŒíŠ¸ ì»¬ë ‰ì…˜
            _expandAreaCheckBoxes = new List<CheckBox> {checkShowCommandArea_Export, checkShowCommandArea_Import, checkShowMediaInfoArea };
            // This call follows the checkbox list assignment, because the readonly list is only
            // set on the line above.
            UpdateExpandArea(); //ì „ì²´ ë¬´íš¨(["ê°€ì‹œí™” ì•ˆí•¨"]) ìƒíƒœë¡œ ì´ˆê¸°í™”
        }

        private void OnTimecodeDisplayModeChanged(object sender, EventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke(new Action(() => UpdateTimecodeDisplayMode()));
        }

        private void UpdateTimecodeDisplayMode()
        {
            // Columns are rebuilt as well as values, so timecode cells pick up the new display
            // mode.
            UpdateDataView(isForce: true);
        }

        /// <summary>
        /// Form Closed Method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkstationContentsBinDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The config handler is detached so a closed form is not called back when config
            // values change later.
            AfxGetApp.Config.Instance.ValueChanged -= OnConfigValueChanged;
        }
        
        /// <summary>
        /// List í™”ë©´ ê³µí†µ ì‚¬í•­ ì˜ì—­(ìš°í´ë¦­ ë©”ë‰´ êµ¬ì„±) êµ¬ì„±
        /// </summary>
        private void InitViewListCommon()
        {
            // Each menu item's Tag holds its player label, which is put into the localized format
            // string. The designer must set Tag on these items, or ToString on a null Tag throws.
            contextMenuBinDetail_LoadtoP1.Text = string.Format(Cytaria.Resource.Common.Resources.Str_ContextMenu_LoadtoPx, contextMenuBinDetail_LoadtoP1.Tag.ToString()); // "Load to P1";
            contextMenuBinDetail_LoadtoP2.Text = string.Format(Cytaria.Resource.Common.Resources.Str_ContextMenu_LoadtoPx, contextMenuBinDetail_LoadtoP2.Tag.ToString()); // "Load to P2";
            contextMenuBinDetail_LoadtoP3.Text = string.Format(Cytaria.Resource.Common.Resources.Str_ContextMenu_LoadtoPx, contextMenuBinDetail_LoadtoP3.Tag.ToString()); // "Load to P3";
            contextMenuBinDetail_AddtoPlaylistP1.Text = string.Format(Cytaria.Resource.Common.Resources.Str_ContextMenu_InsertoPlaylistPx, contextMenuBinDetail_AddtoPlaylistP1.Tag.ToString()); //"Insert to Playlist P1";
            contextMenuBinDetail_AddtoPlaylistP2.Text = string.Format(Cytaria.Resource.Common.Resources.Str_ContextMenu_InsertoPlaylistPx, contextMenuBinDetail_AddtoPlaylistP2.Tag.ToString()); //"Insert to Playlist P2";
            contextMenuBinDetail_AddtoPlaylistP3.Text = string.Format(Cytaria.Resource.Common.Resources.Str_ContextMenu_InsertoPlaylistPx, contextMenuBinDetail_AddtoPlaylistP3.Tag.ToString()); //"Insert to Playlist P3";
            contextMenuBinDetail_Cut.Text = Resources.Str_ContextMenuBinDetail_Cut;
            contextMenuBinDetail_Copy.Text = Resources.Str_ContextMenuBinDetail_Copy;
            contextMenuBinDetail_Paste.Text = Resources.Str_ContextMenuBinDetail_Paste;
            contextMenuBinDetail_Delete.Text = Resources.Str_ContextMenuBinDetail_Delete;
            contextMenuBinDetail_Rename.Text = Resources.Str_ContextMenuBinDetail_Rename;
            contextMenuBinDetail_Pairing.Text = Resources.Str_ContextMenuBinDetail_Pairing;
            contextMenuBinDetail_Unpairing.Text = Resources.Str_ContextMenuBinDetail_Unpairing;
            contextMenuBinDetail_Export.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export; // "Export";
            contextMenuBinDetail_Export_MediaFile.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export_ExportMediaFile;
            contextMenuBinDetail_Export_MediaFileToXDCAMDrive.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export_ExportMediaFileToXDCAMDrive;
            contextMenuBinDetail_Export_TwfFile.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export_ExportTwfFile;
            contextMenuBinDetail_Convert.Text = Cytaria.Resource.Common.Resources.Str_Convert; // "Convert";
            // The convert target's caption comes from transfer settings rather than resources, so
            // it follows the configured format.
            contextMenuBinDetail_Convert_ToHQAVI.Text = GuiCommonConfig.Transfer.GetConvertFormatString(true);
            contextMenuBinDetail_Convert_ToMxfXDCAM.Text = string.Empty;
            contextMenuBinDetail_Convert_ToMxfOp1a.Text = Cytaria.Resource.Common.Resources.Str_Convert_To_MxfOp1a; // "MXF (OP1a, NON XDCAM)";
            contextMenuBinDetail_View.Text = Resources.Str_ContextMenuBinDetail_View;
            contextMenuBinDetail_IconView_Large.Text = Resources.Str_ContextMenuBinDetail_IconView_Large;
            contextMenuBinDetail_IconView.Text = Resources.Str_ContextMenuBinDetail_IconView;
            contextMenuBinDetail_TextView.Text = Resources.Str_ContextMenuBinDetail_TextView;
            contextMenuBinDetail_Sort.Text = Resources.Str_ContextMenuBinDetail_Sort;
            contextMenuBinDetail_Properties.Text = Resources.Str_ContextMenuBinDetail_Properties;

            // The no-selection menu reuses the same resource strings as the clip menu, so matching
            // commands read alike.
            contextMenuBinUnselect_Detail_Paste.Text = Resources.Str_ContextMenuBinDetail_Paste;
            contextMenuBinUnselect_Detail_View.Text = Resources.Str_ContextMenuBinDetail_View;
            contextMenuBinUnselect_Detail_IconView_Large.Text = Resources.Str_ContextMenuBinDetail_IconView_Large;
            contextMenuBinUnselect_Detail_IconView.Text = Resources.Str_ContextMenuBinDetail_IconView;
            contextMenuBinUnselect_Detail_TextView.Text = Resources.Str_ContextMenuBinDetail_TextView;
            contextMenuBinDetail_ClipViewColor.Text = Resources.Str_ContextMenuBinDetail_ClipViewColor;
            contextMenuBinDetail_ClipViewColorDefault.Text = Resources.Str_ContextMenuBinDetail_ClipViewColorDefault;
            contextMenuBinDetail_ClipViewColor1.Text = Resources.Str_ContextMenuBinDetail_ClipViewColor1;
            contextMenuBinDetail_ClipViewColor2.Text = Resources.Str_ContextMenuBinDetail_ClipViewColor2;
            contextMenuBinDetail_ClipViewColor3.Text = Resources.Str_ContextMenuBinDetail_ClipViewColor3;
            contextMenuBinDetail_ClipViewColor4.Text = Resources.Str_ContextMenuBinDetail_ClipViewColor4;
            contextMenuBinDetail_ClipViewColor5.Text = Resources.Str_ContextMenuBinDetail_ClipViewColor5;
            contextMenuBinDetail_ShowFilmstrip.Text = Resources.Str_ContextMenuBinDetail_ShowFilmstrip;

            // The recycle bin menus have their own resource strings, separate from the normal clip
            // menu.
            contextMenuRecycleBinDetail_Restore.Text = Resources.Str_ContextMenuRecycleBinDetail_Restore;
            contextMenuRecycleBinDetail_View.Text = Resources.Str_ContextMenuRecycleBinDetail_View;
            contextMenuRecycleBinDetail_IconView_Large.Text = Resources.Str_ContextMenuRecycleBinDetail_IconView_Large;
            contextMenuRecycleBinDetail_IconView.Text = Resources.Str_ContextMenuRecycleBinDetail_IconView;
            contextMenuRecycleBinDetail_TextView.Text = Resources.Str_ContextMenuRecycleBinDetail_TextView;
            contextMenuRecycleBinDetail_Properties.Text = Resources.Str_ContextMenuRecycleBinDetail_Properties;

            contextMenuRecycleBinUnselect_Detail_View.Text = Resources.Str_ContextMenuRecycleBinDetail_View;
            contextMenuRecycleBinUnselect_Detail_IconView_Large.Text = Resources.Str_ContextMenuRecycleBinDetail_IconView_Large;
            contextMenuRecycleBinUnselect_Detail_IconView.Text = Resources.Str_ContextMenuRecycleBinDetail_IconView;
            contextMenuRecycleBinUnselect_Detail_TextView.Text = Resources.Str_ContextMenuRecycleBinDetail_TextView;

            // Browse menu player entries follow the same Tag-based format as the clip menu, so
            // their Tag must be set too.
            contextMenuBrowseDetail_LoadtoP1.Text = string.Format(Cytaria.Resource.Common.Resources.Str_ContextMenu_LoadtoPx, contextMenuBrowseDetail_LoadtoP1.Tag.ToString()); //"Load to P1";
            contextMenuBrowseDetail_LoadtoP2.Text = string.Format(Cytaria.Resource.Common.Resources.Str_ContextMenu_LoadtoPx, contextMenuBrowseDetail_LoadtoP2.Tag.ToString()); //"Load to P2";
            contextMenuBrowseDetail_LoadtoP3.Text = string.Format(Cytaria.Resource.Common.Resources.Str_ContextMenu_LoadtoPx, contextMenuBrowseDetail_LoadtoP3.Tag.ToString()); //"Load to P3";
            contextMenuBrowseDetail_Import.Text = Resources.Str_ContextMenuBrowseDetail_Import;
            contextMenuBrowseDetail_Import_Sequence.Text = Resources.Str_ContextMenuBrowseDetail_Import_Sequence;
            contextMenuBrowseDetail_View.Text = Resources.Str_ContextMenuBrowseDetail_View;
            contextMenuBrowseDetail_IconView.Text = Resources.Str_ContextMenuBrowseDetail_IconView;
            contextMenuBrowseDetail_IconView_Large.Text = Resources.Str_ContextMenuBrowseDetail_IconView_Large;
            contextMenuBrowseDetail_TextView.Text = Resources.Str_ContextMenuBrowseDetail_TextView;
            contextMenuBrowseDetail_Sort.Text = Resources.Str_ContextMenuBrowseDetail_Sort;
            contextMenuBrowseDetail_ShowFilmstrip.Text = Resources.Str_ContextMenuBrowseDetail_ShowFilmstrip;
            contextMenuBrowseDetail_Properties.Text = Resources.Str_ContextMenuBrowseDetail_Properties;

            contextMenuBrowseClipUnselect_View.Text = Resources.Str_ContextMenuBrowseClipUnselect_View;
            contextMenuBrowseClipUnselect_IconView.Text = Resources.Str_ContextMenuBrowseClipUnselect_IconView;
            contextMenuBrowseClipUnselect_IconView_Large.Text = Resources.Str_ContextMenuBrowseClipUnselect_IconView_Large;
            contextMenuBrowseClipUnselect_TextView.Text = Resources.Str_ContextMenuBrowseClipUnselect_TextView;

            contextMenuBrowseNewConnect_Removable.Text = Resources.Str_ContentsBinTopForm_Browse_Removable;
            // The XDCAM caption comes from the application, so it can differ by configuration. The
            // XDCAM EX and P2 captions are fixed literals and are not localized.
            contextMenuBrowseNewConnect_XDCAM.Text = AfxGetApp.XdcamXavcString.NewConnectMenu;
            contextMenuBrowseNewConnect_XDCAMEX.Text = "XDCAM EX";
            contextMenuBrowseNewConnect_P2.Text = "P2";

            // The standalone export menu uses the same strings as the export submenu of the clip
            // menu.
            contextMenuExport_MediaFile.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export_ExportMediaFile;
            contextMenuExport_MediaFileToXDCAMDrive.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export_ExportMediaFileToXDCAMDrive;
            contextMenuExport_TwfFile.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export_ExportTwfFile;
        }
    }
}
