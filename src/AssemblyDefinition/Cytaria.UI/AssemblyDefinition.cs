using System;

namespace AssemblyDefinition
{
	class GlobalDefinition
	{
		private const String _this_year = "2025";

		private const String _filever_major = "3";

		private const String _filever_minor = "5";

		private const String _filever_revision = "2";

		private const String _filever_build_number = "3137";

		private const String _prodver_major = "3";

		private const String _prodver_minor = "5";

		private const String _prodver_revision = "2";

		private const String _prodver_build_number = "3137";

		private const String _product_name = "T2 4K";

		private const String str_copyright_year = "2009-" + _this_year;

		public const String company_name = "Contoso Media Inc.";

		/// <summary>
		/// Joins four parts with dots in major.minor.revision.build order; product_version is built
		/// the same way from its own separate parts.
		/// </summary>
		public const String file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;

		public const String product_name = _product_name;

		public const String product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;

		public const String legal_trademarks = _product_name + " is a registered trademark of " + company_name;

		public const String legal_copyright = "Copyright (C) " + str_copyright_year + " Contoso Media Inc. All rights reserved.";

		public const String file_title = "Cytaria.UI Managed Class Library";

		public const String file_description = "Cytaria.UI Managed Class Library";
	}

	class LocalDefinition
	{
		public const String copyright_year = "2009";

		public const String description = "Cytaria.UI Managed Class Library";

		public const String title = "Cytaria.UI Managed Class Library";
	}
}
