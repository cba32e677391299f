using System.Reflection;

[assembly: AssemblyCompany(AssemblyDefinition.GlobalDefinition.company_name)]
[assembly: AssemblyFileVersion(AssemblyDefinition.GlobalDefinition.file_version)]
[assembly: AssemblyProduct(AssemblyDefinition.GlobalDefinition.product_name)]
[assembly: AssemblyVersion(AssemblyDefinition.GlobalDefinition.product_version)]
[assembly: AssemblyTrademark(AssemblyDefinition.GlobalDefinition.legal_trademarks)]
[assembly: AssemblyCopyright(AssemblyDefinition.GlobalDefinition.legal_copyright)]
[assembly: AssemblyDescription(AssemblyDefinition.GlobalDefinition.file_description)]
[assembly: AssemblyTitle(AssemblyDefinition.GlobalDefinition.file_description)]

namespace AssemblyDefinition
{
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
        private const string str_copyright_year = "2011-" + _this_year;

        public const string company_name = "Example Media Co., Ltd.";
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        public const string product_name = _product_name;
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;
        public const string legal_trademarks = product_name + " is a registered trademark of " + company_name;
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " " + company_name + " All rights reserved.";

        public const string file_title = "Cytaria.Contents.Common Managed Class Library";
        public const string file_description = "Cytaria.Contents.Common Managed Class Library";
    }

    /// <summary>
    /// Assembly Definition
    /// </summary>
    internal class LocalDefinition
    {
        public const string copyright_year = "2011";
        public const string description = "Cytaria.Contents.Common Managed Class Library";
        public const string title = "Cytaria.Contents.Common Managed Class Library";
    }
}
