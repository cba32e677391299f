/*
 * Holds the ProRes-in-MXF conversion group and its Codec setting, with the same four CodecProRes
 * entries as the MOV ProRes group under a different MXF(ProRes) path. Code that needs the typed
 * codec calls TypeValue, which reads Value from the store by Key and resolves it with TryParse
 * against _table. Code that changes the codec calls one of the SetValue overloads, which assign
 * Item.Value.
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
                    public class MXF_ProRes_
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(ProRes)";
                        
                        /// <summary>
                        /// Inherits from GroupAccessor closed over this group class and adds one
                        /// typed Accessor for the Codec entry.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor< Transfer.Export.Avi.ConvertSetting.MXF_ProRes_ >
                        {
                            public Accessor< Transfer.Export.Avi.ConvertSetting.MXF_ProRes_.Codec, CodecProRes > Codec { get { return new Accessor< Transfer.Export.Avi.ConvertSetting.MXF_ProRes_.Codec, CodecProRes >(); } }
                        }

                        public class Codec
                        {
                            /// <summary>
                            /// Returns the raw stored text, which can be anything the store holds,
                            /// including text that TryParse rejects.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); }} 
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out CodecProRes key)
                            {
                                // Set in advance so the out parameter is assigned on every path.
                                key = CodecProRes.ProRes422Hq;
                                if (!_table.ContainsValue(value)) { return false; }

                                // Example: "Apple ProRes 422 Proxy" gives ProRes422Proxy, because
                                // FirstOrDefault finds the one pair whose value equals it.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static CodecProRes TypeValue
                            {
                                get
                                {
                                    CodecProRes key;
                                    if (!TryParse(Value, out key)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return key;
                                }
                            }

                            public static void SetValue(CodecProRes value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // value?.ToString() on a string returns the same string, or null
                                // for null; the text is stored without checking it against _table.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.ConvertSetting.MXF_ProRes_.Codec, CodecProRes> GetAccessor() {
                                return new Accessor<Transfer.Export.Avi.ConvertSetting.MXF_ProRes_.Codec, CodecProRes>();
                            }

                            /// <summary>
                            /// Value, Item and Candidates all resolve through this path; TryParse
                            /// and _table do not use it.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(ProRes)/Codec";
                            public static int SettingLevel = 100;
                            private static Dictionary<CodecProRes, string> _table = new Dictionary<CodecProRes, string>{
                                {CodecProRes.ProRes422Hq, "Apple ProRes 422 HQ"},
                                {CodecProRes.ProRes422, "Apple ProRes 422"},
                                {CodecProRes.ProRes422Lt, "Apple ProRes 422 LT"},
                                {CodecProRes.ProRes422Proxy, "Apple ProRes 422 Proxy"},
                            };
                        }
                    }
                }
            }
        }
    }
}
