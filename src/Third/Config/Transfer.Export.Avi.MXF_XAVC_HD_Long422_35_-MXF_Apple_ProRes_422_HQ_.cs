#pragma warning disable 1591

using System.Linq;
using Third.Common;

namespace Third.Config {
	public partial class Transfer {
		public partial class Export {
			public partial class Avi {
				/// <remarks>
				/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 35)
				/// </remarks>
				public partial class MXF_XAVC_HD_Long422_35_ {

					/// <remarks>
					/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video
					/// </remarks>
					public partial class Video {
						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ScalingMethod
						/// </remarks>
						public partial class ScalingMethod {
							/// <summary>
							/// This path is the only link to the stored setting. Item and Value
							/// resolve it on every access, so changing it points every member at a
							/// different setting.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ScalingMethod";

							public static int SettingLevel = 100;

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>{
								{Third.Config.ScalingMethod.Bars, "Bars"},
								{Third.Config.ScalingMethod.Crop, "Crop"},
								{Third.Config.ScalingMethod.Stretch, "Stretch"},

							};

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
								// This is the out value whenever parsing fails. Callers must check
								// the return value rather than the key, since a failed parse and a
								// real "Bars" look the same.
								key = Third.Config.ScalingMethod.Bars;
								// Matching is exact and case-sensitive against the table's text
								// forms, so "bars" or " Bars" fails. A null value also fails here,
								// because no table entry holds null.
								if (!_table.ContainsValue(value)) { return false; }
								// The check above guarantees a match, so this never falls back to
								// the default pair. If two enum values ever shared a text form,
								// the first one in the dictionary's enumeration would win.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							public static Third.Config.ScalingMethod TypeValue {
								get {
									Third.Config.ScalingMethod d;
									// Throws rather than returning a fallback when the stored text
									// is not one of the table's three forms. That includes null,
									// and text written through SetValue(string) that the table
									// does not list.
									if (!TryParse(Value, out d)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return d;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							public static void SetValue(Third.Config.ScalingMethod value) {
								// The stored form comes from ToAlias, not from _table. TypeValue
								// can read it back only if both give the same text for this value.
								Item.Value = value.ToAlias();
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							public static void SetValue(string value) {
								// Nothing is checked against the table or the candidates here. Any
								// text, or null, is stored as given, and a later TypeValue read
								// throws if the table does not hold it.
								Item.Value = value?.ToString();
							}

							/// <summary>
							/// A new accessor is built on every call. It holds no state here, so
							/// instances need not be cached or compared.
							/// </summary>
							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod, Third.Config.ScalingMethod>();
							}
						}
						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Quality
						/// </remarks>
						public partial class Quality {
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Quality";

							public static int SettingLevel = 100;

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>{
								{XavcQuality.HiSpeed, "HiSpeed"},
								{XavcQuality.Normal, "Normal"},
								{XavcQuality.Fine, "Fine"},

							};

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Quality
							/// </remarks>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates {
								get {
									// The allowed values come from the stored item, not from
									// _table. A candidate the table lacks can be listed and
									// stored, but TypeValue will throw on it.
									return Item.Candidates;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static bool TryParse(string value, out XavcQuality key) {
								key = XavcQuality.HiSpeed;
								// Exact, case-sensitive match. Null or unknown text returns false
								// and leaves key as HiSpeed.
								if (!_table.ContainsValue(value)) { return false; }
								// Always finds an entry, because ContainsValue passed. Duplicate
								// text forms would resolve to the first entry enumerated.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static XavcQuality TypeValue {
								get {
									XavcQuality d;
									// Throws for any stored text outside HiSpeed, Normal and Fine,
									// including null.
									if (!TryParse(Value, out d)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return d;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static void SetValue(XavcQuality value) {
								// TypeValue can read this back only while ToAlias and _table agree
								// on the text.
								Item.Value = value.ToAlias();
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static void SetValue(string value) {
								// Stores the text unvalidated. Null is passed through as null.
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Video.Quality, XavcQuality> GetAccessor() {
								// A fresh, stateless accessor is returned on each call.
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Video.Quality, XavcQuality>();
							}
						}
						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ClosedGOP
						/// </remarks>
						public partial class ClosedGOP {
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ClosedGOP";

							public static int SettingLevel = 100;

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>{
								{ToggleState.On, "On"},
								{ToggleState.Off, "Off"},

							};

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ClosedGOP
							/// </remarks>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates {
								get {
									// The listed values come from the item and may differ from
									// _table. Only "On" and "Off" can be parsed back.
									return Item.Candidates;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static bool TryParse(string value, out ToggleState key) {
								key = ToggleState.On;
								// Exact, case-sensitive match on "On" or "Off". Anything else,
								// including null and "on", returns false with key left at On.
								if (!_table.ContainsValue(value)) { return false; }
								// The check above ensures a match, so this never reaches the
								// default pair.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static ToggleState TypeValue {
								get {
									ToggleState d;
									// Throws whenever the stored text is not exactly "On" or
									// "Off".
									if (!TryParse(Value, out d)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return d;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static void SetValue(ToggleState value) {
								// Round-trips only if ToAlias yields "On" or "Off" for this value.
								Item.Value = value.ToAlias();
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static void SetValue(string value) {
								// Writes the text as is, with no check. An unlisted value makes
								// TypeValue throw later.
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP, ToggleState> GetAccessor() {
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP, ToggleState>();
							}
						}
					}

					/// <remarks>
					/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio
					/// </remarks>
					public partial class Audio {
						public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio";

						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio
						/// </remarks>
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

						/// <summary>
						/// Each call yields a new group accessor. Its Format property also builds a
						/// new accessor per read.
						/// </summary>
						public static GroupAccessor GetAccessor() {
							return new GroupAccessor();
						}

						/// <summary>
						/// Accessor to the member of group Audio
						/// </summary>
						public partial class GroupAccessor : Third.Config.GroupAccessor<Audio> {
							/// <summary>
							/// Builds a new accessor on every read, so two reads are never the same
							/// instance.
							/// </summary>
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat>(); } }
						}
						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio/Format
						/// </remarks>
						public partial class Format {
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio/Format";

							public static int SettingLevel = 100;

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>{
								{DefaultAudioFormat._24bit8ch, "24bit8ch"},
								{DefaultAudioFormat._24bit16ch, "24bit16ch"},

							};

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio/Format
							/// </remarks>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates {
								get {
									// The candidates are read from the item, so they can list text
									// that _table cannot parse.
									return Item.Candidates;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static bool TryParse(string value, out DefaultAudioFormat key) {
								// A failed parse leaves this value, so check the return value
								// before using it.
								key = DefaultAudioFormat._24bit8ch;
								// The match is on the text form without the leading underscore of
								// the enum name. "24bit8ch" parses, but "_24bit8ch" does not. Null
								// also fails.
								if (!_table.ContainsValue(value)) { return false; }
								// This always finds the entry that ContainsValue confirmed.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static DefaultAudioFormat TypeValue {
								get {
									DefaultAudioFormat d;
									// Throws when the stored text is neither "24bit8ch" nor
									// "24bit16ch".
									if (!TryParse(Value, out d)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return d;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static void SetValue(DefaultAudioFormat value) {
								// Reads back only if ToAlias drops the underscore the same way the
								// table does.
								Item.Value = value.ToAlias();
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static void SetValue(string value) {
								// Stored without validation, and null passes through unchanged.
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat> GetAccessor() {
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat>();
							}
						}
					}
				}


				/// <remarks>
				/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)
				/// </remarks>
				public partial class MXF_XAVC_HD_Long422_25_ {
					/// <summary>
					/// The group path. The Video and Audio keys below extend it with "/Video" and
					/// "/Audio".
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 25)";

					/// <remarks>
					/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)
					/// </remarks>
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() {
						return new GroupAccessor();
					}

					/// <summary>
					/// Accessor to the member of group MXF(XAVC HD Long422 25)
					/// </summary>
					public partial class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_HD_Long422_25_> {
						/// <summary>
						/// Builds a new nested group accessor on every read of this property.
						/// </summary>
						public Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor Video { get { return new Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor(); } }
						public Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor Audio { get { return new Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor(); } }
					}

					/// <remarks>
					/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video
					/// </remarks>
					public partial class Video {
						public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video";

						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video
						/// </remarks>
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

						public static GroupAccessor GetAccessor() {
							return new GroupAccessor();
						}

						/// <summary>
						/// Accessor to the member of group Video
						/// </summary>
						public partial class GroupAccessor : Third.Config.GroupAccessor<Video> {
							/// <summary>
							/// Each property returns a fresh accessor, typed by the setting class
							/// and the enum it parses to.
							/// </summary>
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace> Format { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace>(); } }
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality> Quality { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality>(); } }
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState> ClosedGOP { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState>(); } }
						}
						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Format
						/// </remarks>
						public partial class Format {
							/// <summary>
							/// The picture format setting for this group. Its text forms contain a
							/// space and a dot, so they differ from the enum names.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Format";

							public static int SettingLevel = 100;

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Format
							/// [Alias] _1920x1080_59_dot_94i
							/// </remarks>
							/// <see cref="System.SettingDescription._1920x1080_59_dot_94i"/>
							private static global::System.Collections.Generic.Dictionary<VideoFormatHdHfrInterlace, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatHdHfrInterlace, string>{
								{VideoFormatHdHfrInterlace._1920x1080_59_dot_94i, "1920x1080 59.94i"},
								{VideoFormatHdHfrInterlace._1920x1080_50i, "1920x1080 50i"},

							};

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Format
							/// [Alias] _1920x1080_59_dot_94i
							/// </remarks>
							/// <see cref="System.SettingDescription._1920x1080_59_dot_94i"/>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Format
							/// </remarks>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates {
								get {
									// Candidates come from the stored item rather than this table.
									// Parsing accepts only the two entries listed above.
									return Item.Candidates;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Format
							/// [Alias] _1920x1080_59_dot_94i
							/// </remarks>
							/// <see cref="System.SettingDescription._1920x1080_59_dot_94i"/>
							public static bool TryParse(string value, out VideoFormatHdHfrInterlace key) {
								// The out value whenever parsing fails, so a false return must be
								// checked.
								key = VideoFormatHdHfrInterlace._1920x1080_59_dot_94i;
								// Exact, case-sensitive match. "1920x1080_59_dot_94i" or a missing
								// space fails, as does null.
								if (!_table.ContainsValue(value)) { return false; }
								// ContainsValue has already guaranteed a matching entry.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Format
							/// [Alias] _1920x1080_59_dot_94i
							/// </remarks>
							/// <see cref="System.SettingDescription._1920x1080_59_dot_94i"/>
							public static VideoFormatHdHfrInterlace TypeValue {
								get {
									VideoFormatHdHfrInterlace d;
									// Throws when the stored text is not one of the two listed
									// forms.
									if (!TryParse(Value, out d)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return d;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Format
							/// [Alias] _1920x1080_59_dot_94i
							/// </remarks>
							/// <see cref="System.SettingDescription._1920x1080_59_dot_94i"/>
							public static void SetValue(VideoFormatHdHfrInterlace value) {
								// Round-trips only if ToAlias turns the enum name into the spaced,
								// dotted text in the table. For example, _1920x1080_59_dot_94i
								// must become "1920x1080 59.94i".
								Item.Value = value.ToAlias();
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Format
							/// [Alias] _1920x1080_59_dot_94i
							/// </remarks>
							/// <see cref="System.SettingDescription._1920x1080_59_dot_94i"/>
							public static void SetValue(string value) {
								// Writes the text unchecked. Null stays null.
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace> GetAccessor() {
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace>();
							}
						}
						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ScalingMethod
						/// </remarks>
						public partial class ScalingMethod {
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ScalingMethod";

							public static int SettingLevel = 100;

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>{
								{Third.Config.ScalingMethod.Bars, "Bars"},
								{Third.Config.ScalingMethod.Crop, "Crop"},
								{Third.Config.ScalingMethod.Stretch, "Stretch"},

							};

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ScalingMethod
							/// </remarks>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates {
								get {
									// The allowed values come from the item and can differ from
									// _table.
									return Item.Candidates;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
								key = Third.Config.ScalingMethod.Bars;
								// Exact, case-sensitive match. Null or unknown text returns false
								// with key left at Bars.
								if (!_table.ContainsValue(value)) { return false; }
								// Always matches after the ContainsValue check.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							public static Third.Config.ScalingMethod TypeValue {
								get {
									Third.Config.ScalingMethod d;
									// Throws for stored text outside Bars, Crop and Stretch.
									if (!TryParse(Value, out d)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return d;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							public static void SetValue(Third.Config.ScalingMethod value) {
								// Depends on ToAlias producing the same text as the table.
								Item.Value = value.ToAlias();
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ScalingMethod
							/// [Alias] Bars
							/// </remarks>
							/// <see cref="System.SettingDescription.Bars"/>
							public static void SetValue(string value) {
								// No validation is done, so TypeValue may throw later.
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod>();
							}
						}
						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Quality
						/// </remarks>
						public partial class Quality {
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Quality";

							public static int SettingLevel = 100;

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>{
								{XavcQuality.HiSpeed, "HiSpeed"},
								{XavcQuality.Normal, "Normal"},
								{XavcQuality.Fine, "Fine"},

							};

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Quality
							/// </remarks>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates {
								get {
									return Item.Candidates;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static bool TryParse(string value, out XavcQuality key) {
								key = XavcQuality.HiSpeed;
								// Case-sensitive exact match. Null fails, and key keeps HiSpeed.
								if (!_table.ContainsValue(value)) { return false; }
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static XavcQuality TypeValue {
								get {
									XavcQuality d;
									// Throws when the stored text is not HiSpeed, Normal or Fine.
									if (!TryParse(Value, out d)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return d;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static void SetValue(XavcQuality value) {
								Item.Value = value.ToAlias();
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/Quality
							/// [Alias] HiSpeed
							/// </remarks>
							/// <see cref="System.SettingDescription.HiSpeed"/>
							public static void SetValue(string value) {
								// Unvalidated write.
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality> GetAccessor() {
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality>();
							}
						}
						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ClosedGOP
						/// </remarks>
						public partial class ClosedGOP {
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ClosedGOP";

							public static int SettingLevel = 100;

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>{
								{ToggleState.On, "On"},
								{ToggleState.Off, "Off"},

							};

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ClosedGOP
							/// </remarks>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates {
								get {
									return Item.Candidates;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static bool TryParse(string value, out ToggleState key) {
								key = ToggleState.On;
								// Only the exact text "On" or "Off" matches.
								if (!_table.ContainsValue(value)) { return false; }
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static ToggleState TypeValue {
								get {
									ToggleState d;
									// Throws on any other stored text.
									if (!TryParse(Value, out d)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return d;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static void SetValue(ToggleState value) {
								Item.Value = value.ToAlias();
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Video/ClosedGOP
							/// [Alias] On
							/// </remarks>
							/// <see cref="System.SettingDescription.On"/>
							public static void SetValue(string value) {
								// Unvalidated write, so a later TypeValue read may throw.
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState> GetAccessor() {
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState>();
							}
						}
					}

					/// <remarks>
					/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio
					/// </remarks>
					public partial class Audio {
						public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio";

						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio
						/// </remarks>
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

						public static GroupAccessor GetAccessor() {
							return new GroupAccessor();
						}

						/// <summary>
						/// Accessor to the member of group Audio
						/// </summary>
						public partial class GroupAccessor : Third.Config.GroupAccessor<Audio> {
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat>(); } }
						}
						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio/Format
						/// </remarks>
						public partial class Format {
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio/Format";

							public static int SettingLevel = 100;

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>{
								{DefaultAudioFormat._24bit8ch, "24bit8ch"},
								{DefaultAudioFormat._24bit16ch, "24bit16ch"},

							};

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio/Format
							/// </remarks>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates {
								get {
									return Item.Candidates;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static bool TryParse(string value, out DefaultAudioFormat key) {
								key = DefaultAudioFormat._24bit8ch;
								// Matches "24bit8ch" or "24bit16ch" exactly. The enum names'
								// leading underscore is not part of the text.
								if (!_table.ContainsValue(value)) { return false; }
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static DefaultAudioFormat TypeValue {
								get {
									DefaultAudioFormat d;
									// Throws when the stored text is neither audio format.
									if (!TryParse(Value, out d)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return d;
								}
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static void SetValue(DefaultAudioFormat value) {
								Item.Value = value.ToAlias();
							}

							/// <remarks>
							/// [Setting ID] Transfer/Export/Avi/MXF(XAVC HD Long422 25)/Audio/Format
							/// [Alias] _24bit8ch
							/// </remarks>
							/// <see cref="System.SettingDescription._24bit8ch"/>
							public static void SetValue(string value) {
								// Stores any text, or null, unchecked.
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat> GetAccessor() {
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat>();
							}
						}
					}
				}


				/// <remarks>
				/// [Key] Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)
				/// </remarks>
				public partial class MXF_Apple_ProRes_422_HQ_ {
					/// <summary>
					/// The group path for this format. Only a Video group with a single Format
					/// setting is reachable through its accessor, besides Audio.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)";

					/// <remarks>
					/// [Key] Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)
					/// </remarks>
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() {
						return new GroupAccessor();
					}

					/// <summary>
					/// Accessor to the member of group MXF(Apple ProRes 422 HQ)
					/// </summary>
					public partial class GroupAccessor : Third.Config.GroupAccessor<MXF_Apple_ProRes_422_HQ_> {
						/// <summary>
						/// A fresh nested accessor is returned on each read.
						/// </summary>
						public Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Video.GroupAccessor Video { get { return new Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Video.GroupAccessor(); } }
						public Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Audio.GroupAccessor Audio { get { return new Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Audio.GroupAccessor(); } }
					}

					/// <remarks>
					/// [Key] Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)/Video
					/// </remarks>
					public partial class Video {
						public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)/Video";

						/// <remarks>
						/// [Key] Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)/Video
						/// </remarks>
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

						public static GroupAccessor GetAccessor() {
							return new GroupAccessor();
						}

						/// <summary>
						/// Accessor to the member of group Video
						/// </summary>
						public partial class GroupAccessor : Third.Config.GroupAccessor<Video> {
							/// <summary>
							/// Parses to VideoFormatMxfProRes, not the XAVC format enum used by the
							/// other groups.
							/// </summary>
							public Accessor<Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Video.Format, VideoFormatMxfProRes> Format { get { return new Accessor<Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Video.Format, VideoFormatMxfProRes>(); } }
						}
					}
				}
			}
		}
	}
}
#pragma warning restore 1591
