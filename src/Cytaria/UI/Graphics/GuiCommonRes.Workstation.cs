using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents.Synchronize;
using ObmeZo;
using Third.Common;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// State the workstation and front panel windows share: the GUI select mode, the front panel
    /// lock, exit and start-up flags, the browsed temporary bins and the backup sync endpoints.
    /// </summary>
    public partial class GuiCommonRes
    {
        public delegate void GuiSelectModeEventHandler(object sender, EventArgs e);

        /// <summary>Raised after SelectMode changed.</summary>
        public event GuiSelectModeEventHandler OnChangeGuiSelectMode;

        partial void OnSelectModeChanged()
        {
            OnChangeGuiSelectMode?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>True until the start-up has created the windows.</summary>
        public bool IsInitializing { get; set; } = true;

        /// <summary>The front panel screen ignores touches while locked (the setting General/LockFrontPanelGUI).</summary>
        public bool LockFrontPanelGUI
        {
            get { return Third.Config.General.LockFrontPanelGUI.TypeValue == ToggleState.On; }
            set { Third.Config.General.LockFrontPanelGUI.SetValue(value ? ToggleState.On : ToggleState.Off); }
        }

        /// <summary>The colours of the current skin.</summary>
        public CynodorCtrlColorTable ColorTable => CynodorCtrlManage.GetSkin().colorTable;

        #region Browsed media
        public List<BrowseBinTemporary> BrowseBinTemporaryList { get; } = new List<BrowseBinTemporary>();
        public List<BrowseBinTemporary> BrowseBinTemporaryList_XDCAM { get; } = new List<BrowseBinTemporary>();
        public List<BrowseBinTemporary> BrowseBinTemporaryList_XDCAMEX { get; } = new List<BrowseBinTemporary>();
        public List<BrowseBinTemporary> BrowseBinTemporaryList_P2 { get; } = new List<BrowseBinTemporary>();

        /// <summary>The list of temporary bins of one kind of medium (removable media for any other kind).</summary>
        public List<BrowseBinTemporary> GetBrowseBinTemporaryList(BrowseFolderType folderType)
        {
            switch (folderType)
            {
                case BrowseFolderType.XDCAM:
                    return BrowseBinTemporaryList_XDCAM;
                case BrowseFolderType.XDCAMEX:
                    return BrowseBinTemporaryList_XDCAMEX;
                case BrowseFolderType.P2:
                    return BrowseBinTemporaryList_P2;
                default:
                    return BrowseBinTemporaryList;
            }
        }
        #endregion

        #region Backup synchronisation
        private Server m_syncronizeServer;
        private Client m_syncronizeClient;

        public Server SyncronizeServer => m_syncronizeServer ?? (m_syncronizeServer = new Server());

        public Client SyncronizeClient => m_syncronizeClient ?? (m_syncronizeClient = new Client());
        #endregion

        /// <summary>The channels of the three channel switches (the 3ch view), in channel order.</summary>
        public IEnumerable<ChannelType> GetChannelSwitchAssignment()
        {
            return Cytaria.UI.Manager.Instance.ValidChannels.OrderBy(x => x).Take(3);
        }

        #region AVI export settings
        /// <summary>The transcode categories of the AVI export, as shown in its list.</summary>
        public IEnumerable<string> TransferAviTranscodeTypeCategory =>
            Enum.GetValues(typeof(ConvertFormatCategory)).Cast<ConvertFormatCategory>().Select(x => x.ToAlias());

        /// <summary>The transcode types the AVI export setting offers.</summary>
        public IEnumerable<string> GetTransferAviTranscodeTypes =>
            Third.Config.Transfer.Export.Avi.TranscodeType.Item.Candidates.ToList();
        #endregion

        /// <summary>Writes the GUI state that outlives the program into the settings.</summary>
        public void SaveStatusToConfig()
        {
            using (new ConfigTransaction())
            {
                Third.Config.General.GUISelectMode.SetValue(SelectMode == GuiSelectMode.Touch ? GuiSelectMode.Touch : GuiSelectMode.MouseOnly);
            }
        }
    }
}
