using System;


[assembly: System.CLSCompliant(true)]

namespace AssemblyDefinition
{
    internal class GlobalDefinition
    {
        #region [public/protected プロパティ]

        #region 年度情報
        /// <summary>
        /// Joins the four file-version parts with dots; with the parts below this gives 3.5.2.3137.
        /// </summary>
        public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
        public const string product_name = _product_name;
        /// <summary>
        /// Built the same way as file_version, but from the separate _prodver parts, so the two
        /// versions only match while those parts are kept equal.
        /// </summary>
        public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;
        #endregion

        #region 開発元情報
        public const string company_name = "Example Systems K.K.";
        public const string legal_trademarks = product_name + " is a registered trademark of Example Systems K.K.";
        /// <summary>
        /// Uses str_copyright_year, which is declared further down; const declaration order inside
        /// a class does not matter.
        /// </summary>
        public const string legal_copyright = "Copyright (C) " + str_copyright_year + " Example Systems K.K. All rights reserved.";
        #endregion

        #region 表示情報
        public const string file_title = "Cytaria.Mainte.Utils Managed Class Library";
        public const string file_description = "Cytaria.Mainte.Utils Managed Class Library";
        #endregion

        #endregion

        #region [public/protected ローカル変数]

        private const string str_copyright_year = "2009-2025";  // 開発年度

        #region [public/protected const ローカル変数]
        // 各モジュール間でのみ使用する。
        private const string _this_year = "2025";    // このファイルの開発年度

        // 自動生成変数
        // ファイルバージョン
        private const string _filever_major = "3";
        private const string _filever_minor = "5";
        private const string _filever_revision = "2";
        private const string _filever_build_number = "3137";

        // プロダクトバージョン
        private const string _prodver_major = "3";
        private const string _prodver_minor = "5";
        private const string _prodver_revision = "2";
        private const string _prodver_build_number = "3137";

        // プロダクト名
        private const string _product_name = "T2 " + "4" + "K";
        #endregion
        #endregion
    }

    internal class LocalDefinition
    {
        #region [public/protected 公開変数]

        // すべての情報を開発年度にすること

        // 表示情報
        public const string copyright_year = "2009";   // 開発年度

        public const string description = GlobalDefinition.file_description;
        public const string title = GlobalDefinition.file_title;

        #endregion
    }
}
