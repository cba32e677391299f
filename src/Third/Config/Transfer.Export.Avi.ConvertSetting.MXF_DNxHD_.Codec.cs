/*
 * Supplies the fixed data of the MXF DNxHD codec setting: its path Key, a SettingLevel, a factory
 * for a typed Accessor over CodecDnxhd, and a private table pairing each CodecDnxhd value with its
 * display string.
 */
using System.Collections.Generic;

namespace Third.Config
{
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class ConvertSetting
                {
                    public partial class MXF_DNxHD_
                    {
                        public partial class Codec
                        {
                            public static Accessor<Transfer.Export.Avi.ConvertSetting.MXF_DNxHD_.Codec, CodecDnxhd> GetAccessor() {
                                return new Accessor<Transfer.Export.Avi.ConvertSetting.MXF_DNxHD_.Codec, CodecDnxhd>();
                            }

                            /// <summary>
                            /// Ends in /Codec under the MXF(DNxHD) group path, which keeps it
                            /// distinct from the MOV(DNxHD) codec key.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(DNxHD)/Codec";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Holds the same five pairs as the MOV DNxHD codec table; because it
                            /// is private, only code inside this partial Codec class can see it.
                            /// </summary>
                            private static Dictionary<CodecDnxhd, string> _table = new Dictionary<CodecDnxhd, string>{
                                {CodecDnxhd.Dnxhd220x, "Avid DNxHD 220x"},
                                {CodecDnxhd.Dnxhd220, "Avid DNxHD 220"},
                                {CodecDnxhd.Dnxhd145, "Avid DNxHD 145"},
                                {CodecDnxhd.Dnxhd100, "Avid DNxHD 100"},
                                {CodecDnxhd.Dnxhd36, "Avid DNxHD 36"},
                            };
                        }
                    }
                }
            }
        }
    }
}
