namespace Cytaria.Resource.Workstation {
    public partial class Resources {
        
        public static string Str_RecorderEditableVTRBatchForm_DeleteBatchCaptureItem_Message {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_DeleteBatchCaptureItem_Message", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_FileSelectFilter_AllFiles {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_FileSelectFilter_AllFiles", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_FileSelectFilter_AvidFile {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_FileSelectFilter_AvidFile", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_FileSelectFilter_BatchCaptureListFile {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_FileSelectFilter_BatchCaptureListFile", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_FileSelectFilter_EDIUSFile {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_FileSelectFilter_EDIUSFile", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_FileSelectFilter_FinalCutProFile {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_FileSelectFilter_FinalCutProFile", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_LabelBatchCount {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_LabelBatchCount", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_LabelVTRIn {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_LabelVTRIn", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_LabelVTRInOutDur {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_LabelVTRInOutDur", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_LabelVTROut {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_LabelVTROut", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_NewBatchCaptureList_Caption {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_NewBatchCaptureList_Caption", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRBatchForm_NewBatchCaptureList_Message {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRBatchForm_NewBatchCaptureList_Message", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRForm_CheckFixedLengthRec {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRForm_CheckFixedLengthRec", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRForm_GroupVTRRecordSetting {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRForm_GroupVTRRecordSetting", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRForm_LabelClipName {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRForm_LabelClipName", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRForm_LabelClipTag {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRForm_LabelClipTag", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRForm_LabelFixedLength {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRForm_LabelFixedLength", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRForm_LabelVTRIn {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRForm_LabelVTRIn", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRForm_LabelVTRInOutDur {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRForm_LabelVTRInOutDur", resourceCulture);
            }
        }
        
        public static string Str_RecorderEditableVTRForm_LabelVTROut {
            get {
                return ResourceManager.GetString("Str_RecorderEditableVTRForm_LabelVTROut", resourceCulture);
            }
        }
        
        public static string Str_RecorderMainForm_SwitchingRecMode_BatchCaptureListClearMessage {
            get {
                return ResourceManager.GetString("Str_RecorderMainForm_SwitchingRecMode_BatchCaptureListClearMessage", resourceCulture);
            }
        }
        
        public static string Str_RecorderMainForm_SwitchingRecMode_RecStopMessage {
            get {
                return ResourceManager.GetString("Str_RecorderMainForm_SwitchingRecMode_RecStopMessage", resourceCulture);
            }
        }
        
        public static string Str_RecorderMainForm_ToggleToLiveScheduleView {
            get {
                return ResourceManager.GetString("Str_RecorderMainForm_ToggleToLiveScheduleView", resourceCulture);
            }
        }
        
        public static string Str_RecorderMainForm_ToggleToLiveView {
            get {
                return ResourceManager.GetString("Str_RecorderMainForm_ToggleToLiveView", resourceCulture);
            }
        }
        
        public static string Str_RecorderMainForm_ToggleToVTRBatchView {
            get {
                return ResourceManager.GetString("Str_RecorderMainForm_ToggleToVTRBatchView", resourceCulture);
            }
        }
        
        public static string Str_RecorderMainForm_ToggleToVTRView {
            get {
                return ResourceManager.GetString("Str_RecorderMainForm_ToggleToVTRView", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Confirm_Caption {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Confirm_Caption", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_DaysType_EveryDay {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_DaysType_EveryDay", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_DaysType_EveryWeek {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_DaysType_EveryWeek", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_DaysType_OneTime {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_DaysType_OneTime", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_DaysType_Repeat {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_DaysType_Repeat", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_DefaultScheduleName {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_DefaultScheduleName", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleAddWithoutChange_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleAddWithoutChange_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleCheck_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleCheck_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleDuplicate_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleDuplicate_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleDuplicateNote_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleDuplicateNote_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleInvalid_Date_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleInvalid_Date_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleInvalid_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleInvalid_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleInvalid_Other_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleInvalid_Other_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleInvalidEndDateTime_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleInvalidEndDateTime_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleInvalidStartDateTime_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleInvalidStartDateTime_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleJustBefore_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleJustBefore_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleNameCheck_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleNameCheck_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ScheduleNameInvalid_Message {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ScheduleNameInvalid_Message", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_BinChanged {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_BinChanged", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_Cancel {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_Cancel", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_DataDropped {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_DataDropped", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_DiskFull {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_DiskFull", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_Error {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_Error", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_FileDevided {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_FileDevided", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_InvalidSetting {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_InvalidSetting", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_IoModeMismatch {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_IoModeMismatch", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_NoSignal {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_NoSignal", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_NotRecorded {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_NotRecorded", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_StartDelayed {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_StartDelayed", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_Success {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_Success", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_Result_Unexecuted {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_Result_Unexecuted", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_State_End {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_State_End", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_State_Invalid {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_State_Invalid", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_State_Recording {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_State_Recording", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_State_Retrying {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_State_Retrying", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_State_Truncated {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_State_Truncated", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_Status_State_Waiting {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_Status_State_Waiting", resourceCulture);
            }
        }
        
        public static string Str_SearchBin_RenameTypeError_Caption {
            get {
                return ResourceManager.GetString("Str_SearchBin_RenameTypeError_Caption", resourceCulture);
            }
        }
        
        public static string Str_SearchBin_RenameTypeError_Message {
            get {
                return ResourceManager.GetString("Str_SearchBin_RenameTypeError_Message", resourceCulture);
            }
        }
        
        public static string Str_SearchCondition_DefaultTitle {
            get {
                return ResourceManager.GetString("Str_SearchCondition_DefaultTitle", resourceCulture);
            }
        }
        
        public static string Str_SearchCondition_MaxOver_Caption {
            get {
                return ResourceManager.GetString("Str_SearchCondition_MaxOver_Caption", resourceCulture);
            }
        }
        
        public static string Str_SearchCondition_MaxOver_Message {
            get {
                return ResourceManager.GetString("Str_SearchCondition_MaxOver_Message", resourceCulture);
            }
        }
        
        public static string Str_SwitchMaintenanceForm_LabelPasswordPrompt {
            get {
                return ResourceManager.GetString("Str_SwitchMaintenanceForm_LabelPasswordPrompt", resourceCulture);
            }
        }
        
        public static string Str_SwitchMaintenanceForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_SwitchMaintenanceForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_SwitchMode_Caption {
            get {
                return ResourceManager.GetString("Str_SwitchMode_Caption", resourceCulture);
            }
        }
        
        public static string Str_SwitchModeToFrontPanel_Message {
            get {
                return ResourceManager.GetString("Str_SwitchModeToFrontPanel_Message", resourceCulture);
            }
        }
        
        public static string Str_SwitchModeToWorkstation_Message {
            get {
                return ResourceManager.GetString("Str_SwitchModeToWorkstation_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_ButtonAdd {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_ButtonAdd", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_ButtonConnectTest {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_ButtonConnectTest", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_ConfirmRecScheduleMode_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_ConfirmRecScheduleMode_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_ConfirmRecScheduleMode_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_ConfirmRecScheduleMode_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_LabelIPAddress {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_LabelIPAddress", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_NoInputIPAddress_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_NoInputIPAddress_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_NoInputIPAddress_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_NoInputIPAddress_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_NoValidIPAddress_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_NoValidIPAddress_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_NoValidIPAddress_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_NoValidIPAddress_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_RemoteError_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_RemoteError_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_RemoteError_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_RemoteError_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_StopFtpServerCheck_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_StopFtpServerCheck_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_StopFtpServerCheck_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_StopFtpServerCheck_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_TabInformation {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_TabInformation", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_TabSyncProgress {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_TabSyncProgress", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_TransferringError_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_TransferringError_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_TransferringError_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_TransferringError_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_UnloadCheck_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_UnloadCheck_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_UnloadCheck_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_UnloadCheck_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_UnloadLockedChannelFailure_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_UnloadLockedChannelFailure_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_UnloadLockedChannelFailure_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_UnloadLockedChannelFailure_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAddForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAddForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAutoSearchResultForm_ButtonAdd {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAutoSearchResultForm_ButtonAdd", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAutoSearchResultForm_ButtonAddAll {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAutoSearchResultForm_ButtonAddAll", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAutoSearchResultForm_ColumnIPAddress {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAutoSearchResultForm_ColumnIPAddress", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAutoSearchResultForm_LabelMainInfo {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAutoSearchResultForm_LabelMainInfo", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAutoSearchResultForm_LabelProgressInfo {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAutoSearchResultForm_LabelProgressInfo", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupAutoSearchResultForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupAutoSearchResultForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_ButtonSlaveSetting {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_ButtonSlaveSetting", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_ButtonStartSync {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_ButtonStartSync", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_ButtonStopSync {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_ButtonStopSync", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_ConfirmStartSync_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_ConfirmStartSync_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_ConfirmStartSync_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_ConfirmStartSync_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_ConfirmStop_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_ConfirmStop_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_ConfirmStop_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_ConfirmStop_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_ConnectSlaveFailure_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_ConnectSlaveFailure_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_ConnectSlaveFailure_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_ConnectSlaveFailure_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_GroupMode {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_GroupMode", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_LabelMainInfo {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_LabelMainInfo", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_LabelSlaveCountTitle {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_LabelSlaveCountTitle", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_LabelSyncProgressTitle {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_LabelSyncProgressTitle", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_Finish_Error {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_Finish_Error", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_Finish_Sucess {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_Finish_Sucess", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_MasterIPAddress {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_MasterIPAddress", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_MasterMode {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_MasterMode", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_SlaveIPAddress {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_SlaveIPAddress", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_SlaveMode {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_SlaveMode", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_Start {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_Start", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_TargetIPAddress {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_TargetIPAddress", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_UnsentData {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_UnsentData", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_ErrorOccur {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_ErrorOccur", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_FileSyncFinish {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_FileSyncFinish", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_FileSyncStart {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_FileSyncStart", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_Finish_Error {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_Finish_Error", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_Finish_Success {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_Finish_Success", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_Start {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_Start", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_NoSlaveSetting_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_NoSlaveSetting_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_NoSlaveSetting_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_NoSlaveSetting_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_RadioModeMaster {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_RadioModeMaster", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_RadioModeNone {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_RadioModeNone", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_RadioModeSlave {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_RadioModeSlave", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_AlreadyConnect_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_AlreadyConnect_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_ConnectErr_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_ConnectErr_Message", resourceCulture);
            }
        }
    }
}
