namespace AssemblyDefinition {
    /// <summary>
    /// グローバル定義クラス
    /// </summary>
    class GlobalDefinition {
        #region 定数
        /// <summary>
        /// 年(今年)
        /// </summary>
        private const string _this_year = "2022";
        /// <summary>
        /// [ファイルバージョン]Majorバージョン
        /// </summary>
        private const string _filever_major = "3";
        /// <summary>
        /// [ファイルバージョン]Minorバージョン
        /// </summary>
        private const string _filever_minor = "4";
        /// <summary>
        /// [ファイルバージョン]Revisionバージョン
        /// </summary>
        private const string _filever_revision = "5";
        /// <summary>
        /// [ファイルバージョン]ビルド番号
        /// </summary>
        private const string _filever_build_number = "2279";
        /// <summary>
        /// [プロダクトバージョン]Majorバージョン
        /// </summary>
        private const string _prodver_major = "3";
        /// <summary>
        /// [プロダクトバージョン]Minorバージョン
        /// </summary>
        private const string _prodver_minor = "4";
        /// <summary>
        /// [プロダクトバージョン]Revisionバージョン
        /// </summary>
        private const string _prodver_revision = "5";
        /// <summary>
        /// [プロダクトバージョン]ビルド番号
        /// </summary>
        private const string _prodver_build_number = "2279";
        /// <summary>
        /// 製品名
        /// </summary>
        private const string _product_name = "T2 4K";

        /// <summary>
        /// 著作権情報の年部分の表示文字列
        /// </summary>
        private const string str_copyright_year = "2009-" + _this_year;

        // 全プロジェクトの共通情報

        /// <summary>
        /// 企業名
        /// </summary>
        public const string company_name = "Example Media K.K.";
        /// <summary>
        /// ファイルバージョン
        /// </summary>
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        /// <summary>
        /// 製品名
        /// </summary>
        public const string product_name = _product_name;
        /// <summary>
        /// 製品バージョン
        /// </summary>
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;
        /// <summary>
        /// 法的な商標情報
        /// </summary>
        public const string legal_trademarks = _product_name + " is a registered trademark of " + company_name;
        /// <summary>
        /// 法的な著作権表示
        /// </summary>
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " " + company_name + " All rights reserved.";

        // プロジェクト毎の情報

        /// <summary>
        /// ファイルタイトル
        /// </summary>
        public const string file_title = "ObmeZo Managed Class Library";
        /// <summary>
        /// ファイルの説明
        /// </summary>
        public const string file_description = "ObmeZo Managed Class Library";

        #endregion 定数
    }
}
