namespace AssemblyDefinition
{
  internal class GlobalDefinition
  {
    /// <summary>
    /// A const field may use a constant declared later in the class, so this compiles; the result
    /// is the start year, a hyphen, then _this_year.
    /// </summary>
    private const string str_copyright_year = "2011-" + _this_year;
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

    public const string company_name = "Example Media Co.";
    /// <summary>
    /// The parts are concatenated at compile time, so "3", "5", "2" and "3137" give "3.5.2.3137";
    /// product_version is built the same way.
    /// </summary>
    public const string file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
    public const string product_name = _product_name;
    public const string product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;
    public const string legal_trademarks = _product_name + " is a registered trademark of Example Media Co.";
    public const string legal_copyright = "Copyright (C) " + str_copyright_year + " Example Media Co. All rights reserved.";
    public const string file_title = "Cytaria.Contents Managed Class Library";
    public const string file_description = "Cytaria.Contents Managed Class Library";
  }

  internal class LocalDefinition
  {
    public const string copyright_year = "2011";
    public const string description = "Cytaria.Contents Managed Class Library";
    public const string title = "Cytaria.Contents Managed Class Library";
  }
}
