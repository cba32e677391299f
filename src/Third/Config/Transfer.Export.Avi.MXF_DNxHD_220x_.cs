/*
 * Maps the "Transfer/Export/Avi/MXF(DNxHD 220x)" settings tree onto nested static classes. The
 * root group has Video and Audio subgroups, and the leaves are Video/Format, Video/ScalingMethod
 * and Audio/Format. A leaf reads and writes a string in Cytaria.Config.Config.Util by its Key and
 * translates it to and from an enum through a private _table of display strings. The tables hold
 * the same entries as the DNxHD 220 group; only the paths differ. GroupAccessor classes give an
 * instance-based route, built fresh on each property read, to the same settings.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {

    public partial class Transfer {
	    public partial class Export {
		    public partial class Avi {
                public class MXF_DNxHD_220x_ {
			        /// <summary>
			        /// Resolved by Key on every access; nothing is cached in this class.
			        /// </summary>
			        public static Cytaria.Config.Group Group {
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
			        }

			        /// <summary>
			        /// Each call returns a new accessor, so comparing two results by reference says
			        /// nothing about the setting.
			        /// </summary>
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
				            public static string Value
				            {
				                // Untyped text as held in the store, which may be a string that no
				                // table entry matches.
				                get { return Cytaria.Config.Config.Util.GetValue(Key); }
				            }
				            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				            public static Cytaria.Config.Item Item
				            {
				                get { return Cytaria.Config.Config.Util.GetItem(Key); }
				            }
				            public static global::System.Collections.Generic.IEnumerable<string> Candidates
				            {
				                // Supplied by the store's Item, separately from _table. A
				                // candidate missing from _table would fail TryParse.
				                get { return Item.Candidates; }
				            }
				            /// <summary>
				            /// Finds the enum member whose display text equals value exactly, case
				            /// included. Example: "1280x720 50p" gives _1280x720_50p and true;
				            /// "1280x720 50P", an unknown string or null gives false.
				            /// </summary>
				            public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key)
				            {
				                // Preset before the check, so a failed parse still hands back
				                // _1920x1080_60p; the boolean result is the only reliable signal.
				                key = MxfDnxhd220_145VideoProfile._1920x1080_60p;

				                if (!_table.ContainsValue(value)) {
				                    return false;
				                }

				                // Both ContainsValue and FirstOrDefault scan the whole table
				                // linearly. For eleven entries this costs at most two passes.
				                key = _table.FirstOrDefault(s => s.Value.Equals(value)).Key;
				                return true;
				            }

				            /// <summary>
				            /// Turns the stored text into the enum or throws
				            /// InvalidOperationException naming the text that failed.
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
				            /// Round-trips through TypeValue only if ToAlias produces one of the
				            /// exact strings listed in _table.
				            /// </summary>
				            public static void SetValue(MxfDnxhd220_145VideoProfile value) {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Stores the text unvalidated, and stores null as null. Validation
                            /// happens only on the next TypeValue read.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value == null ? null : value.ToString();
                            }

				            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Video.Format, MxfDnxhd220_145VideoProfile> GetAccessor() {
        						return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Video.Format, MxfDnxhd220_145VideoProfile>();
        					}
						    /// <summary>
						    /// Reassigning this static field moves Value, Item and Candidates to
						    /// another setting at once, since each reads it per call.
						    /// </summary>
						    public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220x)/Video/Format";
						    public static int SettingLevel = 100;
						    /// <summary>
						    /// Same eleven profiles as the DNxHD 220 Format setting. Each string
						    /// must stay distinct for TryParse to pick the right member.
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
				        /// Scaling setting with three choices, handled by the same parse and store
				        /// steps as Format.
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
				                // Bars is returned both on failure and for a genuine "Bars", so
				                // callers must check the return value.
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
				                        // Any text other than exactly "Bars", "Crop" or "Stretch",
				                        // including null, makes this getter throw.
				                        throw new global::System.InvalidOperationException("No typed value for " + Value);
				                    }

				                    return key;
				                }
				            }

				            public static void SetValue(Third.Config.ScalingMethod value) {
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value) {
                                Item.Value = value == null ? null : value.ToString();
                            }

				            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
        						return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Video.ScalingMethod, Third.Config.ScalingMethod>();
        					}
						    public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220x)/Video/ScalingMethod";
						    public static int SettingLevel = 100;
						    private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>()
						    {
								{ Third.Config.ScalingMethod.Bars, "Bars" },
								{ Third.Config.ScalingMethod.Crop, "Crop" },
								{ Third.Config.ScalingMethod.Stretch, "Stretch" }
						    };
						}
						/// <summary>
						/// Instance route into the Video group. Each property returns a new
						/// Accessor parameterised by the leaf class and its enum.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Video> {
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Video.Format, MxfDnxhd220_145VideoProfile> Format {
                                get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Video.Format, MxfDnxhd220_145VideoProfile>(); }
                            }
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod {
                                get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                            }
						}
						public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220x)/Video";
					}
				    public class Audio {
				        public static Cytaria.Config.Group Group {
						    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
				        }

				        public static GroupAccessor GetAccessor() {
        					return new GroupAccessor();
        				}

				        /// <summary>
				        /// Two audio layouts, "24bit8ch" and "24bit16ch"; parsing is exact and
				        /// case-sensitive.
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
				                // The fallback key _24bit8ch is also a legitimate result, so only
				                // the boolean distinguishes success.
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
                                // Raw text is stored without checking it against _table. A string
                                // outside the two entries makes TypeValue throw later.
                                Item.Value = value == null ? null : value.ToString();
                            }

				            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Audio.Format, DefaultAudioFormat> GetAccessor() {
        						return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Audio.Format, DefaultAudioFormat>();
        					}
						    public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220x)/Audio/Format";
						    public static int SettingLevel = 100;
						    private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
						    {
								{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
								{ DefaultAudioFormat._24bit16ch, "24bit16ch" }
						    };
						}
						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Audio> {
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Audio.Format, DefaultAudioFormat> Format {
                                get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_220x_.Audio.Format, DefaultAudioFormat>(); }
                            }
						}
						public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220x)/Audio";
					}
					/// <summary>
					/// Root accessor: Video and Audio each return a new subgroup accessor, holding
					/// no state of their own.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_220x_> {
                        public Transfer.Export.Avi.MXF_DNxHD_220x_.Video.GroupAccessor Video {
                            get { return new Transfer.Export.Avi.MXF_DNxHD_220x_.Video.GroupAccessor(); }
                        }
                        public Transfer.Export.Avi.MXF_DNxHD_220x_.Audio.GroupAccessor Audio {
                            get { return new Transfer.Export.Avi.MXF_DNxHD_220x_.Audio.GroupAccessor(); }
                        }
					}
					/// <summary>
					/// Parent path. Child keys spell it out again in full instead of deriving from
					/// this field, so each must be kept in step by hand.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(DNxHD 220x)";
				}
			}
        }
    }
}
