namespace AssemblyDefinition
{
   internal class GlobalDefinition
   {
      // This is the variable definition of version number.
      // The following four variables are base design element.
      // "This_Year" is the current year. This changes every year.
      private const string _this_year        = "2025";

      // "FileVer_Major/Minor/Revision/Build_Number" is version designation of this file.
      // "ProdVer_Major/Minor/Revision/Build_Number" is version designation of the product.
      private const string _filever_major    = "3";
      private const string _filever_minor    = "5";
      private const string _filever_revision = "2";
      private const string _filever_build_number = "3137";
      private const string _prodver_major    = "3";
      private const string _prodver_minor    = "5";
      private const string _prodver_revision = "2";
      private const string _prodver_build_number = "3137";

      // Product name
      private const string _product_name     = "T2 4K"; // No underline underscore.

      // This is the copyright year range.
      private const string str_copyright_year = "2009-" + _this_year;

      ////////////////////////////////////////////////////////////////////////////////
      //    This part is set of properties for Attributes. ( AssemblyInformation)   //
      //                                                                            //
      //             It should not being edited in each solution file.              //
      ////////////////////////////////////////////////////////////////////////////////
      public const string company_name       = "Northbrook Media K.K.";
      /// <summary>
      /// All members are const strings, so the concatenation is folded at compile time and the
      /// result can be used in attribute arguments; with the values above it yields "3.5.2.3137".
      /// </summary>
      public const string file_version       = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;
                                                                         // The visible version for this File.
      public const string product_name       = _product_name;
      /// <summary>
      /// The product version is built separately from the file version, so the two only match while
      /// the eight parts above are kept equal.
      /// </summary>
      public const string product_version    = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;
                                                                         // The visible version for this product.
      public const string legal_trademarks   = "T2 4K is a registered trademark of Northbrook Media K.K.";
      public const string legal_copyright    = "Copyright (C) " + str_copyright_year + " Northbrook Media K.K. All rights reserved.";
      public const string file_title         = "Cytaria.Resource";
      public const string file_description   = "Cytaria.Resource";
   }

   internal class LocalDefinition
   {
    	// Property for shared local variables. This variables only effect to Unit-Level resource.
    	public const string copyright_year     = "2009";       // If you'd like to set specific copyright-year, change this.
    	/// <summary>
    	/// These copy the global constants, so changing file_description or file_title in
    	/// GlobalDefinition also changes the unit-level values.
    	/// </summary>
    	public const string description        = GlobalDefinition.file_description;
    	public const string title              = GlobalDefinition.file_title;
   }
}
