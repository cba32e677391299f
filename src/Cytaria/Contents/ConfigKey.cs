/*
 * Groups configuration key strings as constants in nested static classes, so code can ask for a
 * setting by a compile-time name such as ConfigKey.Static.Database.Source instead of a literal.
 * Each key is a slash-separated path that mostly repeats the chain of enclosing class names,
 * outermost group first. The classes hold no state and no methods. Only the string values matter
 * at run time, so renaming a class leaves lookups unchanged, while editing a literal changes which
 * setting is read.
 */
namespace Cytaria.Contents
{
    /// <summary>
    /// The ConfigKey class holds the key-strings to retrieve the Controller's configuration parameter settings.
    /// </summary>
    internal static class ConfigKey
    {
        /// <summary>
        /// Keys for backup synchronization, covering credentials, folders, ports and a multicast
        /// address. Only the key names are kept here; the setting values themselves are not stored
        /// in this code.
        /// </summary>
        internal static class BackupSync
        {
            internal const string UserName = "BackupSync/UserName";
            internal const string Password = "BackupSync/Password";
            internal const string ServerFolder = "BackupSync/ServerFolder";
            internal const string ClientFolder = "BackupSync/ClientFolder";
            internal const string FtpPort = "BackupSync/FtpPort";
            internal const string CommunicationPort1 = "BackupSync/CommunicationPort1";
            internal const string CommunicationPort2 = "BackupSync/CommunicationPort2";
            internal const string MulticastAddress = "BackupSync/MulticastAddress";
            internal const string SearchServerPort = "BackupSync/SearchServerPort";
            internal const string SearchClientPort = "BackupSync/SearchClientPort";
        }

        internal static class Bin
        {
            internal static class Browse
            {
                internal const string KeepConnectMode = "Bin/Browse/KeepConnectMode";
            }

            /// <summary>
            /// A path segment of 0 cannot be an identifier, so the class name Columns0 stands for
            /// the two segments Columns and 0, giving the key Bin/Columns/0/Width.
            /// </summary>
            internal static class Columns0
            {
                internal const string Width = "Bin/Columns/0/Width";
            }
            internal static class Thumbnail
            {
                internal const string DefaultPosition = "Bin/Thumbnail/DefaultPosition";
            }
        }

        internal static class General
        {
            internal const string DFMode = "General/DFMode";
            internal const string NewBinName = "General/NewBinName";
            internal const string NewClipName = "General/NewClipName";
            internal const string NewPlaylistName = "General/NewPlaylistName";
        }

        /// <summary>
        /// Compression.HQ150Limit here is a separate key from the Static.HQ150LimitParam group
        /// further down, because the two path strings differ.
        /// </summary>
        internal static class R1
        {
            internal static class Audio
            {
                internal const string InputFormat = "R1/Audio/InputFormat";
            }

            internal static class Compression
            {
                internal const string HQ150Limit = "R1/Compression/HQ150Limit";
            }

            internal static class Video
            {
                internal const string InputFormat = "R1/Video/InputFormat";
            }
        }

        // The static value configuration parameters.

        internal static class Static
        {
            /// <summary>
            /// Every key in Static starts with Static/, including those in the nested Database,
            /// Folder and HQ150LimitParam classes.
            /// </summary>
            internal const string DataDrive = "Static/DataDrive";

            internal const string NamingRule = "Static/NamingRule";

            internal const string TagSeparator = "Static/TagSeparator";

            internal const string HQNormalParam = "Static/HQNormalParam";

            internal const string DataFullThresholdMByte = "Static/DataFullThresholdMByte";

            internal const string TemporaryDataFullThresholdMByte = "Static/TemporaryDataFullThresholdMByte";

            // The static value configuration parameters about database.

            internal static class Database
            {
                internal const string Source = "Static/Database/Source";

                internal const string Catalog = "Static/Database/Catalog";
            }
            // The static value configuration parameters about folder.

            internal static class Folder
            {
                internal const string Thumbnail = "Static/Folder/Thumbnail";

                internal const string ClipThumbnail = "Static/Folder/ClipThumbnail";

                internal const string EventThumbnail = "Static/Folder/EventThumbnail";

                internal const string Filmstrip = "Static/Folder/Filmstrip";

                internal const string ClipFilmstrip = "Static/Folder/ClipFilmstrip";

                internal const string PlaylistFilmstrip = "Static/Folder/PlaylistFilmstrip";

                internal const string Media = "Static/Folder/Media";

                internal const string Watch = "Static/Folder/Watch";
            }
            // The static value configuration parameters about HQ150Limit.

            internal static class HQ150LimitParam
            {
                /// <summary>
                /// Name is the common prefix of the four keys below it. Each of those appends one
                /// more slash and a format string, for example Static/HQ150LimitParam plus
                /// /1920x1080 24p.
                /// </summary>
                internal const string Name = "Static/HQ150LimitParam";

                /// <summary>
                /// Identifiers cannot start with a digit or contain spaces or dots. Each format
                /// therefore gets a leading underscore, has its spaces replaced by underscores and
                /// has its dots dropped, so 1920x1080 23.98PsF in the key becomes
                /// _1920x1080_2398PsF in the name.
                /// </summary>
                internal const string _1920x1080_24PsF = "Static/HQ150LimitParam/1920x1080 24PsF";

                internal const string _1920x1080_2398PsF = "Static/HQ150LimitParam/1920x1080 23.98PsF";

                internal const string _1920x1080_24p = "Static/HQ150LimitParam/1920x1080 24p";

                internal const string _1920x1080_2398p = "Static/HQ150LimitParam/1920x1080 23.98p";
            }
        }
        internal static class Transfer
        {
            internal static class Common
            {
                internal const string HQAEncodeQuality = "Transfer/Common/HQAEncodeQuality";
                internal const string TemporaryFolder = "Transfer/Common/TemporaryFolder";
                internal static class LimitOnRecPlay
                {
                    internal const string Mode = "Transfer/Common/LimitOnRecPlay/Mode";
                }
            }
            internal static class Export
            {
                internal static class Avi
                {
                    internal static class MXF_XDCAM_HD
                    {
                        internal static class Audio
                        {
                            /// <summary>
                            /// The key keeps the parentheses and space of MXF(XDCAM HD), which an
                            /// identifier cannot hold, so the class is spelled MXF_XDCAM_HD. The
                            /// HD422 variant below follows the same pattern.
                            /// </summary>
                            internal const string Format = "Transfer/Export/Avi/MXF(XDCAM HD)/Audio/Format";
                        }
                    }
                    internal static class MXF_XDCAM_HD422
                    {
                        internal static class Audio
                        {
                            internal const string Format = "Transfer/Export/Avi/MXF(XDCAM HD422)/Audio/Format";
                        }
                    }
                }
            }
            internal static class Import
            {
                internal const string DefaultFieldOrderIfUnknown = "Transfer/Import/DefaultFieldOrderIfUnknown";
                internal static class StillImage
                {
                    internal const string DurationSecond = "Transfer/Import/StillImage/DurationSecond";
                }
            }
        }
    }
}
