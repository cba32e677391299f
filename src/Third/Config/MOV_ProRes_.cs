/*
 * Defines the ProRes-in-MOV conversion group, whose only setting is Codec. Codec converts between
 * the stored display text and CodecProRes. Reads fetch the text by Key from the shared config and
 * map it through _table in TryParse, while writes go through Item.Value. Candidates comes from the
 * config item, not from _table, so the list the store offers and the strings TryParse accepts are
 * held in two places.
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
                    public class MOV_ProRes_
                    {
                        /// <summary>
                        /// Fetched from the store on each access; nothing here caches the group.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public static string Key = "Transfer/Export/Avi/ConvertSetting/MOV(ProRes)";
                        
                        public class GroupAccessor : GroupAccessor< Transfer.Export.Avi.ConvertSetting.MOV_ProRes_ >
                        {
                            public Accessor< Transfer.Export.Avi.ConvertSetting.MOV_ProRes_.Codec, CodecProRes > Codec { get { return new Accessor< Transfer.Export.Avi.ConvertSetting.MOV_ProRes_.Codec, CodecProRes >(); } }
                        }

                        public class Codec
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); }} 
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out CodecProRes key)
                            {
                                // With no match key stays ProRes422Hq, so a false return must not
                                // be read as a choice of 422 HQ.
                                key = CodecProRes.ProRes422Hq;
                                if (!_table.ContainsValue(value)) { return false; }

                                // Example: "Apple ProRes 422 LT" yields ProRes422Lt. "Apple ProRes
                                // 422" is also the start of other entries, but matching compares
                                // whole strings, so it yields ProRes422 alone.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static CodecProRes TypeValue
                            {
                                get
                                {
                                    CodecProRes key;
                                    // On failure the store is read twice: once for the parse and
                                    // once for the message.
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
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// Returns a fresh Accessor bound to this class and CodecProRes on
                            /// every call.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.ConvertSetting.MOV_ProRes_.Codec, CodecProRes> GetAccessor() {
                                return new Accessor<Transfer.Export.Avi.ConvertSetting.MOV_ProRes_.Codec, CodecProRes>();
                            }

                            public static string Key = "Transfer/Export/Avi/ConvertSetting/MOV(ProRes)/Codec";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Four entries, each with a distinct display string, so every string
                            /// maps back to exactly one CodecProRes.
                            /// </summary>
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
