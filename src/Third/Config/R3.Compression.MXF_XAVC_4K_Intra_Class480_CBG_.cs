/*
 * Binds the Video and Audio settings of one compression preset to typed enum values. Each setting
 * class reads its raw string through a static Util lookup on its Key and maps between that string
 * and an enum through a private table. TryParse goes from string to enum. TypeValue applies
 * TryParse to the stored value and throws if it fails. SetValue writes either an enum alias or a
 * raw string back to the item. GroupAccessor types hand out Accessor objects over these setting
 * classes for callers that walk the group tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_4K_Intra_Class480_CBG_
            {
                public partial class Video
                {
                    public partial class YUVDepth
                    {
                        /// <summary>
                        /// The choices listed here come from the configuration item, not from
                        /// _table below. TryParse accepts only strings that are in _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Maps a stored string to its enum by reverse lookup in _table. The out
                        /// value is first set to _8, so a failed parse still leaves a defined
                        /// result. For example, "10" yields _10 and true, while "12" or null yields
                        /// _8 and false. Matching is exact and case-sensitive, so "08" or " 10"
                        /// fail.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // The table strings are distinct, so the first pair whose value
                            // matches is the only one. ContainsValue above guarantees that a match
                            // exists.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Reads the current string through Value on each access and parses it. A
                        /// stored string outside _table, such as one written through
                        /// SetValue(string), raises InvalidOperationException instead of falling
                        /// back to the default.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Stores the enum's alias text from ToAlias. Reading it back through
                        /// TypeValue works only if that alias equals the string _table holds for
                        /// the same member.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Writes the string unchanged, with no check against _table or Candidates.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Each call returns a new accessor typed by this setting class and its
                        /// enum.
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }

                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Holds one entry per accepted string. Keys and values are both unique,
                        /// which the reverse lookup in TryParse relies on.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };
                    }

                    /// <summary>
                    /// Follows the same pattern as YUVDepth, over the three ScalingMethod members.
                    /// Value and Item are fetched from Util by Key on every access rather than
                    /// held.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Hidden from debugger variable windows, so inspecting the class in a
                        /// debugger does not trigger the Util item lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// A failed parse leaves key as Bars. For example, "Crop" gives Crop and
                        /// true, while "crop" gives Bars and false because matching is
                        /// case-sensitive.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException naming the stored string when it is not
                        /// one of Bars, Crop or Stretch.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }

                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                        }

                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/ScalingMethod";
                        public static int SettingLevel = 100;

                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
                        {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" },
                        };
                    }

                    /// <summary>
                    /// Maps the Quality item to XavcQuality with the same read, parse and write
                    /// steps as the other setting classes here.
                    /// </summary>
                    public class Quality
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Unknown strings leave key as HiSpeed and return false, so callers must
                        /// check the result before relying on key. "Fine" maps to Fine.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// A string other than HiSpeed, Normal or Fine is stored as given, and
                        /// TypeValue then throws on it.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<Quality, XavcQuality>();
                        }

                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/Quality";
                        public static int SettingLevel = 100;

                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
                        {
                            { XavcQuality.HiSpeed, "HiSpeed" },
                            { XavcQuality.Normal, "Normal" },
                            { XavcQuality.Fine, "Fine" },
                        };
                    }
                }

                /// <summary>
                /// Audio group of the preset. Its Key is one segment below the preset path, and
                /// Format's Key extends it by one more segment.
                /// </summary>
                public class Audio
                {
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Audio";

                    /// <summary>
                    /// Exposes only Format. Each read of the property builds a new accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        public Accessor<Format, DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Format, DefaultAudioFormat>(); }
                        }
                    }

                    public class Format
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Accepts exactly "24bit8ch" or "24bit16ch". Any other string, including
                        /// null, returns false with key left at _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Reads and parses the live value on every get, so two reads can differ if
                        /// the stored item changes between them.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }

                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }

                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Holds two entries, one per audio layout. The string side must match what
                        /// SetValue's alias path writes for TypeValue to succeed after an enum
                        /// write.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                    }
                }
            }
        }
    }
}
