namespace Cytaria.Resource.Common {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   Holds the resources the screens share (Resources.resx beside this file): the members are
    ///   the names the code reads from Cytaria.Resource.Common.Resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cytaria.Resource.Common.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap AlloyBin_ClipType {
            get {
                object obj = ResourceManager.GetObject("AlloyBin_ClipType", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyBin_ClipTypeEx_Alpha {
            get {
                object obj = ResourceManager.GetObject("AlloyBin_ClipTypeEx_Alpha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyBin_Thumb {
            get {
                object obj = ResourceManager.GetObject("AlloyBin_Thumb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyBin_ThumbBroken {
            get {
                object obj = ResourceManager.GetObject("AlloyBin_ThumbBroken", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyBin_ThumbGXF {
            get {
                object obj = ResourceManager.GetObject("AlloyBin_ThumbGXF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyBin_ThumbLockedIcon {
            get {
                object obj = ResourceManager.GetObject("AlloyBin_ThumbLockedIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyBin_ThumbRecording {
            get {
                object obj = ResourceManager.GetObject("AlloyBin_ThumbRecording", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyBin_ThumbSyncIcon {
            get {
                object obj = ResourceManager.GetObject("AlloyBin_ThumbSyncIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyBin_ThumbUsedInPlaylistIcon {
            get {
                object obj = ResourceManager.GetObject("AlloyBin_ThumbUsedInPlaylistIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_AudioExpandToggle {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_AudioExpandToggle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_ClipProperty {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_ClipProperty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_DeleteMarks {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_DeleteMarks", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_FastforwardCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_FastforwardCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_GotoMarkIn {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_GotoMarkIn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_GotoMarkOut {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_GotoMarkOut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_MarkIn {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_MarkIn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_MarkOut {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_MarkOut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_PlayCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_PlayCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_PreviewBackgroundBlock {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_PreviewBackgroundBlock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_RewindCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_RewindCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_ScrubberEventEdit {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_ScrubberEventEdit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_ScrubberZoom {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_ScrubberZoom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_SkipbackCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_SkipbackCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_SkipforwardCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_SkipforwardCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_StepbackCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_StepbackCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_StepforwardCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_StepforwardCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_StopCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_StopCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlayer_SubClip {
            get {
                object obj = ResourceManager.GetObject("AlloyPlayer_SubClip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlaylist_ThumbEventLoopSmall {
            get {
                object obj = ResourceManager.GetObject("AlloyPlaylist_ThumbEventLoopSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlaylist_ThumbEventPauseSmall {
            get {
                object obj = ResourceManager.GetObject("AlloyPlaylist_ThumbEventPauseSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlaylist_ThumbEventPlaceholder {
            get {
                object obj = ResourceManager.GetObject("AlloyPlaylist_ThumbEventPlaceholder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlaylist_ThumbFadeInSmall {
            get {
                object obj = ResourceManager.GetObject("AlloyPlaylist_ThumbFadeInSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyPlaylist_ThumbFadeOutSmall {
            get {
                object obj = ResourceManager.GetObject("AlloyPlaylist_ThumbFadeOutSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyRecorder_AddVTRBatch {
            get {
                object obj = ResourceManager.GetObject("AlloyRecorder_AddVTRBatch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyRecorder_DestSetting {
            get {
                object obj = ResourceManager.GetObject("AlloyRecorder_DestSetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyRecorder_DestSettingExternalBackground {
            get {
                object obj = ResourceManager.GetObject("AlloyRecorder_DestSettingExternalBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyRecorder_RecCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyRecorder_RecCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyRecorder_RecFixedLengthCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyRecorder_RecFixedLengthCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyRecorder_RecVTRInCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyRecorder_RecVTRInCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AlloyRecorder_RecVTRInOutCommand {
            get {
                object obj = ResourceManager.GetObject("AlloyRecorder_RecVTRInOutCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Alloy_Dialog_Icon_Error_Small {
            get {
                object obj = ResourceManager.GetObject("Alloy_Dialog_Icon_Error_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Alloy_Dialog_Icon_Exclamation_Small {
            get {
                object obj = ResourceManager.GetObject("Alloy_Dialog_Icon_Exclamation_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Alloy_Dialog_Icon_Infomation {
            get {
                object obj = ResourceManager.GetObject("Alloy_Dialog_Icon_Infomation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap GapEventThumbnail {
            get {
                object obj = ResourceManager.GetObject("GapEventThumbnail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IoModeSettingIcon_Information_Middle {
            get {
                object obj = ResourceManager.GetObject("IoModeSettingIcon_Information_Middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IoModeSettingIcon_Information_Small {
            get {
                object obj = ResourceManager.GetObject("IoModeSettingIcon_Information_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IxmeZo_Logo {
            get {
                object obj = ResourceManager.GetObject("IxmeZo_Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Raid_Degraded {
            get {
                object obj = ResourceManager.GetObject("Raid_Degraded", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Raid_RebuildComplete {
            get {
                object obj = ResourceManager.GetObject("Raid_RebuildComplete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Raid_Rebuilding {
            get {
                object obj = ResourceManager.GetObject("Raid_Rebuilding", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Str_2SampleInterleave {
            get {
                return ResourceManager.GetString("Str_2SampleInterleave", resourceCulture);
            }
        }
        
        public static string Str_3GSDILevel {
            get {
                return ResourceManager.GetString("Str_3GSDILevel", resourceCulture);
            }
        }
        
        public static string Str_4K_Transport {
            get {
                return ResourceManager.GetString("Str_4K_Transport", resourceCulture);
            }
        }
        
        public static string Str_AlignmentHorizontal {
            get {
                return ResourceManager.GetString("Str_AlignmentHorizontal", resourceCulture);
            }
        }
        
        public static string Str_AlignmentVertical {
            get {
                return ResourceManager.GetString("Str_AlignmentVertical", resourceCulture);
            }
        }
        
        public static string Str_Application_NotExit_BackupSync_Caption {
            get {
                return ResourceManager.GetString("Str_Application_NotExit_BackupSync_Caption", resourceCulture);
            }
        }
        
        public static string Str_Application_NotExit_BackupSync_Message {
            get {
                return ResourceManager.GetString("Str_Application_NotExit_BackupSync_Message", resourceCulture);
            }
        }
        
        public static string Str_AsioAudioDevice {
            get {
                return ResourceManager.GetString("Str_AsioAudioDevice", resourceCulture);
            }
        }
        
        public static string Str_Audio {
            get {
                return ResourceManager.GetString("Str_Audio", resourceCulture);
            }
        }
        
        public static string Str_AudioLevelMeter {
            get {
                return ResourceManager.GetString("Str_AudioLevelMeter", resourceCulture);
            }
        }
        
        public static string Str_Background {
            get {
                return ResourceManager.GetString("Str_Background", resourceCulture);
            }
        }
        
        public static string Str_Bitrate {
            get {
                return ResourceManager.GetString("Str_Bitrate", resourceCulture);
            }
        }
        
        public static string Str_Bottom {
            get {
                return ResourceManager.GetString("Str_Bottom", resourceCulture);
            }
        }
        
        public static string Str_BrowseFolder_DisconnectWithInvalidPath_Caption {
            get {
                return ResourceManager.GetString("Str_BrowseFolder_DisconnectWithInvalidPath_Caption", resourceCulture);
            }
        }
        
        public static string Str_BrowseFolder_DisconnectWithInvalidPath_Message {
            get {
                return ResourceManager.GetString("Str_BrowseFolder_DisconnectWithInvalidPath_Message", resourceCulture);
            }
        }
        
        public static string Str_Center {
            get {
                return ResourceManager.GetString("Str_Center", resourceCulture);
            }
        }
        
        public static string Str_Change {
            get {
                return ResourceManager.GetString("Str_Change", resourceCulture);
            }
        }
        
        public static string Str_ChangeToFrontPanelMode_ClearBatchCaptureFailure_ChannelLock_Message {
            get {
                return ResourceManager.GetString("Str_ChangeToFrontPanelMode_ClearBatchCaptureFailure_ChannelLock_Message", resourceCulture);
            }
        }
        
        public static string Str_ChangeToFrontPanelMode_ClearBatchCapture_Message {
            get {
                return ResourceManager.GetString("Str_ChangeToFrontPanelMode_ClearBatchCapture_Message", resourceCulture);
            }
        }
        
        public static string Str_Change_Mode {
            get {
                return ResourceManager.GetString("Str_Change_Mode", resourceCulture);
            }
        }
        
        public static string Str_Channel {
            get {
                return ResourceManager.GetString("Str_Channel", resourceCulture);
            }
        }
        
        public static string Str_Channel_P1 {
            get {
                return ResourceManager.GetString("Str_Channel_P1", resourceCulture);
            }
        }
        
        public static string Str_Channel_P2 {
            get {
                return ResourceManager.GetString("Str_Channel_P2", resourceCulture);
            }
        }
        
        public static string Str_Channel_P3 {
            get {
                return ResourceManager.GetString("Str_Channel_P3", resourceCulture);
            }
        }
        
        public static string Str_Channel_R1 {
            get {
                return ResourceManager.GetString("Str_Channel_R1", resourceCulture);
            }
        }
        
        public static string Str_Channel_R2 {
            get {
                return ResourceManager.GetString("Str_Channel_R2", resourceCulture);
            }
        }
        
        public static string Str_Channel_R3 {
            get {
                return ResourceManager.GetString("Str_Channel_R3", resourceCulture);
            }
        }
        
        public static string Str_Codec_HQX {
            get {
                return ResourceManager.GetString("Str_Codec_HQX", resourceCulture);
            }
        }
        
        public static string Str_ColorSpace {
            get {
                return ResourceManager.GetString("Str_ColorSpace", resourceCulture);
            }
        }
        
        public static string Str_Common {
            get {
                return ResourceManager.GetString("Str_Common", resourceCulture);
            }
        }
        
        public static string Str_Common_BtnApply {
            get {
                return ResourceManager.GetString("Str_Common_BtnApply", resourceCulture);
            }
        }
        
        public static string Str_Common_BtnCancel {
            get {
                return ResourceManager.GetString("Str_Common_BtnCancel", resourceCulture);
            }
        }
        
        public static string Str_Common_BtnClose {
            get {
                return ResourceManager.GetString("Str_Common_BtnClose", resourceCulture);
            }
        }
        
        public static string Str_Common_BtnDefault {
            get {
                return ResourceManager.GetString("Str_Common_BtnDefault", resourceCulture);
            }
        }
        
        public static string Str_Common_BtnDefault2 {
            get {
                return ResourceManager.GetString("Str_Common_BtnDefault2", resourceCulture);
            }
        }
        
        public static string Str_Common_BtnNext {
            get {
                return ResourceManager.GetString("Str_Common_BtnNext", resourceCulture);
            }
        }
        
        public static string Str_Common_BtnOK {
            get {
                return ResourceManager.GetString("Str_Common_BtnOK", resourceCulture);
            }
        }
        
        public static string Str_Common_BtnPrevious {
            get {
                return ResourceManager.GetString("Str_Common_BtnPrevious", resourceCulture);
            }
        }
        
        public static string Str_Common_ButtonAdd {
            get {
                return ResourceManager.GetString("Str_Common_ButtonAdd", resourceCulture);
            }
        }
        
        public static string Str_Common_ButtonChange {
            get {
                return ResourceManager.GetString("Str_Common_ButtonChange", resourceCulture);
            }
        }
        
        public static string Str_Common_ButtonDelete {
            get {
                return ResourceManager.GetString("Str_Common_ButtonDelete", resourceCulture);
            }
        }
        
        public static string Str_Common_CheckDoNotShowThisMessageAgain {
            get {
                return ResourceManager.GetString("Str_Common_CheckDoNotShowThisMessageAgain", resourceCulture);
            }
        }
        
        public static string Str_Common_DialogCaption_Information {
            get {
                return ResourceManager.GetString("Str_Common_DialogCaption_Information", resourceCulture);
            }
        }
        
        public static string Str_Common_Exist {
            get {
                return ResourceManager.GetString("Str_Common_Exist", resourceCulture);
            }
        }
        
        public static string Str_Common_NoExist {
            get {
                return ResourceManager.GetString("Str_Common_NoExist", resourceCulture);
            }
        }
        
        public static string Str_Common_TitleSelectFolder {
            get {
                return ResourceManager.GetString("Str_Common_TitleSelectFolder", resourceCulture);
            }
        }
        
        public static string Str_Config_AudioOutputMode_Tip {
            get {
                return ResourceManager.GetString("Str_Config_AudioOutputMode_Tip", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeJS {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeJS", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeMiscAmpVdcp {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeMiscAmpVdcp", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeMiscRoot {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeMiscRoot", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeTransferAvchd {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeTransferAvchd", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeTransferMxf {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeTransferMxf", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeTransferPlaylist {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeTransferPlaylist", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeTransferQuickTime_ShortName {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeTransferQuickTime_ShortName", resourceCulture);
            }
        }
        
        public static string Str_Config_DisplayModeLabel {
            get {
                return ResourceManager.GetString("Str_Config_DisplayModeLabel", resourceCulture);
            }
        }
        
        public static string Str_Config_ExWatchFolder_ImportStartup {
            get {
                return ResourceManager.GetString("Str_Config_ExWatchFolder_ImportStartup", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_FtpServerList_ButtonAdd {
            get {
                return ResourceManager.GetString("Str_Config_FTP_FtpServerList_ButtonAdd", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_FtpServerList_ButtonChange {
            get {
                return ResourceManager.GetString("Str_Config_FTP_FtpServerList_ButtonChange", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_FtpServerList_ButtonDelete {
            get {
                return ResourceManager.GetString("Str_Config_FTP_FtpServerList_ButtonDelete", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_FtpServerList_ColumnDirectory {
            get {
                return ResourceManager.GetString("Str_Config_FTP_FtpServerList_ColumnDirectory", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_FtpServerList_ColumnHostName {
            get {
                return ResourceManager.GetString("Str_Config_FTP_FtpServerList_ColumnHostName", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_FtpServerList_ColumnSettingName {
            get {
                return ResourceManager.GetString("Str_Config_FTP_FtpServerList_ColumnSettingName", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_FtpServerList_DeleteItem_Caption {
            get {
                return ResourceManager.GetString("Str_Config_FTP_FtpServerList_DeleteItem_Caption", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_FtpServerList_DeleteItem_Message {
            get {
                return ResourceManager.GetString("Str_Config_FTP_FtpServerList_DeleteItem_Message", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_ButtonConnectionTest {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_ButtonConnectionTest", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_DirectoryEmpty_Message {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_DirectoryEmpty_Message", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_HostNameEmpty_Message {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_HostNameEmpty_Message", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_LabelDirectory {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_LabelDirectory", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_LabelDirectoryExample {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_LabelDirectoryExample", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_LabelHostName {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_LabelHostName", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_LabelPassword {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_LabelPassword", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_LabelPortNumber {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_LabelPortNumber", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_LabelPortNumberRange {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_LabelPortNumberRange", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_LabelSettingName {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_LabelSettingName", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_LabelUserName {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_LabelUserName", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_PasswordEmpty_Message {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_PasswordEmpty_Message", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_PortNumberInvalid_Message {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_PortNumberInvalid_Message", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_SettingNameConflict_Message {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_SettingNameConflict_Message", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_SettingNameEmpty_Message {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_SettingNameEmpty_Message", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_UserNameEmpty_Message {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_UserNameEmpty_Message", resourceCulture);
            }
        }
        
        public static string Str_Config_FTP_RegistrationSettingForm_WindowTitle {
            get {
                return ResourceManager.GetString("Str_Config_FTP_RegistrationSettingForm_WindowTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_GPI_Output_GroupSetting {
            get {
                return ResourceManager.GetString("Str_Config_GPI_Output_GroupSetting", resourceCulture);
            }
        }
        
        public static string Str_Config_GPI_Output_LabelOutputMessage {
            get {
                return ResourceManager.GetString("Str_Config_GPI_Output_LabelOutputMessage", resourceCulture);
            }
        }
        
        public static string Str_Config_GPI_Output_LabelTally {
            get {
                return ResourceManager.GetString("Str_Config_GPI_Output_LabelTally", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_ButtonMarker {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_ButtonMarker", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_ButtonPlaylistEventTemplate {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_ButtonPlaylistEventTemplate", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_CheckAutoPlay {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_CheckAutoPlay", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_CheckBrowseTabKeepConnectMode {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_CheckBrowseTabKeepConnectMode", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_CheckKeepMountMode {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_CheckKeepMountMode", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_CheckKeepPlayPosition {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_CheckKeepPlayPosition", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_GroupNextStartupStatuses {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_GroupNextStartupStatuses", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_LabelMarker {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_LabelMarker", resourceCulture);
            }
        }
        
        public static string Str_Config_General_Misc_LabelPlaylistEventTemplate {
            get {
                return ResourceManager.GetString("Str_Config_General_Misc_LabelPlaylistEventTemplate", resourceCulture);
            }
        }
        
        public static string Str_Config_General_buttonSettings {
            get {
                return ResourceManager.GetString("Str_Config_General_buttonSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_InputCapability {
            get {
                return ResourceManager.GetString("Str_Config_InputCapability", resourceCulture);
            }
        }
        
        public static string Str_Config_IoMode_Title {
            get {
                return ResourceManager.GetString("Str_Config_IoMode_Title", resourceCulture);
            }
        }
        
        public static string Str_Config_IpInput {
            get {
                return ResourceManager.GetString("Str_Config_IpInput", resourceCulture);
            }
        }
        
        public static string Str_Config_IpInput_OptionLabel {
            get {
                return ResourceManager.GetString("Str_Config_IpInput_OptionLabel", resourceCulture);
            }
        }
        
        public static string Str_Config_IpOutput {
            get {
                return ResourceManager.GetString("Str_Config_IpOutput", resourceCulture);
            }
        }
        
        public static string Str_Config_IpOutput_AvailableCount {
            get {
                return ResourceManager.GetString("Str_Config_IpOutput_AvailableCount", resourceCulture);
            }
        }
        
        public static string Str_Config_IpOutput_OptionLabel {
            get {
                return ResourceManager.GetString("Str_Config_IpOutput_OptionLabel", resourceCulture);
            }
        }
        
        public static string Str_Config_IpOutput_Title {
            get {
                return ResourceManager.GetString("Str_Config_IpOutput_Title", resourceCulture);
            }
        }
        
        public static string Str_Config_IpSetting_IpInput_CheckNdiProfile_Tooltip_Format {
            get {
                return ResourceManager.GetString("Str_Config_IpSetting_IpInput_CheckNdiProfile_Tooltip_Format", resourceCulture);
            }
        }
        
        public static string Str_Config_IpSetting_IpInput_NdiSource_Tooltip_Format {
            get {
                return ResourceManager.GetString("Str_Config_IpSetting_IpInput_NdiSource_Tooltip_Format", resourceCulture);
            }
        }
        
        public static string Str_Config_IpSetting_IpInput_VideoInputType_Tooltip_Format {
            get {
                return ResourceManager.GetString("Str_Config_IpSetting_IpInput_VideoInputType_Tooltip_Format", resourceCulture);
            }
        }
        
        public static string Str_Config_IpSetting_OptionTooltip_Format {
            get {
                return ResourceManager.GetString("Str_Config_IpSetting_OptionTooltip_Format", resourceCulture);
            }
        }
        
        public static string Str_Config_IpSetting_OptionTooltip_SpecificIoMode_Format {
            get {
                return ResourceManager.GetString("Str_Config_IpSetting_OptionTooltip_SpecificIoMode_Format", resourceCulture);
            }
        }
        
        public static string Str_Config_Label_AudioOutputMode {
            get {
                return ResourceManager.GetString("Str_Config_Label_AudioOutputMode", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_AskUnload {
            get {
                return ResourceManager.GetString("Str_Config_MSG_AskUnload", resourceCulture);
            }
        }
        
        public static string Str_Config_Marker_BehaviorCandidatesWhenMovingToEditPoint_CueingUpOnMarkers {
            get {
                return ResourceManager.GetString("Str_Config_Marker_BehaviorCandidatesWhenMovingToEditPoint_CueingUpOnMarkers", resourceCulture);
            }
        }
        
        public static string Str_Config_Marker_BehaviorCandidatesWhenMovingToEditPoint_SkipMarkers {
            get {
                return ResourceManager.GetString("Str_Config_Marker_BehaviorCandidatesWhenMovingToEditPoint_SkipMarkers", resourceCulture);
            }
        }
        
        public static string Str_Config_Misc_Amp_GroupAmp {
            get {
                return ResourceManager.GetString("Str_Config_Misc_Amp_GroupAmp", resourceCulture);
            }
        }
        
        public static string Str_Config_Misc_Amp_GroupCommandBehavior {
            get {
                return ResourceManager.GetString("Str_Config_Misc_Amp_GroupCommandBehavior", resourceCulture);
            }
        }
        
        public static string Str_Config_Misc_Amp_LabelEraseIdMode {
            get {
                return ResourceManager.GetString("Str_Config_Misc_Amp_LabelEraseIdMode", resourceCulture);
            }
        }
        
        public static string Str_Config_Misc_Amp_Vdcp_LabelRemoteTransport {
            get {
                return ResourceManager.GetString("Str_Config_Misc_Amp_Vdcp_LabelRemoteTransport", resourceCulture);
            }
        }
        
        public static string Str_Config_Misc_Vdcp_GroupVdcp {
            get {
                return ResourceManager.GetString("Str_Config_Misc_Vdcp_GroupVdcp", resourceCulture);
            }
        }
        
        public static string Str_Config_Misc_Vdcp_LabelDeleteIdMode {
            get {
                return ResourceManager.GetString("Str_Config_Misc_Vdcp_LabelDeleteIdMode", resourceCulture);
            }
        }
        
        public static string Str_Config_NdiFindSources {
            get {
                return ResourceManager.GetString("Str_Config_NdiFindSources", resourceCulture);
            }
        }
        
        public static string Str_Config_NdiInput_Title {
            get {
                return ResourceManager.GetString("Str_Config_NdiInput_Title", resourceCulture);
            }
        }
        
        public static string Str_Config_NdiSourceName {
            get {
                return ResourceManager.GetString("Str_Config_NdiSourceName", resourceCulture);
            }
        }
        
        public static string Str_Config_Node_PlayerVideo {
            get {
                return ResourceManager.GetString("Str_Config_Node_PlayerVideo", resourceCulture);
            }
        }
        
        public static string Str_Config_OutputCapability {
            get {
                return ResourceManager.GetString("Str_Config_OutputCapability", resourceCulture);
            }
        }
        
        public static string Str_Config_Player_Remote_CheckLocalOperation {
            get {
                return ResourceManager.GetString("Str_Config_Player_Remote_CheckLocalOperation", resourceCulture);
            }
        }
        
        public static string Str_Config_Player_TCChase_FreeWheel_Infinite {
            get {
                return ResourceManager.GetString("Str_Config_Player_TCChase_FreeWheel_Infinite", resourceCulture);
            }
        }
        
        public static string Str_Config_Player_TCChase_FreeWheel_Specified {
            get {
                return ResourceManager.GetString("Str_Config_Player_TCChase_FreeWheel_Specified", resourceCulture);
            }
        }
        
        public static string Str_Config_Player_Video_CheckAutoLoad {
            get {
                return ResourceManager.GetString("Str_Config_Player_Video_CheckAutoLoad", resourceCulture);
            }
        }
        
        public static string Str_Config_Player_Video_CheckAutoPlaylistEvent {
            get {
                return ResourceManager.GetString("Str_Config_Player_Video_CheckAutoPlaylistEvent", resourceCulture);
            }
        }
        
        public static string Str_Config_R1_Capture_CheckAutoExportMode {
            get {
                return ResourceManager.GetString("Str_Config_R1_Capture_CheckAutoExportMode", resourceCulture);
            }
        }
        
        public static string Str_Config_R1_Capture_GroupCapture {
            get {
                return ResourceManager.GetString("Str_Config_R1_Capture_GroupCapture", resourceCulture);
            }
        }
        
        public static string Str_Config_Recorder_Remote_CheckLocalOperation {
            get {
                return ResourceManager.GetString("Str_Config_Recorder_Remote_CheckLocalOperation", resourceCulture);
            }
        }
        
        public static string Str_Config_Recorder_Remote_LabelRemoteProtocol1 {
            get {
                return ResourceManager.GetString("Str_Config_Recorder_Remote_LabelRemoteProtocol1", resourceCulture);
            }
        }
        
        public static string Str_Config_Recorder_Remote_LabelRemoteProtocol2 {
            get {
                return ResourceManager.GetString("Str_Config_Recorder_Remote_LabelRemoteProtocol2", resourceCulture);
            }
        }
        
        public static string Str_Config_Terminal_Assignment {
            get {
                return ResourceManager.GetString("Str_Config_Terminal_Assignment", resourceCulture);
            }
        }
        
        public static string Str_Config_Terminal_Assignment_RemoteIn {
            get {
                return ResourceManager.GetString("Str_Config_Terminal_Assignment_RemoteIn", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Avchd_GroupImportSettings {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Avchd_GroupImportSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Avchd_LabelImportFileFormat {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Avchd_LabelImportFileFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Avi_LabelTranscodeBitrate {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Avi_LabelTranscodeBitrate", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Gf_GroupImportSettings {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Gf_GroupImportSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Gf_LabelImportFileFormat {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Gf_LabelImportFileFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Import_CheckBox_Hardware_Decoder {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Import_CheckBox_Hardware_Decoder", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Mxf_GroupImportSettings {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Mxf_GroupImportSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Mxf_LabelImportFileFormat {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Mxf_LabelImportFileFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Playlist_GroupExportSettings {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Playlist_GroupExportSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Playlist_LabelExportFileFormat {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Playlist_LabelExportFileFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_QuickTime_GroupImportSettings {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_QuickTime_GroupImportSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_QuickTime_LableImportFileFormat {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_QuickTime_LableImportFileFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Xavc_GroupImportSettings {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Xavc_GroupImportSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_Xavc_LabelImportFileFormat {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_Xavc_LabelImportFileFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_XdcamEx_GroupImportSettings {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_XdcamEx_GroupImportSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_Transfer_XdcamEx_LabelImportFileFormat {
            get {
                return ResourceManager.GetString("Str_Config_Transfer_XdcamEx_LabelImportFileFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_checkAllowMountNoPairedOnSyncMode {
            get {
                return ResourceManager.GetString("Str_Config_checkAllowMountNoPairedOnSyncMode", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAudioRefLevel {
            get {
                return ResourceManager.GetString("Str_Config_lbAudioRefLevel", resourceCulture);
            }
        }
        
        public static string Str_Config_lbCommonFrameRate {
            get {
                return ResourceManager.GetString("Str_Config_lbCommonFrameRate", resourceCulture);
            }
        }
        
        public static string Str_Config_lbGpiOutMsg {
            get {
                return ResourceManager.GetString("Str_Config_lbGpiOutMsg", resourceCulture);
            }
        }
        
        public static string Str_Config_lbIoMode {
            get {
                return ResourceManager.GetString("Str_Config_lbIoMode", resourceCulture);
            }
        }
        
        public static string Str_Config_lbRefLockNG {
            get {
                return ResourceManager.GetString("Str_Config_lbRefLockNG", resourceCulture);
            }
        }
        
        public static string Str_Config_lbRefLockOK {
            get {
                return ResourceManager.GetString("Str_Config_lbRefLockOK", resourceCulture);
            }
        }
        
        public static string Str_Config_lbReference {
            get {
                return ResourceManager.GetString("Str_Config_lbReference", resourceCulture);
            }
        }
        
        public static string Str_Config_lbSignalPresentNG {
            get {
                return ResourceManager.GetString("Str_Config_lbSignalPresentNG", resourceCulture);
            }
        }
        
        public static string Str_Config_lbSignalPresentOK {
            get {
                return ResourceManager.GetString("Str_Config_lbSignalPresentOK", resourceCulture);
            }
        }
        
        public static string Str_ContextMenuPlayerPreview_StillClip {
            get {
                return ResourceManager.GetString("Str_ContextMenuPlayerPreview_StillClip", resourceCulture);
            }
        }
        
        public static string Str_ContextMenu_InsertoPlaylistPx {
            get {
                return ResourceManager.GetString("Str_ContextMenu_InsertoPlaylistPx", resourceCulture);
            }
        }
        
        public static string Str_ContextMenu_LoadtoPx {
            get {
                return ResourceManager.GetString("Str_ContextMenu_LoadtoPx", resourceCulture);
            }
        }
        
        public static string Str_Convert {
            get {
                return ResourceManager.GetString("Str_Convert", resourceCulture);
            }
        }
        
        public static string Str_Convert_To {
            get {
                return ResourceManager.GetString("Str_Convert_To", resourceCulture);
            }
        }
        
        public static string Str_Convert_To_MxfOp1a {
            get {
                return ResourceManager.GetString("Str_Convert_To_MxfOp1a", resourceCulture);
            }
        }
        
        public static string Str_Details {
            get {
                return ResourceManager.GetString("Str_Details", resourceCulture);
            }
        }
        
        public static string Str_Device {
            get {
                return ResourceManager.GetString("Str_Device", resourceCulture);
            }
        }
        
        public static string Str_Disabled {
            get {
                return ResourceManager.GetString("Str_Disabled", resourceCulture);
            }
        }
        
        public static string Str_DisplayMode_ChannelVideoSourceIndicator {
            get {
                return ResourceManager.GetString("Str_DisplayMode_ChannelVideoSourceIndicator", resourceCulture);
            }
        }
        
        public static string Str_DisplayMode_Preview_Long {
            get {
                return ResourceManager.GetString("Str_DisplayMode_Preview_Long", resourceCulture);
            }
        }
        
        public static string Str_DisplayMode_Preview_Short {
            get {
                return ResourceManager.GetString("Str_DisplayMode_Preview_Short", resourceCulture);
            }
        }
        
        public static string Str_DisplayMode_Title {
            get {
                return ResourceManager.GetString("Str_DisplayMode_Title", resourceCulture);
            }
        }
        
        public static string Str_EtoE {
            get {
                return ResourceManager.GetString("Str_EtoE", resourceCulture);
            }
        }
        
        public static string Str_EventPropertyDialog_Template_Title {
            get {
                return ResourceManager.GetString("Str_EventPropertyDialog_Template_Title", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_TimecodeTab {
            get {
                return ResourceManager.GetString("Str_EventProperty_TimecodeTab", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Timecode_LabelReplaceTimecode {
            get {
                return ResourceManager.GetString("Str_EventProperty_Timecode_LabelReplaceTimecode", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Timecode_LabelTimecodeSettingMessage {
            get {
                return ResourceManager.GetString("Str_EventProperty_Timecode_LabelTimecodeSettingMessage", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Timecode_RadioReplaceTimecodeEventSetting {
            get {
                return ResourceManager.GetString("Str_EventProperty_Timecode_RadioReplaceTimecodeEventSetting", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Timecode_RadioReplaceTimecodeSource {
            get {
                return ResourceManager.GetString("Str_EventProperty_Timecode_RadioReplaceTimecodeSource", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Timecode_RadioReplaceTimecodeSpecify {
            get {
                return ResourceManager.GetString("Str_EventProperty_Timecode_RadioReplaceTimecodeSpecify", resourceCulture);
            }
        }
        
        public static string Str_FTP_Connection_Failure_Message {
            get {
                return ResourceManager.GetString("Str_FTP_Connection_Failure_Message", resourceCulture);
            }
        }
        
        public static string Str_FTP_Connection_Response_Message {
            get {
                return ResourceManager.GetString("Str_FTP_Connection_Response_Message", resourceCulture);
            }
        }
        
        public static string Str_FTP_Connection_Success_Message {
            get {
                return ResourceManager.GetString("Str_FTP_Connection_Success_Message", resourceCulture);
            }
        }
        
        public static string Str_FileVersion {
            get {
                return ResourceManager.GetString("Str_FileVersion", resourceCulture);
            }
        }
        
        public static string Str_FontSize {
            get {
                return ResourceManager.GetString("Str_FontSize", resourceCulture);
            }
        }
        
        public static string Str_Format {
            get {
                return ResourceManager.GetString("Str_Format", resourceCulture);
            }
        }
        
        public static string Str_Ftp_ImportExport {
            get {
                return ResourceManager.GetString("Str_Ftp_ImportExport", resourceCulture);
            }
        }
        
        public static string Str_Ftp_ServerList_Description {
            get {
                return ResourceManager.GetString("Str_Ftp_ServerList_Description", resourceCulture);
            }
        }
        
        public static string Str_Input {
            get {
                return ResourceManager.GetString("Str_Input", resourceCulture);
            }
        }
        
        public static string Str_InputType {
            get {
                return ResourceManager.GetString("Str_InputType", resourceCulture);
            }
        }
        
        public static string Str_IpAddress {
            get {
                return ResourceManager.GetString("Str_IpAddress", resourceCulture);
            }
        }
        
        public static string Str_Item {
            get {
                return ResourceManager.GetString("Str_Item", resourceCulture);
            }
        }
        
        public static string Str_KeepOriginal {
            get {
                return ResourceManager.GetString("Str_KeepOriginal", resourceCulture);
            }
        }
        
        public static string Str_Large {
            get {
                return ResourceManager.GetString("Str_Large", resourceCulture);
            }
        }
        
        public static string Str_Left {
            get {
                return ResourceManager.GetString("Str_Left", resourceCulture);
            }
        }
        
        public static string Str_Loop {
            get {
                return ResourceManager.GetString("Str_Loop", resourceCulture);
            }
        }
        
        public static string Str_Margin {
            get {
                return ResourceManager.GetString("Str_Margin", resourceCulture);
            }
        }
        
        public static string Str_Marker_Column_Comment {
            get {
                return ResourceManager.GetString("Str_Marker_Column_Comment", resourceCulture);
            }
        }
        
        public static string Str_Marker_Column_EventName {
            get {
                return ResourceManager.GetString("Str_Marker_Column_EventName", resourceCulture);
            }
        }
        
        public static string Str_Marker_Column_No {
            get {
                return ResourceManager.GetString("Str_Marker_Column_No", resourceCulture);
            }
        }
        
        public static string Str_Marker_Column_TC {
            get {
                return ResourceManager.GetString("Str_Marker_Column_TC", resourceCulture);
            }
        }
        
        public static string Str_Marker_CommentList_LabelComment {
            get {
                return ResourceManager.GetString("Str_Marker_CommentList_LabelComment", resourceCulture);
            }
        }
        
        public static string Str_Marker_CommentList_MoveDown {
            get {
                return ResourceManager.GetString("Str_Marker_CommentList_MoveDown", resourceCulture);
            }
        }
        
        public static string Str_Marker_CommentList_MoveUp {
            get {
                return ResourceManager.GetString("Str_Marker_CommentList_MoveUp", resourceCulture);
            }
        }
        
        public static string Str_Marker_CommentList_Title {
            get {
                return ResourceManager.GetString("Str_Marker_CommentList_Title", resourceCulture);
            }
        }
        
        public static string Str_Marker_Comment_None {
            get {
                return ResourceManager.GetString("Str_Marker_Comment_None", resourceCulture);
            }
        }
        
        public static string Str_Marker_Delete_Caption {
            get {
                return ResourceManager.GetString("Str_Marker_Delete_Caption", resourceCulture);
            }
        }
        
        public static string Str_Marker_Delete_Message {
            get {
                return ResourceManager.GetString("Str_Marker_Delete_Message", resourceCulture);
            }
        }
        
        public static string Str_Marker_Menu_Add {
            get {
                return ResourceManager.GetString("Str_Marker_Menu_Add", resourceCulture);
            }
        }
        
        public static string Str_Marker_Menu_Delete {
            get {
                return ResourceManager.GetString("Str_Marker_Menu_Delete", resourceCulture);
            }
        }
        
        public static string Str_Marker_Menu_Edit {
            get {
                return ResourceManager.GetString("Str_Marker_Menu_Edit", resourceCulture);
            }
        }
        
        public static string Str_Marker_Menu_Move {
            get {
                return ResourceManager.GetString("Str_Marker_Menu_Move", resourceCulture);
            }
        }
        
        public static string Str_Marker_MultiDelete_Message {
            get {
                return ResourceManager.GetString("Str_Marker_MultiDelete_Message", resourceCulture);
            }
        }
        
        public static string Str_Marker_Property_AddTitle {
            get {
                return ResourceManager.GetString("Str_Marker_Property_AddTitle", resourceCulture);
            }
        }
        
        public static string Str_Marker_Property_Comment {
            get {
                return ResourceManager.GetString("Str_Marker_Property_Comment", resourceCulture);
            }
        }
        
        public static string Str_Marker_Property_EventName {
            get {
                return ResourceManager.GetString("Str_Marker_Property_EventName", resourceCulture);
            }
        }
        
        public static string Str_Marker_Property_Timecode {
            get {
                return ResourceManager.GetString("Str_Marker_Property_Timecode", resourceCulture);
            }
        }
        
        public static string Str_Media_P2 {
            get {
                return ResourceManager.GetString("Str_Media_P2", resourceCulture);
            }
        }
        
        public static string Str_Medium {
            get {
                return ResourceManager.GetString("Str_Medium", resourceCulture);
            }
        }
        
        public static string Str_Menu_Export {
            get {
                return ResourceManager.GetString("Str_Menu_Export", resourceCulture);
            }
        }
        
        public static string Str_Menu_Export_ExportMediaFile {
            get {
                return ResourceManager.GetString("Str_Menu_Export_ExportMediaFile", resourceCulture);
            }
        }
        
        public static string Str_Menu_Export_ExportMediaFileToXDCAMDrive {
            get {
                return ResourceManager.GetString("Str_Menu_Export_ExportMediaFileToXDCAMDrive", resourceCulture);
            }
        }
        
        public static string Str_Menu_Export_ExportTwfFile {
            get {
                return ResourceManager.GetString("Str_Menu_Export_ExportTwfFile", resourceCulture);
            }
        }
        
        public static string Str_Middle {
            get {
                return ResourceManager.GetString("Str_Middle", resourceCulture);
            }
        }
        
        public static string Str_MonitorOutput {
            get {
                return ResourceManager.GetString("Str_MonitorOutput", resourceCulture);
            }
        }
        
        public static string Str_MonitorOutput_Limitation {
            get {
                return ResourceManager.GetString("Str_MonitorOutput_Limitation", resourceCulture);
            }
        }
        
        public static string Str_Msg_Confirm_Alplha_EtoEOff {
            get {
                return ResourceManager.GetString("Str_Msg_Confirm_Alplha_EtoEOff", resourceCulture);
            }
        }
        
        public static string Str_Msg_Confirm_FormatConversion {
            get {
                return ResourceManager.GetString("Str_Msg_Confirm_FormatConversion", resourceCulture);
            }
        }
        
        public static string Str_Msg_Confirm_FormatConversion_Multi {
            get {
                return ResourceManager.GetString("Str_Msg_Confirm_FormatConversion_Multi", resourceCulture);
            }
        }
        
        public static string Str_Msg_SyncOnConfirm_EtoEOff {
            get {
                return ResourceManager.GetString("Str_Msg_SyncOnConfirm_EtoEOff", resourceCulture);
            }
        }
        
        public static string Str_Name {
            get {
                return ResourceManager.GetString("Str_Name", resourceCulture);
            }
        }
        
        public static string Str_NotAvailable {
            get {
                return ResourceManager.GetString("Str_NotAvailable", resourceCulture);
            }
        }
        
        public static string Str_NotInstalled_AsioAudioDevice {
            get {
                return ResourceManager.GetString("Str_NotInstalled_AsioAudioDevice", resourceCulture);
            }
        }
        
        public static string Str_OSD {
            get {
                return ResourceManager.GetString("Str_OSD", resourceCulture);
            }
        }
        
        public static string Str_OSD_Content {
            get {
                return ResourceManager.GetString("Str_OSD_Content", resourceCulture);
            }
        }
        
        public static string Str_OSD_Preview {
            get {
                return ResourceManager.GetString("Str_OSD_Preview", resourceCulture);
            }
        }
        
        public static string Str_OSD_SdiAndPreview {
            get {
                return ResourceManager.GetString("Str_OSD_SdiAndPreview", resourceCulture);
            }
        }
        
        public static string Str_OSD_View {
            get {
                return ResourceManager.GetString("Str_OSD_View", resourceCulture);
            }
        }
        
        public static string Str_Off {
            get {
                return ResourceManager.GetString("Str_Off", resourceCulture);
            }
        }
        
        public static string Str_On {
            get {
                return ResourceManager.GetString("Str_On", resourceCulture);
            }
        }
        
        public static string Str_OnScreenDisplay {
            get {
                return ResourceManager.GetString("Str_OnScreenDisplay", resourceCulture);
            }
        }
        
        public static string Str_Output {
            get {
                return ResourceManager.GetString("Str_Output", resourceCulture);
            }
        }
        
        public static string Str_Player {
            get {
                return ResourceManager.GetString("Str_Player", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_Timecode_RadioReplaceTimecodeEventSetting {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_Timecode_RadioReplaceTimecodeEventSetting", resourceCulture);
            }
        }
        
        public static string Str_PlaylistRemainTc {
            get {
                return ResourceManager.GetString("Str_PlaylistRemainTc", resourceCulture);
            }
        }
        
        public static string Str_PlaylistTimelineGroupTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistTimelineGroupTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistTimeline_Starttime {
            get {
                return ResourceManager.GetString("Str_PlaylistTimeline_Starttime", resourceCulture);
            }
        }
        
        public static string Str_PlaylistTimtline_EventEventStartTC_AutoAdjustOutPoint {
            get {
                return ResourceManager.GetString("Str_PlaylistTimtline_EventEventStartTC_AutoAdjustOutPoint", resourceCulture);
            }
        }
        
        public static string Str_PlaylistType_NormalPlaylist {
            get {
                return ResourceManager.GetString("Str_PlaylistType_NormalPlaylist", resourceCulture);
            }
        }
        
        public static string Str_PlaylistType_TimelinePlaylist {
            get {
                return ResourceManager.GetString("Str_PlaylistType_TimelinePlaylist", resourceCulture);
            }
        }
        
        public static string Str_Playlist_EventJumpTransition_SettingMode {
            get {
                return ResourceManager.GetString("Str_Playlist_EventJumpTransition_SettingMode", resourceCulture);
            }
        }
        
        public static string Str_Playlist_EventJumpTransition_Title {
            get {
                return ResourceManager.GetString("Str_Playlist_EventJumpTransition_Title", resourceCulture);
            }
        }
        
        public static string Str_Playlist_EventJumpTransition_Title_For_Config {
            get {
                return ResourceManager.GetString("Str_Playlist_EventJumpTransition_Title_For_Config", resourceCulture);
            }
        }
        
        public static string Str_Playlist_EventJumpTransition_Type {
            get {
                return ResourceManager.GetString("Str_Playlist_EventJumpTransition_Type", resourceCulture);
            }
        }
        
        public static string Str_Playlist_EventJumpTransition_Type_Dissolve {
            get {
                return ResourceManager.GetString("Str_Playlist_EventJumpTransition_Type_Dissolve", resourceCulture);
            }
        }
        
        public static string Str_Playlist_EventJumpTransition_Type_None {
            get {
                return ResourceManager.GetString("Str_Playlist_EventJumpTransition_Type_None", resourceCulture);
            }
        }
        
        public static string Str_Recorder {
            get {
                return ResourceManager.GetString("Str_Recorder", resourceCulture);
            }
        }
        
        public static string Str_Remote {
            get {
                return ResourceManager.GetString("Str_Remote", resourceCulture);
            }
        }
        
        public static string Str_RemoveDevice_BtnRemove {
            get {
                return ResourceManager.GetString("Str_RemoveDevice_BtnRemove", resourceCulture);
            }
        }
        
        public static string Str_RemoveDevice_MsgFailed {
            get {
                return ResourceManager.GetString("Str_RemoveDevice_MsgFailed", resourceCulture);
            }
        }
        
        public static string Str_RemoveDevice_MsgRemove {
            get {
                return ResourceManager.GetString("Str_RemoveDevice_MsgRemove", resourceCulture);
            }
        }
        
        public static string Str_RemoveDevice_MsgSucceeded {
            get {
                return ResourceManager.GetString("Str_RemoveDevice_MsgSucceeded", resourceCulture);
            }
        }
        
        public static string Str_Right {
            get {
                return ResourceManager.GetString("Str_Right", resourceCulture);
            }
        }
        
        public static string Str_SDIQuadLink {
            get {
                return ResourceManager.GetString("Str_SDIQuadLink", resourceCulture);
            }
        }
        
        public static string Str_Small {
            get {
                return ResourceManager.GetString("Str_Small", resourceCulture);
            }
        }
        
        public static string Str_SquareDivision {
            get {
                return ResourceManager.GetString("Str_SquareDivision", resourceCulture);
            }
        }
        
        public static string Str_SystemInfo {
            get {
                return ResourceManager.GetString("Str_SystemInfo", resourceCulture);
            }
        }
        
        public static string Str_Tc_Duration {
            get {
                return ResourceManager.GetString("Str_Tc_Duration", resourceCulture);
            }
        }
        
        public static string Str_Tc_In {
            get {
                return ResourceManager.GetString("Str_Tc_In", resourceCulture);
            }
        }
        
        public static string Str_Tc_Out {
            get {
                return ResourceManager.GetString("Str_Tc_Out", resourceCulture);
            }
        }
        
        public static string Str_Tc_Remote {
            get {
                return ResourceManager.GetString("Str_Tc_Remote", resourceCulture);
            }
        }
        
        public static string Str_Terminal {
            get {
                return ResourceManager.GetString("Str_Terminal", resourceCulture);
            }
        }
        
        public static string Str_Timecode_Current {
            get {
                return ResourceManager.GetString("Str_Timecode_Current", resourceCulture);
            }
        }
        
        public static string Str_Timecode_DisplayMode {
            get {
                return ResourceManager.GetString("Str_Timecode_DisplayMode", resourceCulture);
            }
        }
        
        public static string Str_Timecode_Remain {
            get {
                return ResourceManager.GetString("Str_Timecode_Remain", resourceCulture);
            }
        }
        
        public static string Str_Top {
            get {
                return ResourceManager.GetString("Str_Top", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_ExportMediaFile_Caption {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_ExportMediaFile_Caption", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_ExportMediaFile_Message {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_ExportMediaFile_Message", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_ExportTwfFile_Caption {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_ExportTwfFile_Caption", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_ExportTwfFile_Message {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_ExportTwfFile_Message", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_ForceTwfExportForClipsFromMultipleFiles_Message {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_ForceTwfExportForClipsFromMultipleFiles_Message", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Export_NotSetFolderMessage {
            get {
                return ResourceManager.GetString("Str_Transfer_Export_NotSetFolderMessage", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Monitor_ClearButton {
            get {
                return ResourceManager.GetString("Str_Transfer_Monitor_ClearButton", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Monitor_ColumnBin {
            get {
                return ResourceManager.GetString("Str_Transfer_Monitor_ColumnBin", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Monitor_ColumnClip {
            get {
                return ResourceManager.GetString("Str_Transfer_Monitor_ColumnClip", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Monitor_ColumnPath {
            get {
                return ResourceManager.GetString("Str_Transfer_Monitor_ColumnPath", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Monitor_ColumnStatus {
            get {
                return ResourceManager.GetString("Str_Transfer_Monitor_ColumnStatus", resourceCulture);
            }
        }
        
        public static string Str_Transfer_Monitor_DeleteButton {
            get {
                return ResourceManager.GetString("Str_Transfer_Monitor_DeleteButton", resourceCulture);
            }
        }
        
        public static string Str_Transfer_MyComputer_Label {
            get {
                return ResourceManager.GetString("Str_Transfer_MyComputer_Label", resourceCulture);
            }
        }
        
        public static string Str_Transfer_NonNTFS_Export_Drive {
            get {
                return ResourceManager.GetString("Str_Transfer_NonNTFS_Export_Drive", resourceCulture);
            }
        }
        
        public static string Str_Transfer_ParentFolder_Label {
            get {
                return ResourceManager.GetString("Str_Transfer_ParentFolder_Label", resourceCulture);
            }
        }
        
        public static string Str_Transfer_SourceColumnClip {
            get {
                return ResourceManager.GetString("Str_Transfer_SourceColumnClip", resourceCulture);
            }
        }
        
        public static string Str_Transfer_SourceColumnPath {
            get {
                return ResourceManager.GetString("Str_Transfer_SourceColumnPath", resourceCulture);
            }
        }
        
        public static string Str_Type {
            get {
                return ResourceManager.GetString("Str_Type", resourceCulture);
            }
        }
        
        public static string Str_Value {
            get {
                return ResourceManager.GetString("Str_Value", resourceCulture);
            }
        }
        
        public static string Str_VideoBitDepth {
            get {
                return ResourceManager.GetString("Str_VideoBitDepth", resourceCulture);
            }
        }
        
        public static string Str_WriteFilter_DriveUsage {
            get {
                return ResourceManager.GetString("Str_WriteFilter_DriveUsage", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Transfer_Ing_anime {
            get {
                object obj = ResourceManager.GetObject("Transfer_Ing_anime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Transfer_Pause_anime {
            get {
                object obj = ResourceManager.GetObject("Transfer_Pause_anime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TransitionMenuButton_Dissolve {
            get {
                object obj = ResourceManager.GetObject("TransitionMenuButton_Dissolve", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TransitionMenuButton_Dissolve_Transition {
            get {
                object obj = ResourceManager.GetObject("TransitionMenuButton_Dissolve_Transition", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TransitionMenuButton_None {
            get {
                object obj = ResourceManager.GetObject("TransitionMenuButton_None", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap progress_arrow_anime {
            get {
                object obj = ResourceManager.GetObject("progress_arrow_anime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
