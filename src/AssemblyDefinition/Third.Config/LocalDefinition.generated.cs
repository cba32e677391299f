/*
 * Holds the const title and description strings that GlobalDefinition copies into file_title and
 * file_description at compile time.
 */
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Runtime.Versioning;

namespace AssemblyDefinition
{
    class LocalDefinition
    {
        public const string copyright_year = "2009";
        
        // (2.6)ビルド対象アセンブリの説明
        public const string description = "Cytaria.Config Managed Class Library";
        
        // (2.7)ビルド対象アセンブリの名称
        public const string title = "Cytaria.Config Managed Class Library";
    }
}
