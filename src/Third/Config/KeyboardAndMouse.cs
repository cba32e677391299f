/*
 * Exposes the KeyboardAndMouse configuration group, with nested Keyboard and Mouse subgroups that
 * each hold one Current item reached by its slash-separated path key through
 * Cytaria.Config.Config.Util. The Current items keep plain strings: they offer Value, Item and
 * SetValue, but no table, TryParse or typed value. GroupAccessor classes chain downward. The top
 * one hands out the Keyboard and Mouse group accessors, and each subgroup's one hands out an
 * Accessor for its Current item, with a new object on every access.
 */
using System.Diagnostics;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// KeyboardAndMouseのConfigデータアクセスクラスです。
    /// </summary>
    public class KeyboardAndMouse
    {
        public class GroupAccessor : Third.Config.GroupAccessor<KeyboardAndMouse>
        {
            /// <summary>
            /// Each access creates a new subgroup accessor, so a chain such as
            /// GetAccessor().Keyboard.Current builds three objects.
            /// </summary>
            public Keyboard.GroupAccessor Keyboard => new Keyboard.GroupAccessor();
            public Mouse.GroupAccessor Mouse => new Mouse.GroupAccessor();
        }
        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
        public static GroupAccessor GetAccessor() => new GroupAccessor();

        /// <summary>
        /// The nested Key literals repeat this prefix, so a rename must change the Keyboard, Mouse
        /// and both Current keys together.
        /// </summary>
        public static string Key = "KeyboardAndMouse";

        #region Record class of KeyboardAndMouse.Keyboard
        /// <summary>
        /// KeyboardのConfigデータアクセスクラスです。
        /// </summary>
        public class Keyboard
        {
            public class GroupAccessor : Third.Config.GroupAccessor<KeyboardAndMouse.Keyboard>
            {
                public Accessor<Current> Current => new Accessor<KeyboardAndMouse.Keyboard.Current>();
            }
            public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public static string Key = "KeyboardAndMouse/Keyboard";

            #region Record class of KeyboardAndMouse.Keyboard.Current
            /// <summary>
            /// Currentのデータアクセスクラスです。
            /// </summary>
            public class Current
            {
                public static string Key = "KeyboardAndMouse/Keyboard/Current";
                public static int SettingLevel = 100;
                /// <summary>
                /// Looked up on each access with the current Key; nothing is cached, so assigning
                /// the public Key field redirects later reads.
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                /// <summary>
                /// Hidden from debugger views, so inspecting the class does not evaluate the Item
                /// lookup.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);


                public static void SetValue(string value)
                {
                    // Any text is stored as given and null stays null; there is no list of allowed
                    // values to check against.
                    Item.Value = value == null ? null : value.ToString();
                }

                public static Accessor<Current> GetAccessor() => new Accessor<KeyboardAndMouse.Keyboard.Current>();
            }
            #endregion
        }
        #endregion

        #region Record class of KeyboardAndMouse.Mouse
        /// <summary>
        /// MouseのConfigデータアクセスクラスです。
        /// </summary>
        public class Mouse
        {
            public class GroupAccessor : Third.Config.GroupAccessor<KeyboardAndMouse.Mouse>
            {
                public Accessor<Current> Current => new Accessor<KeyboardAndMouse.Mouse.Current>();
            }
            public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public static string Key = "KeyboardAndMouse/Mouse";

            #region Record class of KeyboardAndMouse.Mouse.Current
            /// <summary>
            /// Currentのデータアクセスクラスです。
            /// </summary>
            public class Current
            {
                /// <summary>
                /// Same path shape as the keyboard item with only the middle segment changed, so
                /// the two Current classes look up different keys.
                /// </summary>
                public static string Key = "KeyboardAndMouse/Mouse/Current";
                public static int SettingLevel = 100;
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);


                public static void SetValue(string value)
                {
                    // Mirrors the keyboard SetValue: null goes through as null and other strings
                    // go through unchanged.
                    Item.Value = value == null ? null : value.ToString();
                }

                public static Accessor<Current> GetAccessor() => new Accessor<KeyboardAndMouse.Mouse.Current>();
            }
            #endregion
        }
        #endregion
    }
}
