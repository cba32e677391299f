namespace AssemblyDefinition
{
    internal class GlobalDefinition
    {
        private const string _this_year         = "2025";

        private const string _filever_major     = "3";
        private const string _filever_minor     = "5";
        private const string _filever_revision  = "2";
        private const string _filever_build_number = "3137";

        private const string _prodver_major     = "3";
        private const string _prodver_minor     = "5";
        private const string _prodver_revision  = "2";
        private const string _prodver_build_number = "3137";

        private const string _product_name      = "T2 4K";

        private const string str_copyright_year = "2018-2025";

        public  const string company_name       = "Contoso Media Ltd.";
        /// <summary>
        /// Joins the four file-version parts with dots, giving "3.5.2.3137". Because it is const,
        /// the result is fixed when the code compiles.
        /// </summary>
        public  const string file_version       = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        public  const string product_name       = _product_name;
        /// <summary>
        /// Built from its own parts, separate from file_version, so the two versions can differ
        /// even though both read "3.5.2.3137" now.
        /// </summary>
        public  const string product_version    = _prodver_major    + "." + _prodver_minor    + "." + _prodver_revision    + "." + _prodver_build_number;
        public  const string legal_trademarks   = _product_name + " is a registered trademark of " + company_name;
        public  const string legal_copyright    = "Copyright (C) " + str_copyright_year + " " + 
                                                  company_name + " All rights reserved.";
        public  const string file_title         = "Third.Common.Application.Public" + " " + "Managed Class Library";
        public  const string file_description   = "Third.Common.Application.Public" + " " + "Managed Class Library";
    }
}
