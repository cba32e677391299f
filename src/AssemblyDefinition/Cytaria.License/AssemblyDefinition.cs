namespace AssemblyDefinition
{
    class GlobalDefinition
    {
        private const string _this_year = "2019";   // for copyright

        private const string _filever_major = "3";
        private const string _filever_minor = "1";
        private const string _filever_revision = "1";
        private const string _filever_build_number = "1044";

        private const string _prodver_major = "3";
        private const string _prodver_minor = "1";
        private const string _prodver_revision = "1";
        private const string _prodver_build_number = "1044";

        private const string _product_name = "T2 4K";

        private const string str_copyright_year = "2009-" + _this_year;

        public const string company_name = "Northbrook Media Inc.";

        /// <summary>
        /// Joined as major.minor.revision.build, so editing any of the four file-version parts
        /// changes this string.
        /// </summary>
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        public const string product_name = _product_name;
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;

        public const string legal_trademarks = _product_name + " is a registered trademark of " + company_name;
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " " + company_name + " All rights reserved.";

        public const string file_title = "Cytaria.License Managed Class Library";
        public const string file_description = "Cytaria.License Managed Class Library";
    }

    class LocalDefinition
    {
        public const string copyright_year = "2009";
        public const string description = "Cytaria.License Managed Class Library";
        /// <summary>
        /// Aliases description, so the two always hold the same text.
        /// </summary>
        public const string title = description;
    }
}
