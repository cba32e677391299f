using System;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// The display order of a transfer mode and the setting value it is stored as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PropertyRecordAttribute : Attribute
    {
        public PropertyRecordAttribute(int order, string configString)
        {
            Order = order;
            ConfigString = configString;
        }

        public int Order { get; }

        public string ConfigString { get; }
    }

    /// <summary>
    /// The setting values of the export format selection.
    /// </summary>
    public static class ExportSelectMode
    {
        public const string BIN9 = "BIN9";
        public const string MXF9 = "MXF9";
        public const string XDCAM = "XDCAM";
        public const string OP1A = "OP1A";
        public const string TWF9 = "TWF9";
        public const string DNXHD = "DNXHD";
        public const string DNXHR = "DNXHR";
        public const string MOV_DNXHD = "MOV_DNXHD";
        public const string MOV_DNXHR = "MOV_DNXHR";
        public const string XAVC = "XAVC";
        public const string MOV_PRORES = "MOV_PRORES";
    }
}
