/*
 * Reads and writes one configuration setting, the chosen conversion format, whose stored text
 * lives in the shared Cytaria config under Key. Value and Item look the entry up by Key on every
 * access rather than caching it, so they follow the current store. TryParse turns stored text back
 * into the Third.Config.ConvertFormatCategory enum by searching the display strings in _table.
 * TypeValue wraps TryParse and throws when the text has no match, and the two SetValue overloads
 * write text back through Item.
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
                    /// <summary>
                    /// Inside this class the bare name ConvertFormatCategory means the class
                    /// itself, which is why the enum is always written out in full as
                    /// Third.Config.ConvertFormatCategory.
                    /// </summary>
                    public class ConvertFormatCategory
                    {
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); }} 
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        public static bool TryParse(string value, out Third.Config.ConvertFormatCategory key)
                        {
                            // The out parameter gets MxfHqx before the check so it is assigned
                            // even on failure; callers must test the return value, not the key.
                            key = Third.Config.ConvertFormatCategory.MxfHqx;
                            if (!_table.ContainsValue(value)) { return false; }

                            // The match is exact and case-sensitive: "XAVC (MXF)" yields MxfXavc,
                            // while "xavc (mxf)" returns false. ContainsValue has already
                            // confirmed a match, so FirstOrDefault never falls back to the default
                            // pair.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static Third.Config.ConvertFormatCategory TypeValue
                        {
                            get
                            {
                                Third.Config.ConvertFormatCategory key;
                                // A stored string that is null or not in _table throws here; the
                                // message reads Value again from the store.
                                if (!TryParse(Value, out key)) { throw new InvalidOperationException("No typed value for " + Value); }
                                return key;
                            }
                        }

                        public static void SetValue(Third.Config.ConvertFormatCategory value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            // Nothing checks the text against _table, so text that TryParse does
                            // not know is stored as given and makes TypeValue throw later.
                            Item.Value = value?.ToString();
                        }
                        public static Accessor<Transfer.Export.Avi.ConvertSetting.ConvertFormatCategory, Third.Config.ConvertFormatCategory> GetAccessor() {
                            return new Accessor<Transfer.Export.Avi.ConvertSetting.ConvertFormatCategory, Third.Config.ConvertFormatCategory>();
                        }

                        public static string Key = "Transfer/Export/Avi/ConvertSetting/ConvertFormatCategory";
                        public static int SettingLevel = 100;
                        private static Dictionary<Third.Config.ConvertFormatCategory, string> _table = new Dictionary<Third.Config.ConvertFormatCategory, string>{
                            {Third.Config.ConvertFormatCategory.MxfHqx, "IxmeZo HQX (MXF)"},
                            {Third.Config.ConvertFormatCategory.MxfXavc, "XAVC (MXF)"},
                            {Third.Config.ConvertFormatCategory.MxfXdcam, "XDCAM (MXF)"},
                            {Third.Config.ConvertFormatCategory.MxfProRes, "Apple ProRes (MXF)"},
                            {Third.Config.ConvertFormatCategory.MovProRes, "Apple ProRes (MOV)"},
                            {Third.Config.ConvertFormatCategory.MxfDnxhr, "Avid DNxHR (MXF)"},
                            {Third.Config.ConvertFormatCategory.MovDnxhr, "Avid DNxHR (MOV)"},
                            {Third.Config.ConvertFormatCategory.MxfDnxhd, "Avid DNxHD (MXF)"},
                            {Third.Config.ConvertFormatCategory.MovDnxhd, "Avid DNxHD (MOV)"},
                        };
                    }
                }
            }
        }
    }
}
