namespace AssemblyDefinition {
    /// <summary>
    /// プロパティシート設定を共通化するための、グローバルアトリビュートクラス
    /// </summary>
    /// <remarks>
    /// 本ファイルは全てのプロジェクトで同じものを使用する。
    /// </remarks>
    internal class GlobalDefinition
    {
        const string _this_year       = "2025";
        const string _filever_major   = "3";
        const string _filever_minor   = "5";
        const string _filever_revision = "2";
        const string _filever_build_number = "3137";
        const string _prodver_major   = "3";
        const string _prodver_minor   = "5";
        const string _prodver_revision = "2";
        const string _prodver_build_number = "3137";
        const string _product_name     = "T2 4K";

        const string str_copyright_year = "2009-" + _this_year;
        public const string company_name = "IxmeZo K.K.";
        /// <summary>
        /// Joins the parts as major.minor.revision.build, giving "3.5.2.3137". Because every
        /// operand is const, the result is also a compile-time constant and can be used as an
        /// attribute argument.
        /// </summary>
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        public const string product_name = _product_name;
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;
        public const string legal_trademarks = _product_name + " is a registered trademark of " + company_name;
        public const string legal_copyright  = "Copyright (C) "+ str_copyright_year + " " + company_name + " All rights reserved.";
        /// <summary>
        /// Reads LocalDefinition's constants, so a project that lacks that class, or defines it
        /// twice, fails to compile.
        /// </summary>
        public const string file_title       = LocalDefinition.title;
        public const string file_description = LocalDefinition.description;
    }
}
