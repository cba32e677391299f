/*
 * Declares the Audio subgroup of the "Transfer/Export/Avi/MXF(XDCAM DV)" settings and its single
 * leaf setting, Audio/Format. Format reads and writes its text in Cytaria.Config.Config.Util by
 * Key and converts it to and from RecordMxfXdcamDvAudioFormat through a one-entry _table.
 * GetAccessor and GroupAccessor give an instance route to the same Format setting, building a new
 * accessor on each call.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {

    public partial class Transfer {
	    public partial class Export {
		    public partial class Avi {
                public partial class MXF_XDCAM_DV_ {
                    public partial class Audio {
				        public static GroupAccessor GetAccessor() {
        					return new GroupAccessor();
        				}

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
				            /// <summary>
				            /// With a one-entry table the out key is _16bit4ch whether or not
				            /// parsing succeeds. Only the exact text "16bit4ch" returns true;
				            /// "16Bit4ch" or null returns false.
				            /// </summary>
				            public static bool TryParse(string value, out RecordMxfXdcamDvAudioFormat key)
				            {
				                key = RecordMxfXdcamDvAudioFormat._16bit4ch;

				                if (!_table.ContainsValue(value)) {
				                    return false;
				                }

				                key = _table.FirstOrDefault(s => s.Value.Equals(value)).Key;
				                return true;
				            }

				            /// <summary>
				            /// Throws InvalidOperationException naming the stored text whenever
				            /// that text is not "16bit4ch".
				            /// </summary>
				            public static RecordMxfXdcamDvAudioFormat TypeValue {
				                get {
				                    RecordMxfXdcamDvAudioFormat key;
				                    if (!TryParse(Value, out key)) {
				                        throw new global::System.InvalidOperationException("No typed value for " + Value);
				                    }

				                    return key;
				                }
				            }

				            public static void SetValue(RecordMxfXdcamDvAudioFormat value) {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Stores any string, or null, without checking it, so a value other
                            /// than "16bit4ch" is accepted here and only rejected by TypeValue.
                            /// </summary>
                            public static void SetValue(string value) {
                                Item.Value = value == null ? null : value.ToString();
                            }

				            public static Accessor<Transfer.Export.Avi.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat> GetAccessor() {
        						return new Accessor<Transfer.Export.Avi.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat>();
        					}
						    /// <summary>
						    /// Key is read on every lookup, so this path must match the store's
						    /// entry; it repeats the group path in full.
						    /// </summary>
						    public static string Key = "Transfer/Export/Avi/MXF(XDCAM DV)/Audio/Format";
						    public static int SettingLevel = 100;
						    private static global::System.Collections.Generic.Dictionary<RecordMxfXdcamDvAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<RecordMxfXdcamDvAudioFormat, string>()
						    {
								{ RecordMxfXdcamDvAudioFormat._16bit4ch, "16bit4ch" }
						    };
						}
						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_XDCAM_DV_.Audio> {
                            public Accessor<Transfer.Export.Avi.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat> Format {
                                get { return new Accessor<Transfer.Export.Avi.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat>(); }
                            }
						}
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM DV)/Audio";
					}
				}
			}
        }
    }
}
