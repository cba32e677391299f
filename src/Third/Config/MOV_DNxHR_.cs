/*
 * Holds the DNxHR-in-MOV conversion group and its codec setting, which chooses among three
 * CodecDnxhr values. The group class itself only offers Group and an accessor, and all the data
 * sits in Codec. Codec's stored string is looked up by Key on each read, matched against the three
 * display strings in _table by TryParse, and exposed as an enum by TypeValue. SetValue is the
 * write path, through the Item found by the same Key.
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
                    public class MOV_DNxHR_
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public static string Key = "Transfer/Export/Avi/ConvertSetting/MOV(DNxHR)";
                        
                        public class GroupAccessor : GroupAccessor< Transfer.Export.Avi.ConvertSetting.MOV_DNxHR_ >
                        {
                            /// <summary>
                            /// The Codec accessor is typed with both the setting class and
                            /// CodecDnxhr, tying this group entry to that enum.
                            /// </summary>
                            public Accessor< Transfer.Export.Avi.ConvertSetting.MOV_DNxHR_.Codec, CodecDnxhr > Codec { get { return new Accessor< Transfer.Export.Avi.ConvertSetting.MOV_DNxHR_.Codec, CodecDnxhr >(); } }
                        }

                        public class Codec
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); }} 
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out CodecDnxhr key)
                            {
                                // DnxhrHq, the first table entry, is the value left in key when
                                // parsing fails.
                                key = CodecDnxhr.DnxhrHq;
                                if (!_table.ContainsValue(value)) { return false; }

                                // Example: stored "Avid DNxHR SQ" resolves to DnxhrSq; "DNxHR SQ"
                                // without the prefix does not match, and TypeValue would throw on
                                // it.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static CodecDnxhr TypeValue
                            {
                                get
                                {
                                    CodecDnxhr key;
                                    if (!TryParse(Value, out key)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return key;
                                }
                            }

                            public static void SetValue(CodecDnxhr value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // A null argument stays null through the ?. operator and is stored
                                // that way; TypeValue then throws because null matches no table
                                // entry.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.ConvertSetting.MOV_DNxHR_.Codec, CodecDnxhr> GetAccessor() {
                                return new Accessor<Transfer.Export.Avi.ConvertSetting.MOV_DNxHR_.Codec, CodecDnxhr>();
                            }

                            /// <summary>
                            /// This path is the group path plus /Codec; Value, Item and Candidates
                            /// all depend on this exact string.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/ConvertSetting/MOV(DNxHR)/Codec";
                            public static int SettingLevel = 100;
                            private static Dictionary<CodecDnxhr, string> _table = new Dictionary<CodecDnxhr, string>{
                                {CodecDnxhr.DnxhrHq, "Avid DNxHR HQ"},
                                {CodecDnxhr.DnxhrSq, "Avid DNxHR SQ"},
                                {CodecDnxhr.DnxhrLb, "Avid DNxHR LB"},
                            };
                        }
                    }
                }
            }
        }
    }
}
