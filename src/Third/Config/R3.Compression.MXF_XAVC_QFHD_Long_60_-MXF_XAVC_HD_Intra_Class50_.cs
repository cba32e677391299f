using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Long_60_
            {
                public partial class Video
                {
                    #region ScalingMethod

                    public partial class ScalingMethod
                    {
                        #region Fields
                        /// <summary>
                        /// Full name of the configuration key
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 60)/Video/ScalingMethod";
                        /// <summary>
                        /// Settings break level
                        /// </summary>
                        public static int SettingLevel = (int) 100;
                        /// <summary>
                        /// Table of our known enum values and their aliases
                        /// </summary>
                        static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                        {
                            { Third.Config.ScalingMethod.Bars, "Bars" }, 
                            { Third.Config.ScalingMethod.Crop, "Crop" }, 
                            { Third.Config.ScalingMethod.Stretch, "Stretch" }, 
                        };
                        #endregion
                    }
                    #endregion
                    #region Quality

                    /// <summary>
                    /// Typed wrapper for one stored option. It maps the stored alias to an
                    /// XavcQuality and back, and all state stays in the configuration store under
                    /// Key.
                    /// </summary>
                    public class Quality
                    {
                        #region Property Accessors

                        /// <summary>
                        /// Stored value of the key
                        /// </summary>
                        public static string Value
                        {
                            // The key path is resolved on every read, so there is no cached copy
                            // to keep in step with the store.
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Configuration item behind the key
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            // A new lookup of the item by Key is made on every access; both
                            // setters write through it.
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Values the key may take
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            // The candidate list comes from the configuration item, not from the
                            // alias table below, so the two can differ.
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Stored value of the key as enum value
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            // Each read goes through the store and the table; nothing is cached,
                            // so a later SetValue is seen on the next read.
                            get
                            {
                                XavcQuality d;
                                // Value is read from the store again for the error text. A stored
                                // string outside the table, such as one written through the raw
                                // SetValue, makes this getter throw instead of falling back to a
                                // default.
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return d;
                            }
                        }

                        #endregion
                        #region Helpers

                        /// <summary>
                        /// Find the enum value for an alias
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // The out parameter must be assigned on every path, so it gets the
                            // first table entry before the lookup; callers must check the return
                            // value rather than the key, because a failed lookup still leaves
                            // HiSpeed in it.
                            key = XavcQuality.HiSpeed;
                            // The lookup matches an alias exactly, including case, against the
                            // table values; a null value matches nothing and returns false, since
                            // no alias in the table is null.
                            if (!_table.ContainsValue(value))
                                return false;
                            // The aliases in the table are distinct, so the first pair whose alias
                            // matches is the only one. The reverse lookup scans all entries, which
                            // is cheap for three of them.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Store an enum value
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            // The enum is stored as its alias text, so the stored form is the
                            // string side of the table, not the enum's number.
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Store a raw value
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // The raw string is stored without checking it against the table or
                            // Candidates; only TypeValue and TryParse reject it later.
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Get an accessor for this key
                        /// </summary>
                        public static Accessor<Quality, XavcQuality> GetAccessor()
                        {
                            // A fresh accessor is returned on each call; the key class is carried
                            // only as a type argument.
                            return new Accessor<Quality, XavcQuality>();
                        }

                        #endregion

                        #region Fields
                        /// <summary>
                        /// Full name of the configuration key
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 60)/Video/Quality";
                        /// <summary>
                        /// Settings break level
                        /// </summary>
                        public static int SettingLevel = (int) 100;
                        /// <summary>
                        /// Table of our known enum values and their aliases
                        /// </summary>
                        static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                        {
                            { XavcQuality.HiSpeed, "HiSpeed" }, 
                            { XavcQuality.Normal, "Normal" }, 
                            { XavcQuality.Fine, "Fine" }, 
                        };
                        #endregion
                    }
                    #endregion
                    #region ClosedGOP

                    /// <summary>
                    /// Wrapper for the closed GOP switch, stored as the alias "On" or "Off".
                    /// </summary>
                    public class ClosedGOP
                    {
                        #region Property Accessors

                        /// <summary>
                        /// Stored value of the key
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Configuration item behind the key
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Values the key may take
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Stored value of the key as enum value
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState d;
                                // A stored value other than "On" or "Off" makes this getter throw.
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return d;
                            }
                        }

                        #endregion
                        #region Helpers

                        /// <summary>
                        /// Find the enum value for an alias
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // The out parameter is set to On up front and is left as On when the
                            // alias is unknown; callers must check the return value.
                            key = ToggleState.On;
                            // Matching is exact and case sensitive, so "on" or "ON" is rejected.
                            if (!_table.ContainsValue(value))
                                return false;
                            // "On" and "Off" each belong to one enum value, so the first match is
                            // the only match.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Store an enum value
                        /// </summary>
                        public static void SetValue(ToggleState value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Store a raw value
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Any string is accepted here; a value outside the table is only
                            // caught when it is read back as TypeValue.
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Get an accessor for this key
                        /// </summary>
                        public static Accessor<ClosedGOP, ToggleState> GetAccessor()
                        {
                            // The accessor holds no state of its own and only names this key class
                            // and its enum.
                            return new Accessor<ClosedGOP, ToggleState>();
                        }

                        #endregion

                        #region Fields
                        /// <summary>
                        /// Full name of the configuration key
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 60)/Video/ClosedGOP";
                        /// <summary>
                        /// Settings break level
                        /// </summary>
                        public static int SettingLevel = (int) 100;
                        /// <summary>
                        /// Table of our known enum values and their aliases
                        /// </summary>
                        static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                        {
                            { ToggleState.On, "On" }, 
                            { ToggleState.Off, "Off" }, 
                        };
                        #endregion
                    }
                    #endregion
                }
                /// <summary>
                /// The audio group of the QFHD Long 60 profile; Group and GetAccessor resolve the
                /// path in Key.
                /// </summary>
                public class Audio
                {
                    #region Property Accessors

                    /// <summary>
                    /// Configuration group behind this key
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        // The group is looked up by path on every access and is not cached.
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Get an accessor for this group
                    /// </summary>
                    public static Audio.GroupAccessor GetAccessor()
                    {
                        return new Audio.GroupAccessor();
                    }

                    #endregion
                    #region GroupAccessor

                    /// <summary>
                    /// Exposes one accessor for each key under this group. Audio has only Format
                    /// here.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        #region Accessors

                        /// <summary>
                        /// Get an accessor for the Format key
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format
                        {
                            // A new accessor is built on every access to the property.
                            get { return new Accessor<Format, DefaultAudioFormat>(); }
                        }

                        #endregion
                    }
                    #endregion
                    #region Format

                    /// <summary>
                    /// Wrapper for the audio format key, stored as "24bit8ch" or "24bit16ch".
                    /// </summary>
                    public class Format
                    {
                        #region Property Accessors

                        /// <summary>
                        /// Stored value of the key
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Configuration item behind the key
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Values the key may take
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Stored value of the key as enum value
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat d;
                                // An alias outside the two in the table makes this getter throw
                                // InvalidOperationException.
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return d;
                            }
                        }

                        #endregion
                        #region Helpers

                        /// <summary>
                        /// Find the enum value for an alias
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // The enum member names carry a leading underscore because a C#
                            // identifier cannot start with a digit; the aliases do not have it.
                            // The out parameter still needs a value when the lookup fails.
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                                return false;
                            // This is a reverse lookup from alias to enum; it relies on the two
                            // aliases being distinct.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Store an enum value
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Store a raw value
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // The value is stored without checking it against the table.
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Get an accessor for this key
                        /// </summary>
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }

                        #endregion

                        #region Fields
                        /// <summary>
                        /// Full name of the configuration key
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 60)/Audio/Format";
                        /// <summary>
                        /// Settings break level
                        /// </summary>
                        public static int SettingLevel = (int) 100;
                        /// <summary>
                        /// Table of our known enum values and their aliases
                        /// </summary>
                        static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" }, 
                        };
                        #endregion
                    }
                    #endregion
                    #region Fields

                    /// <summary>
                    /// Path of this key, useful for UI 
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Long 60)/Audio";

                    #endregion
                }
            }
            /// <summary>
            /// A group node for the HD Intra Class100 profile. It holds Video and Audio subgroups,
            /// and each child key builds its own path from its own Key field.
            /// </summary>
            public class MXF_XAVC_HD_Intra_Class100_
            {
                #region Property Accessors

                /// <summary>
                /// Configuration group behind this key
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    // The group is resolved from Key on every access.
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                /// <summary>
                /// Get an accessor for this group
                /// </summary>
                public static MXF_XAVC_HD_Intra_Class100_.GroupAccessor GetAccessor()
                {
                    return new MXF_XAVC_HD_Intra_Class100_.GroupAccessor();
                }

                #endregion
                #region GroupAccessor

                /// <summary>
                /// Walks the tree from this profile to its Video and Audio group accessors; each
                /// property creates a new one.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_HD_Intra_Class100_>
                {
                    #region Accessors

                    /// <summary>
                    /// Return an accessor for a subkey of this group
                    /// </summary>
                    /// <returns></returns>
                    public MXF_XAVC_HD_Intra_Class100_.Video.GroupAccessor Video
                    {
                        // A new Video group accessor is built on each access.
                        get { return new MXF_XAVC_HD_Intra_Class100_.Video.GroupAccessor(); }
                    }

                    /// <summary>
                    /// Return an accessor for a subkey of this group
                    /// </summary>
                    /// <returns></returns>
                    public MXF_XAVC_HD_Intra_Class100_.Audio.GroupAccessor Audio
                    {
                        get { return new MXF_XAVC_HD_Intra_Class100_.Audio.GroupAccessor(); }
                    }

                    #endregion
                }
                #endregion
                #region Video

                /// <summary>
                /// Video keys of the Class100 profile: Format, YUVDepth, ScalingMethod and Quality.
                /// </summary>
                public class Video
                {
                    #region Property Accessors

                    /// <summary>
                    /// Configuration group behind this key
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Get an accessor for this group
                    /// </summary>
                    public static Video.GroupAccessor GetAccessor()
                    {
                        return new Video.GroupAccessor();
                    }

                    #endregion
                    #region GroupAccessor

                    /// <summary>
                    /// One typed accessor for each video key. The property names match the key
                    /// classes, so the type arguments resolve to the nested classes, while
                    /// Third.Config names the enums.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        #region Accessors

                        /// <summary>
                        /// Get an accessor for the Format key
                        /// </summary>
                        public Accessor<Format, VideoFormatHd720> Format
                        {
                            // Format uses VideoFormatHd720, whose table lists both 1080 and 720
                            // sizes.
                            get { return new Accessor<Format, VideoFormatHd720>(); }
                        }

                        /// <summary>
                        /// Get an accessor for the YUVDepth key
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            // The first type argument is the nested key class. The enum must be
                            // named with its namespace because the key class has the same name.
                            get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        }

                        /// <summary>
                        /// Get an accessor for the ScalingMethod key
                        /// </summary>
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                        }

                        /// <summary>
                        /// Get an accessor for the Quality key
                        /// </summary>
                        public Accessor<Quality, XavcQuality> Quality
                        {
                            get { return new Accessor<Quality, XavcQuality>(); }
                        }

                        #endregion
                    }
                    #endregion
                    #region Format

                    /// <summary>
                    /// Wrapper for the frame size and rate key. Aliases are written as "width x
                    /// height" followed by a rate, for example "1920x1080 59.94p".
                    /// </summary>
                    public class Format
                    {
                        #region Property Accessors

                        /// <summary>
                        /// Stored value of the key
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Configuration item behind the key
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Values the key may take
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Stored value of the key as enum value
                        /// </summary>
                        public static VideoFormatHd720 TypeValue
                        {
                            get
                            {
                                VideoFormatHd720 d;
                                // A stored format string outside the nine aliases makes this
                                // getter throw.
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return d;
                            }
                        }

                        #endregion
                        #region Helpers

                        /// <summary>
                        /// Find the enum value for an alias
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHd720 key)
                        {
                            // The out parameter starts as the first table entry, 1080 59.94p, and
                            // keeps that value if the alias is unknown.
                            key = VideoFormatHd720._1920x1080_5994p;
                            // Matching is exact text, so "1920x1080 59.94P" or a missing space
                            // does not match.
                            if (!_table.ContainsValue(value))
                                return false;
                            // The nine aliases are distinct, so the first match is the only match;
                            // the scan walks up to nine entries.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Store an enum value
                        /// </summary>
                        public static void SetValue(VideoFormatHd720 value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Store a raw value
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Any string is stored here, even one that TryParse would reject.
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Get an accessor for this key
                        /// </summary>
                        public static Accessor<Format, VideoFormatHd720> GetAccessor()
                        {
                            return new Accessor<Format, VideoFormatHd720>();
                        }

                        #endregion

                        #region Fields
                        /// <summary>
                        /// Full name of the configuration key
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC HD Intra Class100)/Video/Format";
                        /// <summary>
                        /// Settings break level
                        /// </summary>
                        public static int SettingLevel = (int) 100;
                        /// <summary>
                        /// Table of our known enum values and their aliases
                        /// </summary>
                        static Dictionary<VideoFormatHd720, string> _table = new Dictionary<VideoFormatHd720, string>()
                        {
                            { VideoFormatHd720._1920x1080_5994p, "1920x1080 59.94p" }, 
                            { VideoFormatHd720._1920x1080_50p, "1920x1080 50p" }, 
                            { VideoFormatHd720._1920x1080_2997p, "1920x1080 29.97p" }, 
                            { VideoFormatHd720._1920x1080_25p, "1920x1080 25p" }, 
                            { VideoFormatHd720._1920x1080_2398p, "1920x1080 23.98p" }, 
                            { VideoFormatHd720._1920x1080_5994i, "1920x1080 59.94i" }, 
                            { VideoFormatHd720._1920x1080_50i, "1920x1080 50i" }, 
                            { VideoFormatHd720._1280x720_5994p, "1280x720 59.94p" }, 
                            { VideoFormatHd720._1280x720_50p, "1280x720 50p" }, 
                        };
                        #endregion
                    }
                    #endregion
                    #region YUVDepth

                    /// <summary>
                    /// Wrapper for the bit depth key, stored as the text "8" or "10".
                    /// </summary>
                    public class YUVDepth
                    {
                        #region Property Accessors

                        /// <summary>
                        /// Stored value of the key
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Configuration item behind the key
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Values the key may take
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Stored value of the key as enum value
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth d;
                                // A depth other than "8" or "10" in the store makes this getter
                                // throw.
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return d;
                            }
                        }

                        #endregion
                        #region Helpers

                        /// <summary>
                        /// Find the enum value for an alias
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // The out parameter starts as _8 and keeps that value when parsing
                            // fails.
                            key = Third.Config.YUVDepth._8;
                            // The check compares alias text, not numbers, so "08" or "10 " is
                            // rejected.
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Store an enum value
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Store a raw value
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Get an accessor for this key
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }

                        #endregion

                        #region Fields
                        /// <summary>
                        /// Full name of the configuration key
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC HD Intra Class100)/Video/YUVDepth";
                        /// <summary>
                        /// Settings break level
                        /// </summary>
                        public static int SettingLevel = (int) 100;
                        /// <summary>
                        /// Table of our known enum values and their aliases
                        /// </summary>
                        static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
                        {
                            { Third.Config.YUVDepth._8, "8" }, 
                            { Third.Config.YUVDepth._10, "10" }, 
                        };
                        #endregion
                    }
                    #endregion
                    #region ScalingMethod

                    /// <summary>
                    /// Wrapper for the scaling key, stored as "Bars", "Crop" or "Stretch".
                    /// </summary>
                    public class ScalingMethod
                    {
                        #region Property Accessors

                        /// <summary>
                        /// Stored value of the key
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Configuration item behind the key
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Values the key may take
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Stored value of the key as enum value
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod d;
                                // An unknown scaling alias makes this getter throw.
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return d;
                            }
                        }

                        #endregion
                        #region Helpers

                        /// <summary>
                        /// Find the enum value for an alias
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // Bars is only a placeholder for the out parameter; the return value
                            // says whether the alias was found.
                            key = Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value))
                                return false;
                            // Each alias belongs to one enum value, so the first match is exact.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Store an enum value
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Store a raw value
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Get an accessor for this key
                        /// </summary>
                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                        }

                        #endregion

                        #region Fields
                        /// <summary>
                        /// Full name of the configuration key
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC HD Intra Class100)/Video/ScalingMethod";
                        /// <summary>
                        /// Settings break level
                        /// </summary>
                        public static int SettingLevel = (int) 100;
                        /// <summary>
                        /// Table of our known enum values and their aliases
                        /// </summary>
                        static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                        {
                            { Third.Config.ScalingMethod.Bars, "Bars" }, 
                            { Third.Config.ScalingMethod.Crop, "Crop" }, 
                            { Third.Config.ScalingMethod.Stretch, "Stretch" }, 
                        };
                        #endregion
                    }
                    #endregion
                    #region Quality

                    /// <summary>
                    /// Wrapper for the quality key. It uses the same three aliases as the QFHD Long
                    /// 60 Quality key but reads and writes its own Class100 path.
                    /// </summary>
                    public class Quality
                    {
                        #region Property Accessors

                        /// <summary>
                        /// Stored value of the key
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Configuration item behind the key
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Values the key may take
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Stored value of the key as enum value
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality d;
                                // The getter throws if the stored value is not one of the three
                                // aliases.
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return d;
                            }
                        }

                        #endregion
                        #region Helpers

                        /// <summary>
                        /// Find the enum value for an alias
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // The out parameter is set to HiSpeed on every path, including
                            // failure.
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Store an enum value
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Store a raw value
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Get an accessor for this key
                        /// </summary>
                        public static Accessor<Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<Quality, XavcQuality>();
                        }

                        #endregion

                        #region Fields
                        /// <summary>
                        /// Full name of the configuration key
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC HD Intra Class100)/Video/Quality";
                        /// <summary>
                        /// Settings break level
                        /// </summary>
                        public static int SettingLevel = (int) 100;
                        /// <summary>
                        /// Table of our known enum values and their aliases
                        /// </summary>
                        static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                        {
                            { XavcQuality.HiSpeed, "HiSpeed" }, 
                            { XavcQuality.Normal, "Normal" }, 
                            { XavcQuality.Fine, "Fine" }, 
                        };
                        #endregion
                    }
                    #endregion
                    #region Fields

                    /// <summary>
                    /// Path of this key, useful for UI 
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC HD Intra Class100)/Video";

                    #endregion
                }
                #endregion
                /// <summary>
                /// The audio group of the Class100 profile; it has the same shape as the QFHD audio
                /// group but its own path.
                /// </summary>
                public class Audio
                {
                    #region Property Accessors

                    /// <summary>
                    /// Configuration group behind this key
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Get an accessor for this group
                    /// </summary>
                    public static Audio.GroupAccessor GetAccessor()
                    {
                        return new Audio.GroupAccessor();
                    }

                    #endregion
                    #region GroupAccessor

                    /// <summary>
                    /// Exposes only the Format key of this audio group.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        #region Accessors

                        /// <summary>
                        /// Get an accessor for the Format key
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Format, DefaultAudioFormat>(); }
                        }

                        #endregion
                    }
                    #endregion
                    #region Format

                    /// <summary>
                    /// Wrapper for the Class100 audio format key, stored as "24bit8ch" or
                    /// "24bit16ch".
                    /// </summary>
                    public class Format
                    {
                        #region Property Accessors

                        /// <summary>
                        /// Stored value of the key
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Configuration item behind the key
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Values the key may take
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Stored value of the key as enum value
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat d;
                                // The getter throws if the stored value is outside the two
                                // aliases.
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return d;
                            }
                        }

                        #endregion
                        #region Helpers

                        /// <summary>
                        /// Find the enum value for an alias
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // The out parameter defaults to the 8 channel value, which is also
                            // what a failed lookup leaves in it.
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                                return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Store an enum value
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Store a raw value
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Get an accessor for this key
                        /// </summary>
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }

                        #endregion

                        #region Fields
                        /// <summary>
                        /// Full name of the configuration key
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC HD Intra Class100)/Audio/Format";
                        /// <summary>
                        /// Settings break level
                        /// </summary>
                        public static int SettingLevel = (int) 100;
                        /// <summary>
                        /// Table of our known enum values and their aliases
                        /// </summary>
                        static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" }, 
                        };
                        #endregion
                    }
                    #endregion
                    #region Fields

                    /// <summary>
                    /// Path of this key, useful for UI 
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC HD Intra Class100)/Audio";

                    #endregion
                }
                #region Fields

                /// <summary>
                /// Path of this key, useful for UI 
                /// </summary>
                public static string Key = "R3/Compression/MXF(XAVC HD Intra Class100)";

                #endregion
            }
            public partial class MXF_XAVC_HD_Intra_Class50_
            {
                #region Property Accessors

                /// <summary>
                /// Configuration group behind this key
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                /// <summary>
                /// Get an accessor for this group
                /// </summary>
                public static MXF_XAVC_HD_Intra_Class50_.GroupAccessor GetAccessor()
                {
                    return new MXF_XAVC_HD_Intra_Class50_.GroupAccessor();
                }

                #endregion
                #region GroupAccessor

                /// <summary>
                /// Walks from the Class50 profile to its Video and Audio group accessors.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_HD_Intra_Class50_>
                {
                    #region Accessors

                    /// <summary>
                    /// Return an accessor for a subkey of this group
                    /// </summary>
                    /// <returns></returns>
                    public MXF_XAVC_HD_Intra_Class50_.Video.GroupAccessor Video
                    {
                        get { return new MXF_XAVC_HD_Intra_Class50_.Video.GroupAccessor(); }
                    }

                    /// <summary>
                    /// Return an accessor for a subkey of this group
                    /// </summary>
                    /// <returns></returns>
                    public MXF_XAVC_HD_Intra_Class50_.Audio.GroupAccessor Audio
                    {
                        get { return new MXF_XAVC_HD_Intra_Class50_.Audio.GroupAccessor(); }
                    }

                    #endregion
                }
                #endregion
                #region Video

                public partial class Video
                {
                    #region Property Accessors

                    /// <summary>
                    /// Configuration group behind this key
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Get an accessor for this group
                    /// </summary>
                    public static Video.GroupAccessor GetAccessor()
                    {
                        return new Video.GroupAccessor();
                    }

                    #endregion
                    #region GroupAccessor

                    /// <summary>
                    /// One typed accessor for each Class50 video key. Format is typed with
                    /// VideoFormatHd1440.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        #region Accessors

                        /// <summary>
                        /// Get an accessor for the Format key
                        /// </summary>
                        public Accessor<Format, VideoFormatHd1440> Format
                        {
                            // The Format accessor pairs the nested Format class with
                            // VideoFormatHd1440.
                            get { return new Accessor<Format, VideoFormatHd1440>(); }
                        }

                        /// <summary>
                        /// Get an accessor for the YUVDepth key
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        }

                        /// <summary>
                        /// Get an accessor for the ScalingMethod key
                        /// </summary>
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                        }

                        /// <summary>
                        /// Get an accessor for the Quality key
                        /// </summary>
                        public Accessor<Quality, XavcQuality> Quality
                        {
                            get { return new Accessor<Quality, XavcQuality>(); }
                        }

                        #endregion
                    }
                    #endregion
                    #region Format

                    public partial class Format
                    {
                        #region Property Accessors

                        /// <summary>
                        /// Stored value of the key
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Configuration item behind the key
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Values the key may take
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        #endregion
                        #region Helpers

                        /// <summary>
                        /// Find the enum value for an alias
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHd1440 key)
                        {
                            // The out parameter starts as 1440x1080 59.94i and keeps that value if
                            // the alias is not found.
                            key = VideoFormatHd1440._1440x1080_5994i;
                            if (!_table.ContainsValue(value))
                                return false;
                            // This reverse lookup from alias to enum relies on the aliases in the
                            // table being distinct.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        #endregion
                    }
                    #endregion
                    #region Fields

                    /// <summary>
                    /// Path of this key, useful for UI 
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC HD Intra Class50)/Video";

                    #endregion
                }
                #endregion
                #region Fields

                /// <summary>
                /// Path of this key, useful for UI 
                /// </summary>
                public static string Key = "R3/Compression/MXF(XAVC HD Intra Class50)";

                #endregion
            }
        }
    }
}
