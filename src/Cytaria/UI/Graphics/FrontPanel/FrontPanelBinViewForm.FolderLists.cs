/*
 * Fills the front panel bin form's three folder tabs (bins, browse, recycle bin) and lays out its
 * button bar. InitializeText copies localized resource strings onto buttons, tabs, the fixed
 * browse-tree nodes, column headers and menu items, and caches message strings in fields for later
 * dialogs. The Update methods rebuild the bin and recycle-bin lists from BinBuilder queries and
 * bring the browse tree in line with GuiCommonRes's temporary browse bins, keeping the previous
 * selection or existing nodes where they can. The Clear methods empty the same views, and
 * UpdateButtons arranges the button panel for the selected tab and then sets which buttons are
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Third.Common.Application;

using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Config;

namespace Cytaria.UI.Graphics.FrontPanel
{
	public partial class FrontPanelBinViewForm : CytariaForm, IListShortcut, IShortcut
	{
		#region Standard Interfaces
		/// <summary>
		/// Assigns every display string from resources. It must run before the fixed browse nodes
		/// and menus are shown with text. The tab captions are indexed by casting FrontPanelTab to
		/// int, so those enum values must match the tab order in tabFolder.
		/// </summary>
		public void InitializeText()
		{
			btnPreview.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Preview;
			btnEmpty.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Empty;
			btnRestore.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Restore;
			btnMenu.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Menu;
			btnImport.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Import;
			btnExport2.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Export;

			tabFolder.TabInfo[(int)FrontPanelTab.BinFolder].Text = Cytaria.Resource.FrontPanel.Resources.Str_Bin_BinFolderTab;
			tabFolder.TabInfo[(int)FrontPanelTab.BrowseFolder].Text = Cytaria.Resource.FrontPanel.Resources.Str_Bin_BrowseFolderTab;
			tabFolder.TabInfo[(int)FrontPanelTab.RecycleBinFolder].Text = Cytaria.Resource.FrontPanel.Resources.Str_Bin_RecycleBinFolderTab;

			_browseFolderListViewNodeRemovableMedia.Text = Cytaria.Resource.FrontPanel.Resources.Str_Bin_BrowseFolderListViewNode_RemovableMedia;
			_browseFolderListViewNodeXdcam.Text = Cytaria.UI.Graphics.Workstation.AfxGetApp.XdcamXavcString.BrowseFolderNode;
			_browseFolderListViewNodeXdcamEx.Text = Cytaria.Resource.FrontPanel.Resources.Str_Bin_BrowseFolderListViewNode_XdcamEx;
			_browseFolderListViewNodeP2.Text = Cytaria.Resource.Common.Resources.Str_Media_P2;

			contentsListView.ThumbColumnHeaderText = Cytaria.Resource.FrontPanel.Resources.Str_Bin_ThumbnailColumnHeader;
			contentsListView.NameColumnHeaderText = Cytaria.Resource.FrontPanel.Resources.Str_Bin_NameColumnHeader;
			contentsListView.FormatColumnHeaderText = Cytaria.Resource.FrontPanel.Resources.Str_Bin_FormatColumnHeader;

			// Root menu
			_menuItemView.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_View;
			_menuItemViewIcon.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_IconView;
			_menuItemViewDetails.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_TextView;
			_menuItemRenameFolder.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_RenameFolder;
			_menuItemDeleteFolder.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_DeleteFolder;
			_menuItemProperties.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Properties;
			_menuItemMove.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Move;
			_menuItemReleasePairing.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_ReleasePairing;
			_menuItemConvert.Text = Cytaria.Resource.Common.Resources.Str_Convert;
            // The AVI item's caption comes from the transfer configuration rather than a resource,
            // so it follows the configured convert format.
            _menuItemConvertToAvi.Text = GuiCommonConfig.Transfer.GetConvertFormatString(true);
            _menuItemConvertToMxf.Text = string.Empty;
			_menuItemConvertToMxfOp1A.Text = Cytaria.Resource.Common.Resources.Str_Convert_To_MxfOp1a;

			_menuItemTools.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Tools;
			_menuItemSyncBackup.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemT2toT2SyncBackup;
			_menuItemMaintenance.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Maintenance;

			// The entry assembly's title is read once here and reused for both About menu items,
			// in the root menu and in the browse tab menu.
			AssemblyTitleAttribute assemblyTitleAttribute = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetEntryAssembly(), typeof(AssemblyTitleAttribute));
			_menuItemAboutT2.Text = string.Format(Cytaria.Resource.FrontPanel.Resources.Str_Menu_AboutT2, assemblyTitleAttribute.Title);
			_menuItemShutdown.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Exit;

			// Browse menu
			_browseTabMenuItemView.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_View;
			_browseTabMenuItemViewIcon.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_IconView;
			_browseTabMenuItemViewDetails.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_TextView;
			_browseTabMenuItemCreateConnection.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_CreateConnection;
			_browseTabMenuItemCreateRemovableMediaConnection.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_CreateRemovableMediaConnection;
			_browseTabMenuItemCreateXdcamConnection.Text = Cytaria.UI.Graphics.Workstation.AfxGetApp.XdcamXavcString.NewConnectMenu;
			_browseTabMenuItemCreateXdcamExConnection.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_CreateXdcamExConnection;
			_browseTabMenuItemCreateP2Connection.Text = Cytaria.Resource.Common.Resources.Str_Media_P2;
			_browseTabMenuItemDeleteConnection.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_DeleteConnection;
			_browseTabMenuItemRefreshConnection.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_RefreshConnection;
			_browseTabMenuItemProperties.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Properties;
			_browseTabMenuItemTools.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Tools;
			_browseTabMenuItemSyncBackup.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemT2toT2SyncBackup;
			_browseTabMenuItemMaintenance.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Maintenance;
			_browseTabMenuItemAboutT2.Text = string.Format(Cytaria.Resource.FrontPanel.Resources.Str_Menu_AboutT2, assemblyTitleAttribute.Title);
			_browseTabMenuItemShutdown.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Exit;

			// Import menu
			_importMenuItemImport.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Import;
			_importMenuItemImportSequence.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_ImportSequence;

			// Export menu
			_exportMenuItemExportMediaFile.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export_ExportMediaFile;
			_exportMenuItemExportMediaFileToXdcamDrive.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export_ExportMediaFileToXDCAMDrive;
			_exportMenuItemExportTwfFile.Text = Cytaria.Resource.Common.Resources.Str_Menu_Export_ExportTwfFile;

			// Create connection menu
			_createConnectionMenuItemRemovableMedia.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_CreateRemovableMediaConnection;
			_createConnectionMenuItemXdcam.Text = Cytaria.UI.Graphics.Workstation.AfxGetApp.XdcamXavcString.NewConnectMenu;
			_createConnectionMenuItemXdcamEx.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_CreateXdcamExConnection;
			_createConnectionMenuItemP2.Text = Cytaria.Resource.Common.Resources.Str_Media_P2;


			// Generic text (used directly in event handlers, etc.)
			_strBinSelectionMoveContent = Cytaria.Resource.FrontPanel.Resources.Str_BinSelection_MoveContent;
			_strFolderSelectionCreateConnection = Cytaria.Resource.FrontPanel.Resources.Str_FolderSelection_CreateConnection;
			_strErrorFailedToDeleteContent = Cytaria.Resource.FrontPanel.Resources.Str_Error_FailedToDeleteContent;
			_strErrorLoadedContentCanNotBeDeleted = Cytaria.Resource.FrontPanel.Resources.Str_Error_LoadedContentCanNotBeDeleted;
			_strErrorLockedContentCanNotBeDeleted = Cytaria.Resource.FrontPanel.Resources.Str_Error_LockedContentCanNotBeDeleted;
			_strErrorContentPairedWithLockedContentCanNotBeDeleted = Cytaria.Resource.FrontPanel.Resources.Str_Error_ContentPairedWithLockedContentCanNotBeDeleted;
			_strErrorExportedContentCanNotBeDeleted = Cytaria.Resource.FrontPanel.Resources.Str_Error_ExportedContentCanNotBeDeleted;
			_strErrorFailedToDeleteFolder = Cytaria.Resource.FrontPanel.Resources.Str_Error_FailedToDeleteFolder;
			_strErrorFolderContainingImportedContentCanNotBeDeleted = Cytaria.Resource.FrontPanel.Resources.Str_Error_FolderContainingImportedContentCanNotBeDeleted;
			_strErrorFolderUsedInWatchFolderCanNotBeDeleted = Cytaria.Resource.FrontPanel.Resources.Str_Error_FolderUsedInWatchFolderCanNotBeDeleted;
			_strErrorFailedToReleasePairingBecauseContentsAreLocked = Cytaria.Resource.FrontPanel.Resources.Str_Error_FailedToReleasePairingBecauseContentsAreLocked;
			_strErrorFailedToReleasePairingBecauseContentsAreLoaded = Cytaria.Resource.FrontPanel.Resources.Str_Error_FailedToReleasePairingBecauseContentsAreLoaded;
			_strErrorFailedToMoveBecauseContentAreLocked = Cytaria.Resource.FrontPanel.Resources.Str_Error_FailedToMoveBecauseContentsAreLocked;
			_strConfirmDeleteContent = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_DeleteContent;
			_strConfirmDeleteContentWithPlaylist = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_DeleteContentWithPlaylist;
			_strConfirmDeleteFolder = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_DeleteFolder;
			_strConfirmDeleteFolderWithContents = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_DeleteFolderWithContents;
			_strConfirmEmptyRecycleBin = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_EmptyRecycleBin;
			_strConfirmNeedToRenameToRestoreContent = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_NeedToRenameToRestoreContent;
			_strConfirmNeedToReleasePairingToDeleteContent = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_NeedToReleasePairingToDeleteContent;
			_strConfirmNeedToReleasePairingToDeleteContents = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_NeedToReleasePairingToDeleteContents;
			_strConfirmNeedToDisconnectToFtpClientsToExitWatchFolder = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_NeedToDisconnectToFtpClientsToExitWatchFolder;
			_strConfirmDeleteConnection = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_DeleteConnection;
			_strListViewContentNameColumnHeader = Cytaria.Resource.FrontPanel.Resources.Str_Bin_DeleteContentsListViewContentNameColumnHeader;
			_strListViewFolderColumnHeader = Cytaria.Resource.FrontPanel.Resources.Str_Bin_DeleteContentsListViewFolderColumnHeader;
		}
		#endregion

		#region Non-Standard Interfaces
		/// <summary>
		/// Unchecks the three toggle buttons that open popups and hides each popup menu. The
		/// null-conditional calls skip any menu that has not been created yet, so this can run at
		/// any time.
		/// </summary>
		public void CloseMenu()
		{
			btnMenu.Checked = false;
			btnImport.Checked = false;
			btnNewBrowseFolder.Checked = false;
			_rootMenu?.Hide();
			_browseTabRootMenu?.Hide();
			_importRootMenu?.Hide();
			_exportRootMenu?.Hide();
			_createConnectionRootMenu?.Hide();
		}
		#endregion

		#region List View
		/// <summary>
		/// Returns the Bin stored as the tag of the selected row in the bin list, or null when the
		/// selected index is outside 0..ItemCount-1, for example -1 with nothing selected.
		/// </summary>
		public Cytaria.Contents.Database.Bin SelectedBin
		{
			get
			{
				if (_binFolderListView.SelectedIndex >= 0 && _binFolderListView.SelectedIndex < _binFolderListView.ItemCount)
					return (Cytaria.Contents.Database.Bin)_binFolderListView.GetItemTag(_binFolderListView.SelectedIndex);

				return null;
			}
		}

		/// <summary>
		/// Reads and writes the selection of the bin list by BinID. The getter gives -1 when there
		/// is no valid selection or the row's tag is null.
		/// </summary>
		public int SelectedBinID
		{
			get
			{
				if (_binFolderListView.SelectedIndex >= 0 && _binFolderListView.SelectedIndex < _binFolderListView.ItemCount)
				{
					Cytaria.Contents.Database.Bin bin = (Cytaria.Contents.Database.Bin)_binFolderListView.GetItemTag(_binFolderListView.SelectedIndex);
					if (bin != null)
						return bin.BinID;
				}

				return -1;
			}
			set
			{
				// Linear search from the top, so the first row with a matching BinID wins. If no
				// row matches, the current selection is left unchanged rather than cleared.
				for (int i = 0; i < _binFolderListView.ItemCount; i++)
				{
					Cytaria.Contents.Database.Bin bin = (Cytaria.Contents.Database.Bin)_binFolderListView.GetItemTag(i);
					if (bin != null && bin.BinID == value)
					{
						_binFolderListView.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same contract as SelectedBinID, but for the recycle-bin list: -1 on no selection, and
		/// setting an unknown ID leaves the selection as it was.
		/// </summary>
		public int SelectedRecycleBinID
		{
			get
			{
				if (_recycleBinFolderListView.SelectedIndex >= 0 && _recycleBinFolderListView.SelectedIndex < _recycleBinFolderListView.ItemCount)
				{
					Cytaria.Contents.Database.Bin bin = (Cytaria.Contents.Database.Bin)_recycleBinFolderListView.GetItemTag(_recycleBinFolderListView.SelectedIndex);
					if (bin != null)
						return bin.BinID;
				}
				return -1;
			}
			set
			{
				for (int i = 0; i < _recycleBinFolderListView.ItemCount; i++)
				{
					Cytaria.Contents.Database.Bin bin = (Cytaria.Contents.Database.Bin)_recycleBinFolderListView.GetItemTag(i);
					if (bin != null && bin.BinID == value)
					{
						_recycleBinFolderListView.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the bin list from scratch and tries to keep the same bin selected. Fallback: if
		/// the old bin is gone, the first row is selected, or -1 when the list is empty.
		/// </summary>
		public void UpdateBinFolderListView()
		{
			#region Lock

			// Held true for the whole rebuild, covering ClearItems, AddItem and the SelectedIndex
			// assignments. It is reset before the explicit handler call at the end, so that call
			// runs with the flag false.
			_isNowUpdatingBinFolderListView = true;

			#endregion Lock

			// Captured before ClearItems because the tags are lost once the rows are removed.
			Cytaria.Contents.Database.Bin oldSelectedBin = (Cytaria.Contents.Database.Bin)_binFolderListView.GetItemTag(_binFolderListView.SelectedIndex);

			_binFolderListView.ClearItems();

			// Any RecycleFlag value other than 1 passes, so bins not in the recycle bin are listed
			// in the order BinBuilder returns them.
			var bins = new List<Cytaria.Contents.Database.Bin>(BinBuilder.Instance.Find(delegate(KT_Bin ktbin)
			{
				// Filtering... recycle = 0
				return ktbin.RecycleFlag != 1;
			}));

			// -1 means no enabled watch folder. Only the bin whose ID equals the watch folder's
			// BinID gets image index 1; every other bin uses image 0.
			int watchFolderBinID = -1;
			{
				Cytaria.Contents.Database.WatchFolder watchFolder = FrontPanelAppForm.AppForm.WatchFolder;
				if (watchFolder != null && watchFolder.IsEnabled)
					watchFolderBinID = watchFolder.BinID;
			}

			foreach (Cytaria.Contents.Database.Bin bin in bins)
			{
				int imageIndex = 0;
				if (bin.BinID == watchFolderBinID)
					imageIndex = 1;

				FrontPanelCtrl.FpListBoxItem item = new FrontPanelCtrl.FpListBoxItem(bin.FolderName, imageIndex, bin);
				_binFolderListView.AddItem(item);
			}

			// The old selection is matched with == against the tags of the freshly built rows. It
			// is restored only if BinBuilder hands back an object that compares equal to the one
			// captured above.
			bool bOldSelectedBinWasFoundInBinFolderListView = false;
			if (oldSelectedBin != null)
			{
				for (int i = 0; i < _binFolderListView.ItemCount; i++)
				{
					if ((Cytaria.Contents.Database.Bin)_binFolderListView.GetItemTag(i) == oldSelectedBin)
					{
						_binFolderListView.SelectedIndex = i;
						bOldSelectedBinWasFoundInBinFolderListView = true;
						break;
					}
				}
			}

			// Example: bins A, B, C with B selected, and B then deleted. B is not found, so index
			// 0 (A) is selected and the handler below is invoked.
			if (!bOldSelectedBinWasFoundInBinFolderListView)
			{
				if (_binFolderListView.ItemCount != 0)
					_binFolderListView.SelectedIndex = 0;
				else
					_binFolderListView.SelectedIndex = -1;
			}

			#region Unlock

			_isNowUpdatingBinFolderListView = false;

			#endregion Unlock

			// The event SelectedIndexChanged is dispatched when the selected index changes.
			// This can change the code flow even if the selection does not change, so it is better to call it explicitly.
			if (!bOldSelectedBinWasFoundInBinFolderListView && oldSelectedBin != null)
				this.BinFolderListViewSelectedIndexChanged(this, null);
		}

		/// <summary>
		/// Only empties the rows. Unlike UpdateBinFolderListView, it does not touch the updating
		/// flag and does not call the selection handler.
		/// </summary>
		public void ClearBinFolderListView()
		{
			_binFolderListView.ClearItems();
		}

		/// <summary>
		/// Rebuilds the recycle-bin list the same way as the bin list. The difference is in the
		/// filter and in when the selection handler is called.
		/// </summary>
		public void UpdateRecycleBinFolderListView()
		{
			#region Lock

			_isNowUpdatingRecycleBinFolderListView = true;

			#endregion Lock

			Cytaria.Contents.Database.Bin oldSelectedBin = (Cytaria.Contents.Database.Bin)_recycleBinFolderListView.GetItemTag(_recycleBinFolderListView.SelectedIndex);

			_recycleBinFolderListView.ClearItems();

			// A bin qualifies either by its own RecycleFlag of 1 or by holding at least one
			// material with RecycleFlag 1. A bin that is not recycled but holds recycled material
			// therefore appears in both the bin list and this list. The material query runs once
			// for each non-recycled bin.
			var bins = new List<Cytaria.Contents.Database.Bin>(BinBuilder.Instance.Find(delegate(KT_Bin ktbin)
			{
			    // Filtering... recycle = 1, or holding recycled materials
                return ktbin.RecycleFlag == 1 || MaterialBuilder.Instance.Find(ktmaterial => ktmaterial.BinID == ktbin.BinID && ktmaterial.RecycleFlag == 1).Any();
			}));

			foreach (Cytaria.Contents.Database.Bin bin in bins)
			{
				// Every recycle-bin row uses image index 0; the watch-folder icon is not applied
				// here.
				FrontPanelCtrl.FpListBoxItem item = new FrontPanelCtrl.FpListBoxItem(bin.FolderName, 0, bin);
				_recycleBinFolderListView.AddItem(item);
			}

			bool bOldSelectedBinWasFoundInRecycleBinFolderListView = false;
			if (oldSelectedBin != null)
			{
				for (int i = 0; i < _recycleBinFolderListView.ItemCount; i++)
				{
					if ((Cytaria.Contents.Database.Bin)_recycleBinFolderListView.GetItemTag(i) == oldSelectedBin)
					{
						_recycleBinFolderListView.SelectedIndex = i;
						bOldSelectedBinWasFoundInRecycleBinFolderListView = true;
						break;
					}
				}
			}

			if (!bOldSelectedBinWasFoundInRecycleBinFolderListView)
			{
				if (_recycleBinFolderListView.ItemCount != 0)
					_recycleBinFolderListView.SelectedIndex = 0;
				else
					_recycleBinFolderListView.SelectedIndex = -1;
			}

			#region Unlock

			_isNowUpdatingRecycleBinFolderListView = false;

			#endregion Unlock

			// The event SelectedIndexChanged is dispatched when the selected index changes.
			// This can change the code flow even if the selection does not change, so it is better to call it explicitly.
			if (!bOldSelectedBinWasFoundInRecycleBinFolderListView)
				this.RecycleBinFolderListViewSelectedIndexChanged(this, null);
		}

		public void ClearRecycleBinFolderListView()
		{
			_recycleBinFolderListView.ClearItems();
		}

		/// <summary>
		/// Brings the four media top nodes in line with the temporary browse bins from
		/// GuiCommonRes, reusing existing child nodes so their objects survive. Example: the tree
		/// holds A and C and the list holds A and B. A's text is refreshed, B is appended, and C is
		/// removed, giving A then B.
		/// </summary>
		public void UpdateBrowseFolderListView()
		{
			foreach (BrowseFolderType type in new BrowseFolderType[] { BrowseFolderType.Removable, BrowseFolderType.XDCAM, BrowseFolderType.XDCAMEX, BrowseFolderType.P2 })
			{
				List<BrowseBinTemporary> temproaries = GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(type);
				FrontPanelCtrl.FpTreeViewCtrl.FpTreeViewNode topNode = GetBrowseFolderTopNode(type);
				// A media type with no top node or no temporary list is skipped, and its existing
				// children are left as they are.
				if( topNode == null || temproaries == null ) continue;

				foreach( BrowseBinTemporary temporary in temproaries )
				{
					FrontPanelCtrl.FpTreeViewCtrl.FpTreeViewNode targetNode = null;

					// An existing child matches when its tag is a BrowseBinTemporary whose Bin is
					// the same (==) as this temporary's Bin. Only its caption is refreshed, so a
					// renamed folder updates in place.
					foreach( FrontPanelCtrl.FpTreeViewCtrl.FpTreeViewNode node in topNode.ChildNodes ) {
						if( node == null ) continue;
						if( node.Tag == null ) continue;
						BrowseBinTemporary nodeTemporary = node.Tag as BrowseBinTemporary;
						if( nodeTemporary == null ) continue;
						if( nodeTemporary.Bin == null ) continue;
						if( nodeTemporary.Bin == temporary.Bin )
						{
							targetNode = node;
							targetNode.Text = temporary.Bin.FolderName;
							break;
						}
					}

					if( targetNode == null )
					{
						// New nodes are created expanded with StateFixed set, and both image
						// indexes are 0. The node's tag keeps the temporary so the next update can
						// match it again.
						targetNode = new FrontPanelCtrl.FpTreeViewCtrl.FpTreeViewNode
						{
							Text = temporary.Bin.FolderName,
							Tag = temporary,
							CollapsedImageIndex = 0,
							ExpandedImageIndex = 0,
							State = FrontPanelCtrl.FpTreeViewCtrl.NodeState.Expanded,
							StateFixed = true
						};
						topNode.AddChild(targetNode);
					}
				}

				// Enumerates a ToList copy because RemoveChild changes ChildNodes during the loop.
				// Nodes with no usable tag, and nodes whose Bin is absent from the current list,
				// are removed.
				foreach( FrontPanelCtrl.FpTreeViewCtrl.FpTreeViewNode node in topNode.ChildNodes.ToList() )
				{
					BrowseBinTemporary targetTemporary = node?.Tag as BrowseBinTemporary;

					if(targetTemporary == null || targetTemporary.Bin == null)
					{
						topNode.RemoveChild(node);
						continue;
					}

					if( temproaries.Find( t => (t != null) && (t.Bin != null) && (t.Bin == targetTemporary.Bin) ) == null)
					{
						topNode.RemoveChild(node);
						continue;
					}

					// Surviving folder nodes are left with no children of their own, keeping the
					// tree two levels below each media node.
					foreach (FrontPanelCtrl.FpTreeViewCtrl.FpTreeViewNode childNode in node.ChildNodes.ToList()) {
						node.RemoveChild(childNode);
					}
				}
			}

			// The removable-media node is reattached first so it holds slot 0 before the other
			// media nodes are inserted at 1 to 3.
			if (!_browseFolderListView.RootNode.IsChild(_browseFolderListViewNodeRemovableMedia)) {
				_browseFolderListView.RootNode.AddChild(_browseFolderListViewNodeRemovableMedia);
			}

			UpdateBrowseFolderListViewByLicense();
		}

		/// <summary>
		/// Inserts the XDCAM, XDCAM EX and P2 nodes at slots 1, 2 and 3 of the root, but only when
		/// they are absent. position advances whether or not an insert happens, so each node keeps
		/// its fixed slot. After ClearBrowseFolderListView, the root order becomes RemovableMedia,
		/// Xdcam, XdcamEx, P2.
		/// </summary>
		public void UpdateBrowseFolderListViewByLicense()
		{
			int position = 1;

			if (!_browseFolderListView.RootNode.IsChild(_browseFolderListViewNodeXdcam))
			{
				_browseFolderListView.RootNode.InsertChild(position, _browseFolderListViewNodeXdcam);
			}
			position++;

			if (!_browseFolderListView.RootNode.IsChild(_browseFolderListViewNodeXdcamEx))
			{
				_browseFolderListView.RootNode.InsertChild(position, _browseFolderListViewNodeXdcamEx);
			}
			position++;

			if (!_browseFolderListView.RootNode.IsChild(_browseFolderListViewNodeP2))
			{
				_browseFolderListView.RootNode.InsertChild(position, _browseFolderListViewNodeP2);
			}
			position++;
		}

		/// <summary>
		/// Empties the four fixed media nodes and detaches them from the root. The node objects
		/// stay in their fields, so UpdateBrowseFolderListView can reattach them later.
		/// </summary>
		public void ClearBrowseFolderListView()
		{
			_browseFolderListViewNodeRemovableMedia.ClearChilds();
			_browseFolderListViewNodeXdcam.ClearChilds();
			_browseFolderListViewNodeXdcamEx.ClearChilds();
			_browseFolderListViewNodeP2.ClearChilds();

			_browseFolderListView.RootNode.RemoveChild(_browseFolderListViewNodeRemovableMedia);
			_browseFolderListView.RootNode.RemoveChild(_browseFolderListViewNodeXdcam);
			_browseFolderListView.RootNode.RemoveChild(_browseFolderListViewNodeXdcamEx);
			_browseFolderListView.RootNode.RemoveChild(_browseFolderListViewNodeP2);
		}
		#endregion

		#region Buttons
		/// <summary>
		/// Sets up the button panel for the selected tab, then refreshes the enabled state of its
		/// buttons. The layout part is skipped when the panel already shows this tab; the
		/// enabled-state part runs on every call.
		/// </summary>
		public void UpdateButtons()
		{
			// Each array gives the eight panel columns left to right for one tab, with null
			// leaving a column empty. SelectedTabIndex must be one of these three keys, or the
			// indexer below throws KeyNotFoundException.
			var tabEditPause = new Dictionary<int, Control[]>
			{
				{ (int)FrontPanelTab.BinFolder, new Control[] { btnPreview, btnNewFolder, btnExport2, btnDelete, btnLoadToP1, btnLoadToP2, btnLoadToP3, btnMenu } },
				{ (int)FrontPanelTab.BrowseFolder, new Control[] { btnPreview, null, btnNewBrowseFolder, btnImport, btnLoadToP1, btnLoadToP2, btnLoadToP3, btnMenu } },
				{ (int)FrontPanelTab.RecycleBinFolder, new Control[] { btnPreview, btnEmpty, btnRestore, null, null, null, null, btnMenu } },
			};

			// The panel's Tag records the last tab that was laid out. It is null at first, so the
			// first call always lays out. When the boxed index equals the current tab, Equals
			// returns true and the layout is kept.
			if (tableLayout_ButtonPanel.Tag?.Equals(tabFolder.SelectedTabIndex) != true)
			{
				var tabControls = tabEditPause[tabFolder.SelectedTabIndex];
				for (int i = 0; i < tabControls.Count(); ++i)
				{
					var ctrl = tabControls[i];
					if (ctrl != null)
					{
						// No margin: each 82x54 button fits its 86x54 cell, which would otherwise shrink it
						// while the button sizes itself back to its image, without end.
						ctrl.Margin = new Padding(0);
						tableLayout_ButtonPanel.Controls.Add(ctrl, i, 0);
						//가용 채널이 없는경우 Visible을 false로 표시한다.
						bool bIsVisible = true;
						// Visibility based on the valid channels is only worked out here, during a
						// layout. A later call for the same tab keeps whatever visibility was set
						// then.
						if ((ctrl == btnLoadToP1) && !_uiManager.ValidChannels.Contains(ChannelType.P1))
							bIsVisible = false;
						else if ((ctrl == btnLoadToP2) && !_uiManager.ValidChannels.Contains(ChannelType.P2))
							bIsVisible = false;
						else if ((ctrl == btnLoadToP3) && !_uiManager.ValidChannels.Contains(ChannelType.P3))
							bIsVisible = false;

						ctrl.Visible = bIsVisible;
					}
				}

				// Hides and removes the buttons of the other tabs. Buttons that the current tab
				// also uses, such as Preview, Menu and the load buttons, pass the Contains check
				// and stay in place.
				foreach (var tabCtrl in tabEditPause.Where(p => p.Key != tabFolder.SelectedTabIndex))
				{
					foreach (var ctrl in tabCtrl.Value)
					{
						if (ctrl != null)
						{
							if (!tabControls.Contains(ctrl))
							{
								ctrl.Visible = false;
								tableLayout_ButtonPanel.Controls.Remove(ctrl);
							}
						}
					}
				}

				// Stored only after the panel has been rebuilt, so the next call for the same tab
				// skips straight to the enabled-state updates.
				tableLayout_ButtonPanel.Tag = tabFolder.SelectedTabIndex;
			}

			if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BinFolder)
			{
				// On the bin tab, Export, Delete and the three load buttons all depend only on
				// whether a row is selected in the contents list.
				btnExport2.Enabled = btnDelete.Enabled = btnLoadToP1.Enabled = btnLoadToP2.Enabled = btnLoadToP3.Enabled = contentsListView.SelectedIndex != -1;
			}
			else if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BrowseFolder)
			{
				// Import only needs a selected item. The load buttons need that item's tag to meet
				// the media capability check below.
				var item = contentsListView.GetItem(contentsListView.SelectedIndex);
				btnImport.Enabled = item != null;
				// Load buttons need a Clip whose media has both Playback and PlayoutInternal; a null Media or
				// a non-Clip tag leaves them disabled.
				btnLoadToP1.Enabled = btnLoadToP2.Enabled = btnLoadToP3.Enabled = item?.Tag is Clip clip && clip.Media?.Capabilities.HasFlag(CapabilityFlags.Playback) == true && clip.Media?.Capabilities.HasFlag(CapabilityFlags.PlayoutInternal) == true;
			}
			else if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.RecycleBinFolder)
			{
				// On the recycle-bin tab only Restore follows the selection; the Empty button's
				// state is not changed here.
				btnRestore.Enabled = contentsListView.SelectedIndex != -1;
			}

			// Runs last so it overrides any visibility or enabled state set for the third load
			// button earlier in this method, on every tab, when the product lacks multi-channel
			// output.
			if (!ProductSpecification.GetAccessor().Features.HasFlag(ProductFeatureIdentifier.Output_MultiChannel))
			{
				btnLoadToP3.Visible = btnLoadToP3.Enabled = false;
			}
		}

        #endregion 
    }
}
