using System.Runtime.CompilerServices;

namespace AssemblyDefinition
{
    //
    // 汎用情報
    //

    class GlobalDefinition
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

        private const string str_copyright_year = "2009-" + _this_year;

        public const string company_name = "Northwind Media Corp.";
        
        /// <summary>
        /// Parts are joined with dots as major.minor.revision.build, giving 3.5.2.3137 here;
        /// product_version is built the same way from its own parts.
        /// </summary>
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        public const string product_name = _product_name;
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;

        public const string legal_trademarks = _product_name + " is a registered trademark of Northwind Media Corp.";
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " Northwind Media Corp. All rights reserved.";

        public const string file_title = LocalDefinition.title;
        public const string file_description = LocalDefinition.description;
    }

    //
    // 当ファイル/プロジェクト固有情報
    //
    class LocalDefinition
    {
        public const string copyright_year = "2009";                    //修正時は年号を書き換える
        public const string description = "Cytaria.UI.Graphics.Workstation Managed Class Library";   //表示用のファイルdescription
        public const string title = "Cytaria.UI.Graphics.Workstation Managed Class Library";     // ファイルのタイトルを定義する
    }



}
