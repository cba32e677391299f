namespace Cytaria.Resource.Workstation {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string Str_BinFolderDetailView_ItemDeleteNotLoadedItem_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemDeleteNotLoadedItem_Message", resourceCulture);
            }
        }

        public static string Str_BinFolderDetailView_ItemDeleteWithLoadedItem_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemDeleteWithLoadedItem_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderDetailView_ItemDeleteWithLoadedItem_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemDeleteWithLoadedItem_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderDetailView_ItemMultiDelete_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemMultiDelete_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderDetailView_ItemMultiDelete_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemMultiDelete_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderDetailView_ItemNoRenameLockedItem_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemNoRenameLockedItem_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderDetailView_ItemNoRenameLockedItem_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemNoRenameLockedItem_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderDetailView_ItemUnpairingNotLoadLockedItem_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemUnpairingNotLoadLockedItem_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderDetailView_ItemUnpairingNotLoadLockedItem_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemUnpairingNotLoadLockedItem_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderDetailView_ItemUnpairingWithLoadLockedItem_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemUnpairingWithLoadLockedItem_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderDetailView_ItemUnpairingWithLoadLockedItem_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderDetailView_ItemUnpairingWithLoadLockedItem_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderSearchResultDelete_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderSearchResultDelete_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderSearchResultDelete_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderSearchResultDelete_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDelete_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDelete_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDelete_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDelete_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDeleteNot_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDeleteNot_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDeleteNot_InUseTransfer_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDeleteNot_InUseTransfer_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDeleteNot_InUseTransfer_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDeleteNot_InUseTransfer_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDeleteNot_InUseWatchFolder_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDeleteNot_InUseWatchFolder_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDeleteNot_InUseWatchFolder_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDeleteNot_InUseWatchFolder_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDeleteNot_LockMaterialContain_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDeleteNot_LockMaterialContain_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDeleteNot_LockMaterialContain_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDeleteNot_LockMaterialContain_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_BinDeleteNot_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_BinDeleteNot_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_ConfirmDisconnectWatchFolderFTPClient_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_ConfirmDisconnectWatchFolderFTPClient_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_ConfirmDisconnectWatchFolderFTPClient_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_ConfirmDisconnectWatchFolderFTPClient_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_RecycleBinDelete_Caption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_RecycleBinDelete_Caption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_RecycleBinDelete_Message {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_RecycleBinDelete_Message", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_RemoveAllCheckCaption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_RemoveAllCheckCaption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_RemoveCheckCaption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_RemoveCheckCaption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_RestoreCheckRenameCaption {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_RestoreCheckRenameCaption", resourceCulture);
            }
        }
        
        public static string Str_BinFolderTopView_RestoreCheckRenameMessage {
            get {
                return ResourceManager.GetString("Str_BinFolderTopView_RestoreCheckRenameMessage", resourceCulture);
            }
        }
        
        public static string Str_BinPropertyContains {
            get {
                return ResourceManager.GetString("Str_BinPropertyContains", resourceCulture);
            }
        }
        
        public static string Str_BinPropertyDialogTitle {
            get {
                return ResourceManager.GetString("Str_BinPropertyDialogTitle", resourceCulture);
            }
        }
        
        public static string Str_BrowseFolder_NotifyDriveForm_Message {
            get {
                return ResourceManager.GetString("Str_BrowseFolder_NotifyDriveForm_Message", resourceCulture);
            }
        }
        
        public static string Str_BrowseFolder_NotifyDriveForm_Message_XDCAMP2 {
            get {
                return ResourceManager.GetString("Str_BrowseFolder_NotifyDriveForm_Message_XDCAMP2", resourceCulture);
            }
        }
        
        public static string Str_BrowseFolder_NotifyDriveForm_Title {
            get {
                return ResourceManager.GetString("Str_BrowseFolder_NotifyDriveForm_Title", resourceCulture);
            }
        }
        
        public static string Str_BrowseFolderTopView_RecordTargetBin {
            get {
                return ResourceManager.GetString("Str_BrowseFolderTopView_RecordTargetBin", resourceCulture);
            }
        }
        
        public static string Str_BrowseFolderTopView_RemoveAllCheckMessage {
            get {
                return ResourceManager.GetString("Str_BrowseFolderTopView_RemoveAllCheckMessage", resourceCulture);
            }
        }
        
        public static string Str_BrowseFolderTopView_RemoveCheckMessage {
            get {
                return ResourceManager.GetString("Str_BrowseFolderTopView_RemoveCheckMessage", resourceCulture);
            }
        }
        
        public static string Str_Button_Remote {
            get {
                return ResourceManager.GetString("Str_Button_Remote", resourceCulture);
            }
        }
        
        public static string Str_Clip_RenameTypeError_Caption {
            get {
                return ResourceManager.GetString("Str_Clip_RenameTypeError_Caption", resourceCulture);
            }
        }
        
        public static string Str_Clip_RenameTypeError_Message {
            get {
                return ResourceManager.GetString("Str_Clip_RenameTypeError_Message", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Date {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Date", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Date_PatternAll {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Date_PatternAll", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Date_PatternDay {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Date_PatternDay", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Date_PatternMonth {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Date_PatternMonth", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Date_PatternYear {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Date_PatternYear", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_ScheduleTime {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_ScheduleTime", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_ScheduleTime_EndTime {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_ScheduleTime_EndTime", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_ScheduleTime_StartTime {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_ScheduleTime_StartTime", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Time {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Time", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Time_PatternAll {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Time_PatternAll", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Time_PatternHour {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Time_PatternHour", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Time_PatternMinute {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Time_PatternMinute", resourceCulture);
            }
        }
        
        public static string Str_ClipNameInputSupport_Time_PatternSecond {
            get {
                return ResourceManager.GetString("Str_ClipNameInputSupport_Time_PatternSecond", resourceCulture);
            }
        }
        
        public static string Str_Common_ConfirmCaptionTitle {
            get {
                return ResourceManager.GetString("Str_Common_ConfirmCaptionTitle", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_CreateBin_Caption {
            get {
                return ResourceManager.GetString("Str_Common_Contents_CreateBin_Caption", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_CreateBin_InfoLabel {
            get {
                return ResourceManager.GetString("Str_Common_Contents_CreateBin_InfoLabel", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_NotCopy_Message {
            get {
                return ResourceManager.GetString("Str_Common_Contents_NotCopy_Message", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_NotCopy_WithName_Message {
            get {
                return ResourceManager.GetString("Str_Common_Contents_NotCopy_WithName_Message", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_NotMove_Locked_Message {
            get {
                return ResourceManager.GetString("Str_Common_Contents_NotMove_Locked_Message", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_NotMove_Locked_WithName_Message {
            get {
                return ResourceManager.GetString("Str_Common_Contents_NotMove_Locked_WithName_Message", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_NotMove_Message {
            get {
                return ResourceManager.GetString("Str_Common_Contents_NotMove_Message", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_NotMove_WithName_Message {
            get {
                return ResourceManager.GetString("Str_Common_Contents_NotMove_WithName_Message", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_Rename_Caption {
            get {
                return ResourceManager.GetString("Str_Common_Contents_Rename_Caption", resourceCulture);
            }
        }
        
        public static string Str_Common_Contents_Rename_InfoLabel {
            get {
                return ResourceManager.GetString("Str_Common_Contents_Rename_InfoLabel", resourceCulture);
            }
        }
        
        public static string Str_Common_CreateFolder_Caption {
            get {
                return ResourceManager.GetString("Str_Common_CreateFolder_Caption", resourceCulture);
            }
        }
        
        public static string Str_Common_CreateFolder_InfoLabel {
            get {
                return ResourceManager.GetString("Str_Common_CreateFolder_InfoLabel", resourceCulture);
            }
        }
        
        public static string Str_Common_MaterialType_Clip {
            get {
                return ResourceManager.GetString("Str_Common_MaterialType_Clip", resourceCulture);
            }
        }
        
        public static string Str_Common_MaterialType_Placeholder {
            get {
                return ResourceManager.GetString("Str_Common_MaterialType_Placeholder", resourceCulture);
            }
        }
        
        public static string Str_Common_MaterialType_Playlist {
            get {
                return ResourceManager.GetString("Str_Common_MaterialType_Playlist", resourceCulture);
            }
        }
        
        public static string Str_Common_MaterialType_Unknown {
            get {
                return ResourceManager.GetString("Str_Common_MaterialType_Unknown", resourceCulture);
            }
        }
        
        public static string Str_Common_Type_Playlist {
            get {
                return ResourceManager.GetString("Str_Common_Type_Playlist", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_ColumnDateModified {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_ColumnDateModified", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_ColumnName {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_ColumnName", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_ColumnSize {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_ColumnSize", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_ColumnType {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_ColumnType", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_LabelFileName {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_LabelFileName", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_LabelFileType {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_LabelFileType", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_Open_Caption {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_Open_Caption", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_OpenError_FileNotFound_Caption {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_OpenError_FileNotFound_Caption", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_OpenError_FileNotFound_Messasge {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_OpenError_FileNotFound_Messasge", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_OpenError_PathNotFound_Caption {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_OpenError_PathNotFound_Caption", resourceCulture);
            }
        }
        
        public static string Str_CommonFileSelectForm_OpenError_PathNotFound_Messasge {
            get {
                return ResourceManager.GetString("Str_CommonFileSelectForm_OpenError_PathNotFound_Messasge", resourceCulture);
            }
        }
        
        public static string Str_CommonFolderSelectForm_CheckSubFolderInclude {
            get {
                return ResourceManager.GetString("Str_CommonFolderSelectForm_CheckSubFolderInclude", resourceCulture);
            }
        }
        
        public static string Str_CommonFolderSelectForm_WindowCaption {
            get {
                return ResourceManager.GetString("Str_CommonFolderSelectForm_WindowCaption", resourceCulture);
            }
        }
        
        public static string Str_Config_btnGpiPinNext {
            get {
                return ResourceManager.GetString("Str_Config_btnGpiPinNext", resourceCulture);
            }
        }
        
        public static string Str_Config_btnGpiPinPrev {
            get {
                return ResourceManager.GetString("Str_Config_btnGpiPinPrev", resourceCulture);
            }
        }
        
        public static string Str_config_btnPlayRestoreProcAmp {
            get {
                return ResourceManager.GetString("Str_config_btnPlayRestoreProcAmp", resourceCulture);
            }
        }
        
        public static string Str_Config_checkAutoPlay {
            get {
                return ResourceManager.GetString("Str_Config_checkAutoPlay", resourceCulture);
            }
        }
        
        public static string Str_Config_checkAviTranscodeClosedGOP {
            get {
                return ResourceManager.GetString("Str_Config_checkAviTranscodeClosedGOP", resourceCulture);
            }
        }
        
        public static string Str_Config_checkDoAviTranscode {
            get {
                return ResourceManager.GetString("Str_Config_checkDoAviTranscode", resourceCulture);
            }
        }
        
        public static string Str_Config_checkImportExportTransferLimit {
            get {
                return ResourceManager.GetString("Str_Config_checkImportExportTransferLimit", resourceCulture);
            }
        }
        
        public static string Str_Config_checkPreviewUpdate {
            get {
                return ResourceManager.GetString("Str_Config_checkPreviewUpdate", resourceCulture);
            }
        }
        
        public static string Str_Config_checkSequentialOutputMode {
            get {
                return ResourceManager.GetString("Str_Config_checkSequentialOutputMode", resourceCulture);
            }
        }
        
        public static string Str_Config_checkShowEventPropertyOnInsert {
            get {
                return ResourceManager.GetString("Str_Config_checkShowEventPropertyOnInsert", resourceCulture);
            }
        }
        
        public static string Str_Config_ChkAnc {
            get {
                return ResourceManager.GetString("Str_Config_ChkAnc", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralFtp {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralFtp", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralGui {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralGui", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralHardware {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralHardware", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralNetDrive {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralNetDrive", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralNic1 {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralNic1", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralNic2 {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralNic2", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralRoot {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralRoot", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralShareFolder {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralShareFolder", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralWatchFolder {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralWatchFolder", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGPIRoot {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGPIRoot", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGpiSetting {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGpiSetting", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeR1Capture {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeR1Capture", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeR1Input {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeR1Input", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeTransferAvi {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeTransferAvi", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeTransferRoot {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeTransferRoot", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeTransferXdcam {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeTransferXdcam", resourceCulture);
            }
        }
        
        public static string Str_Config_EventPlaceHolderSettingForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_Config_EventPlaceHolderSettingForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_Button_Setting {
            get {
                return ResourceManager.GetString("Str_Config_FTP_Button_Setting", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_Button_Start {
            get {
                return ResourceManager.GetString("Str_Config_FTP_Button_Start", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_Button_Stop {
            get {
                return ResourceManager.GetString("Str_Config_FTP_Button_Stop", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_checkFTPTransferLimit {
            get {
                return ResourceManager.GetString("Str_Config_FTP_checkFTPTransferLimit", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_Label_MaxClients {
            get {
                return ResourceManager.GetString("Str_Config_FTP_Label_MaxClients", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_Label_Password {
            get {
                return ResourceManager.GetString("Str_Config_FTP_Label_Password", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_Label_RootBin {
            get {
                return ResourceManager.GetString("Str_Config_FTP_Label_RootBin", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_Label_UserName {
            get {
                return ResourceManager.GetString("Str_Config_FTP_Label_UserName", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_Server_GroupTitle {
            get {
                return ResourceManager.GetString("Str_Config_FTP_Server_GroupTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_SettingForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_Config_FTP_SettingForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_ButtonDateAndTime {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_ButtonDateAndTime", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_ButtonPlaylistPlaceholder {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_ButtonPlaylistPlaceholder", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_ButtonPlaylistViewStyle {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_ButtonPlaylistViewStyle", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_ButtonPreviewUpdate {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_ButtonPreviewUpdate", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_LabelDateAndTime {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_LabelDateAndTime", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_LabelPlaylistPlaceholder {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_LabelPlaylistPlaceholder", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_LabelPlaylistViewStyle {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_LabelPlaylistViewStyle", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_LabelPreviewUpdate {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_LabelPreviewUpdate", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_buttonUpdateNowInternetTime {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_buttonUpdateNowInternetTime", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_checkAutoAdjustClockDaylightSavingTime {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_checkAutoAdjustClockDaylightSavingTime", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_checkSyncWithInternetTimeServer {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_checkSyncWithInternetTimeServer", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_groupDateAndTime {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_groupDateAndTime", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_groupInternetTime {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_groupInternetTime", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_labelDate {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_labelDate", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_labelInternetTimeNotice_Interval {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_labelInternetTimeNotice_Interval", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTImeSettingForm_labelSyncIntervalTitle {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTImeSettingForm_labelSyncIntervalTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTImeSettingForm_labelSyncIntervalUnit {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTImeSettingForm_labelSyncIntervalUnit", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_labelTime {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_labelTime", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_labelTimeServer {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_labelTimeServer", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_labelTimeZone {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_labelTimeZone", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_labelTimezoneMainteNotice {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_labelTimezoneMainteNotice", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_labelTimezoneNotice {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_labelTimezoneNotice", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_ReSyncResultNoSyncOtherMessage {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_ReSyncResultNoSyncOtherMessage", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_ReSyncResultNoTimeDataMessage {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_ReSyncResultNoTimeDataMessage", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_ReSyncResultSuccessMessage {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_ReSyncResultSuccessMessage", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_ReSyncResultTimeChangeTooBigMessage {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_ReSyncResultTimeChangeTooBigMessage", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_ReSyncResultWaitMessage {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_ReSyncResultWaitMessage", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_Title {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_Title", resourceCulture);
            }
        }
        
        public static string Str_Config_GpiInputForm_lbEnterKey {
            get {
                return ResourceManager.GetString("Str_Config_GpiInputForm_lbEnterKey", resourceCulture);
            }
        }
        
        public static string Str_Config_GpiTriggerWindowMode_Custom {
            get {
                return ResourceManager.GetString("Str_Config_GpiTriggerWindowMode_Custom", resourceCulture);
            }
        }
    }
}
