namespace Third.Config
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Diagnostics;
    using Third.Common;

    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in0outQL
            {
                public partial class OsdParameter
                {
                    public partial class R1
                    {
                        public partial class Content
                        {
                            public partial class GroupAccessor : GroupAccessor<Content>
                            {
				            /// <summary>
				            /// Each read builds a new accessor for Preview.
				            /// </summary>
				            public Accessor<Preview, Bool> Preview { get { return new Accessor<Preview, Bool>(); } }

			                }
                            /// <summary>
                            /// Boolean setting stored as the text "True" or "False"; the typed side
                            /// accepts only those two exact spellings.
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// The path mirrors the class nesting. It is a mutable static
                                /// field, not a constant, so reassigning it redirects Value, Item,
                                /// Candidates and both SetValue overloads of this class.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/Content/CurrentTimeCode";
                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
        { Bool.True, "True" },
        { Bool.False, "False" }
    };

                                /// <summary>
                                /// Looked up by Key on every read with nothing cached, so it
                                /// reflects any write made through Item or SetValue.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hidden from debugger variable views so inspecting the class does
                                /// not run the config lookup.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Comes from the config item, not from _table, so a listed
                                /// candidate is not guaranteed to parse.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Matches the stored text against _table with ordinal,
                                /// case-sensitive string equality, so "true" or " True" fail. On
                                /// failure key stays Bool.True, not the default of Bool, so callers
                                /// must test the return value rather than the out value. A null
                                /// value returns false, since the table holds no null strings.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    // The out parameter must be assigned on every path; the first
                                    // table entry serves as the placeholder.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    // Only reached after ContainsValue succeeded, so
                                    // FirstOrDefault never falls back to a default pair here. The
                                    // table values must stay distinct; if two keys shared one
                                    // string, the code does not fix which key comes back.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException whenever the stored string is
                                /// missing from _table, including null or a spelling that differs
                                /// only in case. Pass Value to TryParse to read without throwing.
                                /// </summary>
                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        if (!TryParse(Value, out result)) {
                                            // Value is read a second time to build the message, so
                                            // the text shown comes from a separate lookup of the
                                            // key.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                /// <summary>
                                /// Reads back through TypeValue only if ToAlias yields one of the
                                /// strings in _table.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes the text unchecked. Anything outside _table is stored but
                                /// makes TypeValue throw on the next read.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// Creates a new accessor on every call.
                                /// </summary>
                                public static Accessor<CurrentTimeCode, Bool> GetAccessor() { return new Accessor<CurrentTimeCode, Bool>(); }
                            }
                            /// <summary>
                            /// Same storage and parsing rules as CurrentTimeCode: exact "True" or
                            /// "False", Bool.True left in the out value on a failed parse, and a
                            /// throw from TypeValue on anything else.
                            /// </summary>
                            public class RemainTimeCode
                            {
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/Content/RemainTimeCode";
                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
        { Bool.True, "True" },
        { Bool.False, "False" }
    };

                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        if (!TryParse(Value, out result)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<RemainTimeCode, Bool> GetAccessor() { return new Accessor<RemainTimeCode, Bool>(); }
                            }
                            /// <summary>
                            /// Same rules as CurrentTimeCode; only Key differs.
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/Content/AudioLevelMeter";
                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
        { Bool.True, "True" },
        { Bool.False, "False" }
    };

                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        if (!TryParse(Value, out result)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<AudioLevelMeter, Bool> GetAccessor() { return new Accessor<AudioLevelMeter, Bool>(); }
                            }
                            /// <summary>
                            /// Same rules as CurrentTimeCode; only Key differs.
                            /// </summary>
                            public class UnderScan
                            {
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/Content/UnderScan";
                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
        { Bool.True, "True" },
        { Bool.False, "False" }
    };

                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        if (!TryParse(Value, out result)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<UnderScan, Bool> GetAccessor() { return new Accessor<UnderScan, Bool>(); }
                            }
                            /// <summary>
                            /// Same rules as CurrentTimeCode; only Key differs.
                            /// </summary>
                            public class Background
                            {
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/Content/Background";
                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
        { Bool.True, "True" },
        { Bool.False, "False" }
    };

                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        if (!TryParse(Value, out result)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<Background, Bool> GetAccessor() { return new Accessor<Background, Bool>(); }
                            }
                            /// <summary>
                            /// Same rules as CurrentTimeCode. Despite the name, the stored value is
                            /// a Bool flag, not a text name.
                            /// </summary>
                            public class ContentName
                            {
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/Content/ContentName";
                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
        { Bool.True, "True" },
        { Bool.False, "False" }
    };

                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        if (!TryParse(Value, out result)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<ContentName, Bool> GetAccessor() { return new Accessor<ContentName, Bool>(); }
                            }
                            /// <summary>
                            /// Same rules as CurrentTimeCode; only Key differs.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/Content/ChannelIndicator";
                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
        { Bool.True, "True" },
        { Bool.False, "False" }
    };

                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        if (!TryParse(Value, out result)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<ChannelIndicator, Bool> GetAccessor() { return new Accessor<ChannelIndicator, Bool>(); }
                            }
                            /// <summary>
                            /// Same rules as CurrentTimeCode. This class name also appears as a
                            /// member of the OsdTarget enum, but the enum member is always
                            /// qualified, so the two do not clash.
                            /// </summary>
                            public class Preview
                            {
                                public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/Content/Preview";
                                public static int SettingLevel = 100;
                                
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
        { Bool.True, "True" },
        { Bool.False, "False" }
    };

                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        if (!TryParse(Value, out result)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value; }

                                public static Accessor<Preview, Bool> GetAccessor() { return new Accessor<Preview, Bool>(); }
                            }
                        }
                        /// <summary>
                        /// This class has the same name as the Third.Config.OsdPosition enum, so
                        /// the enum is always written fully qualified here; a bare OsdPosition
                        /// inside this scope means the class.
                        /// </summary>
                        public class OsdPosition
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/OsdPosition";
                            public static int SettingLevel = 100;
                            
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>() {
        { Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
        { Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
        { Third.Config.OsdPosition.UpperRight, "UpperRight" },
        { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
        { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
        { Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
        { Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
        { Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
        { Third.Config.OsdPosition.LowerRight, "LowerRight" }
    };

                            /// <summary>
                            /// Read fresh from the config store on each access, as for the Bool
                            /// settings.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// May list strings that TryParse rejects, since it is not built from
                            /// _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out Third.Config.OsdPosition key) {
                                // The placeholder for a failed parse is UpperLeft, so an unknown
                                // string looks exactly like a stored "UpperLeft" unless the return
                                // value is checked.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException if the stored string is not one of
                            /// the nine position names in _table.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue {
                                get {
                                    Third.Config.OsdPosition result;
                                    if (!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Reads back through TypeValue only if ToAlias yields a string present
                            /// in _table.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Stores any text as given; a value outside the nine names breaks
                            /// TypeValue until corrected.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value; }

                            public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); }
                        }
                        /// <summary>
                        /// Same name overlap as OsdPosition: inside this scope the class hides the
                        /// Third.Config.OsdTarget enum, so the enum needs its full name.
                        /// </summary>
                        public class OsdTarget
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/OsdTarget";
                            public static int SettingLevel = 100;
                            
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>() {
        { Third.Config.OsdTarget.None, "None" },
        { Third.Config.OsdTarget.Preview, "Preview" },
        { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
        { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
        { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
        { Third.Config.OsdTarget.All, "All" }
    };

                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out Third.Config.OsdTarget key) {
                                // A failed parse leaves None in key; only the return value
                                // separates that from a stored "None".
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException for any string outside the six
                            /// target names.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue {
                                get {
                                    Third.Config.OsdTarget result;
                                    if (!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Reads back only if ToAlias yields one of the six strings in _table.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Unchecked write; an unknown target name is kept and later makes
                            /// TypeValue throw.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value; }

                            public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<OsdTarget, Third.Config.OsdTarget>(); }
                        }
                        /// <summary>
                        /// Likewise hides the Third.Config.OsdSize enum, which is why every use of
                        /// the enum is fully qualified.
                        /// </summary>
                        public class OsdSize
                        {
                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/OsdSize";
                            public static int SettingLevel = 100;
                            
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>() {
        { Third.Config.OsdSize.Large, "Large" },
        { Third.Config.OsdSize.Medium, "Medium" },
        { Third.Config.OsdSize.Small, "Small" }
    };

                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out Third.Config.OsdSize key) {
                                // A failed parse leaves Large in key, the same as a stored
                                // "Large"; check the return value.
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException for anything other than "Large",
                            /// "Medium" or "Small".
                            /// </summary>
                            public static Third.Config.OsdSize TypeValue {
                                get {
                                    Third.Config.OsdSize result;
                                    if (!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Reads back only if ToAlias yields one of the three strings in
                            /// _table.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Unchecked write; an unknown size is kept and later makes TypeValue
                            /// throw.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value; }

                            public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor() { return new Accessor<OsdSize, Third.Config.OsdSize>(); }
                        }
                    }
                }
                public partial class MonitorOutputParameter
                {
                    /// <summary>
                    /// Group path, one level above the per-channel groups. Unlike the setting
                    /// classes, it holds no value of its own and has no SettingLevel. It is a
                    /// mutable static field, so reassigning it redirects Group.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/MonitorOutputParameter";

                    /// <summary>
                    /// Fetched by Key on every read with no caching.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Returns a new accessor on every call.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    public partial class GroupAccessor : GroupAccessor<MonitorOutputParameter>
                    {
			            /// <summary>
			            /// Each of M1 through M7 hands back a fresh GroupAccessor on every read, so
			            /// keeping a reference saves no lookup state.
			            /// </summary>
			            public M1.GroupAccessor M1 { get { return new M1.GroupAccessor(); } }
			            public M2.GroupAccessor M2 { get { return new M2.GroupAccessor(); } }
			            public M3.GroupAccessor M3 { get { return new M3.GroupAccessor(); } }
			            public M4.GroupAccessor M4 { get { return new M4.GroupAccessor(); } }
			            public M5.GroupAccessor M5 { get { return new M5.GroupAccessor(); } }
			            public M6.GroupAccessor M6 { get { return new M6.GroupAccessor(); } }
			            public M7.GroupAccessor M7 { get { return new M7.GroupAccessor(); } }
		            }
                }
            }
        }
    }
}
