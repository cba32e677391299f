/*
 * Builds the form's popup menus as trees of FpMenuForm containers and FpMenuNormalItem entries,
 * then applies fonts to the form's buttons, tabs, list views and menu items. InitializeMenu
 * creates five separate menus: the bin menu, the browse-tab menu, a standalone create-connection
 * menu, the import menu and the export menu. It stores every selectable item in a field and
 * subscribes each one's ItemSelected event to a handler. Several handlers are shared, so the bin
 * and browse-tab menus run the same code for View, Properties and Tools entries. InitializeFont
 * assigns to the menu-item fields that InitializeMenu creates, so InitializeMenu has to run first
 * or those assignments fail on null fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Common;
using Cytaria.Log;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using static Cytaria.UI.Utility;
using Third.Core;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelBinViewForm : CytariaForm, IListShortcut
    {
        #region Menu

        /// <summary>
        /// Only constructs and wires the menus; it shows nothing. Each submenu is made by passing
        /// its owning item to the FpMenuForm constructor, and that argument is the only link
        /// between the two in this code. Items appear in the order given to AddItems.
        /// </summary>
        private void InitializeMenu()
        {
            // 	create menu
            _rootMenu = new FpMenuForm();
            // The View item owns a submenu that holds the icon and text view choices; the View
            // item itself gets no handler, only its children do.
            _menuItemView = new FpMenuNormalItem("View");
            _subMenuView = new FpMenuForm(_menuItemView);
            _menuItemViewIcon = new FpMenuNormalItem("Icon View");
            _menuItemViewDetails = new FpMenuNormalItem("Text View");
            _subMenuView.AddItems(_menuItemViewIcon, _menuItemViewDetails);

            // Folder actions, which the root menu groups between separators.
            _menuItemRenameFolder = new FpMenuNormalItem("Rename Folder");
            _menuItemDeleteFolder = new FpMenuNormalItem("Delete Folder");

            // Actions on the selected content, placed after the folder actions in the root menu.
            _menuItemProperties = new FpMenuNormalItem("Properties");
            _menuItemMove = new FpMenuNormalItem("Move");
            _menuItemReleasePairing = new FpMenuNormalItem("Release Pairing");

            // This separator is kept in a field, unlike the anonymous separators in the same menu,
            // so other code can reach it together with the Convert item.
            _menuSeparatorConvert = new FpMenuSeparator();
            _menuItemConvert = new FpMenuNormalItem("Convert");
            _subMenuConvert = new FpMenuForm(_menuItemConvert);
            // One item for each conversion target; each gets its own handler below rather than a
            // shared handler with a format argument.
            _menuItemConvertToAvi = new FpMenuNormalItem("Convert to AVI (IxmeZo HQX)");
            _menuItemConvertToMxf = new FpMenuNormalItem("Convert to MXF (XDCAM)");
            _menuItemConvertToMxfOp1A = new FpMenuNormalItem("Convert to MXF (OP-1a)");
            _subMenuConvert.AddItems(_menuItemConvertToAvi, _menuItemConvertToMxf, _menuItemConvertToMxfOp1A);

            // The Tools submenu is built the same way again for the browse tab with new item
            // objects, so a change here usually needs a matching change there.
            _menuItemTools = new FpMenuNormalItem("Tools");
            _subMenuTools = new FpMenuForm(_menuItemTools);
            _menuItemSyncBackup = new FpMenuNormalItem("T2 to T2 Sync backup...");
            _menuItemMaintenance = new FpMenuNormalItem("Maintenance");
            _menuItemAboutT2 = new FpMenuNormalItem("About T2");
            _menuItemShutdown = new FpMenuNormalItem("Shutdown");
            _subMenuTools.AddItems(_menuItemSyncBackup, _menuItemMaintenance, _menuItemAboutT2, _menuItemShutdown);

            // Fixes the visible order of the bin menu: View, then folder actions, then content
            // actions, then Convert, then Tools, with separators between the groups.
            _rootMenu.AddItems(
                _menuItemView,
                new FpMenuSeparator(),
                _menuItemRenameFolder,
                _menuItemDeleteFolder,
                new FpMenuSeparator(),
                _menuItemProperties,
                _menuItemMove,
                _menuItemReleasePairing,
 
                _menuSeparatorConvert,
                _menuItemConvert,
                new FpMenuSeparator(),
                _menuItemTools);

            // The browse-tab menu mirrors the bin menu's View, Properties and Tools entries with
            // its own item objects. It replaces the folder and conversion entries with connection
            // management.
            _browseTabRootMenu = new FpMenuForm();
            _browseTabMenuItemView = new FpMenuNormalItem("View");
            _browseTabSubMenuView = new FpMenuForm(_browseTabMenuItemView);
            _browseTabMenuItemViewIcon = new FpMenuNormalItem("Icon View");
            _browseTabMenuItemViewDetails = new FpMenuNormalItem("Text View");
            _browseTabSubMenuView.AddItems(_browseTabMenuItemViewIcon,
                _browseTabMenuItemViewDetails);
            // The connection-type items here are separate objects from those in the standalone
            // create-connection menu built further down, and they are wired to different handlers.
            _browseTabMenuItemCreateConnection = new FpMenuNormalItem("New Connection");
            _browseTabSubMenuCreateConnection = new FpMenuForm(_browseTabMenuItemCreateConnection);
            _browseTabMenuItemCreateRemovableMediaConnection =
                new FpMenuNormalItem("Removable Media");
            _browseTabMenuItemCreateXdcamConnection = new FpMenuNormalItem("XDCAM");
            _browseTabMenuItemCreateXdcamExConnection = new FpMenuNormalItem("XDCAM EX");
            _browseTabMenuItemCreateP2Connection = new FpMenuNormalItem("P2");

            _browseTabSubMenuCreateConnection.AddItems(
                _browseTabMenuItemCreateRemovableMediaConnection,
                _browseTabMenuItemCreateXdcamConnection,
                _browseTabMenuItemCreateXdcamExConnection,
                _browseTabMenuItemCreateP2Connection);

            // Disconnect and Refresh act on an existing connection and sit directly in the
            // browse-tab root menu, not in a submenu.
            _browseTabMenuItemDeleteConnection = new FpMenuNormalItem("Disconnect");
            _browseTabMenuItemRefreshConnection = new FpMenuNormalItem("Refresh");

            _browseTabMenuItemProperties = new FpMenuNormalItem("Properties");
            _browseTabMenuItemTools = new FpMenuNormalItem("Tools");
            _browseTabSubMenuTools = new FpMenuForm(_browseTabMenuItemTools);
            // These items duplicate the bin menu's Tools labels; below they are bound to the same
            // handlers, so both menus lead to the same actions.
            _browseTabMenuItemSyncBackup = new FpMenuNormalItem("T2 to T2 Sync backup...");
            _browseTabMenuItemMaintenance = new FpMenuNormalItem("Maintenance");
            _browseTabMenuItemAboutT2 = new FpMenuNormalItem("About T2");
            _browseTabMenuItemShutdown = new FpMenuNormalItem("Shutdown");
            _browseTabSubMenuTools.AddItems(_browseTabMenuItemSyncBackup, _browseTabMenuItemMaintenance,
                _browseTabMenuItemAboutT2, _browseTabMenuItemShutdown);
            // Browse-tab order: View, then the three connection entries, then Properties, then
            // Tools, each group split by a separator.
            _browseTabRootMenu.AddItems(_browseTabMenuItemView, new FpMenuSeparator(),
                _browseTabMenuItemCreateConnection, _browseTabMenuItemDeleteConnection,
                _browseTabMenuItemRefreshConnection,
                new FpMenuSeparator(),
                _browseTabMenuItemProperties,
                new FpMenuSeparator(),
                _browseTabMenuItemTools);

            // A root-level menu that offers the same four connection types without the browse-tab
            // wrapper; it has its own outside-click handler.
            _createConnectionRootMenu = new FpMenuForm();
            _createConnectionMenuItemRemovableMedia = new FpMenuNormalItem("Removable Media");
            _createConnectionMenuItemXdcam = new FpMenuNormalItem("XDCAM");
            _createConnectionMenuItemXdcamEx = new FpMenuNormalItem("XDCAM EX");
            _createConnectionMenuItemP2 = new FpMenuNormalItem("P2");
            _createConnectionRootMenu.AddItems(_createConnectionMenuItemRemovableMedia,
                _createConnectionMenuItemXdcam,
                _createConnectionMenuItemXdcamEx,
                _createConnectionMenuItemP2);

            // The import menu is a flat root menu with no submenus; it is separate from the bin
            // and browse-tab menus.
            _importRootMenu = new FpMenuForm();
            _importMenuItemImport = new FpMenuNormalItem("Import...");
            _importMenuItemImportSequence = new FpMenuNormalItem("Import(Sequence)...");
            _importRootMenu.AddItems(_importMenuItemImport, _importMenuItemImportSequence);

            // The export menu is likewise flat, with three export choices and its own
            // outside-click handler.
            _exportRootMenu = new FpMenuForm();
            _exportMenuItemExportMediaFile = new FpMenuNormalItem("Export...");
            _exportMenuItemExportMediaFileToXdcamDrive = new FpMenuNormalItem("Export to XDCAM Drive...");
            _exportMenuItemExportTwfFile = new FpMenuNormalItem("T2 to T2 Export...");
            _exportRootMenu.AddItems(_exportMenuItemExportMediaFile,
                _exportMenuItemExportMediaFileToXdcamDrive,
                _exportMenuItemExportTwfFile);

            // set event handler.
            _rootMenu.OutsideOfMenuClicked += RootMenuOutsideOfMenuClicked;

            // Bin-menu wiring: every selectable leaf item gets a handler. Parent items such as
            // View, Convert and Tools only open submenus and get none.
            _menuItemViewIcon.ItemSelected += MenuItemViewIconItemSelected;
            _menuItemViewDetails.ItemSelected += MenuItemViewDetailItemSelected;
            _menuItemRenameFolder.ItemSelected += MenuItemRenameFolderItemSelected;
            _menuItemDeleteFolder.ItemSelected += MenuItemDeleteFolderItemSelected;
            _menuItemProperties.ItemSelected += MenuItemPropertiesItemSelected;
            _menuItemMove.ItemSelected += MenuItemMoveItemSelected;
            _menuItemReleasePairing.ItemSelected += MenuItemReleasePairingItemSelected;
            _menuItemConvertToAvi.ItemSelected += MenuItemConvertToAviItemSelected;
            _menuItemConvertToMxf.ItemSelected += MenuItemConvertToMxfItemSelected;
            _menuItemConvertToMxfOp1A.ItemSelected += MenuItemConvertToMxfOp1AItemSelected;
            _menuItemSyncBackup.ItemSelected += MenuItemSyncBackupItemSelected;
            _menuItemMaintenance.ItemSelected += MenuItemMaintenaceItemSelected;
            _menuItemAboutT2.ItemSelected += MenuItemAboutT2ItemSelected;
            _menuItemShutdown.ItemSelected += MenuItemShutdownItemSelected;

            // Both the bin and browse-tab root menus report outside clicks to the same handler, so
            // that handler has to cope with either menu being the one open.
            _browseTabRootMenu.OutsideOfMenuClicked += RootMenuOutsideOfMenuClicked;

            // The browse-tab view items reuse the bin menu's view handlers, so switching view
            // behaves the same from either tab.
            _browseTabMenuItemViewIcon.ItemSelected += MenuItemViewIconItemSelected;
            _browseTabMenuItemViewDetails.ItemSelected += MenuItemViewDetailItemSelected;
            // Connection-type items in the browse-tab submenu have BrowseTab-specific handlers,
            // unlike the standalone create-connection menu's items wired at the end.
            _browseTabMenuItemCreateRemovableMediaConnection.ItemSelected +=
                BrowseTabMenuItemCreateRemovableMediaConnectionItemSelected;
            _browseTabMenuItemCreateXdcamConnection.ItemSelected +=
                BrowseTabMenuItemCreateXdcamConnectionItemSelected;
            _browseTabMenuItemCreateXdcamExConnection.ItemSelected +=
                BrowseTabMenuItemCreateXdcamExConnectionItemSelected;
            _browseTabMenuItemCreateP2Connection.ItemSelected +=
                BrowseTabMenuItemCreateP2ConnectionItemSelected;
            _browseTabMenuItemDeleteConnection.ItemSelected +=
                BrowseTabMenuItemDeleteConnectionItemSelected;
            _browseTabMenuItemRefreshConnection.ItemSelected +=
                BrowseTabMenuItemRefreshConnectionItemSelected;
            // Properties and the Tools entries also reuse the bin menu's handlers; any change to
            // those handlers affects both menus.
            _browseTabMenuItemProperties.ItemSelected += MenuItemPropertiesItemSelected;
            _browseTabMenuItemSyncBackup.ItemSelected += MenuItemSyncBackupItemSelected;
            _browseTabMenuItemMaintenance.ItemSelected += MenuItemMaintenaceItemSelected;
            _browseTabMenuItemAboutT2.ItemSelected += MenuItemAboutT2ItemSelected;
            _browseTabMenuItemShutdown.ItemSelected += MenuItemShutdownItemSelected;

            // Import, export and create-connection each have their own outside-click handler
            // instead of the shared one used by the two root menus.
            _importRootMenu.OutsideOfMenuClicked += ImportRootMenuOutsideOfMenuClicked;
            _importMenuItemImport.ItemSelected += ImportMenuItemImportItemSelected;
            _importMenuItemImportSequence.ItemSelected += ImportMenuItemImportSequenceItemSelected;

            _exportRootMenu.OutsideOfMenuClicked += ExportRootMenuOutsideOfMenuClicked;
            _exportMenuItemExportMediaFile.ItemSelected += ExportMenuItemExportMediaFileItemSelected;
            _exportMenuItemExportMediaFileToXdcamDrive.ItemSelected +=
                ExportMenuItemExportMediaFileToXdcamDriveItemSelected;
            _exportMenuItemExportTwfFile.ItemSelected += ExportMenuItemExportTwfFileItemSelected;

            // The standalone create-connection menu's items are bound to CreateConnection-prefixed
            // handlers, separate from the browse-tab versions even though the labels match.
            _createConnectionRootMenu.OutsideOfMenuClicked += CreateConnectionRootMenuOutsideOfMenuClicked;
            _createConnectionMenuItemRemovableMedia.ItemSelected += CreateConnectionMenuItemRemovableMediaItemSelected;
            _createConnectionMenuItemXdcam.ItemSelected += CreateConnectionMenuItemXdcamItemSelected;
            _createConnectionMenuItemXdcamEx.ItemSelected += CreateConnectionMenuItemXdcamExItemSelected;
            _createConnectionMenuItemP2.ItemSelected += CreateConnectionMenuItemP2ItemSelected;
        }

        #endregion

        #region Font

        /// <summary>
        /// Copies fonts from FrontPanelFontManager onto controls and menu items. Only items receive
        /// fonts; the FpMenuForm containers are not assigned any. It depends on InitializeMenu
        /// having filled the menu fields.
        /// </summary>
        private void InitializeFont()
        {
            // Each button has its own font property in the manager, so one button can be restyled
            // without touching the others.
            btnPreview.Font = FrontPanelFontManager.BinViewPreviewButtonFont;
            btnEmpty.Font = FrontPanelFontManager.BinViewEmptyButtonFont;
            btnRestore.Font = FrontPanelFontManager.BinViewRestoreButtonFont;
            btnMenu.Font = FrontPanelFontManager.BinViewMenuButtonFont;
            btnImport.Font = FrontPanelFontManager.BinViewImportButtonFont;
            btnExport2.Font = FrontPanelFontManager.BinViewExportButtonFont;

            // The tabs are indexed by casting FrontPanelTab, so the enum values must match the order
            // of the tabs in tabFolder.TabInfo. A mismatch puts fonts on the wrong tab or indexes
            // out of range.
            tabFolder.TabInfo[(int) FrontPanelTab.BinFolder].Font = FrontPanelFontManager.BinViewBinTabFont;
            tabFolder.TabInfo[(int) FrontPanelTab.BrowseFolder].Font = FrontPanelFontManager.BinViewBrowseTabFont;
            tabFolder.TabInfo[(int) FrontPanelTab.RecycleBinFolder].Font = FrontPanelFontManager.BinViewRecycleBinTabFont;

            // The three folder lists match the three tabs set just above.
            _binFolderListView.Font = FrontPanelFontManager.BinViewBinFolderListFont;
            _recycleBinFolderListView.Font = FrontPanelFontManager.BinViewRecycleBinFolderListFont;
            _browseFolderListView.Font = FrontPanelFontManager.BinViewBrowseFolderListFont;
            // The contents list takes separate fonts for its caption, each column header, and the
            // name, format, duration and icon-name text.
            contentsListView.CaptionFont = FrontPanelFontManager.BinViewContentsListCaptionFont;
            contentsListView.ThumbColumnHeaderFont = FrontPanelFontManager.BinViewContentsListThumbColumnHeaderFont;
            contentsListView.NameColumnHeaderFont = FrontPanelFontManager.BinViewContentsListNameColumnHeaderFont;
            contentsListView.FormatColumnHeaderFont = FrontPanelFontManager.BinViewContentsListFormatColumnHeaderFont;
            contentsListView.DetailNameFont = FrontPanelFontManager.BinViewContentsListDetailNameFont;
            contentsListView.FormatFont = FrontPanelFontManager.BinViewContentsListFormatFont;
            contentsListView.DurationFont = FrontPanelFontManager.BinViewContentsListDurationTcFont;
            contentsListView.IconNameFont = FrontPanelFontManager.BinViewContentsListIconNameFont;

            // Bin-menu items; the parent entries View, Convert and Tools get fonts as well as the
            // leaves.
            _menuItemView.Font = FrontPanelFontManager.BinViewMenuItemViewFont;
            _menuItemViewIcon.Font = FrontPanelFontManager.BinViewMenuItemViewIconFont;
            _menuItemViewDetails.Font = FrontPanelFontManager.BinViewMenuItemViewDetailsFont;
            _menuItemRenameFolder.Font = FrontPanelFontManager.BinViewMenuItemRenameFolderFont;
            _menuItemDeleteFolder.Font = FrontPanelFontManager.BinViewMenuItemDeleteFolderFont;
            _menuItemProperties.Font = FrontPanelFontManager.BinViewMenuItemPropertiesFont;
            _menuItemMove.Font = FrontPanelFontManager.BinViewMenuItemMoveFont;
            _menuItemReleasePairing.Font = FrontPanelFontManager.BinViewMenuItemReleasePairingFont;
            _menuItemConvert.Font = FrontPanelFontManager.BinViewMenuItemConvertFont;
            _menuItemConvertToAvi.Font = FrontPanelFontManager.BinViewMenuItemConvertToAviFont;
            _menuItemConvertToMxf.Font = FrontPanelFontManager.BinViewMenuItemConvertToMxfFont;
            _menuItemConvertToMxfOp1A.Font = FrontPanelFontManager.BinViewMenuItemConvertToMxfOp1aFont;
            _menuItemTools.Font = FrontPanelFontManager.BinViewMenuItemToolsFont;
            _menuItemSyncBackup.Font = FrontPanelFontManager.BinViewMenuItemSyncBackupFont;
            _menuItemMaintenance.Font = FrontPanelFontManager.BinViewMenuItemMaintenaceFont;
            _menuItemAboutT2.Font = FrontPanelFontManager.BinViewMenuItemAboutT2Font;
            _menuItemShutdown.Font = FrontPanelFontManager.BinViewMenuItemShutdownFont;

            // The browse-tab copies reuse the bin menu's font properties for View, Properties and
            // Tools, so changing one of those properties restyles both menus.
            _browseTabMenuItemView.Font = FrontPanelFontManager.BinViewMenuItemViewFont;
            _browseTabMenuItemViewIcon.Font = FrontPanelFontManager.BinViewMenuItemViewIconFont;
            _browseTabMenuItemViewDetails.Font = FrontPanelFontManager.BinViewMenuItemViewDetailsFont;
            // Connection items in the browse-tab submenu take the CreateConnection font
            // properties, which the standalone create-connection menu also uses at the end of this
            // method.
            _browseTabMenuItemCreateConnection.Font = FrontPanelFontManager.BinViewMenuItemCreateConnectionFont;
            _browseTabMenuItemCreateRemovableMediaConnection.Font =
                FrontPanelFontManager.BinViewMenuItemCreateRemovableMediaConnectionFont;
            _browseTabMenuItemCreateXdcamConnection.Font =
                FrontPanelFontManager.BinViewMenuItemCreateXdcamConnectionFont;
            _browseTabMenuItemCreateXdcamExConnection.Font =
                FrontPanelFontManager.BinViewMenuItemCreateXdcamExConnectionFont;
            _browseTabMenuItemCreateP2Connection.Font = FrontPanelFontManager.BinViewMenuItemCreateP2ConnectionFont;
            _browseTabMenuItemDeleteConnection.Font = FrontPanelFontManager.BinViewMenuItemDeleteConnectionFont;
            _browseTabMenuItemRefreshConnection.Font = FrontPanelFontManager.BinViewMenuItemRefreshConnectionFont;
            _browseTabMenuItemProperties.Font = FrontPanelFontManager.BinViewMenuItemPropertiesFont;
            _browseTabMenuItemTools.Font = FrontPanelFontManager.BinViewMenuItemToolsFont;
            _browseTabMenuItemSyncBackup.Font = FrontPanelFontManager.BinViewMenuItemSyncBackupFont;
            _browseTabMenuItemMaintenance.Font = FrontPanelFontManager.BinViewMenuItemMaintenaceFont;
            _browseTabMenuItemAboutT2.Font = FrontPanelFontManager.BinViewMenuItemAboutT2Font;
            _browseTabMenuItemShutdown.Font = FrontPanelFontManager.BinViewMenuItemShutdownFont;

            // The import and export items each have their own font property, with none shared with
            // the other menus.
            _importMenuItemImport.Font = FrontPanelFontManager.BinViewMenuItemImportFont;
            _importMenuItemImportSequence.Font = FrontPanelFontManager.BinViewMenuItemImportSequenceFont;

            _exportMenuItemExportMediaFile.Font = FrontPanelFontManager.BinViewMenuItemExportMediaFileFont;
            _exportMenuItemExportMediaFileToXdcamDrive.Font
                = FrontPanelFontManager.BinViewMenuItemExportMediaFileToXDCAMDriveFont;
            _exportMenuItemExportTwfFile.Font = FrontPanelFontManager.BinViewMenuItemExportTwfFileFont;

            // The standalone create-connection items share font properties with the browse-tab
            // connection items, so both sets always look the same.
            _createConnectionMenuItemRemovableMedia.Font
                = FrontPanelFontManager.BinViewMenuItemCreateRemovableMediaConnectionFont;
            _createConnectionMenuItemXdcam.Font = FrontPanelFontManager.BinViewMenuItemCreateXdcamConnectionFont;
            _createConnectionMenuItemXdcamEx.Font
                = FrontPanelFontManager.BinViewMenuItemCreateXdcamExConnectionFont;
            _createConnectionMenuItemP2.Font = FrontPanelFontManager.BinViewMenuItemCreateP2ConnectionFont;
        }

        #endregion
    }
}
