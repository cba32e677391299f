/*
 * Declares the configuration group for the DNxHD-in-MOV conversion settings and its one codec
 * entry. Group fetches the group by its path, and GroupAccessor hands out a typed Accessor for
 * Codec. Codec stores its choice as a display string under its own Key. TryParse maps that text to
 * a CodecDnxhd through _table, TypeValue throws when no mapping exists, and SetValue writes either
 * an enum's alias or raw text back through Item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Cytaria.Config;
using Third.Common;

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
                    public class MOV_DNxHD_
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// The group path uses MOV(DNxHD) while the class is named MOV_DNxHD_;
                        /// Codec.Key repeats this path as literal text rather than building on it,
                        /// so the two must be edited together.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/ConvertSetting/MOV(DNxHD)";
                        
                        public class GroupAccessor : GroupAccessor< Transfer.Export.Avi.ConvertSetting.MOV_DNxHD_ >
                        {
                            /// <summary>
                            /// A new Accessor is built on each read of this property, so callers
                            /// get a different instance every time.
                            /// </summary>
                            public Accessor< Transfer.Export.Avi.ConvertSetting.MOV_DNxHD_.Codec, CodecDnxhd > Codec { get { return new Accessor< Transfer.Export.Avi.ConvertSetting.MOV_DNxHD_.Codec, CodecDnxhd >(); } }
                        }

                        public class Codec
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hidden from the debugger's variable views, so inspecting this class
                            /// does not run the config lookup in the getter below.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); }} 
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out CodecDnxhd key)
                            {
                                // Dnxhd220x is only the fallback left in key when the text is
                                // unknown; the false return is what signals failure.
                                key = CodecDnxhd.Dnxhd220x;
                                if (!_table.ContainsValue(value)) { return false; }

                                // Example: "Avid DNxHD 145" gives Dnxhd145, while "Avid DNxHD 145
                                // " with a trailing space is not in the table and returns false.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static CodecDnxhd TypeValue
                            {
                                get
                                {
                                    CodecDnxhd key;
                                    if (!TryParse(Value, out key)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return key;
                                }
                            }

                            public static void SetValue(CodecDnxhd value)
                            {
                                // The stored text comes from ToAlias on the enum, and TypeValue
                                // can read it back only if that text equals one of the _table
                                // strings.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.ConvertSetting.MOV_DNxHD_.Codec, CodecDnxhd> GetAccessor() {
                                return new Accessor<Transfer.Export.Avi.ConvertSetting.MOV_DNxHD_.Codec, CodecDnxhd>();
                            }

                            public static string Key = "Transfer/Export/Avi/ConvertSetting/MOV(DNxHD)/Codec";
                            public static int SettingLevel = 100;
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
