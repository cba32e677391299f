namespace AssemblyDefinition
{
    /// <summary>
    /// global assembly definition.
    /// </summary>
    internal class GlobalDefinition
    {
#pragma warning disable IDE1006 // 命名スタイル
        private const string _this_year = "2025";
#pragma warning restore IDE1006
        /// <summary>
        /// File version parts are kept apart from the product version parts, so the two versions
        /// can differ.
        /// </summary>
        private const string _filever_major = "3";
        private const string _filever_minor = "5";
        private const string _filever_revision = "2";
        private const string _filever_build_number = "3137";

        private const string _prodver_major = "3";
        private const string _prodver_minor = "5";
        private const string _prodver_revision = "2";
        private const string _prodver_build_number = "3137";

        private const string _product_name = "T2 4K";

        private const string str_copyright_year = "2015-" + _this_year;
        public const string company_name = "IxmeZo K.K.";
        /// <summary>
        /// Parts are joined with dots in major.minor.revision.build order; the values above give
        /// 3.5.2.3137.
        /// </summary>
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        public const string product_name = _product_name;
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;
        public const string legal_trademarks = _product_name + " is a registered trademark of IxmeZo K.K.";
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " " + company_name + " All rights reserved.";
        public const string file_title = "Briteto.License Managed Class Library";
        public const string file_description = "Briteto.License Managed Class Library";
    }

    /// <summary>
    /// local assembly definition.
    /// </summary>
    internal class LocalDefinition
    {
        public const string copyright_year = "2015";
        public const string description = "Briteto.License Managed Class Library";
        public const string title = "Briteto.License Managed Class Library";
    }
}
