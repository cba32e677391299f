/*
 * Exposes the "FrontPanel" configuration group and its two settings as static members that read
 * and write items through Cytaria.Config.Config.Util by path key. Value and Item are
 * expression-bodied, so each access looks the item up again from Key. LockOut adds a typed view: a
 * private table pairs ToggleState members with the strings "On" and "Off", TryParse and TypeValue
 * turn stored text into the enum, and SetValue(ToggleState) writes through ToAlias.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config {
    /// <summary>
    /// FrontPanel
    /// </summary>
    public class FrontPanel
    {
        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
        public static Third.Config.FrontPanel.GroupAccessor GetAccessor() => new FrontPanel.GroupAccessor();

        public static string Key = "FrontPanel";

        public class GroupAccessor : GroupAccessor<Third.Config.FrontPanel>
        {
            public Accessor<FrontPanel.StartScreen> StartScreen => new Accessor<FrontPanel.StartScreen>();
            public Accessor<FrontPanel.LockOut, ToggleState> LockOut => new Accessor<FrontPanel.LockOut, ToggleState>();
        }
        
        /// <summary>
        /// FrontPanel.StartScreen
        /// </summary>
        public class StartScreen
        {
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
            
            public static void SetValue(string value) {
                // A null argument stays null through the null-conditional call rather than
                // throwing.
                Item.Value = value?.ToString();
            }

            public static Accessor<FrontPanel.StartScreen> GetAccessor() => new Accessor<FrontPanel.StartScreen>();

            public static string Key = "FrontPanel/StartScreen";
            public static int SettingLevel = 100;
        }
        
        /// <summary>
        /// FrontPanel.LockOut
        /// </summary>
        public class LockOut
        {
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
            
            public static IEnumerable<string> Candidates => Item.Candidates;
            
            public static bool TryParse(string value, out ToggleState key)
            {
                // Callers get On in the out value whenever the method returns false.
                key = ToggleState.On;
                // The match is exact and case-sensitive, so "off" or null fails here.
                if (!_table.ContainsValue(value)) {return false;}
                // Reverse lookup from string to key; for example, "Off" yields ToggleState.Off.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            
            public static ToggleState TypeValue
            {
                get
                    {
                        // Stored text outside the table, such as "Disabled", throws here instead
                        // of falling back to a default.
                        if (!TryParse(Value, out var result)) {throw new global::System.InvalidOperationException($"No typed value for {Value}");}
                        return result;
                    }
            }
        
            public static void SetValue(ToggleState value) {
                Item.Value = value.ToAlias();
            }
            public static void SetValue(string value) {
                Item.Value = value?.ToString();
            }

            public static Accessor<FrontPanel.LockOut, ToggleState> GetAccessor() => new Accessor<FrontPanel.LockOut, ToggleState>();

            public static string Key = "FrontPanel/LockOut";
            public static int SettingLevel = 100;

            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
                {ToggleState.On, "On"},
                {ToggleState.Off, "Off"},
            };
        }
    }
}
