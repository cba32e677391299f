using System.Resources;

namespace AssemblyDefinition
{
    class GlobalDefinition
    {
        #region バージョン
        const string _this_year = "2025";
        const string _filever_major = "3";
        const string _filever_minor = "5";
        const string _filever_revision = "2";
        /// <summary>
        /// Fourth part of `file_version`. That string also feeds `AssemblyVersion`, which accepts
        /// each part only up to 65534.
        /// </summary>
        const string _filever_build_number = "3137";
        const string _prodver_major = "3";
        const string _prodver_minor = "5";
        const string _prodver_revision = "2";
        const string _prodver_build_number = "3137";

        const string _product_name = "T2 4K";
        const string str_copyright_year = "2009" + "-" + _this_year;

        #endregion

        public const string company_name = "Northwind Media K.K.";
        /// <summary>
        /// Joins the parts with dots in the order major, minor, revision, build number.
        /// </summary>
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "."
            + _filever_build_number;
        public const string product_name = _product_name;
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." +
            _prodver_build_number;
        public const string legal_trademarks = _product_name + " is a registered trademark of Northwind Media K.K.";
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " Northwind Media K.K. All rights reserved.";
        public const string file_title = "T2";
        public const string file_description = "";
    }

    /// <summary>
    /// Keeps its own literals rather than reading `GlobalDefinition`, so a change in one class is
    /// not reflected in the other.
    /// </summary>
    class LocalDefinition
    {
        public const string copyright_year = "2009";
        public const string title = "T2";
        public const string description = "";
    }
}
