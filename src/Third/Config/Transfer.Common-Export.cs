/*
 * Exposes the "Transfer" configuration tree as nested static classes. Each group class holds a
 * slash-separated Key and fetches its Group from Cytaria.Config.Config.Util on every read. Each
 * item class fetches its raw string Value and its Item the same way, and writes through
 * Item.Value. Enum-backed items keep a private table from enum member to stored string: TryParse
 * searches it in reverse, and TypeValue uses it to turn the stored string into the enum, throwing
 * when the string has no entry. GroupAccessor classes mirror the nesting so a caller can walk from
 * the root down to an item accessor; here they hold no fields and a new one is built on each
 * access.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class Transfer
    {
        /// <summary>
        /// Root path of the tree. Every nested Key shown extends it with "/" and one segment, so
        /// "Transfer" becomes "Transfer/Common" and then "Transfer/Common/LimitOnRecPlay". The
        /// field is static and writable, and Group reads it on each call, so assigning a new string
        /// changes which group later reads resolve to.
        /// </summary>
        public static string Key = "Transfer";
        /// <summary>
        /// Nothing is cached: each read calls GetGroup with the current Key, so two reads can
        /// return different Group objects if the store changes between them.
        /// </summary>
        public static Cytaria.Config.Group Group
        {
            get
            {
                return Cytaria.Config.Config.Util.GetGroup(Key);
            }
        }
        /// <summary>
        /// Entry point for walking the tree from the root. It returns a new GroupAccessor per call,
        /// and that object holds no fields here, so instances can be created freely.
        /// </summary>
        public static GroupAccessor GetAccessor()
        {
            return new GroupAccessor();
        }
        /// <summary>
        /// Root navigation node. Its three properties lead to the Common, Export and Import
        /// subtrees, and each property getter constructs a fresh child accessor rather than
        /// returning a stored one.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<Transfer>
        {
            public Common.GroupAccessor Common
            {
                get { return new Common.GroupAccessor(); }
            }
            public Export.GroupAccessor Export
            {
                get { return new Export.GroupAccessor(); }
            }
            public Import.GroupAccessor Import
            {
                get { return new Import.GroupAccessor(); }
            }
        }
        /// <summary>
        /// Group at "Transfer/Common". It holds one subgroup (LimitOnRecPlay) and two plain string
        /// items: HQAEncodeQuality, which also has an int setter, and TemporaryFolder, which takes
        /// only strings.
        /// </summary>
        public class Common
        {
            /// <summary>
            /// Path of this group. It is the root Key plus "/Common", and each child Key below
            /// repeats this prefix in full rather than building on this field, so renaming this
            /// string alone does not move the children.
            /// </summary>
            public static string Key = "Transfer/Common";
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
            /// <summary>
            /// Navigation node for Common. The subgroup is reached through its own GroupAccessor,
            /// while the two items are exposed through single-argument Accessor types because
            /// neither has an enum mapping.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Common>
            {
                public LimitOnRecPlay.GroupAccessor LimitOnRecPlay
                {
                    get { return new LimitOnRecPlay.GroupAccessor(); }
                }
                /// <summary>
                /// Uses Accessor with only the item class, unlike Mode, which pairs its class with
                /// ToggleState. This item has no typed parse, so only the string form is available
                /// through it.
                /// </summary>
                public Accessor<HQAEncodeQuality> HQAEncodeQuality
                {
                    get { return new Accessor<HQAEncodeQuality>(); }
                }
                public Accessor<TemporaryFolder> TemporaryFolder
                {
                    get { return new Accessor<TemporaryFolder>(); }
                }
            }
            /// <summary>
            /// Group holding one enum-backed item, Mode, with its own Key one segment below Common.
            /// </summary>
            public class LimitOnRecPlay
            {
                public static string Key = "Transfer/Common/LimitOnRecPlay";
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
                /// <summary>
                /// Navigation node for LimitOnRecPlay. Its only member leads to the Mode item
                /// accessor.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Common.LimitOnRecPlay>
                {
                    /// <summary>
                    /// Pairs the Mode item class with ToggleState so a caller can work with the
                    /// item through its enum type as well as its string.
                    /// </summary>
                    public Accessor<Mode, ToggleState> Mode
                    {
                        get { return new Accessor<Mode, ToggleState>(); }
                    }
                }
                /// <summary>
                /// Item whose stored form is a string but which maps onto ToggleState through
                /// _table. Reads go through Value or TypeValue, and writes go through either
                /// SetValue overload, both of which end in Item.Value.
                /// </summary>
                public class Mode
                {
                    public static string Key = "Transfer/Common/LimitOnRecPlay/Mode";
                    public static int SettingLevel = 100;
                    /// <summary>
                    /// Forward map from each ToggleState member to the string kept in the store.
                    /// TryParse searches it by value, so the strings must stay distinct for the
                    /// reverse lookup to be unambiguous. A member left out of this table can never
                    /// come back from TryParse or TypeValue.
                    /// </summary>
                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                    {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" }
                    };
                    /// <summary>
                    /// Raw stored string, fetched with GetValue on every read. This may differ from
                    /// the enum's own name; the text that matches ToggleState.On is "On", as listed
                    /// in _table.
                    /// </summary>
                    public static string Value
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetValue(Key);
                        }
                    }
                    /// <summary>
                    /// Hidden from debugger variable windows, so expanding this class while
                    /// debugging does not trigger a GetItem call.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetItem(Key);
                        }
                    }
                    /// <summary>
                    /// Forwards to Item.Candidates, which performs a fresh GetItem lookup on each
                    /// read.
                    /// </summary>
                    public static IEnumerable<string> Candidates
                    {
                        get
                        {
                            return Item.Candidates;
                        }
                    }
                    /// <summary>
                    /// Reverse lookup from stored string to enum. "Off" first passes ContainsValue,
                    /// then the scan finds the pair whose value is "Off" and yields
                    /// ToggleState.Off. An unlisted string such as "off" returns false, because the
                    /// match is exact and case-sensitive.
                    /// </summary>
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // Assigned before any check so the out parameter is set on every path. On
                        // failure the caller still receives ToggleState.On, so the return value,
                        // not key, says whether parsing worked.
                        key = ToggleState.On;
                        // A linear scan of the values. A null argument finds no entry because no
                        // table value is null, so TryParse(null) returns false rather than
                        // throwing.
                        if (!_table.ContainsValue(value))
                        {
                            return false;
                        }
                        // A second scan picks out the matching pair. FirstOrDefault cannot fall
                        // back to its default here because ContainsValue already confirmed a match
                        // exists.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// Typed read: it takes Value once, then converts it through TryParse. Any
                    /// stored string outside _table becomes an exception instead of a silent
                    /// default.
                    /// </summary>
                    public static ToggleState TypeValue
                    {
                        get
                        {
                            var value = Value;
                            ToggleState result;
                            if (!TryParse(value, out result))
                            {
                                // For a stored "Maybe" the message reads "No typed value for
                                // Maybe". A null value simply adds nothing after "for ".
                                throw new InvalidOperationException("No typed value for " + value);
                            }
                            return result;
                        }
                    }
                    /// <summary>
                    /// Converts the enum with the ToAlias extension and writes the result through a
                    /// fresh Item lookup.
                    /// </summary>
                    public static void SetValue(ToggleState value)
                    {
                        Item.Value = value.ToAlias();
                    }
                    /// <summary>
                    /// Stores the string exactly as given, and null stays null. It is not checked
                    /// against _table, so writing a string that is not listed there makes a later
                    /// TypeValue read throw.
                    /// </summary>
                    public static void SetValue(string value)
                    {
                        Item.Value = value?.ToString();
                    }
                    /// <summary>
                    /// Same item accessor type that LimitOnRecPlay.GroupAccessor.Mode hands out,
                    /// built fresh on each call.
                    /// </summary>
                    public static Accessor<Mode, ToggleState> GetAccessor()
                    {
                        return new Accessor<Mode, ToggleState>();
                    }
                }
            }
            /// <summary>
            /// Plain string item with no enum table or TryParse. Callers read Value and convert it
            /// themselves.
            /// </summary>
            public class HQAEncodeQuality
            {
                public static string Key = "Transfer/Common/HQAEncodeQuality";
                public static int SettingLevel = 100;
                /// <summary>
                /// Re-read from the store on every access. The result is whatever string was last
                /// written, including text that is not a number.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                /// <summary>
                /// Writes the integer's decimal text, so 5 is stored as "5". Reading it back
                /// through Value gives that string, not an int.
                /// </summary>
                public static void SetValue(int value)
                {
                    Item.Value = value.ToString();
                }
                /// <summary>
                /// Raw write with no numeric check. Passing "abc" is stored as is, and null stays
                /// null.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value?.ToString();
                }
                public static Accessor<HQAEncodeQuality> GetAccessor()
                {
                    return new Accessor<HQAEncodeQuality>();
                }
            }
            /// <summary>
            /// String-only item under Common. Unlike HQAEncodeQuality it has no typed setter, so
            /// every write passes through the string overload.
            /// </summary>
            public class TemporaryFolder
            {
                public static string Key = "Transfer/Common/TemporaryFolder";
                public static int SettingLevel = 100;
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }
                /// <summary>
                /// Writes the string unchanged and does not check that it names an existing folder.
                /// Null stays null.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value?.ToString();
                }
                public static Accessor<TemporaryFolder> GetAccessor()
                {
                    return new Accessor<TemporaryFolder>();
                }
            }
        }
        public partial class Export
        {
            /// <summary>
            /// Path of the Export subtree, one segment below the root Key.
            /// </summary>
            public static string Key = "Transfer/Export";
            public static Cytaria.Config.Group Group
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            }
            /// <summary>
            /// Returns a new navigation node for Export on each call.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }
            /// <summary>
            /// Navigation node for Export. It branches into the Avi and Playlist groups, each
            /// reached through its own GroupAccessor.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export>
            {
                public Avi.GroupAccessor Avi
                {
                    get { return new Avi.GroupAccessor(); }
                }
                public Playlist.GroupAccessor Playlist
                {
                    get { return new Playlist.GroupAccessor(); }
                }
            }
            public partial class Avi
            {
                /// <summary>
                /// Path of the Avi group. Every per-format group and item reached from
                /// Avi.GroupAccessor sits under this prefix.
                /// </summary>
                public static string Key = "Transfer/Export/Avi";
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }
                /// <summary>
                /// Returns a new navigation node for the Avi group on each call.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
                /// <summary>
                /// Largest navigation node in the tree. It holds the ConvertSetting group, one
                /// GroupAccessor per export format combination (MXF and MOV containers with XDCAM,
                /// DNxHD, DNxHR, HQX, XAVC and ProRes variants), and two items at the end:
                /// Transcode and TranscodeType.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi>
                {
                    public ConvertSetting.GroupAccessor ConvertSetting
                    {
                        get { return new ConvertSetting.GroupAccessor(); }
                    }
                    /// <summary>
                    /// Each format property builds its child accessor through an Avi-qualified type
                    /// name that matches the property name, so the property and the nested type can
                    /// share one identifier.
                    /// </summary>
                    public Avi.MXF_XDCAM_HD422_.GroupAccessor MXF_XDCAM_HD422_
                    {
                        get { return new Avi.MXF_XDCAM_HD422_.GroupAccessor(); }
                    }
                    public Avi.MXF_XDCAM_HD_.GroupAccessor MXF_XDCAM_HD_
                    {
                        get { return new Avi.MXF_XDCAM_HD_.GroupAccessor(); }
                    }
                    public Avi.MXF_XDCAM_IMX_.GroupAccessor MXF_XDCAM_IMX_
                    {
                        get { return new Avi.MXF_XDCAM_IMX_.GroupAccessor(); }
                    }
                    public Avi.MXF_XDCAM_DV_.GroupAccessor MXF_XDCAM_DV_
                    {
                        get { return new Avi.MXF_XDCAM_DV_.GroupAccessor(); }
                    }
                    public Avi.MXF_DNxHD_220x_.GroupAccessor MXF_DNxHD_220x_
                    {
                        get { return new Avi.MXF_DNxHD_220x_.GroupAccessor(); }
                    }
                    public Avi.MXF_DNxHD_220_.GroupAccessor MXF_DNxHD_220_
                    {
                        get { return new Avi.MXF_DNxHD_220_.GroupAccessor(); }
                    }
                    public Avi.MXF_DNxHD_145_.GroupAccessor MXF_DNxHD_145_
                    {
                        get { return new Avi.MXF_DNxHD_145_.GroupAccessor(); }
                    }
                    public Avi.MXF_DNxHD_100_.GroupAccessor MXF_DNxHD_100_
                    {
                        get { return new Avi.MXF_DNxHD_100_.GroupAccessor(); }
                    }
                    public Avi.MXF_DNxHD_36_.GroupAccessor MXF_DNxHD_36_
                    {
                        get { return new Avi.MXF_DNxHD_36_.GroupAccessor(); }
                    }
                    public Avi.MXF_DNxHR_HQ_.GroupAccessor MXF_DNxHR_HQ_
                    {
                        get { return new Avi.MXF_DNxHR_HQ_.GroupAccessor(); }
                    }
                    public Avi.MXF_DNxHR_SQ_.GroupAccessor MXF_DNxHR_SQ_
                    {
                        get { return new Avi.MXF_DNxHR_SQ_.GroupAccessor(); }
                    }
                    public Avi.MXF_DNxHR_LB_.GroupAccessor MXF_DNxHR_LB_
                    {
                        get { return new Avi.MXF_DNxHR_LB_.GroupAccessor(); }
                    }
                    public Avi.MOV_DNxHD_220x_.GroupAccessor MOV_DNxHD_220x_
                    {
                        get { return new Avi.MOV_DNxHD_220x_.GroupAccessor(); }
                    }
                    public Avi.MOV_DNxHD_220_.GroupAccessor MOV_DNxHD_220_
                    {
                        get { return new Avi.MOV_DNxHD_220_.GroupAccessor(); }
                    }
                    public Avi.MOV_DNxHD_145_.GroupAccessor MOV_DNxHD_145_
                    {
                        get { return new Avi.MOV_DNxHD_145_.GroupAccessor(); }
                    }
                    public Avi.MOV_DNxHD_100_.GroupAccessor MOV_DNxHD_100_
                    {
                        get { return new Avi.MOV_DNxHD_100_.GroupAccessor(); }
                    }
                    public Avi.MOV_DNxHD_36_.GroupAccessor MOV_DNxHD_36_
                    {
                        get { return new Avi.MOV_DNxHD_36_.GroupAccessor(); }
                    }
                    public Avi.MOV_DNxHR_HQ_.GroupAccessor MOV_DNxHR_HQ_
                    {
                        get { return new Avi.MOV_DNxHR_HQ_.GroupAccessor(); }
                    }
                    public Avi.MOV_DNxHR_SQ_.GroupAccessor MOV_DNxHR_SQ_
                    {
                        get { return new Avi.MOV_DNxHR_SQ_.GroupAccessor(); }
                    }
                    public Avi.MOV_DNxHR_LB_.GroupAccessor MOV_DNxHR_LB_
                    {
                        get { return new Avi.MOV_DNxHR_LB_.GroupAccessor(); }
                    }
                    public Avi.MXF_HQX_.GroupAccessor MXF_HQX_
                    {
                        get { return new Avi.MXF_HQX_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor MXF_XAVC_4K_Intra_Class480_CBG_
                    {
                        get { return new Avi.MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor MXF_XAVC_4K_Intra_Class480_VBR_
                    {
                        get { return new Avi.MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor MXF_XAVC_4K_Intra_Class300_CBG_
                    {
                        get { return new Avi.MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor MXF_XAVC_4K_Intra_Class300_VBR_
                    {
                        get { return new Avi.MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor MXF_XAVC_QFHD_Intra_Class480_CBG_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor MXF_XAVC_QFHD_Intra_Class480_VBR_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.GroupAccessor MXF_XAVC_QFHD_Intra_Class300_CBG_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.GroupAccessor MXF_XAVC_QFHD_Intra_Class300_VBR_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Long422_200_.GroupAccessor MXF_XAVC_QFHD_Long422_200_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Long422_200_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Long422_140_.GroupAccessor MXF_XAVC_QFHD_Long422_140_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Long422_140_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Long422_100_.GroupAccessor MXF_XAVC_QFHD_Long422_100_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Long422_100_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Long_150_.GroupAccessor MXF_XAVC_QFHD_Long_150_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Long_150_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Long_100_.GroupAccessor MXF_XAVC_QFHD_Long_100_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Long_100_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_QFHD_Long_60_.GroupAccessor MXF_XAVC_QFHD_Long_60_
                    {
                        get { return new Avi.MXF_XAVC_QFHD_Long_60_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_HD_Intra_Class100_.GroupAccessor MXF_XAVC_HD_Intra_Class100_
                    {
                        get { return new Avi.MXF_XAVC_HD_Intra_Class100_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_HD_Intra_Class50_.GroupAccessor MXF_XAVC_HD_Intra_Class50_
                    {
                        get { return new Avi.MXF_XAVC_HD_Intra_Class50_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_HD_Long422_50_.GroupAccessor MXF_XAVC_HD_Long422_50_
                    {
                        get { return new Avi.MXF_XAVC_HD_Long422_50_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_HD_Long422_35_.GroupAccessor MXF_XAVC_HD_Long422_35_
                    {
                        get { return new Avi.MXF_XAVC_HD_Long422_35_.GroupAccessor(); }
                    }
                    public Avi.MXF_XAVC_HD_Long422_25_.GroupAccessor MXF_XAVC_HD_Long422_25_
                    {
                        get { return new Avi.MXF_XAVC_HD_Long422_25_.GroupAccessor(); }
                    }
                    public Avi.MXF_Apple_ProRes_422_HQ_.GroupAccessor MXF_Apple_ProRes_422_HQ_
                    {
                        get { return new Avi.MXF_Apple_ProRes_422_HQ_.GroupAccessor(); }
                    }
                    public Avi.MXF_Apple_ProRes_422_.GroupAccessor MXF_Apple_ProRes_422_
                    {
                        get { return new Avi.MXF_Apple_ProRes_422_.GroupAccessor(); }
                    }
                    public Avi.MXF_Apple_ProRes_422_LT_.GroupAccessor MXF_Apple_ProRes_422_LT_
                    {
                        get { return new Avi.MXF_Apple_ProRes_422_LT_.GroupAccessor(); }
                    }
                    public Avi.MXF_Apple_ProRes_422_Proxy_.GroupAccessor MXF_Apple_ProRes_422_Proxy_
                    {
                        get { return new Avi.MXF_Apple_ProRes_422_Proxy_.GroupAccessor(); }
                    }
                    public Avi.MOV_Apple_ProRes_422_HQ_.GroupAccessor MOV_Apple_ProRes_422_HQ_
                    {
                        get { return new Avi.MOV_Apple_ProRes_422_HQ_.GroupAccessor(); }
                    }
                    public Avi.MOV_Apple_ProRes_422_.GroupAccessor MOV_Apple_ProRes_422_
                    {
                        get { return new Avi.MOV_Apple_ProRes_422_.GroupAccessor(); }
                    }
                    public Avi.MOV_Apple_ProRes_422_LT_.GroupAccessor MOV_Apple_ProRes_422_LT_
                    {
                        get { return new Avi.MOV_Apple_ProRes_422_LT_.GroupAccessor(); }
                    }
                    public Avi.MOV_Apple_ProRes_422_Proxy_.GroupAccessor MOV_Apple_ProRes_422_Proxy_
                    {
                        get { return new Avi.MOV_Apple_ProRes_422_Proxy_.GroupAccessor(); }
                    }
                    /// <summary>
                    /// Enum-backed item under Avi that uses the same ToggleState type as
                    /// LimitOnRecPlay.Mode.
                    /// </summary>
                    public Accessor<Transcode, ToggleState> Transcode
                    {
                        get { return new Accessor<Transcode, ToggleState>(); }
                    }
                    /// <summary>
                    /// Enum-backed item whose typed side is ConvertVideoFormat, paired with its
                    /// item class in the same way as Transcode.
                    /// </summary>
                    public Accessor<TranscodeType, ConvertVideoFormat> TranscodeType
                    {
                        get { return new Accessor<TranscodeType, ConvertVideoFormat>(); }
                    }
                }
                public partial class ConvertSetting
                {
                    /// <summary>
                    /// Path of the ConvertSetting group. The container subgroups below add a
                    /// segment written with parentheses, such as "MXF(XDCAM)".
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/ConvertSetting";
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Returns a new navigation node for ConvertSetting on each call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    /// <summary>
                    /// Navigation node for ConvertSetting. It exposes eight container/codec-family
                    /// subgroups plus the ConvertFormatCategory item.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.ConvertSetting>
                    {
                        public ConvertSetting.MXF_XDCAM_.GroupAccessor MXF_XDCAM_
                        {
                            get { return new ConvertSetting.MXF_XDCAM_.GroupAccessor(); }
                        }
                        public ConvertSetting.MXF_DNxHD_.GroupAccessor MXF_DNxHD_
                        {
                            get { return new ConvertSetting.MXF_DNxHD_.GroupAccessor(); }
                        }
                        public ConvertSetting.MXF_DNxHR_.GroupAccessor MXF_DNxHR_
                        {
                            get { return new ConvertSetting.MXF_DNxHR_.GroupAccessor(); }
                        }
                        public ConvertSetting.MOV_DNxHD_.GroupAccessor MOV_DNxHD_
                        {
                            get { return new ConvertSetting.MOV_DNxHD_.GroupAccessor(); }
                        }
                        public ConvertSetting.MOV_DNxHR_.GroupAccessor MOV_DNxHR_
                        {
                            get { return new ConvertSetting.MOV_DNxHR_.GroupAccessor(); }
                        }
                        public ConvertSetting.MXF_XAVC_.GroupAccessor MXF_XAVC_
                        {
                            get { return new ConvertSetting.MXF_XAVC_.GroupAccessor(); }
                        }
                        public ConvertSetting.MXF_ProRes_.GroupAccessor MXF_ProRes_
                        {
                            get { return new ConvertSetting.MXF_ProRes_.GroupAccessor(); }
                        }
                        public ConvertSetting.MOV_ProRes_.GroupAccessor MOV_ProRes_
                        {
                            get { return new ConvertSetting.MOV_ProRes_.GroupAccessor(); }
                        }
                        /// <summary>
                        /// The item class and the Third.Config enum are both named
                        /// ConvertFormatCategory, so each side is written out in full to keep the
                        /// item class and the typed value apart.
                        /// </summary>
                        public Accessor<Avi.ConvertSetting.ConvertFormatCategory, Third.Config.ConvertFormatCategory> ConvertFormatCategory
                        {
                            get { return new Accessor<Avi.ConvertSetting.ConvertFormatCategory, Third.Config.ConvertFormatCategory>(); }
                        }
                    }
                    /// <summary>
                    /// Subgroup holding the XDCAM codec choice. Its class name uses underscores,
                    /// but the stored Key segment is "MXF(XDCAM)", so searching the store needs the
                    /// Key string, not the class name.
                    /// </summary>
                    public class MXF_XDCAM_
                    {
                        public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(XDCAM)";
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Returns a new navigation node for this subgroup on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Navigation node for MXF(XDCAM). Its only member leads to the typed Codec
                        /// accessor.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.ConvertSetting.MXF_XDCAM_>
                        {
                            public Accessor<MXF_XDCAM_.Codec, CodecXdcam> Codec
                            {
                                get { return new Accessor<MXF_XDCAM_.Codec, CodecXdcam>(); }
                            }
                        }
                        /// <summary>
                        /// Enum-backed item selecting one of four XDCAM codecs. Stored strings
                        /// contain spaces, so the value in the store differs from the enum member
                        /// names.
                        /// </summary>
                        public class Codec
                        {
                            public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(XDCAM)/Codec";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The reverse lookup in TryParse depends on these four strings staying
                            /// distinct. For example, "XDCAM HD" and "XDCAM HD422" are separate
                            /// entries, and exact matching keeps them apart.
                            /// </summary>
                            private static Dictionary<CodecXdcam, string> _table = new Dictionary<CodecXdcam, string>
                            {
                                { CodecXdcam.XdcamHd422, "XDCAM HD422" },
                                { CodecXdcam.XdcamHd, "XDCAM HD" },
                                { CodecXdcam.XdcamImx, "XDCAM IMX" },
                                { CodecXdcam.XdcamDv, "XDCAM DV" }
                            };
                            /// <summary>
                            /// Raw stored string, fetched with GetValue on every read.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden from debugger variable windows, so inspecting this class does
                            /// not run GetItem.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Forwards to Item.Candidates, with a fresh GetItem lookup on each
                            /// read.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            /// <summary>
                            /// Turns a stored string back into CodecXdcam. "XDCAM IMX" yields
                            /// XdcamImx and returns true, while "XDCAM-IMX" or a null argument
                            /// returns false.
                            /// </summary>
                            public static bool TryParse(string value, out CodecXdcam key)
                            {
                                // Set first so the out parameter is assigned on every path. A
                                // failed parse still leaves XdcamHd422 in key, so callers must
                                // check the return value.
                                key = CodecXdcam.XdcamHd422;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // Safe to take the found pair's Key because the ContainsValue
                                // check above guarantees a match.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed read. It throws InvalidOperationException when the stored
                            /// string is not one of the four table strings; for example, a stored
                            /// "HDV" gives "No typed value for HDV".
                            /// </summary>
                            public static CodecXdcam TypeValue
                            {
                                get
                                {
                                    var value = Value;
                                    CodecXdcam result;
                                    if (!TryParse(value, out result))
                                    {
                                        throw new InvalidOperationException("No typed value for " + value);
                                    }
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Writes the ToAlias form of the enum through a fresh Item lookup.
                            /// </summary>
                            public static void SetValue(CodecXdcam value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Stores the given string unchecked. Null stays null, and an unlisted
                            /// string makes a later TypeValue read throw.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// Same item accessor type the MXF_XDCAM_ GroupAccessor exposes, built
                            /// fresh on each call.
                            /// </summary>
                            public static Accessor<MXF_XDCAM_.Codec, CodecXdcam> GetAccessor()
                            {
                                return new Accessor<MXF_XDCAM_.Codec, CodecXdcam>();
                            }
                        }
                    }
                    public partial class MXF_DNxHD_
                    {
                        /// <summary>
                        /// Path of the MXF(DNxHD) subgroup. As with XDCAM, the parentheses appear
                        /// only in the Key, not in the class name.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/ConvertSetting/MXF(DNxHD)";
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Returns a new navigation node for this subgroup on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Navigation node for MXF(DNxHD). Its one member pairs the Codec item with
                        /// CodecDnxhd.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.ConvertSetting.MXF_DNxHD_>
                        {
                            public Accessor<MXF_DNxHD_.Codec, CodecDnxhd> Codec
                            {
                                get { return new Accessor<MXF_DNxHD_.Codec, CodecDnxhd>(); }
                            }
                        }
                        public partial class Codec
                        {
                            /// <summary>
                            /// Re-read from the store through GetValue on every access, using the
                            /// Key name visible to this class.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden from debugger variable windows, so expanding the class does
                            /// not perform a GetItem lookup.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }
                            /// <summary>
                            /// Forwards to Item.Candidates, with a fresh lookup on each read.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            /// <summary>
                            /// Same exact, case-sensitive reverse search over _table as the other
                            /// enum items. An unlisted or null string returns false.
                            /// </summary>
                            public static bool TryParse(string value, out CodecDnxhd key)
                            {
                                // Set first so the out parameter is always assigned. On failure
                                // key still holds Dnxhd220x, so the boolean result decides whether
                                // it is usable.
                                key = CodecDnxhd.Dnxhd220x;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // ContainsValue has already confirmed a match, so this scan finds
                                // a real pair rather than the default.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed read. It converts Value through TryParse and throws
                            /// InvalidOperationException naming the stored string when no table
                            /// entry matches.
                            /// </summary>
                            public static CodecDnxhd TypeValue
                            {
                                get
                                {
                                    var value = Value;
                                    CodecDnxhd result;
                                    if (!TryParse(value, out result))
                                    {
                                        throw new InvalidOperationException("No typed value for " + value);
                                    }
                                    return result;
                                }
                            }
                            /// <summary>
                            /// Converts the enum with ToAlias and writes the result through
                            /// Item.Value.
                            /// </summary>
                            public static void SetValue(CodecDnxhd value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Raw write with no table check. Null stays null, and a string outside
                            /// the table makes a later TypeValue read throw.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }
                        }
                    }
                }
            }
        }
    }
}
