namespace AssemblyDefinition {
    /// <remarks> AssemblyInfo.cs Class </remarks>
    class GlobalDefinition {
        private const string _this_year          = "2025";
        public const string company_name        = "Sample Media K.K.";

        // ファイル バージョン
        private const string _filever_major      = "3";
        private const string _filever_minor      = "5";
        private const string _filever_revision   = "2";
        private const string _filever_build_number = "3137";
        /// <summary>
        /// Joined as major.minor.revision.build, giving "3.5.2.3137".
        /// </summary>
        public const string file_version         = _filever_major    + "." + 
                                                   _filever_minor    + "." + 
                                                   _filever_revision + "." + 
                                                   _filever_build_number;

        // 製品バージョン
        private const string _prodver_major      = "3";
        private const string _prodver_minor      = "5";
        private const string _prodver_revision   = "2";
        private const string _prodver_build_number = "3137";
        /// <summary>
        /// The product version parts are separate constants from the file version parts, so the two
        /// strings can differ; here they match.
        /// </summary>
        public const string product_version      = _prodver_major    + "." + 
                                                   _prodver_minor    + "." + 
                                                   _prodver_revision + "." + 
                                                   _prodver_build_number;

        private const string _product_name       = "T2 4K";
        private const string str_copyright_year  = "2009" + "-" + _this_year;
        public const string product_name         = _product_name;
        /// <summary>
        /// All strings are compile-time constants, so the assembly metadata built from them changes
        /// only on rebuild.
        /// </summary>
        public const string legal_trademarks     = _product_name + " is a registered trademark of " + company_name;
        public const string legal_copyright      = "Copyright (C) " + str_copyright_year + " " + company_name + " All rights reserved.";
        /// <summary>
        /// The title and description hold the same text as LocalDefinition's title and description.
        /// </summary>
        public const string file_title           = "Cytaria.UI.FrontPanel Managed Class Library";
        public const string file_description     = "Cytaria.UI.FrontPanel Managed Class Library";
    }

    /// <summary>
    /// Per-assembly values alongside the shared ones in GlobalDefinition.
    /// </summary>
    class LocalDefinition {
        public const string description   = "Cytaria.UI.FrontPanel Managed Class Library";
        public const string copyright_year= "2009";
        public const string title         = "Cytaria.UI.FrontPanel Managed Class Library";
    }
}
