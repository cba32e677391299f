/*
 * Holds compile-time string constants that describe the library. LocalDefinition carries its own
 * title and description. GlobalDefinition builds shared version, product, company and legal
 * strings from private parts by joining constants.
 */
namespace AssemblyDefinition
{
    internal class LocalDefinition
    {
        public const string copyright_year = "2009";
        public const string title = "Cytaria.NetshUtil Managed Class Library";
        public const string description = "Cytaria.NetshUtil Managed Class Library";
    }

    internal class GlobalDefinition
    {        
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
        /// The range is a fixed start year plus _this_year, so changing _this_year alone moves the
        /// end year shown in legal_copyright.
        /// </summary>
        private const string str_copyright_year = "2009-" + _this_year;
        
        public const string company_name = "Example Systems Co.";
        /// <summary>
        /// Joins four parts with dots as major.minor.revision.build, giving 3.5.2.3137 here.
        /// </summary>
        public const string file_version = _filever_major + "." +
                                            _filever_minor + "." +
                                            _filever_revision + "." +
                                            _filever_build_number;
        public const string product_name = _product_name;
        /// <summary>
        /// Uses its own _prodver parts, so changing the file version parts leaves this value
        /// unchanged.
        /// </summary>
        public const string product_version = _prodver_major + "." +
                                               _prodver_minor + "." +
                                               _prodver_revision + "." +
                                               _prodver_build_number;
        /// <summary>
        /// Built from product_name and company_name, so renaming either one updates both legal
        /// strings.
        /// </summary>
        public const string legal_trademarks = product_name + " is a registered trademark of " + company_name;
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " " + company_name + " All rights reserved.";
        public const string file_title = "Cytaria.NetshUtil Managed Class Library";
        public const string file_description = "Cytaria.NetshUtil Managed Class Library";
    }
}
