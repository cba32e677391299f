/*
 * Describes the DNxHR-in-MXF conversion group and its Codec setting. It offers the same three
 * CodecDnxhr choices and display strings as the MOV DNxHR group, but stores them under a separate
 * MXF(DNxHR) path. Codec reads its text by Key each time, and TryParse maps that text to an enum
 * through _table. TypeValue turns an unmapped value into an exception, and SetValue writes through
 * Item.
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
                    public class MXF_DNxHR_
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// This path is the parent of Codec.Key, but Group and the Codec entry are
                        /// each found independently by their own literal strings.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(DNxHR)";
                        
                        public class GroupAccessor : GroupAccessor< Transfer.Export.Avi.ConvertSetting.MXF_DNxHR_ >
                        {
                            public Accessor< Transfer.Export.Avi.ConvertSetting.MXF_DNxHR_.Codec, CodecDnxhr > Codec { get { return new Accessor< Transfer.Export.Avi.ConvertSetting.MXF_DNxHR_.Codec, CodecDnxhr >(); } }
                        }

                        public class Codec
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); }} 
                            /// <summary>
                            /// Candidates goes through Item, which does its own lookup by Key, so
                            /// each read of Candidates starts from a fresh config fetch.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out CodecDnxhr key)
                            {
                                key = CodecDnxhr.DnxhrHq;
                                // Text that differs only in case, such as "avid dnxhr lb", fails
                                // here because the string comparison is ordinal.
                                if (!_table.ContainsValue(value)) { return false; }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static CodecDnxhr TypeValue
                            {
                                get
                                {
                                    CodecDnxhr key;
                                    // Callers that must not throw should call TryParse(Value, out
                                    // ...) directly instead of this property.
                                    if (!TryParse(Value, out key)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return key;
                                }
                            }

                            public static void SetValue(CodecDnxhr value)
                            {
                                // Writing DnxhrLb stores whatever ToAlias returns for it; reading
                                // it back gives DnxhrLb again only if that text is "Avid DNxHR
                                // LB".
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.ConvertSetting.MXF_DNxHR_.Codec, CodecDnxhr> GetAccessor() {
                                return new Accessor<Transfer.Export.Avi.ConvertSetting.MXF_DNxHR_.Codec, CodecDnxhr>();
                            }

                            public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(DNxHR)/Codec";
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
