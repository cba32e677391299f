/*
 * Exposes a fixed tree of configuration keys as nested static classes, one class per group or
 * setting, with Key strings that are slash-joined paths matching the nesting. Every getter and
 * setter passes that Key to Cytaria.Config.Config.Util on each call, so nothing is cached here and
 * a read follows whatever that utility returns at the time. GroupAccessor and Accessor objects
 * offer the same tree as instance properties, and each one is newly created on every access.
 */
namespace Third.Config
{
    public class Log
    {
        public static string Key           = "Log";

        /// <summary>
        /// The group is looked up by Key on every read rather than stored in a field.
        /// </summary>
        public static  Cytaria.Config.Group Group
        {
            get
            {
                return Cytaria.Config.Config.Util.GetGroup(Key);
            }
        }

        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        public class GroupAccessor : GroupAccessor<Log>
        {
            /// <summary>
            /// This returns a new nested accessor on every get, so chaining from here costs one
            /// allocation per step.
            /// </summary>
            public  Perfmon.GroupAccessor Perfmon { get { return new Log.Perfmon.GroupAccessor() ; } }
        }

        public class Perfmon
        {
            /// <summary>
            /// The parent Key plus a slash is written out as a literal, so changing Log.Key does
            /// not update this; both must be edited together.
            /// </summary>
            public static string Key           = "Log/Perfmon";

            public static  Cytaria.Config.Group Group
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            }

            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
            public class GroupAccessor : GroupAccessor<Perfmon>
            {
                public  Accessor<FilterPath> FilterPath { get { return new Accessor<Log.Perfmon.FilterPath>() ; } }
                public  Accessor<Size> Size { get { return new Accessor<Log.Perfmon.Size>() ; } }
                public  Accessor<Period> Period { get { return new Accessor<Log.Perfmon.Period>() ; } }
            }

            public class FilterPath
            {
                /// <summary>
                /// Util receives the full path, not just the leaf name.
                /// </summary>
                public static string Key           = "Log/Perfmon/FilterPath";
                public static  int    SettingLevel = 100;
                public static  string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key) ; }
                }
                /// <summary>
                /// This is hidden from debugger variable windows, so inspecting the class does not
                /// trigger an item lookup.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static  Cytaria.Config.Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key) ; }
                }

                /// <summary>
                /// The null-conditional keeps a null as null instead of throwing, and ToString on a
                /// non-null string returns that same string. Item is fetched again here, so the
                /// write goes to the item Util holds for Key at that moment.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString() ; }

                public static Accessor<FilterPath> GetAccessor() { return new Accessor<FilterPath>() ; }
            }
            public class Size
            {
                public static string Key           = "Log/Perfmon/Size";
                public static  int    SettingLevel = 100;
                public static  string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key) ; }
                }
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static  Cytaria.Config.Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key) ; }
                }

                /// <summary>
                /// The write path is the same as in FilterPath.SetValue, keyed by Log/Perfmon/Size.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString() ; }

                public static Accessor<Size> GetAccessor() { return new Accessor<Size>() ; }
            }
            public class Period
            {
                public static string Key           = "Log/Perfmon/Period";
                public static  int    SettingLevel = 100;
                public static  string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key) ; }
                }
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static  Cytaria.Config.Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key) ; }
                }

                /// <summary>
                /// The write path is the same as in FilterPath.SetValue, keyed by
                /// Log/Perfmon/Period.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value?.ToString() ; }

                /// <summary>
                /// Like the Period property of Perfmon.GroupAccessor, this gives a new Accessor on
                /// each call.
                /// </summary>
                public static Accessor<Period> GetAccessor() { return new Accessor<Period>() ; }
            }
        }
    }
}
