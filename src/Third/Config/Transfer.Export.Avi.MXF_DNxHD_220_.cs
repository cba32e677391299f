/*
 * Maps the "Transfer/Export/Avi/MXF(DNxHD 220)" settings tree onto nested static classes: a root
 * group with Video and Audio subgroups, and the leaf settings Video/Format, Video/ScalingMethod
 * and Audio/Format. Each leaf reads and writes its string through Cytaria.Config.Config.Util by
 * its Key. It converts between that string and an enum through a private _table that pairs each
 * enum member with its display text. GroupAccessor classes nest the same way, so
 * GetAccessor().Video.Format reaches the same setting as the static Video.Format class. The only
 * state held here is the static Key, SettingLevel and _table fields.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {

    public partial class Transfer {
	    public partial class Export {
		    public partial class Avi {
                public class MXF_DNxHD_220_ {
			        /// <summary>
			        /// Looked up afresh on every read, so a change to Key or to the store shows up
			        /// at once.
			        /// </summary>
			        public static Cytaria.Config.Group Group {
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
			        }

			        public static GroupAccessor GetAccessor() {
						return new GroupAccessor();
					}

                    public class Video {
				        public static Cytaria.Config.Group Group {
						    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
				        }

				        public static GroupAccessor GetAccessor() {
        					return new GroupAccessor();
        				}

				        public class Format {
				            /// <summary>
				            /// Raw stored string. TryParse and TypeValue interpret it; this
				            /// property does not.
				            /// </summary>
				            public static string Value
				            {
				                get { return Cytaria.Config.Config.Util.GetValue(Key); }
				            }
				            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				            public static Cytaria.Config.Item Item
				            {
				                get { return Cytaria.Config.Config.Util.GetItem(Key); }
				            }
				            /// <summary>
				            /// Candidates come from the store's Item, not from _table. TryParse
				            /// therefore accepts an offered candidate only if the same text also
				            /// appears in _table.
				            /// </summary>
				            public static global::System.Collections.Generic.IEnumerable<string> Candidates
				            {
				                get { return Item.Candidates; }
				            }
				            /// <summary>
				            /// Reverse lookup from display text to enum. It scans the values of
				            /// _table with ordinal, case-sensitive comparison. Example: "1920x1080
				            /// 59.94i" gives _1920x1080_5994i and true, while "1920x1080 59.94I" or
				            /// null gives false.
				            /// </summary>
				            public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key)
				            {
				                // On failure the out value is left at this first table entry, so
				                // callers must test the return value, not the key.
				                key = MxfDnxhd220_145VideoProfile._1920x1080_60p;

				                if (!_table.ContainsValue(value)) {
				                    return false;
				                }

				                // The match found here is the only one, because the strings in
				                // _table are distinct and ContainsValue has just confirmed that
				                // one exists.
				                key = _table.FirstOrDefault(s => s.Value.Equals(value)).Key;
				                return true;
				            }

				            /// <summary>
				            /// Strict typed read. Any stored string that TryParse rejects,
				            /// including null, raises InvalidOperationException with that string in
				            /// the message.
				            /// </summary>
				            public static MxfDnxhd220_145VideoProfile TypeValue {
				                get {
				                    MxfDnxhd220_145VideoProfile key;
				                    if (!TryParse(Value, out key)) {
				                        throw new global::System.InvalidOperationException("No typed value for " + Value);
				                    }

				                    return key;
				                }
				            }

				            /// <summary>
				            /// Stores whatever ToAlias returns. TypeValue can read it back only
				            /// when that text equals one of the _table strings.
				            /// </summary>
				            public static void SetValue(MxfDnxhd220_145VideoProfile value) {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Writes the string without checking it against _table, so an unknown
                            /// value is accepted here and fails only later in TypeValue. Null is
                            /// passed through as null.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value == null ? null : value.ToString();
                            }

				            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Video.Format, MxfDnxhd220_145VideoProfile> GetAccessor() {
        						return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Video.Format, MxfDnxhd220_145VideoProfile>();
        					}
						    public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220)/Video/Format";
						    public static int SettingLevel = 100;
						    /// <summary>
						    /// Eleven profiles: nine at 1920x1080 and two at 1280x720. The text on
						    /// the right is what gets stored, so each string must stay unique for
						    /// TryParse to return the right member.
						    /// </summary>
						    private static global::System.Collections.Generic.Dictionary<MxfDnxhd220_145VideoProfile, string> _table = new global::System.Collections.Generic.Dictionary<MxfDnxhd220_145VideoProfile, string>()
						    {
								{ MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" },
								{ MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
								{ MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" },
								{ MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
								{ MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" },
								{ MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
								{ MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" },
								{ MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" },
								{ MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
								{ MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" },
								{ MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" }
						    };
						}
				        /// <summary>
				        /// Follows the same pattern as Format, over a three-entry table for Bars,
				        /// Crop and Stretch.
				        /// </summary>
				        public class ScalingMethod {
				            public static string Value
				            {
				                get { return Cytaria.Config.Config.Util.GetValue(Key); }
				            }
				            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				            public static Cytaria.Config.Item Item
				            {
				                get { return Cytaria.Config.Config.Util.GetItem(Key); }
				            }
				            public static global::System.Collections.Generic.IEnumerable<string> Candidates
				            {
				                get { return Item.Candidates; }
				            }
				            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
				            {
				                // Bars is the out value whenever parsing fails, and it is also a
				                // valid result, so only the return value tells the two cases
				                // apart.
				                key = Third.Config.ScalingMethod.Bars;

				                if (!_table.ContainsValue(value)) {
				                    return false;
				                }

				                key = _table.FirstOrDefault(s => s.Value.Equals(value)).Key;
				                return true;
				            }

				            public static Third.Config.ScalingMethod TypeValue {
				                get {
				                    Third.Config.ScalingMethod key;
				                    if (!TryParse(Value, out key)) {
				                        throw new global::System.InvalidOperationException("No typed value for " + Value);
				                    }

				                    return key;
				                }
				            }

				            public static void SetValue(Third.Config.ScalingMethod value) {
                                // The stored text must match "Bars", "Crop" or "Stretch" exactly,
                                // case included, for TypeValue to read it back.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value) {
                                Item.Value = value == null ? null : value.ToString();
                            }

				            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
        						return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Video.ScalingMethod, Third.Config.ScalingMethod>();
        					}
						    /// <summary>
						    /// Key is a mutable static field that is read on every lookup, so
						    /// reassigning it redirects Value, Item and Candidates together.
						    /// </summary>
						    public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220)/Video/ScalingMethod";
						    public static int SettingLevel = 100;
						    private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>()
						    {
								{ Third.Config.ScalingMethod.Bars, "Bars" },
								{ Third.Config.ScalingMethod.Crop, "Crop" },
								{ Third.Config.ScalingMethod.Stretch, "Stretch" }
						    };
						}
						/// <summary>
						/// Instance view of the Video group. Each property builds a new Accessor
						/// whose first type argument names the leaf class it serves.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_220_.Video> {
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Video.Format, MxfDnxhd220_145VideoProfile> Format {
                                get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Video.Format, MxfDnxhd220_145VideoProfile>(); }
                            }
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod {
                                get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                            }
						}
						public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220)/Video";
					}
				    public class Audio {
				        public static Cytaria.Config.Group Group {
						    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
				        }

				        public static GroupAccessor GetAccessor() {
        					return new GroupAccessor();
        				}

				        /// <summary>
				        /// Audio/Format accepts exactly "24bit8ch" or "24bit16ch". A failed parse
				        /// leaves the key at _24bit8ch.
				        /// </summary>
				        public class Format {
				            public static string Value
				            {
				                get { return Cytaria.Config.Config.Util.GetValue(Key); }
				            }
				            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				            public static Cytaria.Config.Item Item
				            {
				                get { return Cytaria.Config.Config.Util.GetItem(Key); }
				            }
				            public static global::System.Collections.Generic.IEnumerable<string> Candidates
				            {
				                get { return Item.Candidates; }
				            }
				            public static bool TryParse(string value, out DefaultAudioFormat key)
				            {
				                key = DefaultAudioFormat._24bit8ch;

				                if (!_table.ContainsValue(value)) {
				                    return false;
				                }

				                key = _table.FirstOrDefault(s => s.Value.Equals(value)).Key;
				                return true;
				            }

				            public static DefaultAudioFormat TypeValue {
				                get {
				                    DefaultAudioFormat key;
				                    // Value is read a second time to build the message, so the
				                    // text reported is whatever the store holds at that moment.
				                    if (!TryParse(Value, out key)) {
				                        throw new global::System.InvalidOperationException("No typed value for " + Value);
				                    }

				                    return key;
				                }
				            }

				            public static void SetValue(DefaultAudioFormat value) {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value) {
                                // A raw string such as "24bit16ch" is stored unchecked. A typo
                                // only shows up when TypeValue throws.
                                Item.Value = value == null ? null : value.ToString();
                            }

				            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Audio.Format, DefaultAudioFormat> GetAccessor() {
        						return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Audio.Format, DefaultAudioFormat>();
        					}
						    public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220)/Audio/Format";
						    public static int SettingLevel = 100;
						    private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
						    {
								{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
								{ DefaultAudioFormat._24bit16ch, "24bit16ch" }
						    };
						}
						/// <summary>
						/// Only Format is exposed here, matching the single leaf class in this
						/// Audio group.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_220_.Audio> {
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Audio.Format, DefaultAudioFormat> Format {
                                get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220_.Audio.Format, DefaultAudioFormat>(); }
                            }
						}
						public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220)/Audio";
					}
					/// <summary>
					/// Root accessor: Video and Audio each return a new subgroup accessor on every
					/// read.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_220_> {
                        public Transfer.Export.Avi.MXF_DNxHD_220_.Video.GroupAccessor Video {
                            get { return new Transfer.Export.Avi.MXF_DNxHD_220_.Video.GroupAccessor(); }
                        }
                        public Transfer.Export.Avi.MXF_DNxHD_220_.Audio.GroupAccessor Audio {
                            get { return new Transfer.Export.Avi.MXF_DNxHD_220_.Audio.GroupAccessor(); }
                        }
					}
					/// <summary>
					/// Root path. Each child Key repeats it in full, with "/Video" or "/Audio" and
					/// the setting name appended, rather than building on this field, so renaming
					/// one does not change the others.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220)";
				}
			}
        }
    }
}
