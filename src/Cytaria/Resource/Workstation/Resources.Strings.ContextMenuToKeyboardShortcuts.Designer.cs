namespace Cytaria.Resource.Workstation {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class Resources {

        public static string Str_ContextMenuBrowseFolder_XDCAMEXItem_Delete {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMEXItem_Delete", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMEXItem_Properties {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMEXItem_Properties", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMEXItem_Refresh {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMEXItem_Refresh", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMEXRoot_DeleteAll {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMEXRoot_DeleteAll", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMEXRoot_NewConnect {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMEXRoot_NewConnect", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMEXRoot_Refresh {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMEXRoot_Refresh", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMItem_Delete {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMItem_Delete", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMItem_Properties {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMItem_Properties", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMItem_Refresh {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMItem_Refresh", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMRoot_DeleteAll {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMRoot_DeleteAll", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMRoot_NewConnect {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMRoot_NewConnect", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuBrowseFolder_XDCAMRoot_Refresh {
            get {
                return ResourceManager.GetString("Str_ContextMenuBrowseFolder_XDCAMRoot_Refresh", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlayerPreview_CreateStillClip {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlayerPreview_CreateStillClip", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlayerPreview_SetThumbnailFrame {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlayerPreview_SetThumbnailFrame", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Copy {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Copy", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Delete {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Delete", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Action {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Action", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Action_None {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Action_None", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Action_PauseBlack {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Action_PauseBlack", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Action_PauseEtoE {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Action_PauseEtoE", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Action_PauseLastFrame {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Action_PauseLastFrame", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Action_PauseNextEventFrame {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Action_PauseNextEventFrame", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Action_PauseWhite {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Action_PauseWhite", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Fadeout {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Fadeout", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Fadeout_None {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Fadeout_None", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Fadeout_ToBlack {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Fadeout_ToBlack", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_EndEffect_Fadeout_ToWhite {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_EndEffect_Fadeout_ToWhite", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Event_SelectEvent {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Event_SelectEvent", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Event_SelectEvent_Move {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Event_SelectEvent_Move", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Event_SelectEvent_MovePause {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Event_SelectEvent_MovePause", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Event_SelectEvent_MovePlay {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Event_SelectEvent_MovePlay", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Paste {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Paste", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Placeholder {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Placeholder", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Placeholder_Insertinto {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Placeholder_Insertinto", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Placeholder_Insertinto_After {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Placeholder_Insertinto_After", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Placeholder_Insertinto_Before {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Placeholder_Insertinto_Before", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Placeholder_Replace {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Placeholder_Replace", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Properties {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Properties", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Redo {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Redo", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Rename {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Rename", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_StartEffect {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_StartEffect", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_StartEffect_Fadein {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_StartEffect_Fadein", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_StartEffect_Fadein_FromBlack {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_StartEffect_Fadein_FromBlack", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_StartEffect_Fadein_FromWhite {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_StartEffect_Fadein_FromWhite", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_StartEffect_Fadein_None {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_StartEffect_Fadein_None", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_TimelineStartTC {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_TimelineStartTC", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_Undo {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_Undo", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_View {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_View", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_View_ContentsList {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_View_ContentsList", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_View_Customize {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_View_Customize", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_View_Icons {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_View_Icons", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_View_ThumbnailSize {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_View_ThumbnailSize", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylist_View_Tiles {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylist_View_Tiles", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlaylistUnselect_Placeholder_InsertAtTheTail {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlaylistUnselect_Placeholder_InsertAtTheTail", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPreview_FullScreen {
            get {
                return ResourceManager.GetString("Str_ContextMenuPreview_FullScreen", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecorder_SetIngestNextClipName {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecorder_SetIngestNextClipName", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecorder_SetIngestNextClipName_WindowTitle {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecorder_SetIngestNextClipName_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecorderPreview_SetThumbnailFrame {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecorderPreview_SetThumbnailFrame", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecycleBinDetail_IconView {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecycleBinDetail_IconView", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecycleBinDetail_IconView_Large {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecycleBinDetail_IconView_Large", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecycleBinDetail_Properties {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecycleBinDetail_Properties", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecycleBinDetail_Restore {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecycleBinDetail_Restore", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecycleBinDetail_TextView {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecycleBinDetail_TextView", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecycleBinDetail_View {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecycleBinDetail_View", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecycleBinFolder_EmptyRecycleBin {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecycleBinFolder_EmptyRecycleBin", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuRecycleBinFolder_Restore {
            get {
                return ResourceManager.GetString("Str_ContextMenuRecycleBinFolder_Restore", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuSettingArea_Marker {
            get {
                return ResourceManager.GetString("Str_ContextMenuSettingArea_Marker", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuSettingArea_TCStatus {
            get {
                return ResourceManager.GetString("Str_ContextMenuSettingArea_TCStatus", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuSettingArea_VAR {
            get {
                return ResourceManager.GetString("Str_ContextMenuSettingArea_VAR", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustmizeListEditForm_buttonCopy {
            get {
                return ResourceManager.GetString("Str_Customize_CustmizeListEditForm_buttonCopy", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustmizeListEditForm_buttonDelete {
            get {
                return ResourceManager.GetString("Str_Customize_CustmizeListEditForm_buttonDelete", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustmizeListEditForm_buttonNew {
            get {
                return ResourceManager.GetString("Str_Customize_CustmizeListEditForm_buttonNew", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustmizeListEditForm_buttonRename {
            get {
                return ResourceManager.GetString("Str_Customize_CustmizeListEditForm_buttonRename", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustmizeListEditForm_DeleteCaption {
            get {
                return ResourceManager.GetString("Str_Customize_CustmizeListEditForm_DeleteCaption", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustmizeListEditForm_DeleteMessage {
            get {
                return ResourceManager.GetString("Str_Customize_CustmizeListEditForm_DeleteMessage", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustmizeListEditForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_Customize_CustmizeListEditForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustomizeItemRenameForm_ExistFile_Caption {
            get {
                return ResourceManager.GetString("Str_Customize_CustomizeItemRenameForm_ExistFile_Caption", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustomizeItemRenameForm_ExistFile_Message {
            get {
                return ResourceManager.GetString("Str_Customize_CustomizeItemRenameForm_ExistFile_Message", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustomizeItemRenameForm_InputName_Caption {
            get {
                return ResourceManager.GetString("Str_Customize_CustomizeItemRenameForm_InputName_Caption", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustomizeItemRenameForm_InputName_Message {
            get {
                return ResourceManager.GetString("Str_Customize_CustomizeItemRenameForm_InputName_Message", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustomizeItemRenameForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_Customize_CustomizeItemRenameForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustomizeItemRenameForm_WindowTitleCopy {
            get {
                return ResourceManager.GetString("Str_Customize_CustomizeItemRenameForm_WindowTitleCopy", resourceCulture);
            }
        }
        
        public static string Str_Customize_CustomizeItemRenameForm_WindowTitleNew {
            get {
                return ResourceManager.GetString("Str_Customize_CustomizeItemRenameForm_WindowTitleNew", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_AlreadyAssigned_Message {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_AlreadyAssigned_Message", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_buttonArrangeList {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_buttonArrangeList", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_buttonDeleteKey {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_buttonDeleteKey", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_buttonSetAssign {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_buttonSetAssign", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_labelCommand {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_labelCommand", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_labelCurrentKeys {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_labelCurrentKeys", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_labelNewKey {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_labelNewKey", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_labelSelectType {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_labelSelectType", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_TabContentsList {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_TabContentsList", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_TabGeneral {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_TabGeneral", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_TabMarkerList {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_TabMarkerList", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_TabPlaylist {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_TabPlaylist", resourceCulture);
            }
        }
        
        public static string Str_Customize_KeyboardShortcutCustomizeForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_Customize_KeyboardShortcutCustomizeForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_buttonArrangeList {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_buttonArrangeList", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_checkMultiSelect {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_checkMultiSelect", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_Command_CtrlLeftClick {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_Command_CtrlLeftClick", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_Command_CtrlLeftDoubleClick {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_Command_CtrlLeftDoubleClick", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_Command_CtrlShiftLeftClick {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_Command_CtrlShiftLeftClick", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_Command_CtrlShiftLeftDoubleClick {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_Command_CtrlShiftLeftDoubleClick", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_Command_LeftClick {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_Command_LeftClick", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_Command_LeftDoubleClick {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_Command_LeftDoubleClick", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_Command_ShiftLeftClick {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_Command_ShiftLeftClick", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_Command_ShiftLeftDoubleClick {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_Command_ShiftLeftDoubleClick", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_groupSetting {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_groupSetting", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_label_MouseOperation {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_label_MouseOperation", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_labelCommand {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_labelCommand", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_labelSelectType {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_labelSelectType", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_radioDoubleClickMode {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_radioDoubleClickMode", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_radioSingleAndDoubleClickMode {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_radioSingleAndDoubleClickMode", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_radioSingleClickMode {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_radioSingleClickMode", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_tabMouseContentslist {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_tabMouseContentslist", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_tabMouseMarkerlist {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_tabMouseMarkerlist", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_tabMousePlaylist {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_tabMousePlaylist", resourceCulture);
            }
        }
        
        public static string Str_Customize_MouseCustomizeForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_Customize_MouseCustomizeForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_CytariaVersionForm_ListColumnFileName {
            get {
                return ResourceManager.GetString("Str_CytariaVersionForm_ListColumnFileName", resourceCulture);
            }
        }
        
        public static string Str_CytariaVersionForm_ListColumnOptionName {
            get {
                return ResourceManager.GetString("Str_CytariaVersionForm_ListColumnOptionName", resourceCulture);
            }
        }
        
        public static string Str_CytariaVersionForm_ListColumnOptionStatus {
            get {
                return ResourceManager.GetString("Str_CytariaVersionForm_ListColumnOptionStatus", resourceCulture);
            }
        }
        
        public static string Str_CytariaVersionForm_ListColumnVersion {
            get {
                return ResourceManager.GetString("Str_CytariaVersionForm_ListColumnVersion", resourceCulture);
            }
        }
        
        public static string Str_CytariaVersionForm_VersionFileNotFound {
            get {
                return ResourceManager.GetString("Str_CytariaVersionForm_VersionFileNotFound", resourceCulture);
            }
        }
        
        public static string Str_Event_RenameTypeError_Caption {
            get {
                return ResourceManager.GetString("Str_Event_RenameTypeError_Caption", resourceCulture);
            }
        }
        
        public static string Str_Event_RenameTypeError_Message {
            get {
                return ResourceManager.GetString("Str_Event_RenameTypeError_Message", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_FadeInSource {
            get {
                return ResourceManager.GetString("Str_EventEffect_FadeInSource", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_FadeOutSource {
            get {
                return ResourceManager.GetString("Str_EventEffect_FadeOutSource", resourceCulture);
            }
        }
        
        public static string Str_EventPropertyDialogTitle {
            get {
                return ResourceManager.GetString("Str_EventPropertyDialogTitle", resourceCulture);
            }
        }
        
        public static string Str_FileOverwriteConfirm_Message {
            get {
                return ResourceManager.GetString("Str_FileOverwriteConfirm_Message", resourceCulture);
            }
        }
        
        public static string Str_FileSaveFailure_Message {
            get {
                return ResourceManager.GetString("Str_FileSaveFailure_Message", resourceCulture);
            }
        }
        
        public static string Str_FileSaveSuccess_Message {
            get {
                return ResourceManager.GetString("Str_FileSaveSuccess_Message", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_Copy_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_Copy_SelItem", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_Cut_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_Cut_SelItem", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_Delete_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_Delete_SelItem", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_Paste_Item {
            get {
                return ResourceManager.GetString("Str_KS_CL_Paste_Item", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_PxCh_Load_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_PxCh_Load_SelItem", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_PxCh_Load_SelItem_With_FocusShift {
            get {
                return ResourceManager.GetString("Str_KS_CL_PxCh_Load_SelItem_With_FocusShift", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_PxCh_LoadPause_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_PxCh_LoadPause_SelItem", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_PxCh_LoadPause_SelItem_With_FocusShift {
            get {
                return ResourceManager.GetString("Str_KS_CL_PxCh_LoadPause_SelItem_With_FocusShift", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_PxCh_LoadPlay_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_PxCh_LoadPlay_SelItem", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_PxCh_LoadPlay_SelItem_With_FocusShift {
            get {
                return ResourceManager.GetString("Str_KS_CL_PxCh_LoadPlay_SelItem_With_FocusShift", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_ScrollFirst {
            get {
                return ResourceManager.GetString("Str_KS_CL_ScrollFirst", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_ScrollLast {
            get {
                return ResourceManager.GetString("Str_KS_CL_ScrollLast", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_SelCh_Load_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_SelCh_Load_SelItem", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_SelCh_Load_SelItem_With_FocusShift {
            get {
                return ResourceManager.GetString("Str_KS_CL_SelCh_Load_SelItem_With_FocusShift", resourceCulture);
            }
        }
        
        public static string Str_KS_CL_SelCh_LoadPause_SelItem {
            get {
                return ResourceManager.GetString("Str_KS_CL_SelCh_LoadPause_SelItem", resourceCulture);
            }
        }
    }
}
