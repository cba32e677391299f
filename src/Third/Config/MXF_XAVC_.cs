/*
 * Provides the XAVC-in-MXF conversion group and its Codec setting, which has the largest choice
 * set here, nineteen CodecXavc values. Reading starts from the stored text fetched by Key.
 * TryParse then searches _table for an equal display string, and TypeValue returns the matching
 * enum or throws if nothing matches. Writing goes the other way, through SetValue into Item.Value,
 * either from an enum via ToAlias or from raw text.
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
                    public class MXF_XAVC_
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(XAVC)";
                        
                        public class GroupAccessor : GroupAccessor< Transfer.Export.Avi.ConvertSetting.MXF_XAVC_ >
                        {
                            public Accessor< Transfer.Export.Avi.ConvertSetting.MXF_XAVC_.Codec, CodecXavc > Codec { get { return new Accessor< Transfer.Export.Avi.ConvertSetting.MXF_XAVC_.Codec, CodecXavc >(); } }
                        }

                        public class Codec
                        {
                            /// <summary>
                            /// Each read calls into the config utility, so two reads of Value can
                            /// see two different strings if the store changes in between.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); }} 
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out CodecXavc key)
                            {
                                // XavcI4K480C is simply the first table entry, used as the out
                                // value on failure.
                                key = CodecXavc.XavcI4K480C;
                                if (!_table.ContainsValue(value)) { return false; }

                                // Example: "XAVC HD Long422 35" gives XavcL422Hd35. ContainsValue
                                // and FirstOrDefault each scan the table, so each makes at most
                                // nineteen comparisons.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static CodecXavc TypeValue
                            {
                                get
                                {
                                    CodecXavc key;
                                    // The exception message includes the offending stored text,
                                    // read again through Value.
                                    if (!TryParse(Value, out key)) { throw new InvalidOperationException("No typed value for " + Value); }
                                    return key;
                                }
                            }

                            /// <summary>
                            /// Stores the enum's alias rather than its name, so the stored text for
                            /// a value set here is whatever ToAlias yields.
                            /// </summary>
                            public static void SetValue(CodecXavc value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // This overload stores text exactly as given; TypeValue accepts it
                                // afterwards only if it equals one of the nineteen display
                                // strings.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.ConvertSetting.MXF_XAVC_.Codec, CodecXavc> GetAccessor() {
                                return new Accessor<Transfer.Export.Avi.ConvertSetting.MXF_XAVC_.Codec, CodecXavc>();
                            }

                            /// <summary>
                            /// Changing this string moves the setting in the store; the group Key
                            /// above is not used to build it.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(XAVC)/Codec";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Entries are grouped by the 4K, QFHD and HD labels in their text;
                            /// each display string is distinct, so the reverse lookup in TryParse
                            /// is one-to-one.
                            /// </summary>
                            private static Dictionary<CodecXavc, string> _table = new Dictionary<CodecXavc, string>{
                                {CodecXavc.XavcI4K480C, "XAVC 4K Intra Class480 CBG"},
                                {CodecXavc.XavcI4K480V, "XAVC 4K Intra Class480 VBR"},
                                {CodecXavc.XavcI4K300C, "XAVC 4K Intra Class300 CBG"},
                                {CodecXavc.XavcI4K300V, "XAVC 4K Intra Class300 VBR"},
                                {CodecXavc.XavcIQfhd480C, "XAVC QFHD Intra Class480 CBG"},
                                {CodecXavc.XavcIQfhd480V, "XAVC QFHD Intra Class480 VBR"},
                                {CodecXavc.XavcIQfhd300C, "XAVC QFHD Intra Class300 CBG"},
                                {CodecXavc.XavcIQfhd300V, "XAVC QFHD Intra Class300 VBR"},
                                {CodecXavc.XavcL422Qfhd200, "XAVC QFHD Long422 200"},
                                {CodecXavc.XavcL422Qfhd140, "XAVC QFHD Long422 140"},
                                {CodecXavc.XavcL422Qfhd100, "XAVC QFHD Long422 100"},
                                {CodecXavc.XavcLQfhd150, "XAVC QFHD Long 150"},
                                {CodecXavc.XavcLQfhd100, "XAVC QFHD Long 100"},
                                {CodecXavc.XavcLQfhd60, "XAVC QFHD Long 60"},
                                {CodecXavc.XavcIHd100, "XAVC HD Intra Class100"},
                                {CodecXavc.XavcIHd50, "XAVC HD Intra Class50"},
                                {CodecXavc.XavcL422Hd50, "XAVC HD Long422 50"},
                                {CodecXavc.XavcL422Hd35, "XAVC HD Long422 35"},
                                {CodecXavc.XavcL422Hd25, "XAVC HD Long422 25"},
                            };
                        }
                    }
                }
            }
        }
    }
}
