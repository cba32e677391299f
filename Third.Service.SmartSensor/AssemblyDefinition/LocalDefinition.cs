namespace AssemblyDefinition {
    /// <summary>
    /// Compile-time constants, so any assembly attributes using them take the values at build time.
    /// </summary>
    internal class LocalDefinition {
        public const string copyright_year = "2020";
        public const string description = "Third.Service.SmartSensor Managed Program";
        public const string title = "T2 SmartSensor";
    }
}
