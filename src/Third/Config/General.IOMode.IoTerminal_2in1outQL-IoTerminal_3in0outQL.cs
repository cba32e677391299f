/*
 * Gives typed, static access to configuration entries for two terminal I/O modes, where each entry
 * is found by a slash-separated path string. Each leaf class keeps its path in Key and reads or
 * writes the stored text through Cytaria.Config.Config.Util, either through Value or through the
 * Item that SetValue assigns to. Enum-backed leaves turn that text into an enum value with a
 * private lookup table in TryParse, and TypeValue throws when the stored text has no match. Group
 * classes fetch a Group object for their path. Their nested GroupAccessor types repeat the class
 * nesting, so a caller can walk from a mode down to a single setting's Accessor. Nothing is cached
 * in these classes, so every read goes back to the store.
 */
using System.Linq;

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_2in1outQL
			{
				public partial class Ip
				{
					public partial class Output
					{
						public partial class Ndi
						{
							public partial class M8
							{
								/// <summary> IpOutputFormat.NDI </summary> 
								public partial class Format
								{
									#region Constants ////////////////////////////////////
									/// <summary>
									/// The path segments repeat the enclosing class names from
									/// General down to Format. Renaming a class does not change
									/// this string, and changing this string points the class at a
									/// different stored entry.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M8/Format";

									/// <summary>
									/// Every setting class here that declares SettingLevel sets it
									/// to 100. It is a plain static int, not a constant, so any
									/// code can reassign it at runtime.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary> IpOutputFormat.NDI </summary>
									private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { {IpOutputFormat.NDI, "NDI"} };
									#endregion Constants /////////////////////////////////

									/// <summary> IpOutputFormat.NDI </summary>
									public static bool TryParse(string value, out global::Third.Config.IpOutputFormat key)
									{
										// An out parameter must be assigned before any return.
										// Because the table has the single entry NDI, key is NDI
										// whether parsing succeeds or fails, so only the returned
										// bool shows which case happened.
										key = global::Third.Config.IpOutputFormat.NDI;
										// ContainsValue does an exact, case-sensitive, linear
										// comparison of strings. "NDI" passes, while "ndi" or "
										// NDI" returns false. A null value also returns false,
										// because no entry holds null.
										if (!_table.ContainsValue(value)) { return false; }
										// This second scan looks up the enum key for the matching
										// text. The ContainsValue check above guarantees a match,
										// so the default pair that FirstOrDefault could return is
										// never reached here.
										key = _table.FirstOrDefault(s => s.Value == value).Key;

										// Reached only after key holds the entry whose text equals
										// value exactly.
										return true;
									}
									/// <summary> IpOutputFormat.NDI </summary>
									public static global::Third.Config.IpOutputFormat TypeValue
									{
										// Parses the stored text on every read and does not cache
										// it, so a SetValue call is seen on the next read.
										get
										{
											global::Third.Config.IpOutputFormat key;
											// Value is read once for parsing and, on failure, once
											// more for the message. If the stored text is "ndi",
											// the result is an InvalidOperationException with "No
											// typed value for ndi", because the match is
											// case-sensitive.
											if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
											// Only reached when TryParse matched. Given the
											// single-entry table, this is always NDI.
											return key;
										}
									}
									/// <summary> IpOutputFormat.NDI </summary>
									public static void SetValue(global::Third.Config.IpOutputFormat value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
									/// <summary> IpOutputFormat.NDI </summary>
									public static void SetValue(string value) { Item.Value = value; }

									/// <summary> IpOutputFormat.NDI </summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.Format, global::Third.Config.IpOutputFormat> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat>(); }
								}

								/// <summary> Default </summary> 
								public class SourceName
								{
									#region Constants ////////////////////////////////////
									/// <summary>
									/// Path of a free-text setting. This class has no lookup table,
									/// so any string can be stored and read back unchanged.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M8/SourceName";

									public static int SettingLevel = 100;
									#endregion Constants /////////////////////////////////

									/// <summary> Default </summary> 
									public static string Value
									{
										// Returns the raw stored text straight from the store on
										// each access, with no parsing or validation.
										get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
									}

									/// <summary> Default </summary> 
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										// Fetches the Item afresh from the store on every access.
										// SetValue writes through this property, so a write lands
										// on whatever Item the store returns for Key at that
										// moment.
										get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
									}

									/// <summary> Default </summary>
									public static void SetValue(string value) { Item.Value = value; }

									/// <summary> Default </summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.SourceName> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.SourceName>(); }
								}

							}
						}

						/// <summary> Default </summary> 
						public class AvailableCount
						{
							#region Constants ////////////////////////////////////
							/// <summary>
							/// Path of a count setting. The value is stored as text even though one
							/// SetValue overload takes an int.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/AvailableCount";

							public static int SettingLevel = 100;
							#endregion Constants /////////////////////////////////

							/// <summary> Default </summary> 
							public static string Value
							{
								// Hands back the stored text without converting it to a number, so
								// a caller that needs an int must parse it. After SetValue(2),
								// this returns "2".
								get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
							}

							/// <summary> Default </summary> 
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static global::Cytaria.Config.Item Item
							{
								// This is the Item that both SetValue overloads assign to. The
								// string overload stores text such as "two" unchecked, so a later
								// numeric parse by a caller would fail.
								get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
							}

							/// <summary> Default </summary>
							public static void SetValue(int value) { Item.Value = value.ToString(); }
							/// <summary> Default </summary>
							public static void SetValue(string value) { Item.Value = value; }

							/// <summary> Default </summary>
							public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.AvailableCount> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.AvailableCount>(); }
						}
					}
				}

				/// <summary> Default </summary> 
				public class ChannelParameter
				{
					#region Constants ////////////////////////////////////
					/// <summary>
					/// Root path of the channel parameter group. The child group paths below add
					/// one more segment each: R1, R2, R3, P1, P2 and P3.
					/// </summary>
					public static string Key = "General/IOMode/IoTerminal_2in1outQL/ChannelParameter";

					#endregion Constants /////////////////////////////////

					#region Group ////////////////////////////////////
					/// <summary> Default </summary> 
					public static global::Cytaria.Config.Group Group
					{
						// Asks the store for the group on every access; this class keeps no copy
						// of it.
						get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					/// <summary> Default </summary> 
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary> Default </summary> 
					public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter>
					{
						/// <summary> Default </summary> 
						public Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.R1.GroupAccessor R1 { get { return new Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.R1.GroupAccessor(); } }
						/// <summary> Default </summary> 
						public Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.R2.GroupAccessor R2 { get { return new Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.R2.GroupAccessor(); } }
						/// <summary> Default </summary> 
						public Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.R3.GroupAccessor R3 { get { return new Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.R3.GroupAccessor(); } }
						/// <summary> Default </summary> 
						public Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P1.GroupAccessor P1 { get { return new Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P1.GroupAccessor(); } }
						/// <summary> Default </summary> 
						public Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P2.GroupAccessor P2 { get { return new Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P2.GroupAccessor(); } }
						/// <summary> Default </summary> 
						public Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P3.GroupAccessor P3 { get { return new Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P3.GroupAccessor(); } }

					}

					#endregion Group /////////////////////////////////

					/// <summary> Default </summary> 
					public class R1
					{
						#region Constants ////////////////////////////////////
						/// <summary>
						/// Group path for R1. Its GroupAccessor declares no members of its own, so
						/// it offers only what the base GroupAccessor gives.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/ChannelParameter/R1";

						#endregion Constants /////////////////////////////////

						#region Group ////////////////////////////////////
						/// <summary> Default </summary> 
						public static global::Cytaria.Config.Group Group
						{
							// Looks up the R1 group by its path on each call.
							get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary> Default </summary> 
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary> Default </summary> 
						public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.R1>
						{


						}

						#endregion Group /////////////////////////////////
					}

					/// <summary> Default </summary> 
					public class R2
					{
						#region Constants ////////////////////////////////////
						/// <summary>
						/// Group path for R2. Like R1, its accessor has no members beyond the base
						/// class.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/ChannelParameter/R2";

						#endregion Constants /////////////////////////////////

						#region Group ////////////////////////////////////
						/// <summary> Default </summary> 
						public static global::Cytaria.Config.Group Group
						{
							// Looks up the R2 group by its path on each call.
							get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary> Default </summary> 
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary> Default </summary> 
						public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.R2>
						{


						}

						#endregion Group /////////////////////////////////
					}

					/// <summary> Default </summary> 
					public class R3
					{
						#region Constants ////////////////////////////////////
						/// <summary>
						/// Group path for R3. It has no child settings in this class.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/ChannelParameter/R3";

						#endregion Constants /////////////////////////////////

						#region Group ////////////////////////////////////
						/// <summary> Default </summary> 
						public static global::Cytaria.Config.Group Group
						{
							// Looks up the R3 group by its path on each call.
							get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary> Default </summary> 
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary> Default </summary> 
						public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.R3>
						{


						}

						#endregion Group /////////////////////////////////
					}

					/// <summary> Default </summary> 
					public class P1
					{
						#region Constants ////////////////////////////////////
						/// <summary>
						/// Group path for P1. Of the six channel groups here, P1 is the only one
						/// that holds a setting, DisplayMode, which its GroupAccessor exposes as a
						/// typed Accessor.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/ChannelParameter/P1";

						#endregion Constants /////////////////////////////////

						#region Group ////////////////////////////////////
						/// <summary> Default </summary> 
						public static global::Cytaria.Config.Group Group
						{
							// Looks up the P1 group by its path on each call.
							get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary> Default </summary> 
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary> Default </summary> 
						public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P1>
						{
							/// <summary> Default </summary> 
							public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode> DisplayMode { get { return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode>(); } }

						}

						#endregion Group /////////////////////////////////

						/// <summary> Default (PGM: Current video) </summary> 
						public class DisplayMode
						{
							#region Constants ////////////////////////////////////
							/// <summary>
							/// Path of the P1 display mode setting. It maps two enum members to
							/// full display labels rather than to their own names.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/ChannelParameter/P1/DisplayMode";

							/// <summary>
							/// Plain static field set to 100, as in the other setting classes here.
							/// </summary>
							public static int SettingLevel = 100;

							/// <summary> Default (PGM: Current video) </summary>
							private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() { {OutputDisplayMode.Program, "PGM: Current video"}, {OutputDisplayMode.Preview, "PVW: Next preview"} };
							#endregion Constants /////////////////////////////////

							/// <summary> Default (PGM: Current video) </summary> 
							public static string Value
							{
								// Returns the stored label text, for example "PGM: Current video",
								// rather than an enum name.
								get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
							}

							/// <summary> Default (PGM: Current video) </summary> 
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static global::Cytaria.Config.Item Item
							{
								// The store's Item for this path. SetValue writes to its Value,
								// and Candidates reads from it.
								get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
							}

							/// <summary> Default (PGM: Current video) </summary> 
							public static global::System.Collections.Generic.IEnumerable<string> Candidates
							{
								// The candidate strings come from the store's Item, not from
								// _table, so nothing here ensures that every candidate will parse
								// with TryParse.
								get { return Item.Candidates; }
							}
							/// <summary> Default (PGM: Current video) </summary>
							public static bool TryParse(string value, out global::Third.Config.OutputDisplayMode key)
							{
								// On failure key stays Program. TryParse("Preview") returns false
								// with key Program, because the table holds labels, not enum
								// member names.
								key = global::Third.Config.OutputDisplayMode.Program;
								// The whole label must match exactly, including the prefix, colon
								// and spacing. "PVW:Next preview" without the space fails.
								if (!_table.ContainsValue(value)) { return false; }
								// For "PVW: Next preview", the pair found is Preview, so key
								// becomes OutputDisplayMode.Preview.
								key = _table.FirstOrDefault(s => s.Value == value).Key;

								// Returns true only when one of the two labels matched exactly.
								return true;
							}
							/// <summary> Default (PGM: Current video) </summary>
							public static global::Third.Config.OutputDisplayMode TypeValue
							{
								// Parses afresh from the stored label on each read.
								get
								{
									global::Third.Config.OutputDisplayMode key;
									// Any stored text outside the two labels throws here. A value
									// written with SetValue(string) is not checked, so it can
									// cause this exception later.
									if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									// Either Program or Preview, the only two keys in _table.
									return key;
								}
							}
							/// <summary> Default (PGM: Current video) </summary>
							public static void SetValue(global::Third.Config.OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
							/// <summary> Default (PGM: Current video) </summary>
							public static void SetValue(string value) { Item.Value = value; }

							/// <summary> Default (PGM: Current video) </summary>
							public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P1.DisplayMode, global::Third.Config.OutputDisplayMode> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode>(); }
						}

					}

					/// <summary> Default </summary> 
					public class P2
					{
						#region Constants ////////////////////////////////////
						/// <summary>
						/// Group path for P2. It holds no settings in this class.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/ChannelParameter/P2";

						#endregion Constants /////////////////////////////////

						#region Group ////////////////////////////////////
						/// <summary> Default </summary> 
						public static global::Cytaria.Config.Group Group
						{
							// Looks up the P2 group by its path on each call.
							get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary> Default </summary> 
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary> Default </summary> 
						public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P2>
						{


						}

						#endregion Group /////////////////////////////////
					}

					/// <summary> Default </summary> 
					public class P3
					{
						#region Constants ////////////////////////////////////
						/// <summary>
						/// Group path for P3. Its accessor has no members beyond the base class.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/ChannelParameter/P3";

						#endregion Constants /////////////////////////////////

						#region Group ////////////////////////////////////
						/// <summary> Default </summary> 
						public static global::Cytaria.Config.Group Group
						{
							// Looks up the P3 group by its path on each call.
							get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary> Default </summary> 
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary> Default </summary> 
						public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.ChannelParameter.P3>
						{


						}

						#endregion Group /////////////////////////////////
					}
				}
			}

			/// <summary> Default </summary> 
			public partial class IoTerminal_3in0outQL
			{
				#region Constants ////////////////////////////////////
				/// <summary>
				/// Root path of the second I/O mode. Its paths run parallel to those of
				/// IoTerminal_2in1outQL, but under a different top segment.
				/// </summary>
				public static string Key = "General/IOMode/IoTerminal_3in0outQL";

				#endregion Constants /////////////////////////////////

				#region Group ////////////////////////////////////
				/// <summary> Default </summary> 
				public static global::Cytaria.Config.Group Group
				{
					// Fetches this mode's group on every access. Its GroupAccessor builds a new
					// child accessor each time one of its four properties is read.
					get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
				}

				/// <summary> Default </summary> 
				public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

				/// <summary> Default </summary> 
				public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_3in0outQL>
				{
					/// <summary> Default </summary> 
					public Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.GroupAccessor OsdParameter { get { return new Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.GroupAccessor(); } }
					/// <summary> Default </summary> 
					public Third.Config.General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.GroupAccessor MonitorOutputParameter { get { return new Third.Config.General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.GroupAccessor(); } }
					/// <summary> Default </summary> 
					public Third.Config.General.IOMode.IoTerminal_3in0outQL.Ip.GroupAccessor Ip { get { return new Third.Config.General.IOMode.IoTerminal_3in0outQL.Ip.GroupAccessor(); } }
					/// <summary> Default </summary> 
					public Third.Config.General.IOMode.IoTerminal_3in0outQL.ChannelParameter.GroupAccessor ChannelParameter { get { return new Third.Config.General.IOMode.IoTerminal_3in0outQL.ChannelParameter.GroupAccessor(); } }

				}

				#endregion Group /////////////////////////////////

				/// <summary> Default </summary> 
				public partial class OsdParameter
				{
					#region Constants ////////////////////////////////////
					/// <summary>
					/// Group path for the on-screen display parameters. Its accessor links to three
					/// child groups, R1, R2 and R3.
					/// </summary>
					public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter";

					#endregion Constants /////////////////////////////////

					#region Group ////////////////////////////////////
					/// <summary> Default </summary> 
					public static global::Cytaria.Config.Group Group
					{
						// Looks up the OsdParameter group by its path on each call.
						get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					/// <summary> Default </summary> 
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary> Default </summary> 
					public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter>
					{
						/// <summary> Default </summary> 
						public Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.GroupAccessor R1 { get { return new Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.GroupAccessor(); } }
						/// <summary> Default </summary> 
						public Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R2.GroupAccessor R2 { get { return new Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R2.GroupAccessor(); } }
						/// <summary> Default </summary> 
						public Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R3.GroupAccessor R3 { get { return new Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R3.GroupAccessor(); } }
					}

					#endregion Group /////////////////////////////////

					/// <summary> Default </summary> 
					public partial class R1
					{
						#region Constants ////////////////////////////////////
						/// <summary>
						/// Group path for R1 under OsdParameter. Its accessor exposes a Content
						/// group plus three typed accessors for position, target and size.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1";

						#endregion Constants /////////////////////////////////

						#region Group ////////////////////////////////////
						/// <summary> Default </summary> 
						public static global::Cytaria.Config.Group Group
						{
							// Looks up this R1 group by its path on each call.
							get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary> Default </summary> 
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary> Default </summary> 
						public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1>
						{
							/// <summary> Default </summary> 
							public Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.GroupAccessor Content { get { return new Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.GroupAccessor(); } }
							/// <summary> Default </summary> 
							public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition>(); } }
							/// <summary> Default </summary> 
							public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget>(); } }
							/// <summary> Default </summary> 
							public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize> OsdSize { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize>(); } }

						}

						#endregion Group /////////////////////////////////

						/// <summary> Default </summary> 
						public partial class Content
						{
							#region Constants ////////////////////////////////////
							/// <summary>
							/// Group path for the Content flags. Its accessor exposes eight Bool
							/// settings, each typed with Third.Config.Bool.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/Content";

							#endregion Constants /////////////////////////////////

							#region Group ////////////////////////////////////
							/// <summary> Default </summary> 
							public static global::Cytaria.Config.Group Group
							{
								// Looks up the Content group by its path on each call.
								get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
							}

							/// <summary> Default </summary> 
							public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

							/// <summary> Default </summary> 
							public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content>
							{
								/// <summary> Default </summary> 
								public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.CurrentTimeCode, Third.Config.Bool> CurrentTimeCode { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.CurrentTimeCode, Third.Config.Bool>(); } }
								/// <summary> Default </summary> 
								public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.RemainTimeCode, Third.Config.Bool> RemainTimeCode { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.RemainTimeCode, Third.Config.Bool>(); } }
								/// <summary> Default </summary> 
								public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.AudioLevelMeter, Third.Config.Bool> AudioLevelMeter { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.AudioLevelMeter, Third.Config.Bool>(); } }
								/// <summary> Default </summary> 
								public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.UnderScan, Third.Config.Bool> UnderScan { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.UnderScan, Third.Config.Bool>(); } }
								/// <summary> Default </summary> 
								public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.Background, Third.Config.Bool> Background { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.Background, Third.Config.Bool>(); } }
								/// <summary> Default </summary> 
								public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.ContentName, Third.Config.Bool> ContentName { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.ContentName, Third.Config.Bool>(); } }
								/// <summary> Default </summary> 
								public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.ChannelIndicator, Third.Config.Bool> ChannelIndicator { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.ChannelIndicator, Third.Config.Bool>(); } }
								/// <summary> Default </summary> 
								public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.Preview, Third.Config.Bool> Preview { get { return new global::Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.Preview, Third.Config.Bool>(); } }

							}

							#endregion Group /////////////////////////////////

							/// <summary> True </summary> 
							public class CurrentTimeCode
							{
								#region Constants ////////////////////////////////////
								/// <summary>
								/// Path of the current time code flag, one of the Bool settings
								/// listed under Content.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/Content/CurrentTimeCode";

								/// <summary>
								/// Plain static field set to 100, as in the other settings.
								/// </summary>
								public static int SettingLevel = 100;

								/// <summary> True </summary>
								private static global::System.Collections.Generic.Dictionary<Third.Config.Bool, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.Bool, string>() { {Third.Config.Bool.True, "True"}, {Third.Config.Bool.False, "False"} };
								#endregion Constants /////////////////////////////////

								/// <summary> True </summary> 
								public static string Value
								{
									// Returns the raw stored text, such as "True". TypeValue turns
									// it into the Bool enum.
									get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
								}

								/// <summary> True </summary> 
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static global::Cytaria.Config.Item Item
								{
									// Item fetched anew from the store. Both SetValue overloads
									// write through it.
									get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
								}

								/// <summary> True </summary> 
								public static global::System.Collections.Generic.IEnumerable<string> Candidates
								{
									// These candidates come from the store, not from _table.
									get { return Item.Candidates; }
								}
								/// <summary> True </summary>
								public static bool TryParse(string value, out Third.Config.Bool key)
								{
									// Defaults to True so the out parameter is assigned. A failed
									// parse therefore also leaves key True, and only the returned
									// bool tells the two cases apart.
									key = Third.Config.Bool.True;
									// Only the exact texts "True" and "False" match. "true",
									// "TRUE" and "1" all return false.
									if (!_table.ContainsValue(value)) { return false; }
									// For "False", the pair found is Bool.False. The check above
									// ensures that a match exists.
									key = _table.FirstOrDefault(s => s.Value == value).Key;

									// Signals that key was set from a matching entry.
									return true;
								}
								/// <summary> True </summary>
								public static Third.Config.Bool TypeValue
								{
									// Parses the stored flag text on every read, with no caching.
									get
									{
										Third.Config.Bool key;
										// Lowercase stored text such as "false" throws here rather
										// than parsing, because the table match is case-sensitive.
										if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
										// Either Bool.True or Bool.False.
										return key;
									}
								}
								/// <summary> True </summary>
								public static void SetValue(Third.Config.Bool value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
								/// <summary> True </summary>
								public static void SetValue(string value) { Item.Value = value; }

								/// <summary> True </summary>
								public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.CurrentTimeCode, Third.Config.Bool> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.CurrentTimeCode, Bool>(); }
							}

							/// <summary> True </summary> 
							public class RemainTimeCode
							{
								#region Constants ////////////////////////////////////
								/// <summary>
								/// Path of the remaining time code flag. It has the same two-entry
								/// Bool table as the current time code flag.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/Content/RemainTimeCode";

								/// <summary>
								/// Plain static field set to 100.
								/// </summary>
								public static int SettingLevel = 100;

								/// <summary> True </summary>
								private static global::System.Collections.Generic.Dictionary<Third.Config.Bool, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.Bool, string>() { {Third.Config.Bool.True, "True"}, {Third.Config.Bool.False, "False"} };
								#endregion Constants /////////////////////////////////

								/// <summary> True </summary> 
								public static string Value
								{
									// Reads the raw flag text from the store on each access.
									get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
								}

								/// <summary> True </summary> 
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static global::Cytaria.Config.Item Item
								{
									// Item fetched from the store on each access and used by
									// SetValue.
									get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
								}

								/// <summary> True </summary> 
								public static global::System.Collections.Generic.IEnumerable<string> Candidates
								{
									// Candidates are whatever the store's Item lists.
									get { return Item.Candidates; }
								}
								/// <summary> True </summary>
								public static bool TryParse(string value, out Third.Config.Bool key)
								{
									// Assigned before the check, so a failed parse leaves True.
									// Callers must test the returned bool, not key.
									key = Third.Config.Bool.True;
									// Exact, case-sensitive match against "True" and "False" only.
									// A null value returns false.
									if (!_table.ContainsValue(value)) { return false; }
									// Looks up the enum key whose text equals value.
									key = _table.FirstOrDefault(s => s.Value == value).Key;

									// Returns true after key is set from the matching entry.
									return true;
								}
								/// <summary> True </summary>
								public static Third.Config.Bool TypeValue
								{
									// Each read parses the current stored text.
									get
									{
										Third.Config.Bool key;
										// Throws InvalidOperationException, naming the stored
										// text, when it is neither "True" nor "False".
										if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
										// Either Bool.True or Bool.False.
										return key;
									}
								}
								/// <summary> True </summary>
								public static void SetValue(Third.Config.Bool value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
								/// <summary> True </summary>
								public static void SetValue(string value) { Item.Value = value; }

								/// <summary> True </summary>
								public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.RemainTimeCode, Third.Config.Bool> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.RemainTimeCode, Bool>(); }
							}

							/// <summary> True </summary> 
							public class AudioLevelMeter
							{
								#region Constants ////////////////////////////////////
								/// <summary>
								/// Path of the audio level meter flag, another Content Bool
								/// setting.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R1/Content/AudioLevelMeter";

								/// <summary>
								/// Plain static field set to 100.
								/// </summary>
								public static int SettingLevel = 100;

								/// <summary> True </summary>
								private static global::System.Collections.Generic.Dictionary<Third.Config.Bool, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.Bool, string>() { {Third.Config.Bool.True, "True"}, {Third.Config.Bool.False, "False"} };
								#endregion Constants /////////////////////////////////

								/// <summary> True </summary> 
								public static string Value
								{
									// Returns the stored text unchanged.
									get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
								}

								/// <summary> True </summary> 
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static global::Cytaria.Config.Item Item
								{
									// Fetched from the store each time. Both SetValue overloads
									// assign its Value.
									get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
								}

								/// <summary> True </summary> 
								public static global::System.Collections.Generic.IEnumerable<string> Candidates
								{
									// Taken from the store's Item rather than built from _table.
									get { return Item.Candidates; }
								}
								/// <summary> True </summary>
								public static bool TryParse(string value, out Third.Config.Bool key)
								{
									// The default True also stays in key on failure.
									// TryParse("Yes") returns false with key True.
									key = Third.Config.Bool.True;
									// Exact, case-sensitive lookup among the two texts in _table.
									if (!_table.ContainsValue(value)) { return false; }
									// Maps "True" to Bool.True and "False" to Bool.False.
									key = _table.FirstOrDefault(s => s.Value == value).Key;

									// Returns true once key holds the matched value.
									return true;
								}
								/// <summary> True </summary>
								public static Third.Config.Bool TypeValue
								{
									// Parses on each read, so a SetValue call is seen immediately.
									get
									{
										Third.Config.Bool key;
										// Any stored text other than the exact two entries ends in
										// InvalidOperationException.
										if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
										// Either Bool.True or Bool.False.
										return key;
									}
								}
								/// <summary> True </summary>
								public static void SetValue(Third.Config.Bool value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
								/// <summary> True </summary>
								public static void SetValue(string value) { Item.Value = value; }

								/// <summary> True </summary>
								public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.AudioLevelMeter, Third.Config.Bool> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.AudioLevelMeter, Bool>(); }
							}

							/// <summary> True </summary> 
							public partial class UnderScan
							{
								/// <summary> True </summary> 
								public static string Value
								{
									// Reads the stored text for Key through the same store call
									// that the other flags use.
									get { return global::Cytaria.Config.Config.Util.GetValue(Key); }
								}

								/// <summary> True </summary> 
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static global::Cytaria.Config.Item Item
								{
									// Item for Key, fetched on each access. Both SetValue
									// overloads write through it.
									get { return global::Cytaria.Config.Config.Util.GetItem(Key); }
								}

								/// <summary> True </summary> 
								public static global::System.Collections.Generic.IEnumerable<string> Candidates
								{
									// Returns the candidates listed by the store's Item.
									get { return Item.Candidates; }
								}
								/// <summary> True </summary>
								public static bool TryParse(string value, out Third.Config.Bool key)
								{
									// Defaults to True so the out parameter is assigned on every
									// path, including failure.
									key = Third.Config.Bool.True;
									// A match requires value to equal one of the _table texts
									// exactly. Anything else returns false.
									if (!_table.ContainsValue(value)) { return false; }
									// Picks the key of the first entry whose text equals value.
									// The check above guarantees that such an entry exists.
									key = _table.FirstOrDefault(s => s.Value == value).Key;

									// Reports success after key is set.
									return true;
								}
								/// <summary> True </summary>
								public static Third.Config.Bool TypeValue
								{
									// Re-parses the stored text on every read.
									get
									{
										Third.Config.Bool key;
										// Text that is not in _table, for example a value written
										// through SetValue(string), throws here with the text in
										// the message.
										if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
										// The enum key matched for the stored text.
										return key;
									}
								}
								/// <summary> True </summary>
								public static void SetValue(Third.Config.Bool value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
								/// <summary> True </summary>
								public static void SetValue(string value) { Item.Value = value; }

								/// <summary> True </summary>
								public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.UnderScan, Third.Config.Bool> GetAccessor() { return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_3in0outQL.OsdParameter.R1.Content.UnderScan, Bool>(); }
							}
						}
					}
				}
			}
		}
	}
}
