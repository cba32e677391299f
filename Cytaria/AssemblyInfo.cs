using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using AssemblyDefinition;

// アセンブリに関する一般情報は以下の属性セットをとおして制御されます。
// アセンブリに関連する情報を変更するには、
// これらの属性値を変更してください。
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Northwind Media K.K. Software Development Dept.")]
[assembly: AssemblyProduct("Cytaria PC Production System")]
[assembly: AssemblyCopyright(GlobalDefinition.legal_copyright)]
[assembly: AssemblyTrademark(GlobalDefinition.legal_trademarks)]
[assembly: AssemblyCulture("")]

// ComVisible を false に設定すると、その型はこのアセンブリ内で COM コンポーネントから 
// 参照不可能になります。COM からこのアセンブリ内の型にアクセスする場合は、
// その型の ComVisible 属性を true に設定してください。
[assembly: ComVisible(false)]

//アセンブリの GUID
[assembly: Guid("21042A22-AFE9-40BF-89DD-9D72D78D4DDC")]

// アセンブリのバージョン情報は、以下の 4 つの値で構成されています:
//
//      メジャー バージョン
//      マイナー バージョン 
//      ビルド番号
//      Revision
//
[assembly: AssemblyVersion(GlobalDefinition.file_version)]

[assembly: AssemblyFileVersion(GlobalDefinition.file_version)]
[assembly: AssemblyInformationalVersion(GlobalDefinition.product_version)]
[assembly: AssemblyTitle("T2")]
[assembly: AssemblyDescription("")]
