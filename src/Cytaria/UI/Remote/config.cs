/*
 * Gives typed access to GPI input settings. Group wraps a key, and each property of the returned
 * group looks up one item under GPI/Input for that key by its own sub-path.
 */
using Third;
using Third.Config;

namespace Cytaria.UI.Remote
{
    class config : Config
    {
        public config()
        {
        }

        public static class GPI
        {
            public static class Input
            {
                /// <summary>
                /// Builds a new group on every call; groups share nothing but the key they hold.
                /// </summary>
                public static group Group(object key) => new group(key);

                public class group
                {
                    private readonly object _key;

                    public group(object key)
                    {
                        _key = key;
                    }

                    /// <summary>
                    /// Each property runs the lookup again on every read; nothing is cached.
                    /// </summary>
                    public ItemEx Active => FindItemEx("GPI/Input", _key, "Active");
                    public ItemEx TriggerChannel => FindItemEx("GPI/Input", _key, "TriggerChannel");
                    public ItemEx TriggerAction => FindItemEx("GPI/Input", _key, "TriggerAction");
                    public ItemEx KeyboardCode => FindItemEx("GPI/Input", _key, "Keyboard/code");
                    public ItemEx KeyboardShift => FindItemEx("GPI/Input", _key, "Keyboard/shift");
                    public ItemEx KeyboardControl => FindItemEx("GPI/Input", _key, "Keyboard/control");
                    public ItemEx KeyboardAlt => FindItemEx("GPI/Input", _key, "Keyboard/alt");
                }
            }
        }
    }
}
