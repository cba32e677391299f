namespace Cytaria.Mainte.ToolMain.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder が ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cytaria.Mainte.ToolMain.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   ASK_BACKUP_EXEC に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_BACKUP_EXEC {
            get {
                return ResourceManager.GetString("ASK_BACKUP_EXEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_BACKUP_NonNTFS に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_BACKUP_NonNTFS {
            get {
                return ResourceManager.GetString("ASK_BACKUP_NonNTFS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_DATA_INITIALIZE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_DATA_INITIALIZE {
            get {
                return ResourceManager.GetString("ASK_DATA_INITIALIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_DELETE_OLD_BK に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_DELETE_OLD_BK {
            get {
                return ResourceManager.GetString("ASK_DELETE_OLD_BK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_DELETE_UNUSEDFILE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_DELETE_UNUSEDFILE {
            get {
                return ResourceManager.GetString("ASK_DELETE_UNUSEDFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_FILE_OVERWRITE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_FILE_OVERWRITE {
            get {
                return ResourceManager.GetString("ASK_FILE_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_FORCE_UPDATE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_FORCE_UPDATE {
            get {
                return ResourceManager.GetString("ASK_FORCE_UPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_FORCEDISMOUNT に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_FORCEDISMOUNT {
            get {
                return ResourceManager.GetString("ASK_FORCEDISMOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_RESTORE_EXEC に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_RESTORE_EXEC {
            get {
                return ResourceManager.GetString("ASK_RESTORE_EXEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_RESTORE_FORWARD_VERSION に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_RESTORE_FORWARD_VERSION {
            get {
                return ResourceManager.GetString("ASK_RESTORE_FORWARD_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_SYSTEM_REBOOT に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_SYSTEM_REBOOT {
            get {
                return ResourceManager.GetString("ASK_SYSTEM_REBOOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ASK_SYSTEM_SHUTDOWN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASK_SYSTEM_SHUTDOWN {
            get {
                return ResourceManager.GetString("ASK_SYSTEM_SHUTDOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DropCytariaDatabase に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DropCytariaDatabase {
            get {
                return ResourceManager.GetString("DropCytariaDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CytariaDatabase に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CytariaDatabase {
            get {
                return ResourceManager.GetString("CytariaDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CytariaDatabaseOption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CytariaDatabaseOption {
            get {
                return ResourceManager.GetString("CytariaDatabaseOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_BACKUP_DEST に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_BACKUP_DEST {
            get {
                return ResourceManager.GetString("ERR_BACKUP_DEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_BACKUP_SELECT に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_BACKUP_SELECT {
            get {
                return ResourceManager.GetString("ERR_BACKUP_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_DATA_INITIALIZE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_DATA_INITIALIZE {
            get {
                return ResourceManager.GetString("ERR_DATA_INITIALIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_DEFRAGDRIVEFORMAT に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_DEFRAGDRIVEFORMAT {
            get {
                return ResourceManager.GetString("ERR_DEFRAGDRIVEFORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_DELETE_PROC に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_DELETE_PROC {
            get {
                return ResourceManager.GetString("ERR_DELETE_PROC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_FILE_NOT_FOUND に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERR_FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_FOLDER_NOT_FOUND に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_FOLDER_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERR_FOLDER_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_LOAD_CONFIG に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_LOAD_CONFIG {
            get {
                return ResourceManager.GetString("ERR_LOAD_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_LOGEXPORT_ANY に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_LOGEXPORT_ANY {
            get {
                return ResourceManager.GetString("ERR_LOGEXPORT_ANY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_MSG に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_MSG {
            get {
                return ResourceManager.GetString("ERR_MSG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_RESTORE_FORWARD_VERSION に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_RESTORE_FORWARD_VERSION {
            get {
                return ResourceManager.GetString("ERR_RESTORE_FORWARD_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_RESTORE_SELECT に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_RESTORE_SELECT {
            get {
                return ResourceManager.GetString("ERR_RESTORE_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ERR_SEL_BACKUP_INFO に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_SEL_BACKUP_INFO {
            get {
                return ResourceManager.GetString("ERR_SEL_BACKUP_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_ABORTED に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_ABORTED {
            get {
                return ResourceManager.GetString("INF_ABORTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_BACKUP_CONFIG に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_BACKUP_CONFIG {
            get {
                return ResourceManager.GetString("INF_BACKUP_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_BACKUP_CUSTOMIZE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_BACKUP_CUSTOMIZE {
            get {
                return ResourceManager.GetString("INF_BACKUP_CUSTOMIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_BACKUP_DATABASE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_BACKUP_DATABASE {
            get {
                return ResourceManager.GetString("INF_BACKUP_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_BACKUP_FILE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_BACKUP_FILE {
            get {
                return ResourceManager.GetString("INF_BACKUP_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_BACKUP_FINISHED に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_BACKUP_FINISHED {
            get {
                return ResourceManager.GetString("INF_BACKUP_FINISHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_BACKUP_INF に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_BACKUP_INF {
            get {
                return ResourceManager.GetString("INF_BACKUP_INF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_BACKUP_WATCH に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_BACKUP_WATCH {
            get {
                return ResourceManager.GetString("INF_BACKUP_WATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_EXECUTING に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_EXECUTING {
            get {
                return ResourceManager.GetString("INF_EXECUTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_FINISHED に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_FINISHED {
            get {
                return ResourceManager.GetString("INF_FINISHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_NEXT_BOOT_COMCEN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_NEXT_BOOT_COMCEN {
            get {
                return ResourceManager.GetString("INF_NEXT_BOOT_COMCEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_NEXT_BOOT_MAINTE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_NEXT_BOOT_MAINTE {
            get {
                return ResourceManager.GetString("INF_NEXT_BOOT_MAINTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_READY_TO_UPDATE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_READY_TO_UPDATE {
            get {
                return ResourceManager.GetString("INF_READY_TO_UPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_RESTORE_CONFIG に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_RESTORE_CONFIG {
            get {
                return ResourceManager.GetString("INF_RESTORE_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_RESTORE_CUSTOMIZE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_RESTORE_CUSTOMIZE {
            get {
                return ResourceManager.GetString("INF_RESTORE_CUSTOMIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_RESTORE_DATABASE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_RESTORE_DATABASE {
            get {
                return ResourceManager.GetString("INF_RESTORE_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_RESTORE_FILE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_RESTORE_FILE {
            get {
                return ResourceManager.GetString("INF_RESTORE_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_RESTORE_FINISHED に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_RESTORE_FINISHED {
            get {
                return ResourceManager.GetString("INF_RESTORE_FINISHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   INF_RESTORE_WATCH に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string INF_RESTORE_WATCH {
            get {
                return ResourceManager.GetString("INF_RESTORE_WATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Button_Default に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Button_Default {
            get {
                return ResourceManager.GetString("UI_Button_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_ChkDsk_btnAbort に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_ChkDsk_btnAbort {
            get {
                return ResourceManager.GetString("UI_ChkDsk_btnAbort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_ChkDsk_btnClose に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_ChkDsk_btnClose {
            get {
                return ResourceManager.GetString("UI_ChkDsk_btnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_ChkDsk_btnStart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_ChkDsk_btnStart {
            get {
                return ResourceManager.GetString("UI_ChkDsk_btnStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_ChkDsk_Caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_ChkDsk_Caption {
            get {
                return ResourceManager.GetString("UI_ChkDsk_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_ChkDsk_chkFixErr に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_ChkDsk_chkFixErr {
            get {
                return ResourceManager.GetString("UI_ChkDsk_chkFixErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_ChkDsk_chkRecovery に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_ChkDsk_chkRecovery {
            get {
                return ResourceManager.GetString("UI_ChkDsk_chkRecovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_ChkDsk_groupBox1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_ChkDsk_groupBox1 {
            get {
                return ResourceManager.GetString("UI_ChkDsk_groupBox1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Consistency_btnCheckAll に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Consistency_btnCheckAll {
            get {
                return ResourceManager.GetString("UI_Consistency_btnCheckAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Consistency_btnClose に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Consistency_btnClose {
            get {
                return ResourceManager.GetString("UI_Consistency_btnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Consistency_btnExecDelete に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Consistency_btnExecDelete {
            get {
                return ResourceManager.GetString("UI_Consistency_btnExecDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Consistency_btnSearch に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Consistency_btnSearch {
            get {
                return ResourceManager.GetString("UI_Consistency_btnSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Consistency_btnUncheckAll に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Consistency_btnUncheckAll {
            get {
                return ResourceManager.GetString("UI_Consistency_btnUncheckAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Consistency_caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Consistency_caption {
            get {
                return ResourceManager.GetString("UI_Consistency_caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Consistency_cynodorLabelCtrl1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Consistency_cynodorLabelCtrl1 {
            get {
                return ResourceManager.GetString("UI_Consistency_cynodorLabelCtrl1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataBackup_btnClose に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataBackup_btnClose {
            get {
                return ResourceManager.GetString("UI_DataBackup_btnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataBackup_btnExec に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataBackup_btnExec {
            get {
                return ResourceManager.GetString("UI_DataBackup_btnExec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataBackup_caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataBackup_caption {
            get {
                return ResourceManager.GetString("UI_DataBackup_caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataBackup_chkConfig に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataBackup_chkConfig {
            get {
                return ResourceManager.GetString("UI_DataBackup_chkConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataBackup_chkCustomize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataBackup_chkCustomize {
            get {
                return ResourceManager.GetString("UI_DataBackup_chkCustomize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataBackup_chkDatabase に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataBackup_chkDatabase {
            get {
                return ResourceManager.GetString("UI_DataBackup_chkDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataBackup_chkMedia に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataBackup_chkMedia {
            get {
                return ResourceManager.GetString("UI_DataBackup_chkMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataBackup_groupBox1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataBackup_groupBox1 {
            get {
                return ResourceManager.GetString("UI_DataBackup_groupBox1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataBackup_label1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataBackup_label1 {
            get {
                return ResourceManager.GetString("UI_DataBackup_label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_btnClose に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_btnClose {
            get {
                return ResourceManager.GetString("UI_DataRestore_btnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_btnRestore に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_btnRestore {
            get {
                return ResourceManager.GetString("UI_DataRestore_btnRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_btnSelect に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_btnSelect {
            get {
                return ResourceManager.GetString("UI_DataRestore_btnSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_caption {
            get {
                return ResourceManager.GetString("UI_DataRestore_caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_chkConfig に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_chkConfig {
            get {
                return ResourceManager.GetString("UI_DataRestore_chkConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_chkCustomize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_chkCustomize {
            get {
                return ResourceManager.GetString("UI_DataRestore_chkCustomize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_chkDatabase に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_chkDatabase {
            get {
                return ResourceManager.GetString("UI_DataRestore_chkDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_chkMedia に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_chkMedia {
            get {
                return ResourceManager.GetString("UI_DataRestore_chkMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_groupBox1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_groupBox1 {
            get {
                return ResourceManager.GetString("UI_DataRestore_groupBox1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_label1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_label1 {
            get {
                return ResourceManager.GetString("UI_DataRestore_label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DataRestore_lbTimestampTitle に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DataRestore_lbTimestampTitle {
            get {
                return ResourceManager.GetString("UI_DataRestore_lbTimestampTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_btnClose に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_btnClose {
            get {
                return ResourceManager.GetString("UI_DbInit_btnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_btnInit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_btnInit {
            get {
                return ResourceManager.GetString("UI_DbInit_btnInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_caption {
            get {
                return ResourceManager.GetString("UI_DbInit_caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_chkConfig に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_chkConfig {
            get {
                return ResourceManager.GetString("UI_DbInit_chkConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_chkCustomize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_chkCustomize {
            get {
                return ResourceManager.GetString("UI_DbInit_chkCustomize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_chkData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_chkData {
            get {
                return ResourceManager.GetString("UI_DbInit_chkData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_chkMedia に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_chkMedia {
            get {
                return ResourceManager.GetString("UI_DbInit_chkMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_chkSchedule に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_chkSchedule {
            get {
                return ResourceManager.GetString("UI_DbInit_chkSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_label3 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_label3 {
            get {
                return ResourceManager.GetString("UI_DbInit_label3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_label4 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_label4 {
            get {
                return ResourceManager.GetString("UI_DbInit_label4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_DbInit_cynodorGroupBoxCtrl1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_DbInit_cynodorGroupBoxCtrl1 {
            get {
                return ResourceManager.GetString("UI_DbInit_cynodorGroupBoxCtrl1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Defrag_btnAbort に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Defrag_btnAbort {
            get {
                return ResourceManager.GetString("UI_Defrag_btnAbort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Defrag_btnAnalyze に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Defrag_btnAnalyze {
            get {
                return ResourceManager.GetString("UI_Defrag_btnAnalyze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Defrag_btnClose に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Defrag_btnClose {
            get {
                return ResourceManager.GetString("UI_Defrag_btnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Defrag_btnDefrag に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Defrag_btnDefrag {
            get {
                return ResourceManager.GetString("UI_Defrag_btnDefrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Defrag_caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Defrag_caption {
            get {
                return ResourceManager.GetString("UI_Defrag_caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnBackup に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnBackup {
            get {
                return ResourceManager.GetString("UI_Form1_btnBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnCheckT2License に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnCheckT2License {
            get {
                return ResourceManager.GetString("UI_Form1_btnCheckT2License", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnCheckUsbKeyLicense に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnCheckUsbKeyLicense {
            get {
                return ResourceManager.GetString("UI_Form1_btnCheckUsbKeyLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnChkDsk に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnChkDsk {
            get {
                return ResourceManager.GetString("UI_Form1_btnChkDsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnConsist に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnConsist {
            get {
                return ResourceManager.GetString("UI_Form1_btnConsist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnDataInit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnDataInit {
            get {
                return ResourceManager.GetString("UI_Form1_btnDataInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnDateAndTime に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnDateAndTime {
            get {
                return ResourceManager.GetString("UI_Form1_btnDateAndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnDefrag に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnDefrag {
            get {
                return ResourceManager.GetString("UI_Form1_btnDefrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnDiskManage に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnDiskManage {
            get {
                return ResourceManager.GetString("UI_Form1_btnDiskManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnLogExport に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnLogExport {
            get {
                return ResourceManager.GetString("UI_Form1_btnLogExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnMoveLicense に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnMoveLicense {
            get {
                return ResourceManager.GetString("UI_Form1_btnMoveLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnRestart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnRestart {
            get {
                return ResourceManager.GetString("UI_Form1_btnRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnRestore に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnRestore {
            get {
                return ResourceManager.GetString("UI_Form1_btnRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnShutdown に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnShutdown {
            get {
                return ResourceManager.GetString("UI_Form1_btnShutdown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnSoftwareUpdate に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnSoftwareUpdate {
            get {
                return ResourceManager.GetString("UI_Form1_btnSoftwareUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnStorageManager に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnStorageManager {
            get {
                return ResourceManager.GetString("UI_Form1_btnStorageManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_btnSysInfo に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_btnSysInfo {
            get {
                return ResourceManager.GetString("UI_Form1_btnSysInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_Caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_Caption {
            get {
                return ResourceManager.GetString("UI_Form1_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_grpNextBoot に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_grpNextBoot {
            get {
                return ResourceManager.GetString("UI_Form1_grpNextBoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_radioBootComCen に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_radioBootComCen {
            get {
                return ResourceManager.GetString("UI_Form1_radioBootComCen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_radioBootMainte に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_radioBootMainte {
            get {
                return ResourceManager.GetString("UI_Form1_radioBootMainte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_tabPage1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_tabPage1 {
            get {
                return ResourceManager.GetString("UI_Form1_tabPage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_tabPage2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_tabPage2 {
            get {
                return ResourceManager.GetString("UI_Form1_tabPage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_tabPage3 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_tabPage3 {
            get {
                return ResourceManager.GetString("UI_Form1_tabPage3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Form1_tabPage4 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Form1_tabPage4 {
            get {
                return ResourceManager.GetString("UI_Form1_tabPage4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_btnApply に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_btnApply {
            get {
                return ResourceManager.GetString("UI_License_btnApply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_btnCancel に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_btnCancel {
            get {
                return ResourceManager.GetString("UI_License_btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_btnCheck に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_btnCheck {
            get {
                return ResourceManager.GetString("UI_License_btnCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_btnClose に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_btnClose {
            get {
                return ResourceManager.GetString("UI_License_btnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_btnOk に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_btnOk {
            get {
                return ResourceManager.GetString("UI_License_btnOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Caption_CheckT2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Caption_CheckT2 {
            get {
                return ResourceManager.GetString("UI_License_Caption_CheckT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Caption_CheckUsbKey に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Caption_CheckUsbKey {
            get {
                return ResourceManager.GetString("UI_License_Caption_CheckUsbKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Caption_LicenseMoveError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Caption_LicenseMoveError {
            get {
                return ResourceManager.GetString("UI_License_Caption_LicenseMoveError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Caption_MoveLicense に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Caption_MoveLicense {
            get {
                return ResourceManager.GetString("UI_License_Caption_MoveLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_ListItem_ClipWithAlpha に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_ListItem_ClipWithAlpha {
            get {
                return ResourceManager.GetString("UI_License_ListItem_ClipWithAlpha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_ListItem_Gf に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_ListItem_Gf {
            get {
                return ResourceManager.GetString("UI_License_ListItem_Gf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_ListItem_MxfExport に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_ListItem_MxfExport {
            get {
                return ResourceManager.GetString("UI_License_ListItem_MxfExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_ListItem_P2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_ListItem_P2 {
            get {
                return ResourceManager.GetString("UI_License_ListItem_P2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_ListItem_Xdcam に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_ListItem_Xdcam {
            get {
                return ResourceManager.GetString("UI_License_ListItem_Xdcam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_MultipleLicenseUnit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_MultipleLicenseUnit {
            get {
                return ResourceManager.GetString("UI_License_MultipleLicenseUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_SingleLicenseUnit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_SingleLicenseUnit {
            get {
                return ResourceManager.GetString("UI_License_SingleLicenseUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Status_EepromAccessError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Status_EepromAccessError {
            get {
                return ResourceManager.GetString("UI_License_Status_EepromAccessError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Status_KeyAccessError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Status_KeyAccessError {
            get {
                return ResourceManager.GetString("UI_License_Status_KeyAccessError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Status_NoLicense に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Status_NoLicense {
            get {
                return ResourceManager.GetString("UI_License_Status_NoLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Text_EepromAccessError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Text_EepromAccessError {
            get {
                return ResourceManager.GetString("UI_License_Text_EepromAccessError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Text_FullOfLicense に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Text_FullOfLicense {
            get {
                return ResourceManager.GetString("UI_License_Text_FullOfLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Text_KeyAccessError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Text_KeyAccessError {
            get {
                return ResourceManager.GetString("UI_License_Text_KeyAccessError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Text_LicenseMissing に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Text_LicenseMissing {
            get {
                return ResourceManager.GetString("UI_License_Text_LicenseMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Title_T2License に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Title_T2License {
            get {
                return ResourceManager.GetString("UI_License_Title_T2License", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_License_Title_UsbKeyLicense に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_License_Title_UsbKeyLicense {
            get {
                return ResourceManager.GetString("UI_License_Title_UsbKeyLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_LogExport_AplLog に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_LogExport_AplLog {
            get {
                return ResourceManager.GetString("UI_LogExport_AplLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_LogExport_btnClose に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_LogExport_btnClose {
            get {
                return ResourceManager.GetString("UI_LogExport_btnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_LogExport_btnSave に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_LogExport_btnSave {
            get {
                return ResourceManager.GetString("UI_LogExport_btnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_LogExport_caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_LogExport_caption {
            get {
                return ResourceManager.GetString("UI_LogExport_caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_LogExport_EventLog に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_LogExport_EventLog {
            get {
                return ResourceManager.GetString("UI_LogExport_EventLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_LogExport_grpTarget に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_LogExport_grpTarget {
            get {
                return ResourceManager.GetString("UI_LogExport_grpTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_LogExport_label1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_LogExport_label1 {
            get {
                return ResourceManager.GetString("UI_LogExport_label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_LogExport_SqlLog に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_LogExport_SqlLog {
            get {
                return ResourceManager.GetString("UI_LogExport_SqlLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_LogExport_Watson に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_LogExport_Watson {
            get {
                return ResourceManager.GetString("UI_LogExport_Watson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_Progress_btnAbort に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_Progress_btnAbort {
            get {
                return ResourceManager.GetString("UI_Progress_btnAbort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_SoftwareUpdate_btnCancel に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_SoftwareUpdate_btnCancel {
            get {
                return ResourceManager.GetString("UI_SoftwareUpdate_btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_SoftwareUpdate_btnExecUpdate に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_SoftwareUpdate_btnExecUpdate {
            get {
                return ResourceManager.GetString("UI_SoftwareUpdate_btnExecUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_SoftwareUpdate_btnLoadUpdateFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_SoftwareUpdate_btnLoadUpdateFile {
            get {
                return ResourceManager.GetString("UI_SoftwareUpdate_btnLoadUpdateFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_SoftwareUpdate_caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_SoftwareUpdate_caption {
            get {
                return ResourceManager.GetString("UI_SoftwareUpdate_caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_SystemInfo_btnClose に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_SystemInfo_btnClose {
            get {
                return ResourceManager.GetString("UI_SystemInfo_btnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_SystemInfo_btnSave に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_SystemInfo_btnSave {
            get {
                return ResourceManager.GetString("UI_SystemInfo_btnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_SystemInfo_caption に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_SystemInfo_caption {
            get {
                return ResourceManager.GetString("UI_SystemInfo_caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_SystemInfo_label1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_SystemInfo_label1 {
            get {
                return ResourceManager.GetString("UI_SystemInfo_label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Action に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Action {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Action_None に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Action_None {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Action_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Hardware に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Hardware {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Hardware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Hardware_Action_Reset に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Hardware_Action_Reset {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Hardware_Action_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Hardware_Description に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Hardware_Description {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Hardware_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Software に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Software {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Software", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Software_Action_Reboot に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Software_Action_Reboot {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Software_Action_Reboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Software_Action_Restart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Software_Action_Restart {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Software_Action_Restart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Software_Action_Shutdown に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Software_Action_Shutdown {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Software_Action_Shutdown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Software_Description に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Software_Description {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Software_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Timeout_Crash に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Timeout_Crash {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Timeout_Crash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Timeout_Freeze に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Timeout_Freeze {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Timeout_Freeze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UI_WatchdogTimer_Timeout_Unit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UI_WatchdogTimer_Timeout_Unit {
            get {
                return ResourceManager.GetString("UI_WatchdogTimer_Timeout_Unit", resourceCulture);
            }
        }
    }
}
