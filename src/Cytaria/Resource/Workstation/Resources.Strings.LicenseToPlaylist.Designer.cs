namespace Cytaria.Resource.Workstation {
    using System;
    
    
    /// <summary>
    ///   あるローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder という、ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class Resources {

        /// <summary>
        ///   XDCAM ライセンスの文字列を検索します。
        /// </summary>
        public static string Str_LicenseInfo_Option_XDCAM {
            get {
                return ResourceManager.GetString("Str_LicenseInfo_Option_XDCAM", resourceCulture);
            }
        }
        
        public static string Str_MainForm_HideExpandSetting {
            get {
                return ResourceManager.GetString("Str_MainForm_HideExpandSetting", resourceCulture);
            }
        }

        /// <summary>
        ///   同期編集確認の文字列を検索します。
        /// </summary>
        public static string Str_MainForm_SyncOnConfirm_Caption {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   同期編集を行うと W1 と R1 のペアリングが解除されます。 同期編集を有効にしますか？ の文字列を検索します。
        /// </summary>
        public static string Str_MainForm_SyncOnConfirm_DoPairing_Message {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_DoPairing_Message", resourceCulture);
            }
        }

        /// <summary>
        ///   Proxy Clip フォーマット不一致 の文字列を検索します。
        /// </summary>
        public static string Str_MainForm_SyncOnConfirm_DoPairing_NotMatchFormat_Caption {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_DoPairing_NotMatchFormat_Caption", resourceCulture);
            }
        }

        public static string Str_MainForm_SyncOnConfirm_DoPairing_NotMatchFormat_Message {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_DoPairing_NotMatchFormat_Message", resourceCulture);
            }
        }
        
        public static string Str_MainForm_SyncOnConfirm_DoPairing_Release_Message {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_DoPairing_Release_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ペアリング不成立によるロック の文字列を検索します。
        /// </summary>
        public static string Str_MainForm_SyncOnConfirm_NotPairing_Locked_Caption {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_NotPairing_Locked_Caption", resourceCulture);
            }
        }

        /// <summary>
        ///   ペアリングが成立していません。同期編集を開始すると　そこからのロードが出来なくなりますのでご注意下さい の文字列を検索します。
        /// </summary>
        public static string Str_MainForm_SyncOnConfirm_NotPairing_Locked_Message {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_NotPairing_Locked_Message", resourceCulture);
            }
        }

        public static string Str_MainForm_SyncOnConfirm_NotPairing_ReleaseOhterLocked_Message {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_NotPairing_ReleaseOhterLocked_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未ペアリングで違うメディアをロックしていた場合の確認 の文字列を検索します。
        /// </summary>
        public static string Str_MainForm_SyncOnConfirm_NotPairing_ReleaseOtherLocked_Caption {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_NotPairing_ReleaseOtherLocked_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロード中のクリップをアンロードの文字列を検索します。
        /// </summary>
        public static string Str_MainForm_SyncOnConfirm_Unload_Message {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_Unload_Message", resourceCulture);
            }
        }

        /// <summary>
        ///   ロード中のクリップはアンロードされ、 同期編集用ＥtoＥソースに戻しますか？
        ///の文字列を検索します。
        /// </summary>
        public static string Str_MainForm_SyncOnConfirm_UnloadAndEtoEOff_Message {
            get {
                return ResourceManager.GetString("Str_MainForm_SyncOnConfirm_UnloadAndEtoEOff_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Switch same P1:P2 の文字列を検索します。
        /// </summary>
        public static string Str_MainForm_ToggleTabSyncP2 {
            get {
                return ResourceManager.GetString("Str_MainForm_ToggleTabSyncP2", resourceCulture);
            }
        }

        public static string Str_MainMenuChView {
            get {
                return ResourceManager.GetString("Str_MainMenuChView", resourceCulture);
            }
        }
        
        public static string Str_MainMenuChView2chP1P2 {
            get {
                return ResourceManager.GetString("Str_MainMenuChView2chP1P2", resourceCulture);
            }
        }
        
        public static string Str_MainMenuChView2chR1P1 {
            get {
                return ResourceManager.GetString("Str_MainMenuChView2chR1P1", resourceCulture);
            }
        }
        
        public static string Str_MainMenuChView2chR1P2 {
            get {
                return ResourceManager.GetString("Str_MainMenuChView2chR1P2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   3ch Mode の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuChView3ch {
            get {
                return ResourceManager.GetString("Str_MainMenuChView3ch", resourceCulture);
            }
        }

        /// <summary>
        ///   Help の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuHelp {
            get {
                return ResourceManager.GetString("Str_MainMenuHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Version... の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuHelpVersion {
            get {
                return ResourceManager.GetString("Str_MainMenuHelpVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Option の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuOption {
            get {
                return ResourceManager.GetString("Str_MainMenuOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Back Up and Restore.. の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuOptionBackUp {
            get {
                return ResourceManager.GetString("Str_MainMenuOptionBackUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Customize の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuOptionCustomize {
            get {
                return ResourceManager.GetString("Str_MainMenuOptionCustomize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Keyboard Shortcuts の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuOptionCustomizeKeyboardShortcuts {
            get {
                return ResourceManager.GetString("Str_MainMenuOptionCustomizeKeyboardShortcuts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mouse Function Settings の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuOptionCustomizeMouse {
            get {
                return ResourceManager.GetString("Str_MainMenuOptionCustomizeMouse", resourceCulture);
            }
        }

        /// <summary>
        ///   Log の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuOptionLog {
            get {
                return ResourceManager.GetString("Str_MainMenuOptionLog", resourceCulture);
            }
        }

        /// <summary>
        ///   Log Level の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuOptionLogLevel {
            get {
                return ResourceManager.GetString("Str_MainMenuOptionLogLevel", resourceCulture);
            }
        }

        /// <summary>
        ///   Log View の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuOptionLogView {
            get {
                return ResourceManager.GetString("Str_MainMenuOptionLogView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Remove Devices の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuOptionRemoveDevice {
            get {
                return ResourceManager.GetString("Str_MainMenuOptionRemoveDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuSystem {
            get {
                return ResourceManager.GetString("Str_MainMenuSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Exit の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuSystemExit {
            get {
                return ResourceManager.GetString("Str_MainMenuSystemExit", resourceCulture);
            }
        }

        /// <summary>
        ///   Lock Front Panel の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuSystemLockFrontPanel {
            get {
                return ResourceManager.GetString("Str_MainMenuSystemLockFrontPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Maintenance の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuSystemMaintenance {
            get {
                return ResourceManager.GetString("Str_MainMenuSystemMaintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Switch to Front Panel Mode の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuSystemSwitchToFrontPanelMode {
            get {
                return ResourceManager.GetString("Str_MainMenuSystemSwitchToFrontPanelMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Switch to Workstation Mode の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuSystemSwitchToWorkstationMode {
            get {
                return ResourceManager.GetString("Str_MainMenuSystemSwitchToWorkstationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   T2 to T2 Sync Backup の文字列を検索します。
        /// </summary>
        public static string Str_MainMenuSystemT2toT2SyncBackup {
            get {
                return ResourceManager.GetString("Str_MainMenuSystemT2toT2SyncBackup", resourceCulture);
            }
        }

        /// <summary>
        ///   Error の文字列を検索します。
        /// </summary>
        public static string Str_Mainte_ErrorCaption {
            get {
                return ResourceManager.GetString("Str_Mainte_ErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wrong password! Please enter again. の文字列を検索します。
        /// </summary>
        public static string Str_Mainte_WrongPassword {
            get {
                return ResourceManager.GetString("Str_Mainte_WrongPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Confirm の文字列を検索します。
        /// </summary>
        public static string Str_MainteReboot_Caption {
            get {
                return ResourceManager.GetString("Str_MainteReboot_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   You must shut down first, and then reboot after five seconds.   Do you want to power off？ の文字列を検索します。
        /// </summary>
        public static string Str_MainteReboot_Message {
            get {
                return ResourceManager.GetString("Str_MainteReboot_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Str_Message_ConfirmSharedFileUsed に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Str_Message_ConfirmSharedFileUsed {
            get {
                return ResourceManager.GetString("Str_Message_ConfirmSharedFileUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Str_Message_InvalidName に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Str_Message_InvalidName {
            get {
                return ResourceManager.GetString("Str_Message_InvalidName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Str_Message_SharedFileUsed に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Str_Message_SharedFileUsed {
            get {
                return ResourceManager.GetString("Str_Message_SharedFileUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Distortion correction does not support TI mode. の文字列を検索します。
        /// </summary>
        public static string Str_Message10 {
            get {
                return ResourceManager.GetString("Str_Message10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Can&apos;t execute Effect Parameter File Import while using Comp Control. の文字列を検索します。
        /// </summary>
        public static string Str_Message11 {
            get {
                return ResourceManager.GetString("Str_Message11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   License was not enabled. の文字列を検索します。
        /// </summary>
        public static string Str_Message12 {
            get {
                return ResourceManager.GetString("Str_Message12", resourceCulture);
            }
        }

        /// <summary>
        ///   The file does not exist. の文字列を検索します。
        /// </summary>
        public static string Str_Message13 {
            get {
                return ResourceManager.GetString("Str_Message13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Player was occupied. の文字列を検索します。
        /// </summary>
        public static string Str_Message14 {
            get {
                return ResourceManager.GetString("Str_Message14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Load store is not found. の文字列を検索します。
        /// </summary>
        public static string Str_Message15 {
            get {
                return ResourceManager.GetString("Str_Message15", resourceCulture);
            }
        }

        /// <summary>
        ///   Load store was occupied. の文字列を検索します。
        /// </summary>
        public static string Str_Message16 {
            get {
                return ResourceManager.GetString("Str_Message16", resourceCulture);
            }
        }

        /// <summary>
        ///   Record store is not found. の文字列を検索します。
        /// </summary>
        public static string Str_Message17 {
            get {
                return ResourceManager.GetString("Str_Message17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Record store was occupied. の文字列を検索します。
        /// </summary>
        public static string Str_Message18 {
            get {
                return ResourceManager.GetString("Str_Message18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recording stop was acceptable. の文字列を検索します。
        /// </summary>
        public static string Str_Message19 {
            get {
                return ResourceManager.GetString("Str_Message19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Proxy Setting File does not exist. Load Proxy Setting File failed. の文字列を検索します。
        /// </summary>
        public static string Str_Message20 {
            get {
                return ResourceManager.GetString("Str_Message20", resourceCulture);
            }
        }

        /// <summary>
        ///   CG Setting File does not exist. Load CG Setting File failed. の文字列を検索します。
        /// </summary>
        public static string Str_Message21 {
            get {
                return ResourceManager.GetString("Str_Message21", resourceCulture);
            }
        }

        /// <summary>
        ///   Can&apos;t execute Partial Export while using Comp Control. の文字列を検索します。
        /// </summary>
        public static string Str_Message3 {
            get {
                return ResourceManager.GetString("Str_Message3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Can’t execute Edit Setting Export while using Comp Control. の文字列を検索します。
        /// </summary>
        public static string Str_Message4 {
            get {
                return ResourceManager.GetString("Str_Message4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Can&apos;t execute Edit Setting Import while using Comp Control. の文字列を検索します。
        /// </summary>
        public static string Str_Message5 {
            get {
                return ResourceManager.GetString("Str_Message5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The designated engine does not support Texture Master. の文字列を検索します。
        /// </summary>
        public static string Str_Message6 {
            get {
                return ResourceManager.GetString("Str_Message6", resourceCulture);
            }
        }

        /// <summary>
        ///   Can&apos;t execute Texture Master while using Comp Control. の文字列を検索します。
        /// </summary>
        public static string Str_Message7 {
            get {
                return ResourceManager.GetString("Str_Message7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Can&apos;t execute Texture Master while Core or P2 Clip Metadata Editor is active. の文字列を検索します。
        /// </summary>
        public static string Str_Message8 {
            get {
                return ResourceManager.GetString("Str_Message8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Texture Master is active. The operation is prohibited. の文字列を検索します。
        /// </summary>
        public static string Str_Message9 {
            get {
                return ResourceManager.GetString("Str_Message9", resourceCulture);
            }
        }

        /// <summary>
        ///   There is not a Work Clip on the Clip List. の文字列を検索します。
        /// </summary>
        public static string Str_MS_CL_DUMMY {
            get {
                return ResourceManager.GetString("Str_MS_CL_DUMMY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looped &apos;Full&apos; Preview Clip Playback の文字列を検索します。
        /// </summary>
        public static string Str_MS_CL_Load_Item {
            get {
                return ResourceManager.GetString("Str_MS_CL_Load_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pause at Preview Clip Out-Point の文字列を検索します。
        /// </summary>
        public static string Str_MS_CL_LoadPause_Item {
            get {
                return ResourceManager.GetString("Str_MS_CL_LoadPause_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Continue Playback of subsequent clip from In-Point の文字列を検索します。
        /// </summary>
        public static string Str_MS_CL_LoadPlay_Item {
            get {
                return ResourceManager.GetString("Str_MS_CL_LoadPlay_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   None の文字列を検索します。
        /// </summary>
        public static string Str_MS_CL_None {
            get {
                return ResourceManager.GetString("Str_MS_CL_None", resourceCulture);
            }
        }

        /// <summary>
        ///   Cue-Up after each Clip&apos;s Playback の文字列を検索します。
        /// </summary>
        public static string Str_MS_MK_Cueup_Item {
            get {
                return ResourceManager.GetString("Str_MS_MK_Cueup_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pause at Clip Out-Point の文字列を検索します。
        /// </summary>
        public static string Str_MS_MK_CueupPause_Item {
            get {
                return ResourceManager.GetString("Str_MS_MK_CueupPause_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Continue Playback of subsequent clip from In-Point の文字列を検索します。
        /// </summary>
        public static string Str_MS_MK_CueupPlay_Item {
            get {
                return ResourceManager.GetString("Str_MS_MK_CueupPlay_Item", resourceCulture);
            }
        }

        /// <summary>
        ///   There is not a Work Clip on the Clip List. の文字列を検索します。
        /// </summary>
        public static string Str_MS_MK_DUMMY {
            get {
                return ResourceManager.GetString("Str_MS_MK_DUMMY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Manual operation の文字列を検索します。
        /// </summary>
        public static string Str_MS_MK_None {
            get {
                return ResourceManager.GetString("Str_MS_MK_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cue-Up after the Playlist Playback の文字列を検索します。
        /// </summary>
        public static string Str_MS_PL_Cueup_Item {
            get {
                return ResourceManager.GetString("Str_MS_PL_Cueup_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pause at Playlist Out-Point の文字列を検索します。
        /// </summary>
        public static string Str_MS_PL_CueupPause_Item {
            get {
                return ResourceManager.GetString("Str_MS_PL_CueupPause_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cue-Up at End of Playlist then Continue Playback の文字列を検索します。
        /// </summary>
        public static string Str_MS_PL_CueupPlay_Item {
            get {
                return ResourceManager.GetString("Str_MS_PL_CueupPlay_Item", resourceCulture);
            }
        }

        /// <summary>
        ///   There is not a Work Playlist on the Playlist. の文字列を検索します。
        /// </summary>
        public static string Str_MS_PL_DUMMY {
            get {
                return ResourceManager.GetString("Str_MS_PL_DUMMY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Manual operation の文字列を検索します。
        /// </summary>
        public static string Str_MS_PL_None {
            get {
                return ResourceManager.GetString("Str_MS_PL_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PlayerLock is not available の文字列を検索します。
        /// </summary>
        public static string Str_PlayerContents_PlayerLockNotUse_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerContents_PlayerLockNotUse_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PlayerLock is not available の文字列を検索します。
        /// </summary>
        public static string Str_PlayerContents_PlayerLockNotUse_Message {
            get {
                return ResourceManager.GetString("Str_PlayerContents_PlayerLockNotUse_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PlayerRemote is not available の文字列を検索します。
        /// </summary>
        public static string Str_PlayerContents_PlayerRemoteOnNotUse_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerContents_PlayerRemoteOnNotUse_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PlayerRemote is not available の文字列を検索します。
        /// </summary>
        public static string Str_PlayerContents_PlayerRemoteOnNotUse_Message {
            get {
                return ResourceManager.GetString("Str_PlayerContents_PlayerRemoteOnNotUse_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recycle Bin is not available の文字列を検索します。
        /// </summary>
        public static string Str_PlayerContents_RecycleBinNotUse_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerContents_RecycleBinNotUse_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recycle Bin is not available. The selected contents do not move to the clip list as a new clip. の文字列を検索します。
        /// </summary>
        public static string Str_PlayerContents_RecycleBinNotUse_Message {
            get {
                return ResourceManager.GetString("Str_PlayerContents_RecycleBinNotUse_Message", resourceCulture);
            }
        }

        /// <summary>
        ///   Do you want to copy the selected clips to the end of clip list? の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEdit_ConfirmToClip {
            get {
                return ResourceManager.GetString("Str_PlayerEdit_ConfirmToClip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Do you want to copy the selected playlists to the end of playlist? の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEdit_ConfirmToPlaylist {
            get {
                return ResourceManager.GetString("Str_PlayerEdit_ConfirmToPlaylist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Do you want to transfer the selected clips and playlists to other P2 Store(s)? の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEdit_ConfirmToRemote {
            get {
                return ResourceManager.GetString("Str_PlayerEdit_ConfirmToRemote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Set の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_BtnSetInOut {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_BtnSetInOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Clip Info の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_GroupBoxClipInfo {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_GroupBoxClipInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Clip In : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_LabelClipIn {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_LabelClipIn", resourceCulture);
            }
        }

        /// <summary>
        ///   Clip In/Out/Dur : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_LabelClipInOutDur {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_LabelClipInOutDur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Clip Name : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_LabelClipName {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_LabelClipName", resourceCulture);
            }
        }

        /// <summary>
        ///   Clip Out : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_LabelClipOut {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_LabelClipOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Clip Tag  : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_LabelClipTag {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_LabelClipTag", resourceCulture);
            }
        }

        /// <summary>
        ///   Mark In : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_LabelMarkIn {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_LabelMarkIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mark In/Out/Dur : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_LabelMarkInOutDur {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_LabelMarkInOutDur", resourceCulture);
            }
        }

        /// <summary>
        ///   Mark Out : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableClipForm_LabelMarkOut {
            get {
                return ResourceManager.GetString("Str_PlayerEditableClipForm_LabelMarkOut", resourceCulture);
            }
        }

        /// <summary>
        ///   Set の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableCurrentEventForm_BtnSetInOut {
            get {
                return ResourceManager.GetString("Str_PlayerEditableCurrentEventForm_BtnSetInOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Current Event Info の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableCurrentEventForm_GroupCurrentEventInfo {
            get {
                return ResourceManager.GetString("Str_PlayerEditableCurrentEventForm_GroupCurrentEventInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Current Event In :の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableCurrentEventForm_LabelCurrentEventIn {
            get {
                return ResourceManager.GetString("Str_PlayerEditableCurrentEventForm_LabelCurrentEventIn", resourceCulture);
            }
        }

        /// <summary>
        ///   Current Event In/Out/Dur の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableCurrentEventForm_LabelCurrentEventInOutDur {
            get {
                return ResourceManager.GetString("Str_PlayerEditableCurrentEventForm_LabelCurrentEventInOutDur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Current Event Name : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableCurrentEventForm_LabelCurrentEventName {
            get {
                return ResourceManager.GetString("Str_PlayerEditableCurrentEventForm_LabelCurrentEventName", resourceCulture);
            }
        }

        /// <summary>
        ///   Current Event Out : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableCurrentEventForm_LabelCurrentEventOut {
            get {
                return ResourceManager.GetString("Str_PlayerEditableCurrentEventForm_LabelCurrentEventOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Playlist Name : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableCurrentEventForm_LabelPlaylistName {
            get {
                return ResourceManager.GetString("Str_PlayerEditableCurrentEventForm_LabelPlaylistName", resourceCulture);
            }
        }

        /// <summary>
        ///   Playlist Tag  : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditableCurrentEventForm_LabelPlaylistTag {
            get {
                return ResourceManager.GetString("Str_PlayerEditableCurrentEventForm_LabelPlaylistTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_ColumnText_ItemType {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_ColumnText_ItemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Clip/Playlist の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_ColumnText_Name {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_ColumnText_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Current Position の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_ColumnText_ProgressRate {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_ColumnText_ProgressRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Action の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_EndEffect_Action {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_EndEffect_Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fade Out の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_EndEffect_FadeOut {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_EndEffect_FadeOut", resourceCulture);
            }
        }

        /// <summary>
        ///   Clip の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_ItemType_ClipEvent {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_ItemType_ClipEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gap の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_ItemType_GapEvent {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_ItemType_GapEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Placeholder の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_ItemType_PlaceholderEvent {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_ItemType_PlaceholderEvent", resourceCulture);
            }
        }

        /// <summary>
        ///   Playlist の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_ItemType_PlaylistEvent {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_ItemType_PlaylistEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unknown の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_ItemType_Unknown {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_ItemType_Unknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Playlist : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_LabelPlaylistName {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_LabelPlaylistName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Timeline : の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_LabelTimelineName {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_LabelTimelineName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   On の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_ON {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_ON", resourceCulture);
            }
        }

        /// <summary>
        ///   Fade In の文字列を検索します。
        /// </summary>
        public static string Str_PlayerEditablePlaylistForm_StartEffect_FadeIn {
            get {
                return ResourceManager.GetString("Str_PlayerEditablePlaylistForm_StartEffect_FadeIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在のアルファ再生が停止されます、アンロードしてよろしいですか？ の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_Confirm_Alplha_Unload_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_Confirm_Alplha_Unload_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロード中のクリップをアルファ再生されていますがノーマル指定にしますか？ の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_Confirm_AlplhaToNormal_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_Confirm_AlplhaToNormal_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Play1out で再生しているクリップが存在しました の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_Confirm_Play1OutLoaded_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_Confirm_Play1OutLoaded_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再生中のクリップが存在します。アンロードして再生を停止しますか？ の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_Confirm_Play1OutLoaded_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_Confirm_Play1OutLoaded_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Play1out で再生されるクリップが存在しました の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_Confirm_Play1OutLoading_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_Confirm_Play1OutLoading_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロード対象が再生中です。Playerからのロードに変更しますか？ の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_Confirm_Play1OutLoading_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_Confirm_Play1OutLoading_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再生されるクリップがアルファ再生クリップではありません の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoAlphaLicense_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoAlphaLicense_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アルファ再生に指定しているWorkers上のライセンスがありません。指定変更してください の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoAlphaLicense_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoAlphaLicense_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MXF Recording中に書き出せません の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoExportAtMxfRecording_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoExportAtMxfRecording_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロードを禁止しました の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoad_0out_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoad_0out_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロード対象クリップが存在しません の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoad_0out_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoad_0out_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HD と SD,50と60 をまたいだロードは禁止されています の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoad_NoHDToHD {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoad_NoHDToHD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プレーヤーが取り扱えないフォーマットです の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoad_NoPlayerFormat {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoad_NoPlayerFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プレーヤーが取り扱えないコーデック（AVC-Intra-100）を使ってあります の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoad_NoPlayerFormat_Codec {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoad_NoPlayerFormat_Codec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recording 中は対象Storeからのロードは許可されていません の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoadAtRecording_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoadAtRecording_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロード対象のStoreでRecording中です の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoadAtRecording_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoadAtRecording_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MXF Recording中は対象Storeからのロードは許可されていません の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoadMaterialAtMxfRecording_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoadMaterialAtMxfRecording_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロード対象のStoreでMXF Recording中です の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoadMaterialAtMxfRecording_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoadMaterialAtMxfRecording_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   このStoreのクリップはロードを禁止されています の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoadSelfAtMxfRecording_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoadSelfAtMxfRecording_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロード対象のStoreでMXF Recording中です の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoLoadSelfAtMxfRecording_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoLoadSelfAtMxfRecording_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   先に再生されているクリップがP2再生クリップではありません の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoP2License_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoP2License_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   P2プレーヤーライセンスが無効です の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoP2License_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoP2License_Message", resourceCulture);
            }
        }

        /// <summary>
        ///   モード不一致 の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NotPairing_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NotPairing_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー コード = ERN24549
        ///ロード指示の失敗です
        ///ペアリングアクティブではないのにペア指示です の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NotPairing_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NotPairing_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   XDCAMプレーヤーライセンスが無効です の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoXDCAMLicense_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoXDCAMLicense_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   XDCAMライセンスが無効です。SONY VSL-LL-XDCAM-1 XDCAM-II Protection License または
        /// SONY VSL-FL-IMX-1 MXF IMX Playback License が必要です の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_NoXDCAMLicense_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_NoXDCAMLicense_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ペアリングはリファレンスと同期再生しません の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_PairingNoReference_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_PairingNoReference_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リファレンスを変更か、ペアリングを解除して再試行してください の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_PairingNoReference_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_PairingNoReference_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Format Mismatch の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_ProfileMismatch_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_ProfileMismatch_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sub player、Profile mismatch. の文字列を検索します。
        /// </summary>
        public static string Str_PlayerLoad_ProfileMismatch_Message {
            get {
                return ResourceManager.GetString("Str_PlayerLoad_ProfileMismatch_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Clip に切り替える の文字列を検索します。
        /// </summary>
        public static string Str_PlayerMainForm_ToggleToClipView {
            get {
                return ResourceManager.GetString("Str_PlayerMainForm_ToggleToClipView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Playlist に切り替える の文字列を検索します。
        /// </summary>
        public static string Str_PlayerMainForm_ToggleToPlaylistView {
            get {
                return ResourceManager.GetString("Str_PlayerMainForm_ToggleToPlaylistView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Event 削除 の文字列を検索します。
        /// </summary>
        public static string Str_PlayerPlaylist_EventDelete_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerPlaylist_EventDelete_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Event Item の削除 の文字列を検索します。
        /// </summary>
        public static string Str_PlayerPlaylist_EventDelete_Caption_Multi {
            get {
                return ResourceManager.GetString("Str_PlayerPlaylist_EventDelete_Caption_Multi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Playlist 削除 の文字列を検索します。
        /// </summary>
        public static string Str_PlayerPlaylist_EventDelete_LastNG_Caption {
            get {
                return ResourceManager.GetString("Str_PlayerPlaylist_EventDelete_LastNG_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Event Item Gap のみになる場合は削除できません の文字列を検索します。
        /// </summary>
        public static string Str_PlayerPlaylist_EventDelete_LastNG_Message {
            get {
                return ResourceManager.GetString("Str_PlayerPlaylist_EventDelete_LastNG_Message", resourceCulture);
            }
        }
        
        public static string Str_PlayerPlaylist_EventDelete_Message {
            get {
                return ResourceManager.GetString("Str_PlayerPlaylist_EventDelete_Message", resourceCulture);
            }
        }
        
        public static string Str_PlayerPlaylist_EventDelete_Message_Multi {
            get {
                return ResourceManager.GetString("Str_PlayerPlaylist_EventDelete_Message_Multi", resourceCulture);
            }
        }

        /// <summary>
        ///   [Event削除：Playlist削除] 失敗しました。 環境が正常化していない可能性があります。 Location Collectionを全てLogout後、処理を実行してください。 の文字列を検索します。
        /// </summary>
        public static string Str_PlayerPlaylistEventDeleteFailed {
            get {
                return ResourceManager.GetString("Str_PlayerPlaylistEventDeleteFailed", resourceCulture);
            }
        }

        public static string Str_Playlist_CannotTrim_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_CannotTrim_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Play Stop への自動変換 の文字列を検索します。
        /// </summary>
        public static string Str_Playlist_EventUpdatePlayStop_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_EventUpdatePlayStop_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_EventUpdatePlayStop_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_EventUpdatePlayStop_Message", resourceCulture);
            }
        }

        /// <summary>
        ///   Playlist 展開 の文字列を検索します。
        /// </summary>
        public static string Str_Playlist_ExpandPlaylistInPlaylist_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_ExpandPlaylistInPlaylist_Caption", resourceCulture);
            }
        }
        
        public static string Str_Playlist_ExpandPlaylistInPlaylist_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_ExpandPlaylistInPlaylist_Message", resourceCulture);
            }
        }
        
        public static string Str_Playlist_ExpandUsedByPlaylist_Caption {
            get {
                return ResourceManager.GetString("Str_Playlist_ExpandUsedByPlaylist_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}のPlaylistはPlaylist + GapではなくPlaylist + Gapのそれぞれの要素毎に展開しますがよろしいでしょうか？ の文字列を検索します。
        /// </summary>
        public static string Str_Playlist_ExpandUsedByPlaylist_Message {
            get {
                return ResourceManager.GetString("Str_Playlist_ExpandUsedByPlaylist_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gap の文字列を検索します。
        /// </summary>
        public static string Str_Playlist_GapEventName {
            get {
                return ResourceManager.GetString("Str_Playlist_GapEventName", resourceCulture);
            }
        }
    }
}
