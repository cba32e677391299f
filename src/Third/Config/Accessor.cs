/*
 * Exposes configuration settings, addressed by slash-separated key paths, as a tree of nested
 * static classes whose members forward reads and writes to Cytaria.Config.Config.Util. Each
 * setting class publishes static Key, Value and Item (some also SettingLevel), and the generic
 * Accessor and GroupAccessor types reach those same statics by name through reflection, so a
 * caller can hold an object instead of naming the static class. Values are stored as strings on
 * the Item, and typed writes convert to a string first. Nothing is cached: Group, Item and Value
 * re-run their lookup on each read, and accessor properties build a new object each time.
 */
using Cytaria.Config;
using Third.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace Third.Config
{
    /// <summary>
    /// Reads static members of T by name with reflection, so T must declare public static Key,
    /// SettingLevel, Value and Item of the matching types for the corresponding property to be
    /// read.
    /// </summary>
    public class Accessor<T>
    {
        private object GetField(string key)
        {
            // The typeof(T) argument to GetValue is ignored because the field is static.
            return typeof(T).GetField(key, 
                BindingFlags.Static | BindingFlags.Public).GetValue(typeof(T));
        }

        private object GetProperty(string key)
        {
            return typeof(T).GetProperty(key,
                BindingFlags.Static | BindingFlags.Public).GetValue(typeof(T));
        }

        public string Key => (string)GetField("Key");
        public int SettingLevel => (int)GetField("SettingLevel");
        public string Value => (string)GetProperty("Value");
        public Item Item => (Item)GetProperty("Item");

        /// <summary>
        /// Writes through the Item fetched fresh from T, and a null value stays null.
        /// </summary>
        public void SetValue(string value)
        {
            Item.Value = value?.ToString();
        }
    }

    /// <summary>
    /// T1 is the setting's static class and T2 the typed form of its value; T1 is expected to hold
    /// a Dictionary&lt;T2, string&gt; in a field named _table.
    /// </summary>
    public class Accessor<T1, T2>
    {
        private object GetField(string key)
        {
            // NonPublic is included here, unlike the property lookup, so the private _table field
            // can be read by TypedCandidates.
            return typeof(T1).GetField(key,
                BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(typeof(T1));
        }

        private object GetProperty(string key)
        {
            return typeof(T1).GetProperty(key, 
                BindingFlags.Static | BindingFlags.Public).GetValue(typeof(T1));
        }

        public string Key => (string)GetField("Key");
        public int SettingLevel => (int)GetField("SettingLevel");
        public string Value => (string)GetProperty("Value");
        public Item Item => (Item)GetProperty("Item");
        public T2 TypeValue => (T2)GetProperty("TypeValue");

        public void SetValue(T2 value)
        {
            // ToAlias is located on EnumExtensions at run time and given the boxed value, and its
            // string result becomes the stored value; if no such method is found, method is null
            // and the stored value becomes null.
            var method = typeof(EnumExtensions).GetMethod("ToAlias", 
                BindingFlags.Static | BindingFlags.Public);

            Item.Value = (string)method?.Invoke(null, new object[] { value });
        }

        public void SetValue(string value)
        {
            Item.Value = value?.ToString();
        }
        
        public IReadOnlyCollection<string> Candidates => (IReadOnlyCollection<string>)GetProperty("Candidates");
        
        /// <summary>
        /// Keeps only the _table entries whose string is among Candidates and returns their keys in
        /// dictionary order; if _table maps A to "a" and B to "b" and Candidates holds only "b",
        /// the result is [B]. Candidates is re-read by reflection for each entry.
        /// </summary>
        public IReadOnlyCollection<T2> TypedCandidates => ((Dictionary<T2, string>)GetField("_table")).Where(x => Candidates.Contains(x.Value)).Select(x => x.Key).ToList().AsReadOnly();

        public bool TryParse(string value, out T2 key)
        {
            // MakeByRefType lets the lookup match the out parameter of T1.TryParse(string, out
            // T2).
            var method = typeof(T1).GetMethod("TryParse",
                BindingFlags.Static | BindingFlags.Public,
                Type.DefaultBinder, new[] { typeof(string), typeof(T2).MakeByRefType() }, null);

            // Invoke writes the out argument back into this array, so parameters[1] holds the
            // parsed value after the call.
            var parameters = new object[] { value, null };
            bool ret = (bool)method.Invoke(null, parameters);

            // On failure key is default(T2) whatever the method wrote.
            key = ret ? (T2)parameters[1] : default(T2);

            return ret;
        }
    }

    /// <summary>
    /// Same reflection lookup as Accessor but for a group node, so T must expose public static Key
    /// and Group; the helpers are protected for derived accessors.
    /// </summary>
    public class GroupAccessor<T>
    {
        protected object GetField(string key)
        {
            return typeof(T).GetField(key,
                BindingFlags.Static | BindingFlags.Public).GetValue(typeof(T));
        }

        protected object GetProperty(string key)
        {
            return typeof(T).GetProperty(key,
                BindingFlags.Static | BindingFlags.Public).GetValue(typeof(T));
        }

        public string Key => (string)GetField("Key");
        public Group Group => (Group)GetProperty("Group");
    }

    /// <summary>
    /// Root of the settings tree; nested classes extend this key with '/' segments, as in
    /// "Property/Version/Major".
    /// </summary>
    public class Property
    {
        public static string Key = @"Property";

        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

        public static Property.GroupAccessor GetAccessor() => new Property.GroupAccessor();

        /// <summary>
        /// Each property returns a new accessor for a child group or setting, so
        /// Property.GetAccessor().Version.Major.Value walks the tree by reflection.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<Property>
        {
            public Property.Version.GroupAccessor Version => new Property.Version.GroupAccessor();
            public Accessor<Level> Level => new Accessor<Level>();
        }

        public class Version
        {
            public static string Key = @"Property/Version";

            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

            public static Property.Version.GroupAccessor GetAccessor() => new Property.Version.GroupAccessor();

            public class GroupAccessor : Third.Config.GroupAccessor<Property.Version>
            {
                public Accessor<Major> Major => new Accessor<Major>();
                public Accessor<Minor> Minor => new Accessor<Minor>();
                public Accessor<Revision> Revision => new Accessor<Revision>();
            }

            public class Major
            {
                public static string Key = "Property/Version/Major";
                public static int SettingLevel = 100;

                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                /// <summary>
                /// Hidden from the debugger's variable view so inspecting the class does not run
                /// the GetItem lookup.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                /// <summary>
                /// Stores the integer as its ToString() text, so Value later returns that string,
                /// not an int.
                /// </summary>
                public static void SetValue(int value)
                {
                    Item.Value = value.ToString();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value?.ToString();
                }

                public static Accessor<Major> GetAccessor() => new Accessor<Major>();
            }

            public class Minor
            {
                public static string Key = "Property/Version/Minor";
                public static int SettingLevel = 100;

                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                public static void SetValue(int value)
                {
                    Item.Value = value.ToString();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value?.ToString();
                }

                public static Accessor<Minor> GetAccessor() => new Accessor<Minor>();
            }

            public class Revision
            {
                public static string Key = "Property/Version/Revision";
                public static int SettingLevel = 100;

                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                public static void SetValue(int value)
                {
                    Item.Value = value.ToString();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value?.ToString();
                }

                public static Accessor<Revision> GetAccessor() => new Accessor<Revision>();
            }
        }

        /// <summary>
        /// Unlike the version settings, Level declares no SettingLevel field and offers only a
        /// string SetValue.
        /// </summary>
        public class Level
        {
            public static string Key = @"Property/Level";

            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            public static void SetValue(string value)
            {
                Item.Value = value?.ToString();
            }

            public static Accessor<Level> GetAccessor() => new Accessor<Level>();
        }

    }
}
