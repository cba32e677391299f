using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Runtime.Versioning;

namespace AssemblyDefinition
{
    class GlobalDefinition
    {
        // (1) ビルド日の年(バージョンには関係ない情報)
        private const string _this_year = "2025";

        // (2) 基本バージョン番号
        private const string _filever_major = "3";
        private const string _filever_minor = "5";
        private const string _filever_revision = "2";
        private const string _filever_build_number = "3137";

        // (6) プロダクトのバージョンに含める番号
        private const string _prodver_major = "3";
        private const string _prodver_minor = "5";
        private const string _prodver_revision = "2";
        private const string _prodver_build_number = "3137";

        private const string _product_name = "T2 4K";
        private const string str_copyright_year = "2009-" + _this_year; // この行は本質的ではないため変更の必要なし
        public const string company_name = "Example Media Corp.";
        /// <summary>
        /// This is a constant expression joined with dots, so the values above give 3.5.2.3137.
        /// </summary>
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        public const string product_name = _product_name;
        /// <summary>
        /// The product version is built from its own four _prodver constants, so it can differ from
        /// file_version even though the shown parts are equal.
        /// </summary>
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;
        public const string legal_trademarks = product_name + " is a registered trademark of " + company_name;
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " " + company_name + " All rights reserved.";
        public const string file_title = LocalDefinition.title;
        public const string file_description = LocalDefinition.description;
    }
}
