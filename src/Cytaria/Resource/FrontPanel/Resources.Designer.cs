namespace Cytaria.Resource.FrontPanel {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан программой StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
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
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cytaria.Resource.FrontPanel.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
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
        
        public static string LOG_OP_BtnApply {
            get {
                return ResourceManager.GetString("LOG_OP_BtnApply", resourceCulture);
            }
        }
        
        public static string LOG_OP_BtnCancel {
            get {
                return ResourceManager.GetString("LOG_OP_BtnCancel", resourceCulture);
            }
        }
        
        public static string LOG_OP_BtnOk {
            get {
                return ResourceManager.GetString("LOG_OP_BtnOk", resourceCulture);
            }
        }
        
        public static string LOG_OP_BtnRestore {
            get {
                return ResourceManager.GetString("LOG_OP_BtnRestore", resourceCulture);
            }
        }
        
        public static string LOG_PS_IpConfigFailed {
            get {
                return ResourceManager.GetString("LOG_PS_IpConfigFailed", resourceCulture);
            }
        }
        
        public static string LOG_PS_SaveFailed {
            get {
                return ResourceManager.GetString("LOG_PS_SaveFailed", resourceCulture);
            }
        }
        
        public static string LOG_PS_ValidateFailed {
            get {
                return ResourceManager.GetString("LOG_PS_ValidateFailed", resourceCulture);
            }
        }
        
        public static string MSG_CannotChangeFixedLength {
            get {
                return ResourceManager.GetString("MSG_CannotChangeFixedLength", resourceCulture);
            }
        }
        
        public static string MSG_CautionChangeControlMode {
            get {
                return ResourceManager.GetString("MSG_CautionChangeControlMode", resourceCulture);
            }
        }
        
        public static string MSG_FailedSubclip {
            get {
                return ResourceManager.GetString("MSG_FailedSubclip", resourceCulture);
            }
        }
        
        public static string MSG_InputRangeOver {
            get {
                return ResourceManager.GetString("MSG_InputRangeOver", resourceCulture);
            }
        }
        
        public static string MSG_InvalidInputValue {
            get {
                return ResourceManager.GetString("MSG_InvalidInputValue", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_FileNameColumnHeader {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_FileNameColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_LicenseColumnHeader {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_LicenseColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_LicenseNo {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_LicenseNo", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_LicenseYes {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_LicenseYes", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_OptionNameAlpha {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_OptionNameAlpha", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_OptionNameColumnHeader {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_OptionNameColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_OptionNameGf {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_OptionNameGf", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_OptionNameMxfExport {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_OptionNameMxfExport", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_OptionNameP2 {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_OptionNameP2", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_OptionNameXdcam {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_OptionNameXdcam", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_VersionColumnHeader {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_VersionColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_AboutT2Popup_VersionFileNotFound {
            get {
                return ResourceManager.GetString("Str_AboutT2Popup_VersionFileNotFound", resourceCulture);
            }
        }
        
        public static string Str_AllClipsPopup_ClipNameColumnHeader {
            get {
                return ResourceManager.GetString("Str_AllClipsPopup_ClipNameColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_AllClipsPopup_FolderColumnHeader {
            get {
                return ResourceManager.GetString("Str_AllClipsPopup_FolderColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_AppForm_1chViewButton {
            get {
                return ResourceManager.GetString("Str_AppForm_1chViewButton", resourceCulture);
            }
        }
        
        public static string Str_AppForm_3chViewButton {
            get {
                return ResourceManager.GetString("Str_AppForm_3chViewButton", resourceCulture);
            }
        }
        
        public static string Str_AppForm_BinButton {
            get {
                return ResourceManager.GetString("Str_AppForm_BinButton", resourceCulture);
            }
        }
        
        public static string Str_AppForm_ConfigButton {
            get {
                return ResourceManager.GetString("Str_AppForm_ConfigButton", resourceCulture);
            }
        }
        
        public static string Str_AppForm_RemainingRecordTime {
            get {
                return ResourceManager.GetString("Str_AppForm_RemainingRecordTime", resourceCulture);
            }
        }
        
        public static string Str_AppForm_TransferButton {
            get {
                return ResourceManager.GetString("Str_AppForm_TransferButton", resourceCulture);
            }
        }
        
        public static string Str_Bin_BinFolderTab {
            get {
                return ResourceManager.GetString("Str_Bin_BinFolderTab", resourceCulture);
            }
        }
        
        public static string Str_Bin_BrowseFolderListViewNode_RemovableMedia {
            get {
                return ResourceManager.GetString("Str_Bin_BrowseFolderListViewNode_RemovableMedia", resourceCulture);
            }
        }
        
        public static string Str_Bin_BrowseFolderListViewNode_Xdcam {
            get {
                return ResourceManager.GetString("Str_Bin_BrowseFolderListViewNode_Xdcam", resourceCulture);
            }
        }
        
        public static string Str_Bin_BrowseFolderListViewNode_XdcamEx {
            get {
                return ResourceManager.GetString("Str_Bin_BrowseFolderListViewNode_XdcamEx", resourceCulture);
            }
        }
        
        public static string Str_Bin_BrowseFolderListViewNode_XdcamXavc {
            get {
                return ResourceManager.GetString("Str_Bin_BrowseFolderListViewNode_XdcamXavc", resourceCulture);
            }
        }
        
        public static string Str_Bin_BrowseFolderTab {
            get {
                return ResourceManager.GetString("Str_Bin_BrowseFolderTab", resourceCulture);
            }
        }
        
        public static string Str_Bin_DeleteContentsListViewContentNameColumnHeader {
            get {
                return ResourceManager.GetString("Str_Bin_DeleteContentsListViewContentNameColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_Bin_DeleteContentsListViewFolderColumnHeader {
            get {
                return ResourceManager.GetString("Str_Bin_DeleteContentsListViewFolderColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_Bin_FormatColumnHeader {
            get {
                return ResourceManager.GetString("Str_Bin_FormatColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_Bin_NameColumnHeader {
            get {
                return ResourceManager.GetString("Str_Bin_NameColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_Bin_RecycleBinFolderTab {
            get {
                return ResourceManager.GetString("Str_Bin_RecycleBinFolderTab", resourceCulture);
            }
        }
        
        public static string Str_Bin_ThumbnailColumnHeader {
            get {
                return ResourceManager.GetString("Str_Bin_ThumbnailColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_BinSelection_FtpServer {
            get {
                return ResourceManager.GetString("Str_BinSelection_FtpServer", resourceCulture);
            }
        }
        
        public static string Str_BinSelection_Import {
            get {
                return ResourceManager.GetString("Str_BinSelection_Import", resourceCulture);
            }
        }
        
        public static string Str_BinSelection_MoveContent {
            get {
                return ResourceManager.GetString("Str_BinSelection_MoveContent", resourceCulture);
            }
        }
        
        public static string Str_BinSelection_PlaylistEditor {
            get {
                return ResourceManager.GetString("Str_BinSelection_PlaylistEditor", resourceCulture);
            }
        }
        
        public static string Str_BinSelection_Recorder {
            get {
                return ResourceManager.GetString("Str_BinSelection_Recorder", resourceCulture);
            }
        }
        
        public static string Str_BinSelection_WatchFolder {
            get {
                return ResourceManager.GetString("Str_BinSelection_WatchFolder", resourceCulture);
            }
        }
        
        public static string Str_Button_Abort {
            get {
                return ResourceManager.GetString("Str_Button_Abort", resourceCulture);
            }
        }
        
        public static string Str_Button_Add {
            get {
                return ResourceManager.GetString("Str_Button_Add", resourceCulture);
            }
        }
        
        public static string Str_Button_AllClips {
            get {
                return ResourceManager.GetString("Str_Button_AllClips", resourceCulture);
            }
        }
        
        public static string Str_Button_Apply {
            get {
                return ResourceManager.GetString("Str_Button_Apply", resourceCulture);
            }
        }
        
        public static string Str_Button_Cancel {
            get {
                return ResourceManager.GetString("Str_Button_Cancel", resourceCulture);
            }
        }
        
        public static string Str_Button_Close {
            get {
                return ResourceManager.GetString("Str_Button_Close", resourceCulture);
            }
        }
        
        public static string Str_Button_Disconnect {
            get {
                return ResourceManager.GetString("Str_Button_Disconnect", resourceCulture);
            }
        }
        
        public static string Str_Button_Empty {
            get {
                return ResourceManager.GetString("Str_Button_Empty", resourceCulture);
            }
        }
        
        public static string Str_Button_Export {
            get {
                return ResourceManager.GetString("Str_Button_Export", resourceCulture);
            }
        }
        
        public static string Str_Button_FixedLength {
            get {
                return ResourceManager.GetString("Str_Button_FixedLength", resourceCulture);
            }
        }
        
        public static string Str_Button_Ignore {
            get {
                return ResourceManager.GetString("Str_Button_Ignore", resourceCulture);
            }
        }
        
        public static string Str_Button_Import {
            get {
                return ResourceManager.GetString("Str_Button_Import", resourceCulture);
            }
        }
        
        public static string Str_Button_Live {
            get {
                return ResourceManager.GetString("Str_Button_Live", resourceCulture);
            }
        }
        
        public static string Str_Button_Menu {
            get {
                return ResourceManager.GetString("Str_Button_Menu", resourceCulture);
            }
        }
        
        public static string Str_Button_Next {
            get {
                return ResourceManager.GetString("Str_Button_Next", resourceCulture);
            }
        }
        
        public static string Str_Button_No {
            get {
                return ResourceManager.GetString("Str_Button_No", resourceCulture);
            }
        }
        
        public static string Str_Button_Ok {
            get {
                return ResourceManager.GetString("Str_Button_Ok", resourceCulture);
            }
        }
        
        public static string Str_Button_PlaylistView {
            get {
                return ResourceManager.GetString("Str_Button_PlaylistView", resourceCulture);
            }
        }
        
        public static string Str_Button_Preview {
            get {
                return ResourceManager.GetString("Str_Button_Preview", resourceCulture);
            }
        }
        
        public static string Str_Button_Previous {
            get {
                return ResourceManager.GetString("Str_Button_Previous", resourceCulture);
            }
        }
        
        public static string Str_Button_Remote {
            get {
                return ResourceManager.GetString("Str_Button_Remote", resourceCulture);
            }
        }
        
        public static string Str_Button_Rename {
            get {
                return ResourceManager.GetString("Str_Button_Rename", resourceCulture);
            }
        }
        
        public static string Str_Button_Restore {
            get {
                return ResourceManager.GetString("Str_Button_Restore", resourceCulture);
            }
        }
        
        public static string Str_Button_Retry {
            get {
                return ResourceManager.GetString("Str_Button_Retry", resourceCulture);
            }
        }
        
        public static string Str_Button_Settings {
            get {
                return ResourceManager.GetString("Str_Button_Settings", resourceCulture);
            }
        }
        
        public static string Str_Button_Start {
            get {
                return ResourceManager.GetString("Str_Button_Start", resourceCulture);
            }
        }
        
        public static string Str_Button_Stop {
            get {
                return ResourceManager.GetString("Str_Button_Stop", resourceCulture);
            }
        }
        
        public static string Str_Button_VTR {
            get {
                return ResourceManager.GetString("Str_Button_VTR", resourceCulture);
            }
        }
        
        public static string Str_Button_Yes {
            get {
                return ResourceManager.GetString("Str_Button_Yes", resourceCulture);
            }
        }
        
        public static string Str_ClipPlayer_ClipTitle {
            get {
                return ResourceManager.GetString("Str_ClipPlayer_ClipTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipPlayer_DurationTitle {
            get {
                return ResourceManager.GetString("Str_ClipPlayer_DurationTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipPlayer_InTitle {
            get {
                return ResourceManager.GetString("Str_ClipPlayer_InTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipPlayer_OutTitle {
            get {
                return ResourceManager.GetString("Str_ClipPlayer_OutTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipPlayer_SetButton {
            get {
                return ResourceManager.GetString("Str_ClipPlayer_SetButton", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_AlphaChannelTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_AlphaChannelTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_AudioFormatTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_AudioFormatTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_AudioGainTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_AudioGainTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_AudioGainUnit {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_AudioGainUnit", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_BinFolderTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_BinFolderTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_ClipNameTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_ClipNameTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_ContainerTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_ContainerTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_CreatedTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_CreatedTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_Lock {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_Lock", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_ModifiedTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_ModifiedTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_PairingClipTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_PairingClipTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_ReferenceTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_ReferenceTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfo_VideoFormatTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfo_VideoFormatTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_ClipInfoTab {
            get {
                return ResourceManager.GetString("Str_ClipProperty_ClipInfoTab", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_MediaInfo_CreatedTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_MediaInfo_CreatedTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_MediaInfo_FilePathTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_MediaInfo_FilePathTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_MediaInfo_FileSizeTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_MediaInfo_FileSizeTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_MediaInfo_ModifiedTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_MediaInfo_ModifiedTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_MediaInfo_ReferenceTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_MediaInfo_ReferenceTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_MediaInfoTab {
            get {
                return ResourceManager.GetString("Str_ClipProperty_MediaInfoTab", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_Timecode_ReplaceTimecodeTitle {
            get {
                return ResourceManager.GetString("Str_ClipProperty_Timecode_ReplaceTimecodeTitle", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_Timecode_SpecifyTimecode {
            get {
                return ResourceManager.GetString("Str_ClipProperty_Timecode_SpecifyTimecode", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_Timecode_UseSourceTimecode {
            get {
                return ResourceManager.GetString("Str_ClipProperty_Timecode_UseSourceTimecode", resourceCulture);
            }
        }
        
        public static string Str_ClipProperty_TimecodeTab {
            get {
                return ResourceManager.GetString("Str_ClipProperty_TimecodeTab", resourceCulture);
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
        
        public static string Str_config_btnPlayRestoreProcAmp1 {
            get {
                return ResourceManager.GetString("Str_config_btnPlayRestoreProcAmp1", resourceCulture);
            }
        }
        
        public static string Str_config_btnPlayRestoreProcAmp11 {
            get {
                return ResourceManager.GetString("Str_config_btnPlayRestoreProcAmp11", resourceCulture);
            }
        }
        
        public static string Str_Config_cbAutoPlay {
            get {
                return ResourceManager.GetString("Str_Config_cbAutoPlay", resourceCulture);
            }
        }
        
        public static string Str_Config_ChkAnc {
            get {
                return ResourceManager.GetString("Str_Config_ChkAnc", resourceCulture);
            }
        }
        
        public static string Str_Config_chkAviExportTranscode {
            get {
                return ResourceManager.GetString("Str_Config_chkAviExportTranscode", resourceCulture);
            }
        }
        
        public static string Str_Config_chkAviTranscodeClosedGop {
            get {
                return ResourceManager.GetString("Str_Config_chkAviTranscodeClosedGop", resourceCulture);
            }
        }
        
        public static string Str_Config_chkAviTranscodeSegmentEncoding {
            get {
                return ResourceManager.GetString("Str_Config_chkAviTranscodeSegmentEncoding", resourceCulture);
            }
        }
        
        public static string Str_Config_chkImportExportTransferLimit {
            get {
                return ResourceManager.GetString("Str_Config_chkImportExportTransferLimit", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigJog {
            get {
                return ResourceManager.GetString("Str_Config_ConfigJog", resourceCulture);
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
        
        public static string Str_Config_ConfigNodeGeneralNic3 {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralNic3", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigNodeGeneralRoot {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeGeneralRoot", resourceCulture);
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
        
        public static string Str_Config_ConfigNodeTransferXdcamXavc {
            get {
                return ResourceManager.GetString("Str_Config_ConfigNodeTransferXdcamXavc", resourceCulture);
            }
        }
        
        public static string Str_Config_ConfigShuttle {
            get {
                return ResourceManager.GetString("Str_Config_ConfigShuttle", resourceCulture);
            }
        }
        
        public static string Str_Config_GeneralDateTimeSettingForm_buttonUpdateNowInternetTime {
            get {
                return ResourceManager.GetString("Str_Config_GeneralDateTimeSettingForm_buttonUpdateNowInternetTime", resourceCulture);
            }
        }
        
        public static string Str_Config_GPIInput_lbKeyTitle {
            get {
                return ResourceManager.GetString("Str_Config_GPIInput_lbKeyTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_GPIInput_lbNoticeKey {
            get {
                return ResourceManager.GetString("Str_Config_GPIInput_lbNoticeKey", resourceCulture);
            }
        }
        
        public static string Str_Config_grpAmpConnect {
            get {
                return ResourceManager.GetString("Str_Config_grpAmpConnect", resourceCulture);
            }
        }
        
        public static string Str_Config_grpAviExport {
            get {
                return ResourceManager.GetString("Str_Config_grpAviExport", resourceCulture);
            }
        }
        
        public static string Str_Config_grpAviTranscode {
            get {
                return ResourceManager.GetString("Str_Config_grpAviTranscode", resourceCulture);
            }
        }
        
        public static string Str_Config_grpDefaultFieldOrder {
            get {
                return ResourceManager.GetString("Str_Config_grpDefaultFieldOrder", resourceCulture);
            }
        }
        
        public static string Str_Config_grpP2Import {
            get {
                return ResourceManager.GetString("Str_Config_grpP2Import", resourceCulture);
            }
        }
        
        public static string Str_Config_grpR1RecTc {
            get {
                return ResourceManager.GetString("Str_Config_grpR1RecTc", resourceCulture);
            }
        }
        
        public static string Str_Config_grpR1SelTc {
            get {
                return ResourceManager.GetString("Str_Config_grpR1SelTc", resourceCulture);
            }
        }
        
        public static string Str_Config_grpR1Video {
            get {
                return ResourceManager.GetString("Str_Config_grpR1Video", resourceCulture);
            }
        }
        
        public static string Str_Config_grpSpecifySetting {
            get {
                return ResourceManager.GetString("Str_Config_grpSpecifySetting", resourceCulture);
            }
        }
        
        public static string Str_Config_grpStillImageClipImport {
            get {
                return ResourceManager.GetString("Str_Config_grpStillImageClipImport", resourceCulture);
            }
        }
        
        public static string Str_Config_grpTriggerSettings {
            get {
                return ResourceManager.GetString("Str_Config_grpTriggerSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_grpVideoClipImport {
            get {
                return ResourceManager.GetString("Str_Config_grpVideoClipImport", resourceCulture);
            }
        }
        
        public static string Str_Config_grpXdcamImport {
            get {
                return ResourceManager.GetString("Str_Config_grpXdcamImport", resourceCulture);
            }
        }
        
        public static string Str_Config_lb3SyncPhase {
            get {
                return ResourceManager.GetString("Str_Config_lb3SyncPhase", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAltDns {
            get {
                return ResourceManager.GetString("Str_Config_lbAltDns", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAmpAddress {
            get {
                return ResourceManager.GetString("Str_Config_lbAmpAddress", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAudioInOutLevel {
            get {
                return ResourceManager.GetString("Str_Config_lbAudioInOutLevel", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAutoPlay {
            get {
                return ResourceManager.GetString("Str_Config_lbAutoPlay", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAutoScroll {
            get {
                return ResourceManager.GetString("Str_Config_lbAutoScroll", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAviTranscode {
            get {
                return ResourceManager.GetString("Str_Config_lbAviTranscode", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAviTranscodeAudioFormat {
            get {
                return ResourceManager.GetString("Str_Config_lbAviTranscodeAudioFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAviTranscodeFileType {
            get {
                return ResourceManager.GetString("Str_Config_lbAviTranscodeFileType", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAviTranscodeQuality {
            get {
                return ResourceManager.GetString("Str_Config_lbAviTranscodeQuality", resourceCulture);
            }
        }
        
        public static string Str_Config_lbAviTranscodeScaling {
            get {
                return ResourceManager.GetString("Str_Config_lbAviTranscodeScaling", resourceCulture);
            }
        }
        
        public static string Str_Config_lbDefaultFieldOrder {
            get {
                return ResourceManager.GetString("Str_Config_lbDefaultFieldOrder", resourceCulture);
            }
        }
        
        public static string Str_Config_lbDefaultGW {
            get {
                return ResourceManager.GetString("Str_Config_lbDefaultGW", resourceCulture);
            }
        }
        
        public static string Str_Config_lbDfMode {
            get {
                return ResourceManager.GetString("Str_Config_lbDfMode", resourceCulture);
            }
        }
        
        public static string Str_Config_lbGpiAction {
            get {
                return ResourceManager.GetString("Str_Config_lbGpiAction", resourceCulture);
            }
        }
        
        public static string Str_Config_lbGpiActive {
            get {
                return ResourceManager.GetString("Str_Config_lbGpiActive", resourceCulture);
            }
        }
        
        public static string Str_Config_lbGpiInputTitle {
            get {
                return ResourceManager.GetString("Str_Config_lbGpiInputTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_lbGpiOutputTitle {
            get {
                return ResourceManager.GetString("Str_Config_lbGpiOutputTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_lbGpiTriggerName {
            get {
                return ResourceManager.GetString("Str_Config_lbGpiTriggerName", resourceCulture);
            }
        }
        
        public static string Str_Config_lbHDBBPhase {
            get {
                return ResourceManager.GetString("Str_Config_lbHDBBPhase", resourceCulture);
            }
        }
        
        public static string Str_Config_lbIPAddress {
            get {
                return ResourceManager.GetString("Str_Config_lbIPAddress", resourceCulture);
            }
        }
        
        public static string Str_Config_lbLanguage {
            get {
                return ResourceManager.GetString("Str_Config_lbLanguage", resourceCulture);
            }
        }
        
        public static string Str_Config_lbP2ImportFileType {
            get {
                return ResourceManager.GetString("Str_Config_lbP2ImportFileType", resourceCulture);
            }
        }
        
        public static string Str_Config_lbP2ImportMessage {
            get {
                return ResourceManager.GetString("Str_Config_lbP2ImportMessage", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayAspect {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayAspect", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayBlackLevel {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayBlackLevel", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayChromaGain {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayChromaGain", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayChromaPhase {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayChromaPhase", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayComponentType {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayComponentType", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayDviOption {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayDviOption", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayRemoteProtocol {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayRemoteProtocol", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayRgbRange {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayRgbRange", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayScalingMethod {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayScalingMethod", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayStillImage {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayStillImage", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayVideoGain {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayVideoGain", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPlayVideoOutputLevel {
            get {
                return ResourceManager.GetString("Str_Config_lbPlayVideoOutputLevel", resourceCulture);
            }
        }
        
        public static string Str_Config_lbPrefDns {
            get {
                return ResourceManager.GetString("Str_Config_lbPrefDns", resourceCulture);
            }
        }
        
        public static string Str_Config_lbR1AFormat {
            get {
                return ResourceManager.GetString("Str_Config_lbR1AFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_lbR1Aspect {
            get {
                return ResourceManager.GetString("Str_Config_lbR1Aspect", resourceCulture);
            }
        }
        
        public static string Str_Config_lbR1CompSetting {
            get {
                return ResourceManager.GetString("Str_Config_lbR1CompSetting", resourceCulture);
            }
        }
        
        public static string Str_Config_lbR1Remote {
            get {
                return ResourceManager.GetString("Str_Config_lbR1Remote", resourceCulture);
            }
        }
        
        public static string Str_Config_lbR1SrcTc {
            get {
                return ResourceManager.GetString("Str_Config_lbR1SrcTc", resourceCulture);
            }
        }
        
        public static string Str_Config_lbR1VFormat {
            get {
                return ResourceManager.GetString("Str_Config_lbR1VFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_lbRefLock {
            get {
                return ResourceManager.GetString("Str_Config_lbRefLock", resourceCulture);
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
        
        public static string Str_Config_lbSDBBPhase {
            get {
                return ResourceManager.GetString("Str_Config_lbSDBBPhase", resourceCulture);
            }
        }
        
        public static string Str_Config_lbShuttleSpeed {
            get {
                return ResourceManager.GetString("Str_Config_lbShuttleSpeed", resourceCulture);
            }
        }
        
        public static string Str_Config_lbSignalPresent {
            get {
                return ResourceManager.GetString("Str_Config_lbSignalPresent", resourceCulture);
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
        
        public static string Str_Config_lbSpecifyStartTime {
            get {
                return ResourceManager.GetString("Str_Config_lbSpecifyStartTime", resourceCulture);
            }
        }
        
        public static string Str_Config_lbStillImageAspect {
            get {
                return ResourceManager.GetString("Str_Config_lbStillImageAspect", resourceCulture);
            }
        }
        
        public static string Str_Config_lbStillImageClipImport {
            get {
                return ResourceManager.GetString("Str_Config_lbStillImageClipImport", resourceCulture);
            }
        }
        
        public static string Str_Config_lbStillImageDuration {
            get {
                return ResourceManager.GetString("Str_Config_lbStillImageDuration", resourceCulture);
            }
        }
        
        public static string Str_Config_lbStillImageDurationUnit {
            get {
                return ResourceManager.GetString("Str_Config_lbStillImageDurationUnit", resourceCulture);
            }
        }
        
        public static string Str_Config_lbStillImageFormat {
            get {
                return ResourceManager.GetString("Str_Config_lbStillImageFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_lbStillImageScalingMethod {
            get {
                return ResourceManager.GetString("Str_Config_lbStillImageScalingMethod", resourceCulture);
            }
        }
        
        public static string Str_Config_lbSubnetMask {
            get {
                return ResourceManager.GetString("Str_Config_lbSubnetMask", resourceCulture);
            }
        }
        
        public static string Str_Config_lbVarSetting {
            get {
                return ResourceManager.GetString("Str_Config_lbVarSetting", resourceCulture);
            }
        }
        
        public static string Str_Config_lbVideoClipImport {
            get {
                return ResourceManager.GetString("Str_Config_lbVideoClipImport", resourceCulture);
            }
        }
        
        public static string Str_Config_lbVideoFormat {
            get {
                return ResourceManager.GetString("Str_Config_lbVideoFormat", resourceCulture);
            }
        }
        
        public static string Str_Config_lbVideoScalingMethod {
            get {
                return ResourceManager.GetString("Str_Config_lbVideoScalingMethod", resourceCulture);
            }
        }
        
        public static string Str_Config_lbXdcamExImportMessage {
            get {
                return ResourceManager.GetString("Str_Config_lbXdcamExImportMessage", resourceCulture);
            }
        }
        
        public static string Str_Config_lbXdcamImportFileType {
            get {
                return ResourceManager.GetString("Str_Config_lbXdcamImportFileType", resourceCulture);
            }
        }
        
        public static string Str_Config_LOG_OP_BtnApply {
            get {
                return ResourceManager.GetString("Str_Config_LOG_OP_BtnApply", resourceCulture);
            }
        }
        
        public static string Str_Config_LOG_OP_BtnCancel {
            get {
                return ResourceManager.GetString("Str_Config_LOG_OP_BtnCancel", resourceCulture);
            }
        }
        
        public static string Str_Config_LOG_OP_BtnOk {
            get {
                return ResourceManager.GetString("Str_Config_LOG_OP_BtnOk", resourceCulture);
            }
        }
        
        public static string Str_Config_LOG_OP_BtnRestore {
            get {
                return ResourceManager.GetString("Str_Config_LOG_OP_BtnRestore", resourceCulture);
            }
        }
        
        public static string Str_Config_LOG_PS_IpConfigFailed {
            get {
                return ResourceManager.GetString("Str_Config_LOG_PS_IpConfigFailed", resourceCulture);
            }
        }
        
        public static string Str_Config_LOG_PS_SaveFailed {
            get {
                return ResourceManager.GetString("Str_Config_LOG_PS_SaveFailed", resourceCulture);
            }
        }
        
        public static string Str_Config_LOG_PS_ValidateFailed {
            get {
                return ResourceManager.GetString("Str_Config_LOG_PS_ValidateFailed", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_AskRestore {
            get {
                return ResourceManager.GetString("Str_Config_MSG_AskRestore", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_Caption {
            get {
                return ResourceManager.GetString("Str_Config_MSG_Caption", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_DnsConfigFailed {
            get {
                return ResourceManager.GetString("Str_Config_MSG_DnsConfigFailed", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_DnsOverlap {
            get {
                return ResourceManager.GetString("Str_Config_MSG_DnsOverlap", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_GpiOutNameFailed {
            get {
                return ResourceManager.GetString("Str_Config_MSG_GpiOutNameFailed", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_InputFormatError {
            get {
                return ResourceManager.GetString("Str_Config_MSG_InputFormatError", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_InputRangeOver {
            get {
                return ResourceManager.GetString("Str_Config_MSG_InputRangeOver", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_InvalidIPAddress {
            get {
                return ResourceManager.GetString("Str_Config_MSG_InvalidIPAddress", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_InvalidSubnetMask {
            get {
                return ResourceManager.GetString("Str_Config_MSG_InvalidSubnetMask", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_IpConfigFailed {
            get {
                return ResourceManager.GetString("Str_Config_MSG_IpConfigFailed", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_NeedReboot {
            get {
                return ResourceManager.GetString("Str_Config_MSG_NeedReboot", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_RestoreSuccess {
            get {
                return ResourceManager.GetString("Str_Config_MSG_RestoreSuccess", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_SaveFailed {
            get {
                return ResourceManager.GetString("Str_Config_MSG_SaveFailed", resourceCulture);
            }
        }
        
        public static string Str_Config_MSG_SaveSuccess {
            get {
                return ResourceManager.GetString("Str_Config_MSG_SaveSuccess", resourceCulture);
            }
        }
        
        public static string Str_Config_NetworkDrive_Caution {
            get {
                return ResourceManager.GetString("Str_Config_NetworkDrive_Caution", resourceCulture);
            }
        }
        
        public static string Str_Config_NetworkDrive_ListViewDriveColumnHeader {
            get {
                return ResourceManager.GetString("Str_Config_NetworkDrive_ListViewDriveColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_Config_NetworkDrive_ListViewPathColumnHeader {
            get {
                return ResourceManager.GetString("Str_Config_NetworkDrive_ListViewPathColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_Config_NetworkDrive_Title {
            get {
                return ResourceManager.GetString("Str_Config_NetworkDrive_Title", resourceCulture);
            }
        }
        
        public static string Str_Config_R1Capture_buttonCaptureSaveSettings {
            get {
                return ResourceManager.GetString("Str_Config_R1Capture_buttonCaptureSaveSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_R1Capture_checkSplitCaptureOnTimecodeBreak {
            get {
                return ResourceManager.GetString("Str_Config_R1Capture_checkSplitCaptureOnTimecodeBreak", resourceCulture);
            }
        }
        
        public static string Str_Config_R1Capture_External {
            get {
                return ResourceManager.GetString("Str_Config_R1Capture_External", resourceCulture);
            }
        }
        
        public static string Str_Config_R1Capture_Internal {
            get {
                return ResourceManager.GetString("Str_Config_R1Capture_Internal", resourceCulture);
            }
        }
        
        public static string Str_Config_R1Capture_lbCaptureSaveLocationTitle {
            get {
                return ResourceManager.GetString("Str_Config_R1Capture_lbCaptureSaveLocationTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_R1Capture_lbCaptureSaveNamingRuleTitle {
            get {
                return ResourceManager.GetString("Str_Config_R1Capture_lbCaptureSaveNamingRuleTitle", resourceCulture);
            }
        }
        
        public static string Str_Config_R1Capture_lbCaptureSaveSettings {
            get {
                return ResourceManager.GetString("Str_Config_R1Capture_lbCaptureSaveSettings", resourceCulture);
            }
        }
        
        public static string Str_Config_R1CaptureDestSettingForm_groupCaptureNamingRule {
            get {
                return ResourceManager.GetString("Str_Config_R1CaptureDestSettingForm_groupCaptureNamingRule", resourceCulture);
            }
        }
        
        public static string Str_Config_R1CaptureDestSettingForm_groupCaptureSaveLocation {
            get {
                return ResourceManager.GetString("Str_Config_R1CaptureDestSettingForm_groupCaptureSaveLocation", resourceCulture);
            }
        }
        
        public static string Str_Config_R1CaptureDestSettingForm_lbCaptureNamingRuleDescription {
            get {
                return ResourceManager.GetString("Str_Config_R1CaptureDestSettingForm_lbCaptureNamingRuleDescription", resourceCulture);
            }
        }
        
        public static string Str_Config_R1CaptureDestSettingForm_NotEntry {
            get {
                return ResourceManager.GetString("Str_Config_R1CaptureDestSettingForm_NotEntry", resourceCulture);
            }
        }
        
        public static string Str_Config_R1CaptureDestSettingForm_radioOutputDeviceExternal {
            get {
                return ResourceManager.GetString("Str_Config_R1CaptureDestSettingForm_radioOutputDeviceExternal", resourceCulture);
            }
        }
        
        public static string Str_Config_R1CaptureDestSettingForm_radioOutputDeviceInternal {
            get {
                return ResourceManager.GetString("Str_Config_R1CaptureDestSettingForm_radioOutputDeviceInternal", resourceCulture);
            }
        }
        
        public static string Str_Config_radioDnsAuto {
            get {
                return ResourceManager.GetString("Str_Config_radioDnsAuto", resourceCulture);
            }
        }
        
        public static string Str_Config_radioDnsStatic {
            get {
                return ResourceManager.GetString("Str_Config_radioDnsStatic", resourceCulture);
            }
        }
        
        public static string Str_Config_RadioExernal {
            get {
                return ResourceManager.GetString("Str_Config_RadioExernal", resourceCulture);
            }
        }
        
        public static string Str_Config_RadioInternalSpecified {
            get {
                return ResourceManager.GetString("Str_Config_RadioInternalSpecified", resourceCulture);
            }
        }
        
        public static string Str_Config_RadioInternalSystem {
            get {
                return ResourceManager.GetString("Str_Config_RadioInternalSystem", resourceCulture);
            }
        }
        
        public static string Str_Config_radioIpAddressAuto {
            get {
                return ResourceManager.GetString("Str_Config_radioIpAddressAuto", resourceCulture);
            }
        }
        
        public static string Str_Config_radioIpAddressStatic {
            get {
                return ResourceManager.GetString("Str_Config_radioIpAddressStatic", resourceCulture);
            }
        }
        
        public static string Str_Config_WatchFolder_checkEnableWatchFolder_External {
            get {
                return ResourceManager.GetString("Str_Config_WatchFolder_checkEnableWatchFolder_External", resourceCulture);
            }
        }
        
        public static string Str_Config_WatchFolder_checkEnableWatchFolder_Internal {
            get {
                return ResourceManager.GetString("Str_Config_WatchFolder_checkEnableWatchFolder_Internal", resourceCulture);
            }
        }
        
        public static string Str_Config_WatchFolder_groupWatch {
            get {
                return ResourceManager.GetString("Str_Config_WatchFolder_groupWatch", resourceCulture);
            }
        }
        
        public static string Str_Config_WatchFolder_labelExternalWatchFolderTitle_FolderPath {
            get {
                return ResourceManager.GetString("Str_Config_WatchFolder_labelExternalWatchFolderTitle_FolderPath", resourceCulture);
            }
        }
        
        public static string Str_Config_WatchFolder_labelImportBin {
            get {
                return ResourceManager.GetString("Str_Config_WatchFolder_labelImportBin", resourceCulture);
            }
        }
        
        public static string Str_Config_WatchFolder_labelInternalWatchFolderTitle_Password {
            get {
                return ResourceManager.GetString("Str_Config_WatchFolder_labelInternalWatchFolderTitle_Password", resourceCulture);
            }
        }
        
        public static string Str_Config_WatchFolder_labelInternalWatchFolderTitle_SharedName {
            get {
                return ResourceManager.GetString("Str_Config_WatchFolder_labelInternalWatchFolderTitle_SharedName", resourceCulture);
            }
        }
        
        public static string Str_Config_WatchFolder_labelInternalWatchFolderTitle_UserName {
            get {
                return ResourceManager.GetString("Str_Config_WatchFolder_labelInternalWatchFolderTitle_UserName", resourceCulture);
            }
        }
        
        public static string Str_Config_WatchFolder_labelWatchFolderDescription {
            get {
                return ResourceManager.GetString("Str_Config_WatchFolder_labelWatchFolderDescription", resourceCulture);
            }
        }
        
        public static string Str_Confirm_ChangeToFrontPanelMode {
            get {
                return ResourceManager.GetString("Str_Confirm_ChangeToFrontPanelMode", resourceCulture);
            }
        }
        
        public static string Str_Confirm_ChangeToFrontPanelModeWithoutAutoEject {
            get {
                return ResourceManager.GetString("Str_Confirm_ChangeToFrontPanelModeWithoutAutoEject", resourceCulture);
            }
        }
        
        public static string Str_Confirm_DeleteConnection {
            get {
                return ResourceManager.GetString("Str_Confirm_DeleteConnection", resourceCulture);
            }
        }
        
        public static string Str_Confirm_DeleteContent {
            get {
                return ResourceManager.GetString("Str_Confirm_DeleteContent", resourceCulture);
            }
        }
        
        public static string Str_Confirm_DeleteContentWithPlaylist {
            get {
                return ResourceManager.GetString("Str_Confirm_DeleteContentWithPlaylist", resourceCulture);
            }
        }
        
        public static string Str_Confirm_DeleteEvent {
            get {
                return ResourceManager.GetString("Str_Confirm_DeleteEvent", resourceCulture);
            }
        }
        
        public static string Str_Confirm_DeleteFolder {
            get {
                return ResourceManager.GetString("Str_Confirm_DeleteFolder", resourceCulture);
            }
        }
        
        public static string Str_Confirm_DeleteFolderWithContents {
            get {
                return ResourceManager.GetString("Str_Confirm_DeleteFolderWithContents", resourceCulture);
            }
        }
        
        public static string Str_Confirm_EmptyRecycleBin {
            get {
                return ResourceManager.GetString("Str_Confirm_EmptyRecycleBin", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToDisconnectToFtpClientsToExitWatchFolder {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToDisconnectToFtpClientsToExitWatchFolder", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToExpandPlaylist {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToExpandPlaylist", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToExpandPlaylistInPlaylist {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToExpandPlaylistInPlaylist", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToReleasePairingToDeleteContent {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToReleasePairingToDeleteContent", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToReleasePairingToDeleteContents {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToReleasePairingToDeleteContents", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToReleasePairingToPair {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToReleasePairingToPair", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToRenameToRestoreContent {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToRenameToRestoreContent", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToTurnOffEtoEToSync {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToTurnOffEtoEToSync", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToUnloadPxToAddAlphaEvent {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToUnloadPxToAddAlphaEvent", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToUnloadToClipView {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToUnloadToClipView", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToUnloadToLoad {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToUnloadToLoad", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToUnloadToPlaylistView {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToUnloadToPlaylistView", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToUnloadToRemote {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToUnloadToRemote", resourceCulture);
            }
        }
        
        public static string Str_Confirm_NeedToUnloadToSync {
            get {
                return ResourceManager.GetString("Str_Confirm_NeedToUnloadToSync", resourceCulture);
            }
        }
        
        public static string Str_Confirm_PairLoadedContents {
            get {
                return ResourceManager.GetString("Str_Confirm_PairLoadedContents", resourceCulture);
            }
        }
        
        public static string Str_Confirm_StopByAddingEvents {
            get {
                return ResourceManager.GetString("Str_Confirm_StopByAddingEvents", resourceCulture);
            }
        }
        
        public static string Str_Confirm_StopByDeletingEvent {
            get {
                return ResourceManager.GetString("Str_Confirm_StopByDeletingEvent", resourceCulture);
            }
        }
        
        public static string Str_Confirm_StopByInsertingEvents {
            get {
                return ResourceManager.GetString("Str_Confirm_StopByInsertingEvents", resourceCulture);
            }
        }
        
        public static string Str_Confirm_StopByShufflingEvents {
            get {
                return ResourceManager.GetString("Str_Confirm_StopByShufflingEvents", resourceCulture);
            }
        }
        
        public static string Str_Confirm_StopByTrimingEvent {
            get {
                return ResourceManager.GetString("Str_Confirm_StopByTrimingEvent", resourceCulture);
            }
        }
        
        public static string Str_Confirm_SwitchToTransferView {
            get {
                return ResourceManager.GetString("Str_Confirm_SwitchToTransferView", resourceCulture);
            }
        }
        
        public static string Str_Confirm_Unload {
            get {
                return ResourceManager.GetString("Str_Confirm_Unload", resourceCulture);
            }
        }
        
        public static string Str_Error_ChangesCanNotBeApplyedBecauseOfLock {
            get {
                return ResourceManager.GetString("Str_Error_ChangesCanNotBeApplyedBecauseOfLock", resourceCulture);
            }
        }
        
        public static string Str_Error_ContentPairedWithLockedContentCanNotBeDeleted {
            get {
                return ResourceManager.GetString("Str_Error_ContentPairedWithLockedContentCanNotBeDeleted", resourceCulture);
            }
        }
        
        public static string Str_Error_EventOfTheSameNameExists {
            get {
                return ResourceManager.GetString("Str_Error_EventOfTheSameNameExists", resourceCulture);
            }
        }
        
        public static string Str_Error_ExportedContentCanNotBeDeleted {
            get {
                return ResourceManager.GetString("Str_Error_ExportedContentCanNotBeDeleted", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToAddAlphaEventBecauseChannelIsLocked {
            get {
                return ResourceManager.GetString("Str_Error_FailedToAddAlphaEventBecauseChannelIsLocked", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToAddAlphaEventBecauseChannelIsRemoteControlled {
            get {
                return ResourceManager.GetString("Str_Error_FailedToAddAlphaEventBecauseChannelIsRemoteControlled", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToAddEventBecauseOfProfileMismatch {
            get {
                return ResourceManager.GetString("Str_Error_FailedToAddEventBecauseOfProfileMismatch", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToAddEventBecauseSourceMaterialIsNowRecorded {
            get {
                return ResourceManager.GetString("Str_Error_FailedToAddEventBecauseSourceMaterialIsNowRecorded", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToDeleteContent {
            get {
                return ResourceManager.GetString("Str_Error_FailedToDeleteContent", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToDeleteFolder {
            get {
                return ResourceManager.GetString("Str_Error_FailedToDeleteFolder", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToExitBecauseOfRecording {
            get {
                return ResourceManager.GetString("Str_Error_FailedToExitBecauseOfRecording", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToExitBecauseOfTransfer {
            get {
                return ResourceManager.GetString("Str_Error_FailedToExitBecauseOfTransfer", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToLoadBecauseChannelIsLocked {
            get {
                return ResourceManager.GetString("Str_Error_FailedToLoadBecauseChannelIsLocked", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToLoadBecauseChannelIsRemoteControlled {
            get {
                return ResourceManager.GetString("Str_Error_FailedToLoadBecauseChannelIsRemoteControlled", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToLoadBecauseContentIsNotPaired {
            get {
                return ResourceManager.GetString("Str_Error_FailedToLoadBecauseContentIsNotPaired", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToLoadBecauseContentIsTemporaryNonAviVideoClip {
            get {
                return ResourceManager.GetString("Str_Error_FailedToLoadBecauseContentIsTemporaryNonAviVideoClip", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToLoadBecauseContentIsTemporaryStillImage {
            get {
                return ResourceManager.GetString("Str_Error_FailedToLoadBecauseContentIsTemporaryStillImage", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToLoadBecauseContentIsUnsupportedVideoClip {
            get {
                return ResourceManager.GetString("Str_Error_FailedToLoadBecauseContentIsUnsupportedVideoClip", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToLoadBecauseOfProfileMismatch {
            get {
                return ResourceManager.GetString("Str_Error_FailedToLoadBecauseOfProfileMismatch", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToLoadBecauseReferenceSignalIsNotDetected {
            get {
                return ResourceManager.GetString("Str_Error_FailedToLoadBecauseReferenceSignalIsNotDetected", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToMoveBecauseContentsAreLocked {
            get {
                return ResourceManager.GetString("Str_Error_FailedToMoveBecauseContentsAreLocked", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToPairBecauseContentIsTemporary {
            get {
                return ResourceManager.GetString("Str_Error_FailedToPairBecauseContentIsTemporary", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToPairBecauseLoadedContentIsLocked {
            get {
                return ResourceManager.GetString("Str_Error_FailedToPairBecauseLoadedContentIsLocked", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToPairBecauseOfProfileMismatch {
            get {
                return ResourceManager.GetString("Str_Error_FailedToPairBecauseOfProfileMismatch", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToPairBecausePairedContentIsLocked {
            get {
                return ResourceManager.GetString("Str_Error_FailedToPairBecausePairedContentIsLocked", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToReleasePairingBecauseContentsAreLoaded {
            get {
                return ResourceManager.GetString("Str_Error_FailedToReleasePairingBecauseContentsAreLoaded", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToReleasePairingBecauseContentsAreLocked {
            get {
                return ResourceManager.GetString("Str_Error_FailedToReleasePairingBecauseContentsAreLocked", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToStartWatchFolder {
            get {
                return ResourceManager.GetString("Str_Error_FailedToStartWatchFolder", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToUnloadBecauseChannelIsLocked {
            get {
                return ResourceManager.GetString("Str_Error_FailedToUnloadBecauseChannelIsLocked", resourceCulture);
            }
        }
        
        public static string Str_Error_FailedToUnloadBecauseChannelIsRemoteControlled {
            get {
                return ResourceManager.GetString("Str_Error_FailedToUnloadBecauseChannelIsRemoteControlled", resourceCulture);
            }
        }
        
        public static string Str_Error_FolderContainingImportedContentCanNotBeDeleted {
            get {
                return ResourceManager.GetString("Str_Error_FolderContainingImportedContentCanNotBeDeleted", resourceCulture);
            }
        }
        
        public static string Str_Error_FolderUsedInWatchFolderCanNotBeDeleted {
            get {
                return ResourceManager.GetString("Str_Error_FolderUsedInWatchFolderCanNotBeDeleted", resourceCulture);
            }
        }
        
        public static string Str_Error_InvalidInputValue {
            get {
                return ResourceManager.GetString("Str_Error_InvalidInputValue", resourceCulture);
            }
        }
        
        public static string Str_Error_LoadedContentCanNotBeDeleted {
            get {
                return ResourceManager.GetString("Str_Error_LoadedContentCanNotBeDeleted", resourceCulture);
            }
        }
        
        public static string Str_Error_LockedContentCanNotBeDeleted {
            get {
                return ResourceManager.GetString("Str_Error_LockedContentCanNotBeDeleted", resourceCulture);
            }
        }
        
        public static string Str_Error_PlaylistCanNotBeAddedItself {
            get {
                return ResourceManager.GetString("Str_Error_PlaylistCanNotBeAddedItself", resourceCulture);
            }
        }
        
        public static string Str_Error_PlaylistReferencedCanNotBeAddedPlaylistReferencing {
            get {
                return ResourceManager.GetString("Str_Error_PlaylistReferencedCanNotBeAddedPlaylistReferencing", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_ActionCheckBox {
            get {
                return ResourceManager.GetString("Str_EventEffect_ActionCheckBox", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_AlphaModeMessage {
            get {
                return ResourceManager.GetString("Str_EventEffect_AlphaModeMessage", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_FadeInCheckBox {
            get {
                return ResourceManager.GetString("Str_EventEffect_FadeInCheckBox", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_FadeInSource {
            get {
                return ResourceManager.GetString("Str_EventEffect_FadeInSource", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_FadeOutCheckBox {
            get {
                return ResourceManager.GetString("Str_EventEffect_FadeOutCheckBox", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_FadeOutSource {
            get {
                return ResourceManager.GetString("Str_EventEffect_FadeOutSource", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_FadeTimeTitle {
            get {
                return ResourceManager.GetString("Str_EventEffect_FadeTimeTitle", resourceCulture);
            }
        }
        
        public static string Str_EventEffect_FadeTimeUnit {
            get {
                return ResourceManager.GetString("Str_EventEffect_FadeTimeUnit", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EndEffectTab {
            get {
                return ResourceManager.GetString("Str_EventProperty_EndEffectTab", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfo_AlphaChannelTitle {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfo_AlphaChannelTitle", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfo_AudioGainTitle {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfo_AudioGainTitle", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfo_AudioGainUnit {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfo_AudioGainUnit", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfo_EventNameTitle {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfo_EventNameTitle", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfo_SourceNameTitle {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfo_SourceNameTitle", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfo_TypeClip {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfo_TypeClip", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfo_TypePlaceholder {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfo_TypePlaceholder", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfo_TypePlaylist {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfo_TypePlaylist", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfo_TypeTitle {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfo_TypeTitle", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_EventInfoTab {
            get {
                return ResourceManager.GetString("Str_EventProperty_EventInfoTab", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Gpi_EndMinus {
            get {
                return ResourceManager.GetString("Str_EventProperty_Gpi_EndMinus", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Gpi_EndOfEvent {
            get {
                return ResourceManager.GetString("Str_EventProperty_Gpi_EndOfEvent", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Gpi_StartOfEvent {
            get {
                return ResourceManager.GetString("Str_EventProperty_Gpi_StartOfEvent", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Gpi_StartPlus {
            get {
                return ResourceManager.GetString("Str_EventProperty_Gpi_StartPlus", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_Gpi_TriggerGpi {
            get {
                return ResourceManager.GetString("Str_EventProperty_Gpi_TriggerGpi", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_GpiTab {
            get {
                return ResourceManager.GetString("Str_EventProperty_GpiTab", resourceCulture);
            }
        }
        
        public static string Str_EventProperty_StartEffectTab {
            get {
                return ResourceManager.GetString("Str_EventProperty_StartEffectTab", resourceCulture);
            }
        }
        
        public static string Str_ExitPopup_Confirm {
            get {
                return ResourceManager.GetString("Str_ExitPopup_Confirm", resourceCulture);
            }
        }
        
        public static string Str_ExitPopup_ExitApp {
            get {
                return ResourceManager.GetString("Str_ExitPopup_ExitApp", resourceCulture);
            }
        }
        
        public static string Str_ExitPopup_ExitAppDetail {
            get {
                return ResourceManager.GetString("Str_ExitPopup_ExitAppDetail", resourceCulture);
            }
        }
        
        public static string Str_ExitPopup_Restart {
            get {
                return ResourceManager.GetString("Str_ExitPopup_Restart", resourceCulture);
            }
        }
        
        public static string Str_ExitPopup_RestartDetail {
            get {
                return ResourceManager.GetString("Str_ExitPopup_RestartDetail", resourceCulture);
            }
        }
        
        public static string Str_ExitPopup_Shutdown {
            get {
                return ResourceManager.GetString("Str_ExitPopup_Shutdown", resourceCulture);
            }
        }
        
        public static string Str_ExitPopup_ShutdownDetail {
            get {
                return ResourceManager.GetString("Str_ExitPopup_ShutdownDetail", resourceCulture);
            }
        }
        
        public static string Str_ExportPopup_NameColumnHeader {
            get {
                return ResourceManager.GetString("Str_ExportPopup_NameColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_FolderSelection_CreateConnection {
            get {
                return ResourceManager.GetString("Str_FolderSelection_CreateConnection", resourceCulture);
            }
        }
        
        public static string Str_FolderSelection_Export {
            get {
                return ResourceManager.GetString("Str_FolderSelection_Export", resourceCulture);
            }
        }
        
        public static string Str_FrontPanelLockView_UnlockMessage {
            get {
                return ResourceManager.GetString("Str_FrontPanelLockView_UnlockMessage", resourceCulture);
            }
        }
        
        public static string Str_FtpServerSetting_GroupTitle {
            get {
                return ResourceManager.GetString("Str_FtpServerSetting_GroupTitle", resourceCulture);
            }
        }
        
        public static string Str_FtpServerSetting_MaxClientsTitle {
            get {
                return ResourceManager.GetString("Str_FtpServerSetting_MaxClientsTitle", resourceCulture);
            }
        }
        
        public static string Str_FtpServerSetting_PasswordTitle {
            get {
                return ResourceManager.GetString("Str_FtpServerSetting_PasswordTitle", resourceCulture);
            }
        }
        
        public static string Str_FtpServerSetting_RateLimiting {
            get {
                return ResourceManager.GetString("Str_FtpServerSetting_RateLimiting", resourceCulture);
            }
        }
        
        public static string Str_FtpServerSetting_TargetBinTitle {
            get {
                return ResourceManager.GetString("Str_FtpServerSetting_TargetBinTitle", resourceCulture);
            }
        }
        
        public static string Str_FtpServerSetting_UserNameTitle {
            get {
                return ResourceManager.GetString("Str_FtpServerSetting_UserNameTitle", resourceCulture);
            }
        }
        
        public static string Str_ImportPopup_NameColumnHeader {
            get {
                return ResourceManager.GetString("Str_ImportPopup_NameColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_Mainte_WrongPassword {
            get {
                return ResourceManager.GetString("Str_Mainte_WrongPassword", resourceCulture);
            }
        }
        
        public static string Str_MainteReboot_Message {
            get {
                return ResourceManager.GetString("Str_MainteReboot_Message", resourceCulture);
            }
        }
        
        public static string Str_Menu_AboutT2 {
            get {
                return ResourceManager.GetString("Str_Menu_AboutT2", resourceCulture);
            }
        }
        
        public static string Str_Menu_ChangeThumbnail {
            get {
                return ResourceManager.GetString("Str_Menu_ChangeThumbnail", resourceCulture);
            }
        }
        
        public static string Str_Menu_CreateConnection {
            get {
                return ResourceManager.GetString("Str_Menu_CreateConnection", resourceCulture);
            }
        }
        
        public static string Str_Menu_CreateRemovableMediaConnection {
            get {
                return ResourceManager.GetString("Str_Menu_CreateRemovableMediaConnection", resourceCulture);
            }
        }
        
        public static string Str_Menu_CreateStillClip {
            get {
                return ResourceManager.GetString("Str_Menu_CreateStillClip", resourceCulture);
            }
        }
        
        public static string Str_Menu_CreateXdcamConnection {
            get {
                return ResourceManager.GetString("Str_Menu_CreateXdcamConnection", resourceCulture);
            }
        }
        
        public static string Str_Menu_CreateXdcamExConnection {
            get {
                return ResourceManager.GetString("Str_Menu_CreateXdcamExConnection", resourceCulture);
            }
        }
        
        public static string Str_Menu_CreateXdcamXavcConnection {
            get {
                return ResourceManager.GetString("Str_Menu_CreateXdcamXavcConnection", resourceCulture);
            }
        }
        
        public static string Str_Menu_DeleteConnection {
            get {
                return ResourceManager.GetString("Str_Menu_DeleteConnection", resourceCulture);
            }
        }
        
        public static string Str_Menu_DeleteFolder {
            get {
                return ResourceManager.GetString("Str_Menu_DeleteFolder", resourceCulture);
            }
        }
        
        public static string Str_Menu_EventEffect {
            get {
                return ResourceManager.GetString("Str_Menu_EventEffect", resourceCulture);
            }
        }
        
        public static string Str_Menu_EventProperties {
            get {
                return ResourceManager.GetString("Str_Menu_EventProperties", resourceCulture);
            }
        }
        
        public static string Str_Menu_Exit {
            get {
                return ResourceManager.GetString("Str_Menu_Exit", resourceCulture);
            }
        }
        
        public static string Str_Menu_IconView {
            get {
                return ResourceManager.GetString("Str_Menu_IconView", resourceCulture);
            }
        }
        
        public static string Str_Menu_Import {
            get {
                return ResourceManager.GetString("Str_Menu_Import", resourceCulture);
            }
        }
        
        public static string Str_Menu_ImportSequence {
            get {
                return ResourceManager.GetString("Str_Menu_ImportSequence", resourceCulture);
            }
        }
        
        public static string Str_Menu_Maintenance {
            get {
                return ResourceManager.GetString("Str_Menu_Maintenance", resourceCulture);
            }
        }
        
        public static string Str_Menu_MarkerList {
            get {
                return ResourceManager.GetString("Str_Menu_MarkerList", resourceCulture);
            }
        }
        
        public static string Str_Menu_Move {
            get {
                return ResourceManager.GetString("Str_Menu_Move", resourceCulture);
            }
        }
        
        public static string Str_Menu_NowRecording {
            get {
                return ResourceManager.GetString("Str_Menu_NowRecording", resourceCulture);
            }
        }
        
        public static string Str_Menu_PalyoutMode {
            get {
                return ResourceManager.GetString("Str_Menu_PalyoutMode", resourceCulture);
            }
        }
        
        public static string Str_Menu_Properties {
            get {
                return ResourceManager.GetString("Str_Menu_Properties", resourceCulture);
            }
        }
        
        public static string Str_Menu_RefreshConnection {
            get {
                return ResourceManager.GetString("Str_Menu_RefreshConnection", resourceCulture);
            }
        }
        
        public static string Str_Menu_ReleasePairing {
            get {
                return ResourceManager.GetString("Str_Menu_ReleasePairing", resourceCulture);
            }
        }
        
        public static string Str_Menu_Rename {
            get {
                return ResourceManager.GetString("Str_Menu_Rename", resourceCulture);
            }
        }
        
        public static string Str_Menu_RenameFolder {
            get {
                return ResourceManager.GetString("Str_Menu_RenameFolder", resourceCulture);
            }
        }
        
        public static string Str_Menu_Sync {
            get {
                return ResourceManager.GetString("Str_Menu_Sync", resourceCulture);
            }
        }
        
        public static string Str_Menu_TextView {
            get {
                return ResourceManager.GetString("Str_Menu_TextView", resourceCulture);
            }
        }
        
        public static string Str_Menu_Tools {
            get {
                return ResourceManager.GetString("Str_Menu_Tools", resourceCulture);
            }
        }
        
        public static string Str_Menu_Unload {
            get {
                return ResourceManager.GetString("Str_Menu_Unload", resourceCulture);
            }
        }
        
        public static string Str_Menu_View {
            get {
                return ResourceManager.GetString("Str_Menu_View", resourceCulture);
            }
        }
        
        public static string Str_Message_SharedFileUsed {
            get {
                return ResourceManager.GetString("Str_Message_SharedFileUsed", resourceCulture);
            }
        }
        
        public static string Str_Notice_AsioAudioDeviceSetting {
            get {
                return ResourceManager.GetString("Str_Notice_AsioAudioDeviceSetting", resourceCulture);
            }
        }
        
        public static string Str_PlaylistPlayer_ClipViewButton {
            get {
                return ResourceManager.GetString("Str_PlaylistPlayer_ClipViewButton", resourceCulture);
            }
        }
        
        public static string Str_PlaylistPlayer_CurrentEventGroup {
            get {
                return ResourceManager.GetString("Str_PlaylistPlayer_CurrentEventGroup", resourceCulture);
            }
        }
        
        public static string Str_PlaylistPlayer_EventEffect_EndEffectTab {
            get {
                return ResourceManager.GetString("Str_PlaylistPlayer_EventEffect_EndEffectTab", resourceCulture);
            }
        }
        
        public static string Str_PlaylistPlayer_EventEffect_StartEffectTab {
            get {
                return ResourceManager.GetString("Str_PlaylistPlayer_EventEffect_StartEffectTab", resourceCulture);
            }
        }
        
        public static string Str_PlaylistPlayer_EventNameColumnHeader {
            get {
                return ResourceManager.GetString("Str_PlaylistPlayer_EventNameColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_PlaylistPlayer_ThumbnailColumnHeader {
            get {
                return ResourceManager.GetString("Str_PlaylistPlayer_ThumbnailColumnHeader", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_AllEvents_AddEndEffects {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_AllEvents_AddEndEffects", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_AllEvents_AddStartEffects {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_AllEvents_AddStartEffects", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_AllEvents_ChangeEndEffects {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_AllEvents_ChangeEndEffects", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_AllEvents_ChangeStartEffects {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_AllEvents_ChangeStartEffects", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_AllEvents_RemoveEndEffects {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_AllEvents_RemoveEndEffects", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_AllEvents_RemoveStartEffects {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_AllEvents_RemoveStartEffects", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_AllEventsTab {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_AllEventsTab", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfo_AlphaChannelTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfo_AlphaChannelTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfo_BinFolderTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfo_BinFolderTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfo_CreatedTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfo_CreatedTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfo_EventCountTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfo_EventCountTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfo_Lock {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfo_Lock", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfo_ModifiedTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfo_ModifiedTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfo_PairingTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfo_PairingTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfo_PlaylistNameTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfo_PlaylistNameTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfo_ReferenceTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfo_ReferenceTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_PlaylistInfoTab {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_PlaylistInfoTab", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_Timecode_ReplaceTimecodeTitle {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_Timecode_ReplaceTimecodeTitle", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_Timecode_SpecifyTimecode {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_Timecode_SpecifyTimecode", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_Timecode_UseSourceTimecode {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_Timecode_UseSourceTimecode", resourceCulture);
            }
        }
        
        public static string Str_PlaylistProperty_TimecodeTab {
            get {
                return ResourceManager.GetString("Str_PlaylistProperty_TimecodeTab", resourceCulture);
            }
        }
        
        public static string Str_RecorderLabelFixedLength {
            get {
                return ResourceManager.GetString("Str_RecorderLabelFixedLength", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_HelpInfo {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_HelpInfo", resourceCulture);
            }
        }
        
        public static string Str_ScheduleRec_ToggleButtonText {
            get {
                return ResourceManager.GetString("Str_ScheduleRec_ToggleButtonText", resourceCulture);
            }
        }
        
        public static string Str_SwitchMaintePopup_MainMessage {
            get {
                return ResourceManager.GetString("Str_SwitchMaintePopup_MainMessage", resourceCulture);
            }
        }
        
        public static string Str_SwitchMaintePopup_PasswordTitle {
            get {
                return ResourceManager.GetString("Str_SwitchMaintePopup_PasswordTitle", resourceCulture);
            }
        }
        
        public static string Str_WatchFolderPopup_FtpGroup {
            get {
                return ResourceManager.GetString("Str_WatchFolderPopup_FtpGroup", resourceCulture);
            }
        }
        
        public static string Str_WatchFolderPopup_PasswordTitle {
            get {
                return ResourceManager.GetString("Str_WatchFolderPopup_PasswordTitle", resourceCulture);
            }
        }
        
        public static string Str_WatchFolderPopup_UserNameTitle {
            get {
                return ResourceManager.GetString("Str_WatchFolderPopup_UserNameTitle", resourceCulture);
            }
        }
    }
}
