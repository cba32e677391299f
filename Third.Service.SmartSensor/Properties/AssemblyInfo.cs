using System.Reflection;
using System.Runtime.InteropServices;
using AssemblyDefinition;

[assembly: AssemblyTitle(LocalDefinition.title)]
[assembly: AssemblyDescription(LocalDefinition.description)]
[assembly: AssemblyCopyright("Copyright (C) " + LocalDefinition.copyright_year)]
[assembly: ComVisible(false)]

// Program names its single-instance mutex after this GUID.
[assembly: Guid("2B039ECF-A92A-45FF-975D-71310FCD4658")]
