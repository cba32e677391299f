namespace Cytaria.Resource.Workstation {
    public partial class Resources {
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_DBVerMisMatch_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_DBVerMisMatch_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_DBVerMisMatch_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_DBVerMisMatch_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_DeleteSlave_SubMessage {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_DeleteSlave_SubMessage", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_Err_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_Err_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_Err_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_Err_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_SlaveT2HardDiskLack_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_SlaveT2HardDiskLack_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_SlaveT2HardDiskLack_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_SlaveT2HardDiskLack_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_StatusMessageCanceled {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_StatusMessageCanceled", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_StatusMessageComplete {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_StatusMessageComplete", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_StatusMessageError {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_StatusMessageError", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_StatusMessageSynchronizing {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_StatusMessageSynchronizing", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_TryConnectFailure_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_TryConnectFailure_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_TryConnectFailure_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_TryConnectFailure_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_TryConnectSuccess_Caption {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_TryConnectSuccess_Caption", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_TryConnectSuccess_Message {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_TryConnectSuccess_Message", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupMainForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupMainForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonAdd {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonAdd", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonAutoSearch {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonAutoSearch", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonChange {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonChange", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonDelete {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupSlaveSettingForm_ButtonDelete", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupSlaveSettingForm_ColumnIPAddress {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupSlaveSettingForm_ColumnIPAddress", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupSlaveSettingForm_LabelMainInfo {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupSlaveSettingForm_LabelMainInfo", resourceCulture);
            }
        }
        
        public static string Str_SyncBackup_WsSyncBackupSlaveSettingForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_SyncBackup_WsSyncBackupSlaveSettingForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_ToolLogLevelSettingForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_ToolLogLevelSettingForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_GroupOperationLog {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_GroupOperationLog", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_GroupProcessLog {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_GroupProcessLog", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_LabelLogSettingTitle {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_LabelLogSettingTitle", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_RadioOperationDebug {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_RadioOperationDebug", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_RadioOperationError {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_RadioOperationError", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_RadioOperationInformation {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_RadioOperationInformation", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_RadioOperationWarning {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_RadioOperationWarning", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_RadioProcessDebug {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_RadioProcessDebug", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_RadioProcessError {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_RadioProcessError", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_RadioProcessInformation {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_RadioProcessInformation", resourceCulture);
            }
        }
        
        public static string Str_ToolLogSettingForm_RadioProcessWarning {
            get {
                return ResourceManager.GetString("Str_ToolLogSettingForm_RadioProcessWarning", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_buttonExport {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_buttonExport", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_LabelDescription {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_LabelDescription", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_MenuDebug {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_MenuDebug", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_MenuDefault {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_MenuDefault", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_MenuError {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_MenuError", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_MenuInformation {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_MenuInformation", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_MenuWarning {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_MenuWarning", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_RadioOperationLog {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_RadioOperationLog", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_RadioProcessLog {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_RadioProcessLog", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_RadioScheduleLog {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_RadioScheduleLog", resourceCulture);
            }
        }
        
        public static string Str_ToolLogViewForm_WindowText {
            get {
                return ResourceManager.GetString("Str_ToolLogViewForm_WindowText", resourceCulture);
            }
        }
        
        public static string Str_Transfer_DriveNotify_ButtonClose {
            get {
                return ResourceManager.GetString("Str_Transfer_DriveNotify_ButtonClose", resourceCulture);
            }
        }
        
        public static string Str_Transfer_DriveNotify_ButtonExport {
            get {
                return ResourceManager.GetString("Str_Transfer_DriveNotify_ButtonExport", resourceCulture);
            }
        }
        
        public static string Str_Transfer_DriveNotify_ButtonImport {
            get {
                return ResourceManager.GetString("Str_Transfer_DriveNotify_ButtonImport", resourceCulture);
            }
        }
        
        public static string Str_Transfer_DriveNotifyCaption {
            get {
                return ResourceManager.GetString("Str_Transfer_DriveNotifyCaption", resourceCulture);
            }
        }
        
        public static string Str_Transfer_DriveNotifyMessage {
            get {
                return ResourceManager.GetString("Str_Transfer_DriveNotifyMessage", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_DestinationLabel {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_DestinationLabel", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_InhibitClipName_Message {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_InhibitClipName_Message", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_InhibitFileName_Message {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_InhibitFileName_Message", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_NoExportAtMxfRecording_Caption {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_NoExportAtMxfRecording_Caption", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_NoExportAtMxfRecording_Message {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_NoExportAtMxfRecording_Message", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_NoExportAtPlaceholderPlaylist_Caption {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_NoExportAtPlaceholderPlaylist_Caption", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_NoExportAtPlaceholderPlaylist_Message {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_NoExportAtPlaceholderPlaylist_Message", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_NoExportAtTimelinePlaylist_Message {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_NoExportAtTimelinePlaylist_Message", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_NullDestinationFolder_Message {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_NullDestinationFolder_Message", resourceCulture);
            }
        }
        
        public static string Str_TransferMonitorView_ItemAllClearCheckCaption {
            get {
                return ResourceManager.GetString("Str_TransferMonitorView_ItemAllClearCheckCaption", resourceCulture);
            }
        }
        
        public static string Str_TransferMonitorView_ItemAllClearCheckMessage {
            get {
                return ResourceManager.GetString("Str_TransferMonitorView_ItemAllClearCheckMessage", resourceCulture);
            }
        }
        
        public static string Str_TransferMonitorView_ItemDeleteCheckCaption {
            get {
                return ResourceManager.GetString("Str_TransferMonitorView_ItemDeleteCheckCaption", resourceCulture);
            }
        }
        
        public static string Str_TransferMonitorView_ItemDeleteCheckMessage {
            get {
                return ResourceManager.GetString("Str_TransferMonitorView_ItemDeleteCheckMessage", resourceCulture);
            }
        }
        
        public static string Str_WorkstationContentsExtendCommand_AddNewConnect {
            get {
                return ResourceManager.GetString("Str_WorkstationContentsExtendCommand_AddNewConnect", resourceCulture);
            }
        }
        
        public static string Str_WorkstationContentsExtendCommand_ExportAllItems {
            get {
                return ResourceManager.GetString("Str_WorkstationContentsExtendCommand_ExportAllItems", resourceCulture);
            }
        }
        
        public static string Str_WorkstationContentsExtendCommand_ExportSelectedItems {
            get {
                return ResourceManager.GetString("Str_WorkstationContentsExtendCommand_ExportSelectedItems", resourceCulture);
            }
        }
        
        public static string Str_WorkstationContentsExtendCommand_ImportAllItems {
            get {
                return ResourceManager.GetString("Str_WorkstationContentsExtendCommand_ImportAllItems", resourceCulture);
            }
        }
        
        public static string Str_WorkstationContentsExtendCommand_ImportSelectedItems {
            get {
                return ResourceManager.GetString("Str_WorkstationContentsExtendCommand_ImportSelectedItems", resourceCulture);
            }
        }
        
        public static string Str_WorkstationContentsExtendCommand_ImportSequenceSelectedItems {
            get {
                return ResourceManager.GetString("Str_WorkstationContentsExtendCommand_ImportSequenceSelectedItems", resourceCulture);
            }
        }
        
        public static string Str_WorkstationMarkerSettingForm_LabelTitle {
            get {
                return ResourceManager.GetString("Str_WorkstationMarkerSettingForm_LabelTitle", resourceCulture);
            }
        }
        
        public static string Str_WorkstationRecorderEditableLiveScheduleForm_buttonAdd {
            get {
                return ResourceManager.GetString("Str_WorkstationRecorderEditableLiveScheduleForm_buttonAdd", resourceCulture);
            }
        }
        
        public static string Str_WorkstationRecorderEditableLiveScheduleForm_buttonDelete {
            get {
                return ResourceManager.GetString("Str_WorkstationRecorderEditableLiveScheduleForm_buttonDelete", resourceCulture);
            }
        }
        
        public static string Str_WorkstationRecorderEditableLiveScheduleForm_buttonEdit {
            get {
                return ResourceManager.GetString("Str_WorkstationRecorderEditableLiveScheduleForm_buttonEdit", resourceCulture);
            }
        }
        
        public static string Str_WorkstationRecorderEditableLiveScheduleForm_buttonResult {
            get {
                return ResourceManager.GetString("Str_WorkstationRecorderEditableLiveScheduleForm_buttonResult", resourceCulture);
            }
        }
        
        public static string Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnEndTime {
            get {
                return ResourceManager.GetString("Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnEndTime", resourceCulture);
            }
        }
        
        public static string Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnScheduleName {
            get {
                return ResourceManager.GetString("Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnScheduleName", resourceCulture);
            }
        }
        
        public static string Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnStartDate {
            get {
                return ResourceManager.GetString("Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnStartDate", resourceCulture);
            }
        }
        
        public static string Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnStartTime {
            get {
                return ResourceManager.GetString("Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnStartTime", resourceCulture);
            }
        }
        
        public static string Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnStatus {
            get {
                return ResourceManager.GetString("Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnStatus", resourceCulture);
            }
        }
        
        public static string Str_WorkstationTCStatusSettingForm_LabelSetFormTitle {
            get {
                return ResourceManager.GetString("Str_WorkstationTCStatusSettingForm_LabelSetFormTitle", resourceCulture);
            }
        }
        
        public static string Str_WorkstationVarSettingForm_labelSpeedTitle {
            get {
                return ResourceManager.GetString("Str_WorkstationVarSettingForm_labelSpeedTitle", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemFormatForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemFormatForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_buttonFormatSetting {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_buttonFormatSetting", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_checkSetEndDate {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_checkSetEndDate", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_chkRecFriday {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_chkRecFriday", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_chkRecMonday {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_chkRecMonday", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_chkRecSaturday {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_chkRecSaturday", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_chkRecSunday {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_chkRecSunday", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_chkRecThursday {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_chkRecThursday", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_chkRecTuesday {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_chkRecTuesday", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_chkRecWednesday {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_chkRecWednesday", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_groupOther {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_groupOther", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_groupOutput {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_groupOutput", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_groupSchedule {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_groupSchedule", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelCaptureFormat {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelCaptureFormat", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelCapturePath {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelCapturePath", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelClipName {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelClipName", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelDate {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelDate", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelDayofweek {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelDayofweek", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelEndTime {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelEndTime", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelRecDateTermEnd {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelRecDateTermEnd", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelRecDateTermStart {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelRecDateTermStart", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelRecordAction {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelRecordAction", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelScheduleName {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelScheduleName", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_labelStartTime {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_labelStartTime", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_radioOutputDeviceExternal {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_radioOutputDeviceExternal", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_radioOutputDeviceInternal {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_radioOutputDeviceInternal", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_radioRecordEnable {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_radioRecordEnable", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecItemMainForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecItemMainForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultForm_LabelDescription {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultForm_LabelDescription", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_BinTypeExternal {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_BinTypeExternal", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_BinTypeInternal {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_BinTypeInternal", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_BinTypeUnknown {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_BinTypeUnknown", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_listViewSchedule_ColumnBinName {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_listViewSchedule_ColumnBinName", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_listViewSchedule_ColumnBinType {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_listViewSchedule_ColumnBinType", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_listViewSchedule_ColumnClipName {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_listViewSchedule_ColumnClipName", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_listViewSchedule_ColumnNo {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_listViewSchedule_ColumnNo", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_listViewSchedule_ColumnRecDate {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_listViewSchedule_ColumnRecDate", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_listViewSchedule_ColumnRecTime {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_listViewSchedule_ColumnRecTime", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_listViewSchedule_ColumnScheduleName {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_listViewSchedule_ColumnScheduleName", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_listViewSchedule_ColumnScheduleTime {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_listViewSchedule_ColumnScheduleTime", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_listViewSchedule_ColumnStatus {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_listViewSchedule_ColumnStatus", resourceCulture);
            }
        }
        
        public static string Str_WsScheduleRecResultsForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_WsScheduleRecResultsForm_WindowTitle", resourceCulture);
            }
        }
    }
}
