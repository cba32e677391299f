/*
 * Binds one gain entry to the configuration store. Reading goes through Value, writing through
 * Item by either SetValue overload, and each access performs a fresh Util lookup by Key, so the
 * members always use the current Key.
 */
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Audio
        {
            public partial class Gain
            {
                public class _15
                {
                    /// <summary>
                    /// Child of R3/Audio/Gain ending in 15; the sixteen gain keys run from 0 to 15
                    /// and differ only in this number.
                    /// </summary>
                    public static string Key = @"R3/Audio/Gain/15";

                    public static string Value
                    {
                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                    }

                    public static int SettingLevel = 100;

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                    }

                    public static void SetValue(int value)
                    {
                        // Converts to text before storing, so SetValue(90) writes "90", the same
                        // result as SetValue("90").
                        Item.Value = value.ToString();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<_15> GetAccessor()
                    {
                        return new Accessor<_15>();
                    }
                }
            }
        }
    }
}
