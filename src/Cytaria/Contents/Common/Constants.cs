/*
 * Defines shared enumerations for media handling and a tree of string constants that name
 * configuration settings. The enums name integer codes for aspect conversion modes, field orders,
 * media plug-in kinds and time code formats. ConfigKey nests static classes so that each setting
 * reads as a member path in code, while the constant itself holds the full slash-separated key
 * string. Nothing here reads or writes settings; the file only supplies names and values to other
 * code.
 */
namespace Cytaria.Contents.Common
{
    /// <summary>
    /// Only Nop is pinned to 0; Bars, Crop and Stretch get 1, 2 and 3 from their position, so
    /// inserting a member before them would change their integer values.
    /// </summary>
    public enum AspectConversionT
    {
        Nop = 0,
        Bars,
        Crop,
        Stretch
    }

    /// <summary>
    /// Every member has an explicit value, so the numbers stay fixed even if members are reordered;
    /// FieldOrderInvalid is 0 and is also what default(FieldOrderT) yields.
    /// </summary>
    public enum FieldOrderT
    {
        FieldOrderInvalid    = 0,
        FieldOrderUpper      = 1,
        FieldOrderLower      = 2,
        FieldOrderProgressive= 3
    }

    /// <summary>
    /// Unknown is 0 and so the default value; the rest are numbered by position, from StillImage =
    /// 1 up to Avi = 12, and adding a member anywhere but the end shifts every later number.
    /// </summary>
    public enum PlugInT
    {
        Unknown = 0,
        StillImage,
        Mpeg,
        QuickTime,
        WindowsMediaVideo,
        WindowsMediaAudio,
        Mxf,
        Xdcam,
        XdcamEx,
        P2,
        Avchd,
        Gf,
        Avi
    }

    /// <summary>
    /// Unspecified is 0 and the default; the other two get 1 and 2 by position.
    /// </summary>
    public enum TimeCodeFormatT
    {
        TimeCodeFormatUnspecified = 0,
        TimeCodeFormatDropFrame,
        TimeCodeFormatNonDropFrame
    };

    /// <summary>
    /// The nested classes only group keys in code; each constant is the whole path. Because the
    /// members are const, their strings are compiled into the code that uses them, so changing a
    /// key string means rebuilding dependent code.
    /// </summary>
    public static class ConfigKey
    {
        public static class BackupSync
        {
            public const string UserName = "BackupSync/UserName";
            /// <summary>
            /// Holds only the name of a setting, not the setting's value.
            /// </summary>
            public const string Password = "BackupSync/Password";
            public const string ServerFolder = "BackupSync/ServerFolder";
            public const string ClientFolder = "BackupSync/ClientFolder";
            public const string FtpPort = "BackupSync/FtpPort";
            public const string CommunicationPort1 = "BackupSync/CommunicationPort1";
            public const string CommunicationPort2 = "BackupSync/CommunicationPort2";
            public const string MulticastAddress = "BackupSync/MulticastAddress";
            public const string SearchServerPort = "BackupSync/SearchServerPort";
            public const string SearchClientPort = "BackupSync/SearchClientPort";
        }
        public static class Bin
        {
            public static class Browse
            {
                public const string KeepConnectMode = "Bin/Browse/KeepConnectMode";
            }

            /// <summary>
            /// Columns0 folds the path segments "Columns" and "0" into one identifier, so the key
            /// is Bin/Columns/0/Width, not Bin/Columns0/Width.
            /// </summary>
            public static class Columns0
            {
                public const string Width = "Bin/Columns/0/Width";
            }

            public static class Thumbnail
            {
                public const string DefaultPosition = "Bin/Thumbnail/DefaultPosition";
            }
        }

        public static class Contents
        {
            public static class MediaManager
            {
                public const string MediaCacheSize = "Contents/MediaManager/MediaCacheSize";
            }
        }

        public static class General
        {
            public const string DFMode = "General/DFMode";
            public const string NewBinName = "General/NewBinName";
            public const string NewClipName = "General/NewClipName";
            public const string NewPlaylistName = "General/NewPlaylistName";
        }

