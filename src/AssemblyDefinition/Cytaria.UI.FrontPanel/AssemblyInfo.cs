using System.Reflection;

[assembly: AssemblyCompany(AssemblyDefinition.GlobalDefinition.company_name)]
[assembly: AssemblyCopyright(AssemblyDefinition.GlobalDefinition.legal_copyright)]
[assembly: AssemblyTrademark(AssemblyDefinition.GlobalDefinition.legal_trademarks)]
[assembly: AssemblyProduct(AssemblyDefinition.GlobalDefinition.product_name)]
[assembly: AssemblyVersion(AssemblyDefinition.GlobalDefinition.product_version)]
[assembly: AssemblyTitle(AssemblyDefinition.GlobalDefinition.file_title)]
[assembly: AssemblyDescription(AssemblyDefinition.GlobalDefinition.file_description)]
