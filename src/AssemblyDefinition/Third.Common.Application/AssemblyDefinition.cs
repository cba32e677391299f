using Cytaria.Util;

namespace AssemblyDefinition
{
    class GlobalDefinition
    {
        private const string _prodver_major = "3";
        private const string _prodver_minor = "5";
        private const string _prodver_revision = "2";
        private const string _prodver_build_number = "3137";

        private const string _filever_major = "3";
        private const string _filever_minor = "5";
        private const string _filever_revision = "2";
        private const string _filever_build_number = "3137";

        private const string _product_name = "T2 4K";
        private const string _this_year = "2025";
        /// <summary>
        /// The range starts at a fixed year and ends at _this_year, so changing _this_year alone
        /// updates legal_copyright.
        /// </summary>
        private const string str_copyright_year = "2018-" + _this_year;
        public const string company_name = "IxmeZo K.K.";

        /// <summary>
        /// Every part is a const string, so the concatenation is folded at compile time; the parts
        /// shown give 3.5.2.3137.
        /// </summary>
        public const string file_version = _filever_major + "." +
                                            _filever_minor + "." +
                                            _filever_revision + "." +
                                            _filever_build_number;

        public const string product_version = _prodver_major + "." +
                                            _prodver_minor + "." +
                                            _prodver_revision + "." +
                                            _prodver_build_number;

        public const string product_name = _product_name;

        public const string legal_trademarks = _product_name + " is a registered trademark of IxmeZo K.K.";
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " IxmeZo K.K. All rights reserved.";

        public const string file_title = LocalDefinition.title;
        public const string file_description = LocalDefinition.description;
    }

    class LocalDefinition
    {
        public const string copyright_year = "2018";
        public const string description = "Third.Common.Application Managed Class Library";
        public const string title = "Third.Common.Application Managed Class Library";
    }
}
