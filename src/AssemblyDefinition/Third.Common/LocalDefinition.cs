namespace AssemblyDefinition
{
    internal class LocalDefinition
    {
        public const string copyright_year  = "2018";
        public const string description     = "Third.Common.Application.Public" + " " + "Managed Class Library";
        public const string title           = "Third.Common.Application.Public" + " " + "Managed Class Library";
    }
}
