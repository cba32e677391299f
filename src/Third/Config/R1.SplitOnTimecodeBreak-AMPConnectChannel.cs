/*
 * Exposes settings stored under keys of the form "R1/<name>" as nested static classes, each of
 * which reads and writes its setting through Cytaria.Config.Config.Util using its Key field. Every
 * read goes back to Util.GetValue or Util.GetItem; none of the classes caches a value. Enumerated
 * settings keep a private _table that maps each enum member to the exact string stored in the
 * configuration. TryParse uses that table to turn a stored string back into the enum, TypeValue
 * relies on TryParse, and the enum overload of SetValue writes a string produced by ToAlias.
 * AutoLoadDelay and AMPConnectAddress have no table and work only with the raw string.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R1
    {
        public partial class SplitOnTimecodeBreak
        {
            /// <summary>
            /// Returns a fresh Accessor on each call, typed by this class and by ToggleState, so
            /// callers can handle this setting the same way as the other enumerated settings.
            /// </summary>
            public static Accessor<SplitOnTimecodeBreak, ToggleState> GetAccessor() { return new Accessor<SplitOnTimecodeBreak, ToggleState>();}
            /// <summary>
            /// Every Value and Item lookup for this setting reads this field at call time, so
            /// whatever it holds is the key looked up in the configuration store.
            /// </summary>
            public static string Key = "R1/SplitOnTimecodeBreak";
            public static int SettingLevel = 100;
            /// <summary>
            /// Stored strings for the two ToggleState members; the match is exact and
            /// case-sensitive, so "on" or "ON" is not found in this table.
            /// </summary>
            static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
            {
                {
                    ToggleState.On, "On"
                },
                {
                    ToggleState.Off, "Off"
                },
            };
        }

        /// <summary>
        /// Same shape as every enumerated setting in this file: the key string flows into Util for
        /// reads and writes, and _table translates between ToggleState and the stored text.
        /// </summary>
        public class SplitOnInputSignalBreak
        {
            public static string Value
            {
                // Fetched from Util on every access, so a change written through Item or SetValue
                // shows up on the next read without any refresh step.
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            /// <summary>
            /// Keeps Item out of debugger variable windows; reading the property still performs a
            /// fresh Util.GetItem lookup.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static IEnumerable<string> Candidates
            {
                // Comes from the configuration item, not from _table, so TryParse decides
                // acceptance only from _table and does not consult this list.
                get { return Item.Candidates; }
            }

            /// <summary>
            /// Reverse lookup from stored text to enum: it scans the table values, and only when
            /// one equals the input does it take that entry's key.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key)
            {
                // On failure the out value is still set to On, so a caller that ignores the return
                // value gets On and not an error.
                key = ToggleState.On;
                // ContainsValue walks every entry and compares with ordinal string equality; a
                // null input finds no match here, so the method returns false.
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // The earlier ContainsValue check guarantees a match here, so the default pair
                // from FirstOrDefault is never used; the values in this table are all distinct, so
                // exactly one key fits.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            /// <summary>
            /// Typed view of Value. For example, a stored "Off" yields ToggleState.Off, while an
            /// empty or unknown string makes the getter throw instead of returning a fallback.
            /// </summary>
            public static ToggleState TypeValue
            {
                get
                {
                    ToggleState enumVal;
                    // Value is read once for the parse and again for the message, and each read is
                    // a separate Util lookup.
                    if (!TryParse(Value, out enumVal))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return enumVal;
                }
            }

            public static void SetValue(ToggleState value)
            {
                // The string from ToAlias is stored unchecked; TypeValue can read it back only if
                // it equals one of the _table strings for this setting.
                var v = value.ToAlias();
                Item.Value = v;
            }
            /// <summary>
            /// Writes the text as given, with no check against _table; a string outside the table
            /// is stored and later makes TypeValue throw.
            /// </summary>
            public static void SetValue(string value)
            {
                Item.Value = value;
            }
            /// <summary>
            /// The second type argument is ToggleState, the same enum this class parses into.
            /// </summary>
            public static Accessor<SplitOnInputSignalBreak, ToggleState> GetAccessor() { return new Accessor<SplitOnInputSignalBreak, ToggleState>();}
            public static string Key = "R1/SplitOnInputSignalBreak";
            /// <summary>
            /// Same level as every other setting in this file.
            /// </summary>
            public static int SettingLevel = 100;
            static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
            {
                {
                    ToggleState.On, "On"
                },
                {
                    ToggleState.Off, "Off"
                },
            };
        }

        /// <summary>
        /// Maps the stored text to RecordQueueLimitAction through the same parse-and-throw pattern
        /// as the toggle settings.
        /// </summary>
        public class QueueLimitAction
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static IEnumerable<string> Candidates
            {
                get { return Item.Candidates; }
            }

            public static bool TryParse(string value, out RecordQueueLimitAction key)
            {
                // When parsing fails, the out value falls back to None.
                key = RecordQueueLimitAction.None;
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            public static RecordQueueLimitAction TypeValue
            {
                get
                {
                    RecordQueueLimitAction enumVal;
                    // For example, a stored "SeparateClip" yields
                    // RecordQueueLimitAction.SeparateClip, while "Separate Clip" with a space
                    // fails TryParse and the getter throws.
                    if (!TryParse(Value, out enumVal))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return enumVal;
                }
            }

            public static void SetValue(RecordQueueLimitAction value)
            {
                var v = value.ToAlias();
                Item.Value = v;
            }
            public static void SetValue(string value)
            {
                Item.Value = value;
            }
            public static Accessor<QueueLimitAction, RecordQueueLimitAction> GetAccessor() { return new Accessor<QueueLimitAction, RecordQueueLimitAction>();}
            public static string Key = "R1/QueueLimitAction";
            public static int SettingLevel = 100;
            /// <summary>
            /// Each stored string is identical to its member's name, so the three accepted strings
            /// are "None", "SeparateClip" and "StopRecording".
            /// </summary>
            static Dictionary<RecordQueueLimitAction, string> _table = new Dictionary<RecordQueueLimitAction, string>
            {
                {
                    RecordQueueLimitAction.None, "None"
                },
                {
                    RecordQueueLimitAction.SeparateClip, "SeparateClip"
                },
                {
                    RecordQueueLimitAction.StopRecording, "StopRecording"
                },
            };
        }

        /// <summary>
        /// Enumerated setting whose values include comma-joined combinations of P1, P2 and P3.
        /// </summary>
        public class AutoLoad
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static IEnumerable<string> Candidates
            {
                get { return Item.Candidates; }
            }

            public static bool TryParse(string value, out RecordAutoLoadChannel key)
            {
                key = RecordAutoLoadChannel.Off;
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // Trace: Value "P1,P3" is found among the table values, so the key P1_P3 is
                // returned; "P3,P1" or "P1, P3" with a space matches nothing and returns false
                // with Off.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            public static RecordAutoLoadChannel TypeValue
            {
                get
                {
                    RecordAutoLoadChannel enumVal;
                    if (!TryParse(Value, out enumVal))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return enumVal;
                }
            }

            public static void SetValue(RecordAutoLoadChannel value)
            {
                var v = value.ToAlias();
                Item.Value = v;
            }
            public static void SetValue(string value)
            {
                Item.Value = value;
            }
            public static Accessor<AutoLoad, RecordAutoLoadChannel> GetAccessor() { return new Accessor<AutoLoad, RecordAutoLoadChannel>();}
            public static string Key = "R1/AutoLoad";
            public static int SettingLevel = 100;
            /// <summary>
            /// Combination strings list their parts in ascending order with no spaces, so text
            /// written through SetValue(string) must follow that exact form to parse.
            /// </summary>
            static Dictionary<RecordAutoLoadChannel, string> _table = new Dictionary<RecordAutoLoadChannel, string>
            {
                {
                    RecordAutoLoadChannel.Off, "Off"
                },
                {
                    RecordAutoLoadChannel.P1, "P1"
                },
                {
                    RecordAutoLoadChannel.P2, "P2"
                },
                {
                    RecordAutoLoadChannel.P3, "P3"
                },
                {
                    RecordAutoLoadChannel.P1_P2, "P1,P2"
                },
                {
                    RecordAutoLoadChannel.P1_P3, "P1,P3"
                },
                {
                    RecordAutoLoadChannel.P2_P3, "P2,P3"
                },
                {
                    RecordAutoLoadChannel.P1_P2_P3, "P1,P2,P3"
                },
            };
        }

        /// <summary>
        /// Numeric setting kept as plain text: it has no table, TryParse, TypeValue or Candidates,
        /// so callers read Value and convert it themselves.
        /// </summary>
        public class AutoLoadDelay
        {
            public static string Value
            {
                // Returned exactly as stored; nothing here checks that it holds a number.
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static void SetValue(int value)
            {
                // int.ToString writes decimal digits, for example 1500 becomes "1500" and -5
                // becomes "-5" under the usual culture settings.
                Item.Value = value.ToString();
            }
            public static void SetValue(string value)
            {
                Item.Value = value;
            }
            /// <summary>
            /// Accessor with a single type argument, matching the absence of an enum type for this
            /// setting.
            /// </summary>
            public static Accessor<AutoLoadDelay> GetAccessor() { return new Accessor<AutoLoadDelay>();}
            public static string Key = "R1/AutoLoadDelay";
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Uses the same enum and the same eight strings as AutoLoad but is stored under its own
        /// key, so the two settings change independently.
        /// </summary>
        public class AutoPlaylistEvent
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static IEnumerable<string> Candidates
            {
                get { return Item.Candidates; }
            }

            public static bool TryParse(string value, out RecordAutoLoadChannel key)
            {
                key = RecordAutoLoadChannel.Off;
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            public static RecordAutoLoadChannel TypeValue
            {
                get
                {
                    RecordAutoLoadChannel enumVal;
                    if (!TryParse(Value, out enumVal))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return enumVal;
                }
            }

            public static void SetValue(RecordAutoLoadChannel value)
            {
                var v = value.ToAlias();
                Item.Value = v;
            }
            public static void SetValue(string value)
            {
                Item.Value = value;
            }
            public static Accessor<AutoPlaylistEvent, RecordAutoLoadChannel> GetAccessor() { return new Accessor<AutoPlaylistEvent, RecordAutoLoadChannel>();}
            public static string Key = "R1/AutoPlaylistEvent";
            public static int SettingLevel = 100;
            /// <summary>
            /// Kept identical to AutoLoad's table; if one table gains an entry, a value written for
            /// one setting may not parse for the other.
            /// </summary>
            static Dictionary<RecordAutoLoadChannel, string> _table = new Dictionary<RecordAutoLoadChannel, string>
            {
                {
                    RecordAutoLoadChannel.Off, "Off"
                },
                {
                    RecordAutoLoadChannel.P1, "P1"
                },
                {
                    RecordAutoLoadChannel.P2, "P2"
                },
                {
                    RecordAutoLoadChannel.P3, "P3"
                },
                {
                    RecordAutoLoadChannel.P1_P2, "P1,P2"
                },
                {
                    RecordAutoLoadChannel.P1_P3, "P1,P3"
                },
                {
                    RecordAutoLoadChannel.P2_P3, "P2,P3"
                },
                {
                    RecordAutoLoadChannel.P1_P2_P3, "P1,P2,P3"
                },
            };
        }

        /// <summary>
        /// Selects between two protocols, stored as upper-case text.
        /// </summary>
        public class RemoteControl
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static IEnumerable<string> Candidates
            {
                get { return Item.Candidates; }
            }

            public static bool TryParse(string value, out RecordRemoteControlProtocol key)
            {
                // When parsing fails, the out value falls back to Bvw.
                key = RecordRemoteControlProtocol.Bvw;
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            public static RecordRemoteControlProtocol TypeValue
            {
                get
                {
                    RecordRemoteControlProtocol enumVal;
                    if (!TryParse(Value, out enumVal))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return enumVal;
                }
            }

            public static void SetValue(RecordRemoteControlProtocol value)
            {
                var v = value.ToAlias();
                Item.Value = v;
            }
            public static void SetValue(string value)
            {
                Item.Value = value;
            }
            public static Accessor<RemoteControl, RecordRemoteControlProtocol> GetAccessor() { return new Accessor<RemoteControl, RecordRemoteControlProtocol>();}
            public static string Key = "R1/RemoteControl";
            public static int SettingLevel = 100;
            /// <summary>
            /// The enum members use mixed case, Bvw and Amp, but the stored strings are "BVW" and
            /// "AMP", so matching goes by this table and not by member names.
            /// </summary>
            static Dictionary<RecordRemoteControlProtocol, string> _table = new Dictionary<RecordRemoteControlProtocol, string>
            {
                {
                    RecordRemoteControlProtocol.Bvw, "BVW"
                },
                {
                    RecordRemoteControlProtocol.Amp, "AMP"
                },
            };
        }

        /// <summary>
        /// Separate enum from RemoteControl with a third choice, VDCP; a value stored for one of
        /// the two settings is not checked against the other's table.
        /// </summary>
        public class RemoteControlDevice
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static IEnumerable<string> Candidates
            {
                get { return Item.Candidates; }
            }

            public static bool TryParse(string value, out RecordRemoteControlDeviceProtocol key)
            {
                // When parsing fails, the out value falls back to BVW.
                key = RecordRemoteControlDeviceProtocol.BVW;
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            public static RecordRemoteControlDeviceProtocol TypeValue
            {
                get
                {
                    RecordRemoteControlDeviceProtocol enumVal;
                    if (!TryParse(Value, out enumVal))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return enumVal;
                }
            }

            public static void SetValue(RecordRemoteControlDeviceProtocol value)
            {
                var v = value.ToAlias();
                Item.Value = v;
            }
            public static void SetValue(string value)
            {
                Item.Value = value;
            }
            public static Accessor<RemoteControlDevice, RecordRemoteControlDeviceProtocol> GetAccessor() { return new Accessor<RemoteControlDevice, RecordRemoteControlDeviceProtocol>();}
            public static string Key = "R1/RemoteControlDevice";
            public static int SettingLevel = 100;
            /// <summary>
            /// Accepts "BVW", "AMP" and "VDCP"; RemoteControl's table rejects "VDCP".
            /// </summary>
            static Dictionary<RecordRemoteControlDeviceProtocol, string> _table = new Dictionary<RecordRemoteControlDeviceProtocol, string>
            {
                {
                    RecordRemoteControlDeviceProtocol.BVW, "BVW"
                },
                {
                    RecordRemoteControlDeviceProtocol.AMP, "AMP"
                },
                {
                    RecordRemoteControlDeviceProtocol.VDCP, "VDCP"
                },
            };
        }

        /// <summary>
        /// Free-form text setting with no table, so Value is handed back unparsed.
        /// </summary>
        public class AMPConnectAddress
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            /// <summary>
            /// Only a string overload exists, so the stored text is whatever the caller passes.
            /// </summary>
            public static void SetValue(string value)
            {
                Item.Value = value;
            }
            public static Accessor<AMPConnectAddress> GetAccessor() { return new Accessor<AMPConnectAddress>();}
            public static string Key = "R1/AMPConnectAddress";
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Channel selection stored as lower-case identifiers and parsed into AmpConnectChannel.
        /// </summary>
        public class AMPConnectChannel
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static IEnumerable<string> Candidates
            {
                get { return Item.Candidates; }
            }

            public static bool TryParse(string value, out AmpConnectChannel key)
            {
                // When parsing fails, the out value falls back to Vtr1.
                key = AmpConnectChannel.Vtr1;
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            public static AmpConnectChannel TypeValue
            {
                get
                {
                    AmpConnectChannel enumVal;
                    // Because the comparison is case-sensitive, a stored "vtr_p2" yields Vtr_P2,
                    // while "VTR1" or "Vtr1" makes this getter throw.
                    if (!TryParse(Value, out enumVal))
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return enumVal;
                }
            }

            public static void SetValue(AmpConnectChannel value)
            {
                var v = value.ToAlias();
                Item.Value = v;
            }
            public static void SetValue(string value)
            {
                Item.Value = value;
            }
            /// <summary>
            /// Typed by this class and by the enum AmpConnectChannel, whose name differs from the
            /// class name only in letter case.
            /// </summary>
            public static Accessor<AMPConnectChannel, AmpConnectChannel> GetAccessor() { return new Accessor<AMPConnectChannel, AmpConnectChannel>();}
            public static string Key = "R1/AMPConnectChannel";
            public static int SettingLevel = 100;
            /// <summary>
            /// All ten strings are lower case, with an underscore separating the prefix from the R
            /// or P suffix, for example Vtr_R3 is stored as "vtr_r3".
            /// </summary>
            static Dictionary<AmpConnectChannel, string> _table = new Dictionary<AmpConnectChannel, string>
            {
                {
                    AmpConnectChannel.Vtr1, "vtr1"
                },
                {
                    AmpConnectChannel.Vtr2, "vtr2"
                },
                {
                    AmpConnectChannel.Vtr3, "vtr3"
                },
                {
                    AmpConnectChannel.Vtr4, "vtr4"
                },
                {
                    AmpConnectChannel.Vtr_R1, "vtr_r1"
                },
                {
                    AmpConnectChannel.Vtr_R2, "vtr_r2"
                },
                {
                    AmpConnectChannel.Vtr_R3, "vtr_r3"
                },
                {
                    AmpConnectChannel.Vtr_P1, "vtr_p1"
                },
                {
                    AmpConnectChannel.Vtr_P2, "vtr_p2"
                },
                {
                    AmpConnectChannel.Vtr_P3, "vtr_p3"
                },
            };
        }
    }
}