        public static class R1
        {
            public static class Audio
            {
                public const string InputFormat = "R1/Audio/InputFormat";
            }

            public static class Compression
            {
                public const string HQ150Limit = "R1/Compression/HQ150Limit";
            }

            public static class Video
            {
                public const string InputFormat = "R1/Video/InputFormat";
            }
        }

        public static class Static
        {
            public const string DataDrive = "Static/DataDrive";
            public const string NamingRule = "Static/NamingRule";
            public const string TagSeparator = "Static/TagSeparator";
            public const string HQNormalParam = "Static/HQNormalParam";
            public const string DataFullThresholdMByte = "Static/DataFullThresholdMByte";
            public const string TemporaryDataFullThresholdMByte = "Static/TemporaryDataFullThresholdMByte";

            public static class Database
            {
                public const string Source = "Static/Database/Source";
                public const string Catalog = "Static/Database/Catalog";
            }

            public static class Folder
            {
                public const string Thumbnail = "Static/Folder/Thumbnail";
                public const string ClipThumbnail = "Static/Folder/ClipThumbnail";
                public const string EventThumbnail = "Static/Folder/EventThumbnail";
                public const string Filmstrip = "Static/Folder/Filmstrip";
                public const string ClipFilmstrip = "Static/Folder/ClipFilmstrip";
                public const string PlaylistFilmstrip = "Static/Folder/PlaylistFilmstrip";
                public const string Media = "Static/Folder/Media";
                public const string Watch = "Static/Folder/Watch";
            }

            /// <summary>
            /// Name is the parent path of the four keys below: each is Name, a slash and a format
            /// label, for example Name + "/1920x1080 24p" gives the _1920x1080_24p key.
            /// </summary>
            public static class HQ150LimitParam
            {
                public const string Name = "Static/HQ150LimitParam";

                public const string _1920x1080_24PsF = "Static/HQ150LimitParam/1920x1080 24PsF";
                /// <summary>
                /// Identifiers cannot hold dots or spaces, so 23.98 becomes 2398 and the space an
                /// underscore in the member name, while the key string keeps the dotted, spaced
                /// form.
                /// </summary>
                public const string _1920x1080_2398PsF = "Static/HQ150LimitParam/1920x1080 23.98PsF";
                public const string _1920x1080_24p = "Static/HQ150LimitParam/1920x1080 24p";
                public const string _1920x1080_2398p = "Static/HQ150LimitParam/1920x1080 23.98p";
            }
        }

        public static class Transfer
        {
            public static class Common
            {
                public const string HQAEncodeQuality = "Transfer/Common/HQAEncodeQuality";
                public const string TemporaryFolder = "Transfer/Common/TemporaryFolder";

                public static class LimitOnRecPlay
                {
                    public const string Mode = "Transfer/Common/LimitOnRecPlay/Mode";
                }
            }

            public static class Export
            {
                public static class Avi
                {
                    /// <summary>
                    /// Parentheses and spaces are not allowed in identifiers, so the segment
                    /// MXF(XDCAM HD) is written MXF_XDCAM_HD in code; the HD422 class below follows
                    /// the same pattern.
                    /// </summary>
                    public static class MXF_XDCAM_HD
                    {
                        public static class Audio
                        {
                            public const string Format = "Transfer/Export/Avi/MXF(XDCAM HD)/Audio/Format";
                        }
                    }

                    public static class MXF_XDCAM_HD422
                    {
                        public static class Audio
                        {
                            public const string Format = "Transfer/Export/Avi/MXF(XDCAM HD422)/Audio/Format";
                        }
                    }
                }
            }

            public static class Import
            {
                public const string DefaultFieldOrderIfUnknown = "Transfer/Import/DefaultFieldOrderIfUnknown";

                public static class StillImage
                {
                    public const string DurationSecond = "Transfer/Import/StillImage/DurationSecond";
                }
            }
        }
    }
}
