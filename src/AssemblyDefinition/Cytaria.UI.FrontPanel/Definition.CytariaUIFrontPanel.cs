namespace AssemblyDefinition
{
    #region グローバル定義

    /// <summary>
    /// グローバル定義クラス（プロジェクト共通に使用される属性定義）
    /// 保守対応時点で毎年更新すること。
    /// </summary>
    internal class GlobalDefinition
    {
        public const string company_name = "Northwind Media K.K.";
        private const string str_copyright_year = "2009-2025";

        private const string _this_year = "2025";

        private const string _filever_major = "3";
        private const string _filever_minor = "5";
        private const string _filever_revision = "2";
        private const string _filever_build_number = "3137";

        private const string _prodver_major = "3";
        private const string _prodver_minor = "5";
        private const string _prodver_revision = "2";
        private const string _prodver_build_number = "3137";

        private const string _product_name = "T2 4K";

        /// <summary>
        /// These version literals are not built from the separate major, minor, revision and build
        /// constants above, so both must be edited together to stay in step.
        /// </summary>
        public const string file_version = "3.5.2.3137";
        public const string product_name = "T2 4K";
        /// <summary>
        /// This string becomes the AssemblyVersion, so each of its four dot-separated parts must
        /// stay numeric.
        /// </summary>
        public const string product_version = "3.5.2.3137";
        public const string legal_trademarks = "T2 4K is a registered trademark of Northwind Media K.K.";
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " Northwind Media K.K. All rights reserved.";

        public const string file_title = "Cytaria.UI.FrontPanel Managed Class Library";
        public const string file_description = "Cytaria.UI.FrontPanel Managed Class Library";
    }
    /// <summary>
    ///	ローカル定義クラス　プロジェクト単位に使用される属性定義
    /// </summary>
    internal class LocalDefinition
    {
        public const string copyright_year = "2009";
        public const string title = "Cytaria.UI.FrontPanel Managed Class Library";
        public const string description = "Cytaria.UI.FrontPanel Managed Class Library";
    }
    #endregion
}
