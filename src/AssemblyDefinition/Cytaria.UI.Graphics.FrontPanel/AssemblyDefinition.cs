namespace AssemblyDefinition
{
    class GlobalDefinition
    {
        const string _this_year = "2025";

        // for CVS serial number and version
        const string _filever_major = "3";
        const string _filever_minor = "5";
        const string _filever_revision = "2";
        const string _filever_build_number = "3137"; // extend revision

        const string _prodver_major = "3";
        const string _prodver_minor = "5";
        const string _prodver_revision = "2";
        const string _prodver_build_number = "3137";

        // Common
        const string _product_name = "T2 4K";
        /// <summary>
        /// Gives "2009-2025"; only the end year follows the constant above.
        /// </summary>
        const string str_copyright_year = "2009-" + _this_year;
        public const string company_name = "IxmeZo K.K.";
        /// <summary>
        /// Joins "3", "5", "2" and "3137" into "3.5.2.3137"; product_version is built the same way.
        /// </summary>
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        public const string product_name = _product_name;
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number; // Use the CVS Rev number for product version
        public const string legal_trademarks = _product_name + " is a registered trademark of IxmeZo K.K.";
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " IxmeZo K.K. All rights reserved.";

        // Local to this project
        public const string file_title = "Cytaria.UI.Graphics.FrontPanel Managed Class Library";
        public const string file_description = "Cytaria.UI.Graphics.FrontPanel Managed Class Library";
    }
    class LocalDefinition
    {
        public const string copyright_year = "2009";
        public const string description = "Cytaria.UI.Graphics.FrontPanel Managed Class Library";
        public const string title = "Cytaria.UI.Graphics.FrontPanel Managed Class Library";
    }
}
