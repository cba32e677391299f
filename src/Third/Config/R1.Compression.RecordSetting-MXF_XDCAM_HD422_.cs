/*
 * Maps a tree of slash-separated configuration keys onto nested static classes, so each setting is
 * reached by a typed path instead of a raw key string. Group classes resolve their node through
 * Cytaria.Config.Config.Util.GetGroup and expose a GroupAccessor whose properties build accessors
 * for their children. Leaf item classes read their raw string through Util.GetValue or
 * Util.GetItem, convert it to an enum with a private two-way table, and write back by assigning
 * Item.Value. Nothing is cached: every read goes back to the store under the class's Key, so
 * results always reflect the store at call time. Beyond the static fields, the only state the
 * members share is what the store holds for each key.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class R1
	{
		public partial class Compression
		{
			public partial class RecordSetting
			{
				public partial class MXF_ProRes_
				{
					public partial class Codec
					{
                        /// <summary>
                        /// Does a reverse lookup from display string to codec key over _table.
                        /// ContainsValue checks membership first, then FirstOrDefault finds the
                        /// matching pair. For example, passing the third display string in the
                        /// table sets key to the third enum entry and returns true.
                        /// </summary>
                        public static bool TryParse(string value, out CodecProRes key)
                        {
                            // Presets key to the first table entry so the out parameter is defined
                            // even when the method returns false. Callers must check the return
                            // value rather than trust key.
                            key = CodecProRes.ProRes422Hq;
                            // Without this guard, FirstOrDefault would return a default pair on a
                            // miss, and key would become the enum's zero value while the method
                            // still reported success. The string comparison is exact and
                            // case-sensitive. A null value matches no entry and returns false.
                            if (!_table.ContainsValue(value)) return false;
                            // Every value in _table is distinct, so the first match is the only
                            // match. Both this scan and ContainsValue walk the whole table, which
                            // costs little at four entries.
                            key = _table
                                    .FirstOrDefault(s => s.Value == value)
                                    .Key;
                            return true;
                        }

                        /// <summary>
                        /// Gives a strict typed read of the stored value. Unlike TryParse it cannot
                        /// report a miss quietly: a stored string outside _table raises an
                        /// exception.
                        /// </summary>
                        public static CodecProRes TypeValue
                        {
                            get
                            {
                                CodecProRes t;
                                if (TryParse(Value, out t)) return t;
                                // Value is fetched from the store a second time to build the
                                // message. If the stored value is null, the message ends right
                                // after "for ".
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                        }

                        /// <summary>
                        /// Performs a typed write: the enum is turned into a string by ToAlias and
                        /// stored on the item. A later TypeValue read succeeds only if that stored
                        /// string equals one of the _table values.
                        /// </summary>
                        public static void SetValue(CodecProRes value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Performs a raw write with no check against _table. A string outside the
                        /// table is stored as given, after which TryParse returns false and
                        /// TypeValue throws.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Builds a new accessor on every call. Nothing is cached or shared between
                        /// the returned instances.
                        /// </summary>
                        public static Accessor<Codec, CodecProRes> GetAccessor()
                        {
                            return new Accessor<Codec, CodecProRes>();
                        }

                        

						/// <summary>
						/// Every lookup on this class uses this path. The field is not readonly, so
						/// reassigning it changes which store item all members address from then
						/// on.
						/// </summary>
						public static string Key = "R1/Compression/RecordSetting/MXF(ProRes)/Codec";
						public static int SettingLevel = 100;

						/// <summary>
						/// Holds the single mapping between codec enum values and their stored
						/// display strings. It is used in the string-to-enum direction by TryParse.
						/// Its four values are distinct, which keeps the reverse lookup
						/// unambiguous.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<CodecProRes, string> _table = new global::System.Collections.Generic.Dictionary<CodecProRes, string>
						{
							{CodecProRes.ProRes422Hq, "Apple ProRes 422 HQ"},
							{CodecProRes.ProRes422, "Apple ProRes 422"},
							{CodecProRes.ProRes422Lt, "Apple ProRes 422 LT"},
							{CodecProRes.ProRes422Proxy, "Apple ProRes 422 Proxy"},
						};
					}

				}
				/// <summary>
				/// Is a group node whose children are reached through GroupAccessor. Its own Key is
				/// only used to fetch the group object.
				/// </summary>
				public class MOV_ProRes_
				{
					/// <summary>
					/// Resolves the group from the store on each get, using the current Key.
					/// </summary>
					public static Cytaria.Config.Group Group
					{
                        get 
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
					}



                    /// <summary>
                    /// Returns a fresh accessor each time. Child accessors are reached through its
                    /// properties rather than being created up front.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }



					public static string Key = "R1/Compression/RecordSetting/MOV(ProRes)";
					/// <summary>
					/// Each property here builds a new child accessor on every get, so two reads of
					/// Codec return two separate instances.
					/// </summary>
					public class GroupAccessor : GroupAccessor<MOV_ProRes_>
					{
						
						public Accessor<Codec, CodecProRes> Codec 
						{
						   get
						   {
							   return new Accessor<Codec, CodecProRes>();
						   } 
						}
					}
					/// <summary>
					/// Follows the same read, parse and write pattern as the codec item under
					/// MXF_ProRes_. It has its own Key and its own copy of the table, so changing
					/// one table does not affect the other.
					/// </summary>
					public class Codec
					{
                        
                        
                        /// <summary>
                        /// Fetches the raw string from the store on every get. Other members such
                        /// as TypeValue build on this read.
                        /// </summary>
                        public static string Value
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Compatible to v1 API
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            // Returns the store's item object for Key. Every SetValue overload
                            // writes through its Value property.
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }



                        /// <summary>
                        /// The candidate list comes from the store item, not from _table. Nothing
                        /// in this class ties the strings offered here to the strings TryParse
                        /// accepts.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Converts a stored display string back to a codec key. It does this with
                        /// the same membership check and first-match scan as the other items.
                        /// </summary>
                        public static bool TryParse(string value, out CodecProRes key)
                        {
                            // On failure, key keeps the first table entry, ProRes422Hq. Callers
                            // must check the return value before using it.
                            key = CodecProRes.ProRes422Hq;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table
                                    .FirstOrDefault(s => s.Value == value)
                                    .Key;
                            return true;
                        }

                        /// <summary>
                        /// Combines Value and TryParse into a single call. It throws
                        /// InvalidOperationException when the stored string is missing from _table.
                        /// </summary>
                        public static CodecProRes TypeValue
                        {
                            get
                            {
                                CodecProRes t;
                                if (TryParse(Value, out t)) return t;
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                        }

                        /// <summary>
                        /// Stores the alias string of the enum. Reading it back through TypeValue
                        /// works only when that alias matches a table value exactly.
                        /// </summary>
                        public static void SetValue(CodecProRes value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Writes the raw string unchecked. Use it for values already taken from
                        /// Candidates or from another string source.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<Codec, CodecProRes> GetAccessor()
                        {
                            return new Accessor<Codec, CodecProRes>();
                        }

                        

						/// <summary>
						/// Is the lookup path for this item. It is a public, writable static field,
						/// shared by every member of the class.
						/// </summary>
						public static string Key = "R1/Compression/RecordSetting/MOV(ProRes)/Codec";
						public static int SettingLevel = 100;

						/// <summary>
						/// Uses the same four codec mappings as the MXF_ProRes_ table. Its values
						/// are distinct, so the reverse lookup finds at most one key.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<CodecProRes, string> _table = new global::System.Collections.Generic.Dictionary<CodecProRes, string>
						{
							{CodecProRes.ProRes422Hq, "Apple ProRes 422 HQ"},
							{CodecProRes.ProRes422, "Apple ProRes 422"},
							{CodecProRes.ProRes422Lt, "Apple ProRes 422 LT"},
							{CodecProRes.ProRes422Proxy, "Apple ProRes 422 Proxy"},
						};
					}
				}
				/// <summary>
				/// Is a leaf item sitting directly under RecordSetting, with no group of its own.
				/// It maps the stored string to a RecordFormatCategory through its six-entry table.
				/// </summary>
				public class Category
				{
                    
                    
                    public static string Value
                    {
                        get 
                        {
                            // Reads the current category string from the store each time it is
                            // called.
                            return Cytaria.Config.Config.Util.GetValue(Key);
                        }
                    }

                    /// <summary>
                    /// Compatible to v1 API
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    {
                        get 
                        {
                            return Cytaria.Config.Config.Util.GetItem(Key);
                        }
                    }



                    /// <summary>
                    /// Takes its candidates from the store item, independent of the six strings in
                    /// _table.
                    /// </summary>
                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                    {
                        get
                        {
                            return Item.Candidates;
                        }
                    }

                    /// <summary>
                    /// Reverse-maps a category string. For example, "XDCAM (MXF)" sets key to
                    /// MxfXdcam and returns true. Any string not among the six values returns false
                    /// and leaves key at AviHqx.
                    /// </summary>
                    public static bool TryParse(string value, out RecordFormatCategory key)
                    {
                        key = RecordFormatCategory.AviHqx;
                        if (!_table.ContainsValue(value)) return false;
                        key = _table
                                .FirstOrDefault(s => s.Value == value)
                                .Key;
                        return true;
                    }

                    /// <summary>
                    /// Throws instead of returning a fallback when the stored category is unknown.
                    /// Callers that may see other strings should call TryParse directly.
                    /// </summary>
                    public static RecordFormatCategory TypeValue
                    {
                        get
                        {
                            RecordFormatCategory t;
                            if (TryParse(Value, out t)) return t;
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
                    }

                    /// <summary>
                    /// Writes the alias of the category. TypeValue can recover the category only
                    /// when that alias matches one of the table strings.
                    /// </summary>
                    public static void SetValue(RecordFormatCategory value)
                    {
                        Item.Value = value.ToAlias();
                    }

                    /// <summary>
                    /// Accepts any string, with no check against the table.
                    /// </summary>
                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<Category, RecordFormatCategory> GetAccessor()
                    {
                        return new Accessor<Category, RecordFormatCategory>();
                    }

                    

					/// <summary>
					/// Is the full path of the category item in the store.
					/// </summary>
					public static string Key = "R1/Compression/RecordSetting/Category";
					public static int SettingLevel = 100;

					/// <summary>
					/// Has six category entries with distinct values. The first entry, AviHqx,
					/// doubles as the fallback key that TryParse returns on a miss.
					/// </summary>
					private static global::System.Collections.Generic.Dictionary<RecordFormatCategory, string> _table = new global::System.Collections.Generic.Dictionary<RecordFormatCategory, string>
					{
						{RecordFormatCategory.AviHqx, "IxmeZo HQX (AVI)"},
						{RecordFormatCategory.MxfXdcam, "XDCAM (MXF)"},
						{RecordFormatCategory.MxfDnxhd, "Avid DNxHD (MXF)"},
						{RecordFormatCategory.MxfHqx, "IxmeZo HQX (MXF)"},
						{RecordFormatCategory.MxfXavc, "XAVC (MXF)"},
						{RecordFormatCategory.MxfProRes, "Apple ProRes (MXF)"},
					};
				}
			}

			/// <summary>
			/// Is a group with two child groups, Video and Audio. Each child carries its own Key
			/// under this one.
			/// </summary>
			public class HQX
			{
				public static Cytaria.Config.Group Group
				{
                    get 
                    {
                        // Resolves the group object by Key on every access.
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
				}



                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }



				public static string Key = "R1/Compression/HQX";
				/// <summary>
				/// Lets callers chain through the tree. For example,
				/// GetAccessor().Video.BitrateClass goes from this group to the item whose key ends
				/// in HQX/Video/BitrateClass, with a new accessor built at each step.
				/// </summary>
				public class GroupAccessor : GroupAccessor<HQX>
				{
					
					public Video.GroupAccessor Video 
					{
					   get
					   {
						   return new Video.GroupAccessor();
					   } 
					}
					
					public Audio.GroupAccessor Audio 
					{
					   get
						{
							return new Audio.GroupAccessor();
						} 
					}
				}
				/// <summary>
				/// Is the video subgroup. It has two leaf items, BitrateClass and YUVDepth.
				/// </summary>
				public class Video
				{
					public static Cytaria.Config.Group Group
					{
                        get 
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
					}



                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }



					public static string Key = "R1/Compression/HQX/Video";
					/// <summary>
					/// Creates its accessor properties fresh on every get.
					/// </summary>
					public class GroupAccessor : GroupAccessor<Video>
					{
						
						/// <summary>
						/// Inside Video, the name BitrateClass refers to the nested class, which
						/// hides the namespace-level enum of the same name. That is why the enum
						/// type argument is written in full as Third.Config.BitrateClass.
						/// </summary>
						public Accessor<BitrateClass, Third.Config.BitrateClass> BitrateClass 
						{
						   get
						   {
							   return new Accessor<BitrateClass, Third.Config.BitrateClass>();
						   } 
						}
						
						public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth 
						{
						   get
						   {
							   return new Accessor<YUVDepth, Third.Config.YUVDepth>();
						   } 
						}
					}
					/// <summary>
					/// Is the bitrate class item, read and written as a string and mapped to the
					/// enum through its three-entry table.
					/// </summary>
					public class BitrateClass
					{
                        
                        
                        public static string Value
                        {
                            get 
                            {
                                // Fetches the stored string on every get, with no caching.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Compatible to v1 API
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }



                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Looks up the stored string against the table. "M600" yields
                        /// BitrateClass.M600 and true. Because the match is case-sensitive, "m600"
                        /// misses and returns false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.BitrateClass key)
                        {
                            // Sets the fallback key to M1200, the first table entry, so the out
                            // parameter is defined on a miss.
                            key = Third.Config.BitrateClass.M1200;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table
                                    .FirstOrDefault(s => s.Value == value)
                                    .Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException when the stored string is not one of
                        /// "M1200", "M600" or "Custom".
                        /// </summary>
                        public static Third.Config.BitrateClass TypeValue
                        {
                            get
                            {
                                Third.Config.BitrateClass t;
                                if (TryParse(Value, out t)) return t;
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                        }

                        /// <summary>
                        /// Stores the alias of the enum value through Item.
                        /// </summary>
                        public static void SetValue(Third.Config.BitrateClass value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Stores any string unchecked. TypeValue fails afterwards if the string is
                        /// outside the table.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<BitrateClass, Third.Config.BitrateClass> GetAccessor()
                        {
                            return new Accessor<BitrateClass, Third.Config.BitrateClass>();
                        }

                        

						/// <summary>
						/// Is the item's key path. It sits below the HQX/Video group key.
						/// </summary>
						public static string Key = "R1/Compression/HQX/Video/BitrateClass";
						public static int SettingLevel = 100;

						/// <summary>
						/// Maps each enum name to an identical string, so the stored text matches
						/// the member name. Custom is one of the three accepted values.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<Third.Config.BitrateClass, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.BitrateClass, string>
						{
							{Third.Config.BitrateClass.M1200, "M1200"},
							{Third.Config.BitrateClass.M600, "M600"},
							{Third.Config.BitrateClass.Custom, "Custom"},
						};
					}
					/// <summary>
					/// Is the bit-depth item for the HQX video group. It is separate from the
					/// YUVDepth item declared under MXF_XDCAM_HD422_.Video, which has its own key.
					/// </summary>
					public class YUVDepth
					{
                        
                        
                        public static string Value
                        {
                            get 
                            {
                                // Reads the depth string from the store on every access.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Compatible to v1 API
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }



                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Accepts only "8" or "10". For example, "10" yields YUVDepth._10. "10 "
                        /// with a trailing space misses, because the match is exact.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Uses _8 as the fallback key on a miss, since it is the first table
                            // entry.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table
                                    .FirstOrDefault(s => s.Value == value)
                                    .Key;
                            return true;
                        }

                        /// <summary>
                        /// Gives a strict read that throws for any depth string outside the two
                        /// table values.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth t;
                                if (TryParse(Value, out t)) return t;
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                        }

                        /// <summary>
                        /// Writes the alias of the depth enum.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Writes a raw depth string with no validation.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }

                        

						/// <summary>
						/// Is the full store path of the HQX video depth item.
						/// </summary>
						public static string Key = "R1/Compression/HQX/Video/YUVDepth";
						public static int SettingLevel = 100;

						/// <summary>
						/// Pairs the underscore-prefixed enum names with plain digit strings, in a
						/// two-entry table.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>
						{
							{Third.Config.YUVDepth._8, "8"},
							{Third.Config.YUVDepth._10, "10"},
						};
					}
				}
				/// <summary>
				/// Is the audio subgroup of HQX. Its only child is the Format item.
				/// </summary>
				public class Audio
				{
					public static Cytaria.Config.Group Group
					{
                        get 
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
					}



                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }



					public static string Key = "R1/Compression/HQX/Audio";
					/// <summary>
					/// Exposes the single Format child as a freshly built accessor on each get.
					/// </summary>
					public class GroupAccessor : GroupAccessor<Audio>
					{
						
						public Accessor<Format, RecordAudioFormat> Format 
						{
						   get
						   {
							   return new Accessor<Format, RecordAudioFormat>();
						   } 
						}
					}
					/// <summary>
					/// Maps the stored audio format string to RecordAudioFormat through a
					/// three-entry table.
					/// </summary>
					public class Format
					{
                        
                        
                        public static string Value
                        {
                            get 
                            {
                                // Reads the format string from the store each time.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Compatible to v1 API
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }



                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Reverse-maps a format string. For example, "24bit8ch" yields _24bit8ch
                        /// and true, while "24bit 8ch" returns false.
                        /// </summary>
                        public static bool TryParse(string value, out RecordAudioFormat key)
                        {
                            // Falls back to _16bit2ch, the first table entry, when the string is
                            // not found.
                            key = RecordAudioFormat._16bit2ch;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table
                                    .FirstOrDefault(s => s.Value == value)
                                    .Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored audio string does not match the table.
                        /// </summary>
                        public static RecordAudioFormat TypeValue
                        {
                            get
                            {
                                RecordAudioFormat t;
                                if (TryParse(Value, out t)) return t;
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                        }

                        /// <summary>
                        /// Stores the alias of the audio format enum.
                        /// </summary>
                        public static void SetValue(RecordAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Stores the given string without checking it.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<Format, RecordAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, RecordAudioFormat>();
                        }

                        

						/// <summary>
						/// Is the store path of the HQX audio format item.
						/// </summary>
						public static string Key = "R1/Compression/HQX/Audio/Format";
						public static int SettingLevel = 100;

						/// <summary>
						/// Has three entries whose strings match the enum names minus their leading
						/// underscore.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<RecordAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<RecordAudioFormat, string>
						{
							{RecordAudioFormat._16bit2ch, "16bit2ch"},
							{RecordAudioFormat._24bit8ch, "24bit8ch"},
							{RecordAudioFormat._24bit16ch, "24bit16ch"},
						};
					}
				}
			}
			public partial class MXF_XDCAM_HD422_
			{
				/// <summary>
				/// Resolves this group by its Key each time it is read.
				/// </summary>
				public static Cytaria.Config.Group Group
				{
                    get 
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
				}



                /// <summary>
                /// Returns a new group accessor on each call, as the other groups do.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }



				public static string Key = "R1/Compression/MXF(XDCAM HD422)";
				/// <summary>
				/// Chains from this group into its Video and Audio children. Each property builds a
				/// new child accessor.
				/// </summary>
				public class GroupAccessor : GroupAccessor<MXF_XDCAM_HD422_>
				{
					
					public Video.GroupAccessor Video 
					{
					   get
					   {
						   return new Video.GroupAccessor();
					   } 
					}
					
					public Audio.GroupAccessor Audio 
					{
					   get
						{
							return new Audio.GroupAccessor();
						} 
					}
				}
				public partial class Video
				{
					public static Cytaria.Config.Group Group
					{
                        get 
                        {
                            // Looks up the video subgroup node by its Key.
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
					}



                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }



					public static string Key = "R1/Compression/MXF(XDCAM HD422)/Video";
					/// <summary>
					/// Covers six video items. All but QualityCode pair the item class with an enum
					/// type.
					/// </summary>
					public class GroupAccessor : GroupAccessor<Video>
					{
						
						public Accessor<Format, VideoFormatHdHfr> Format 
						{
						   get
						   {
							   return new Accessor<Format, VideoFormatHdHfr>();
						   } 
						}
						
						public Accessor<Bitrate, RecordMxfXdcamHd422Bitrate> Bitrate 
						{
						   get
						   {
							   return new Accessor<Bitrate, RecordMxfXdcamHd422Bitrate>();
						   } 
						}
						
						public Accessor<Quality, MpegQuality> Quality 
						{
						   get
						   {
							   return new Accessor<Quality, MpegQuality>();
						   } 
						}
						
						public Accessor<ClosedGOP, ToggleState> ClosedGOP 
						{
						   get
						   {
							   return new Accessor<ClosedGOP, ToggleState>();
						   } 
						}
						
						public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth 
						{
						   get
						   {
							   return new Accessor<YUVDepth, Third.Config.YUVDepth>();
						   } 
						}
						
						/// <summary>
						/// Uses the one-type-argument Accessor form, so no enum type is paired with
						/// this item here.
						/// </summary>
						public Accessor<QualityCode> QualityCode 
						{
						   get
						   {
							   return new Accessor<QualityCode>();
						   } 
						}
					}
					/// <summary>
					/// Maps the stored frame format string to VideoFormatHdHfr through its
					/// five-entry table.
					/// </summary>
					public class Format
					{
                        
                        
                        public static string Value
                        {
                            get 
                            {
                                // Fetches the stored format string on every get.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Compatible to v1 API
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }



                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Matches the whole display string exactly. "1920x1080 25p" yields
                        /// _1920x1080_25p. "1920x1080 59.94p" is not in the table, so it returns
                        /// false and key stays _1920x1080_5994i.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHdHfr key)
                        {
                            key = VideoFormatHdHfr._1920x1080_5994i;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table
                                    .FirstOrDefault(s => s.Value == value)
                                    .Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws for any stored format outside the five table strings.
                        /// </summary>
                        public static VideoFormatHdHfr TypeValue
                        {
                            get
                            {
                                VideoFormatHdHfr t;
                                if (TryParse(Value, out t)) return t;
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                        }

                        /// <summary>
                        /// Writes the alias of the format enum through Item.
                        /// </summary>
                        public static void SetValue(VideoFormatHdHfr value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Writes a raw format string unchecked.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<Format, VideoFormatHdHfr> GetAccessor()
                        {
                            return new Accessor<Format, VideoFormatHdHfr>();
                        }

                        

						/// <summary>
						/// Is the store path of the format item, under the XDCAM video group key.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XDCAM HD422)/Video/Format";
						public static int SettingLevel = 100;

						/// <summary>
						/// Lists five formats with distinct strings, so each maps back to exactly
						/// one key.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<VideoFormatHdHfr, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatHdHfr, string>
						{
							{VideoFormatHdHfr._1920x1080_5994i, "1920x1080 59.94i"},
							{VideoFormatHdHfr._1920x1080_2997p, "1920x1080 29.97p"},
							{VideoFormatHdHfr._1920x1080_50i, "1920x1080 50i"},
							{VideoFormatHdHfr._1920x1080_25p, "1920x1080 25p"},
							{VideoFormatHdHfr._1920x1080_2398p, "1920x1080 23.98p"},
						};
					}
					/// <summary>
					/// Holds the bitrate item. Its table has a single entry, so the only string
					/// TryParse accepts is "50".
					/// </summary>
					public class Bitrate
					{
                        
                        
                        public static string Value
                        {
                            get 
                            {
                                // Reads the bitrate string from the store on every get.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Compatible to v1 API
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }



                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Succeeds only for "50", which maps to RecordMxfXdcamHd422Bitrate._50.
                        /// Every other string, such as "35", returns false with key already set to
                        /// _50.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHd422Bitrate key)
                        {
                            // On both success and failure key ends up as _50, so only the return
                            // value tells the two apart.
                            key = RecordMxfXdcamHd422Bitrate._50;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table
                                    .FirstOrDefault(s => s.Value == value)
                                    .Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws unless the stored string is exactly "50".
                        /// </summary>
                        public static RecordMxfXdcamHd422Bitrate TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamHd422Bitrate t;
                                if (TryParse(Value, out t)) return t;
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                        }

                        /// <summary>
                        /// Stores the alias of the bitrate enum.
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamHd422Bitrate value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Stores the given bitrate string with no check.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<Bitrate, RecordMxfXdcamHd422Bitrate> GetAccessor()
                        {
                            return new Accessor<Bitrate, RecordMxfXdcamHd422Bitrate>();
                        }

                        

						/// <summary>
						/// Is the store path of the bitrate item.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XDCAM HD422)/Video/Bitrate";
						public static int SettingLevel = 100;

						/// <summary>
						/// Has one entry, which limits typed reads to that single value.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<RecordMxfXdcamHd422Bitrate, string> _table = new global::System.Collections.Generic.Dictionary<RecordMxfXdcamHd422Bitrate, string>
						{
							{RecordMxfXdcamHd422Bitrate._50, "50"},
						};
					}
					/// <summary>
					/// Maps the stored quality string to MpegQuality through four entries.
					/// </summary>
					public class Quality
					{
                        
                        
                        public static string Value
                        {
                            get 
                            {
                                // Reads the quality string from the store each time.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Compatible to v1 API
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }



                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Does an exact, case-sensitive match. "Fine" yields MpegQuality.Fine,
                        /// while "fine" returns false and leaves key at HiSpeed.
                        /// </summary>
                        public static bool TryParse(string value, out MpegQuality key)
                        {
                            key = MpegQuality.HiSpeed;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table
                                    .FirstOrDefault(s => s.Value == value)
                                    .Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored quality string is not one of the four table
                        /// values.
                        /// </summary>
                        public static MpegQuality TypeValue
                        {
                            get
                            {
                                MpegQuality t;
                                if (TryParse(Value, out t)) return t;
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                        }

                        /// <summary>
                        /// Writes the alias of the quality enum.
                        /// </summary>
                        public static void SetValue(MpegQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Writes any quality string unchecked.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<Quality, MpegQuality> GetAccessor()
                        {
                            return new Accessor<Quality, MpegQuality>();
                        }

                        

						/// <summary>
						/// Is the store path of the quality item.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XDCAM HD422)/Video/Quality";
						public static int SettingLevel = 100;

						/// <summary>
						/// Lists the four quality levels, each stored under a string equal to its
						/// enum name.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<MpegQuality, string> _table = new global::System.Collections.Generic.Dictionary<MpegQuality, string>
						{
							{MpegQuality.HiSpeed, "HiSpeed"},
							{MpegQuality.Normal, "Normal"},
							{MpegQuality.Fine, "Fine"},
							{MpegQuality.SuperFine, "SuperFine"},
						};
					}
					public partial class ClosedGOP
					{
                        
                        
                        public static string Value
                        {
                            get 
                            {
                                // Reads the GOP toggle string from the store on every get.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Compatible to v1 API
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }



                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                // Returns the store item's candidate list for the toggle. Nothing
                                // here checks it against the strings TryParse accepts.
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Reverse-maps the stored toggle string with the same membership check and
                        /// first-match scan as the other items. On a miss it returns false with key
                        /// left at ToggleState.On.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            key = ToggleState.On;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table
                                    .FirstOrDefault(s => s.Value == value)
                                    .Key;
                            return true;
                        }
					}
				}
			}
		}
	}

}
