using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace AssemblyDefinition
{
	//----------------------------------------------------------------
	//  このアセンブリの AssemblyDefinition クラス、GlobalDefinition クラスが他のアセンブリやモジュールと
	//  共通して持っているプロパティを定義しています。このファイルは複数のプロジェクトが参照しているので、
	//  名前空間は AssemblyDefinition、csファイル名は AssemblyGlobalDefinition.cs と決まっています。
	//----------------------------------------------------------------

	//----------------------------------------------------------------
	// Application 全体の Assembly 属性値を定義しているクラスです。
	//
	//   以下のクラスの指定する値に、アセンブリ属性値で指定した値が上書きされます。
	//   このクラスに独自の属性値を追加した場合は、その値がアセンブリ属性値に反映されます。
	internal class GlobalDefinition
	{
		const String	_this_year		="2025";

		const String	_filever_major	="3";				// ファイルバージョン  [major.minor.revision.build_number]
		const String	_filever_minor	="5";
		const String	_filever_revision="2";
		/// <summary>
		/// The four file version parts are joined with dots below, so these values give
		/// "3.5.2.3137"; each part must stay a plain number for the result to be a usable version
		/// string.
		/// </summary>
		const String	_filever_build_number	="3137";

		const String	_prodver_major	="3";				// プロダクトバージョン[major.minor.revision.build_number]
		const String	_prodver_minor	="5";
		const String	_prodver_revision	="2";
		/// <summary>
		/// Kept separate from the file version parts, so product and file versions can be set to
		/// differ even though they match here.
		/// </summary>
		const String	_prodver_build_number	="3137";

		const String	_product_name	="T2 4K";						// 製品名

		/// <summary>
		/// Reused inside legal_trademarks and legal_copyright, so a change here changes both of
		/// those strings as well.
		/// </summary>
		public const String		company_name	="IxmeZo K.K.";					// 製作者

		const String	str_copyright_year ="2009-" + _this_year;					// 著作権
		// ファイルバージョン  [major.minor.revision.build_number]
		public const String		file_version = _filever_major + "." + _filever_minor + "." + _filever_revision + "." + _filever_build_number;	
		// 製品名
		public const String		product_name = _product_name;
		// プロダクトバージョン[major.minor.revision.build_number]
		public const String		product_version = _prodver_major + "." + _prodver_minor + "." + _prodver_revision + "." + _prodver_build_number;
		// 商標
		public const String	legal_trademarks			= _product_name + " is " + "a registered trademark of " + company_name;
		// 著作権
		public const String	legal_copyright			= "Copyright (C) " + str_copyright_year + " " + company_name + " " + "All rights reserved.";
		// 説明(ソースコードの説明を使用する場合はソース内に記述すること。このメンバは使用されない)
		public const String		file_title ="Cytaria.Log Managed Class Library";
		// タイトル
		public const String		file_description = "Cytaria.Log Managed Class Library";
	}

	//----------------------------------------------------------------
	//  このプロジェクトの AssemblyDefinition クラスが、AssemblyGlobalDefinition が定義していない
	//  プロパティを定義したい場合は、LocalDefinition クラスを定義して、必要なプロパティを追加してください。

	internal class LocalDefinition
	{
		/// <summary>
		/// Not tied to GlobalDefinition's year range; it holds only the starting year on its own.
		/// </summary>
		public const string		copyright_year  = "2009";
		// 説明(ソースコードの説明を使用する場合はソース内に記述すること。このメンバは使用されない)
		public const string		description     = "Cytaria.Log Managed Class Library";
		public const string		title           = "Cytaria.Log Managed Class Library";
	}
}
