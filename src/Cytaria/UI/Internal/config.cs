/*
 * Gives typed access to configuration items through nested static classes whose paths follow the
 * section strings, such as "GPI/Output" and "Transfer/Export/Avi". Each property getter calls
 * FindItemEx again on every read and stores nothing. Plain properties name a section path and an
 * item, or pass no arguments at all. Keyed settings go through a Group(key) factory, which returns
 * a small object holding the key; its properties insert that key between the section path and the
 * item name.
 */
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Internal
{
    //  コンパイル時に型チェックをおこなうversion
    internal class config : Config
    {
        internal static class GPI
        {
            public static class Output
            {
                /// <summary>
                /// Holds only the key, so an instance only redirects each read to the per-key entry
                /// and keeps no item state.
                /// </summary>
                public class group
                {
                    /// <summary>
                    /// Group key inserted between the section path and the item name, selecting one
                    /// per-key entry under "GPI/Output".
                    /// </summary>
                    private readonly object key;

                    /// <summary>
                    /// For example, Group(2).Active reads FindItemEx("GPI/Output", 2, "Active").
                    /// </summary>
                    public ItemEx Active
                    {
                        get { return FindItemEx("GPI/Output", this.key, "Active"); }
                    }

                    public ItemEx Tally
                    {
                        get { return FindItemEx("GPI/Output", this.key, "Tally"); }
                    }

                    public group(object key)
                    {
                        this.key = key;
                    }
                }

                /// <summary>
                /// Each call returns a new group, but groups built from equal keys read the same
                /// items, since the key is their only state.
                /// </summary>
                public static group Group(object key)
                {
                    return new group(key);
                }

                /// <summary>
                /// Takes no group key, so it reads one entry shared by the whole "GPI/Output"
                /// section.
                /// </summary>
                public static ItemEx TriggerWindowMode
                {
                    get { return FindItemEx("GPI/Output", "TriggerWindowMode"); }
                }

                public static ItemEx TriggerWindow
                {
                    // The setting is stored under the name "TriggerWindowMillisecond", which
                    // differs from the property name.
                    get { return FindItemEx("GPI/Output", "TriggerWindowMillisecond"); }
                }
            }
        }

        internal static class General
        {
            public static class Network
            {
                public static class NetworkConfig
                {
                    public static ItemEx FilePath
                    {
                        get { return FindItemEx(); }
                    }
                }
            }
        }

        internal static class Transfer
        {
            public static class Export
            {
                public static class Avi
                {
                    /// <summary>
                    /// Unlike the GPI group, this one takes a string key. Its item names contain a
                    /// slash, which the property names write as an underscore, so Video_Format
                    /// reads "Video/Format".
                    /// </summary>
                    public class group
                    {
                        private readonly string key;

                        public ItemEx Video_Format
                        {
                            get { return FindItemEx("Transfer/Export/Avi", this.key, "Video/Format"); }
                        }

                        public ItemEx Video_Bitrate
                        {
                            get { return FindItemEx("Transfer/Export/Avi", this.key, "Video/Bitrate"); }
                        }

                        public ItemEx Video_ScalingMethod
                        {
                            get { return FindItemEx("Transfer/Export/Avi", this.key, "Video/ScalingMethod"); }
                        }

                        public ItemEx Video_Quality
                        {
                            get { return FindItemEx("Transfer/Export/Avi", this.key, "Video/Quality"); }
                        }
                        
                        public ItemEx Video_ClosedGOP
                        {
                            get { return FindItemEx("Transfer/Export/Avi", this.key, "Video/ClosedGOP"); }
                        }

                        /// <summary>
                        /// Sits beside the "Video/..." items under the same key, so a key's video
                        /// and audio settings are read through the same group.
                        /// </summary>
                        public ItemEx Audio_Format
                        {
                            get { return FindItemEx("Transfer/Export/Avi", this.key, "Audio/Format"); }
                        }

                        public group(string key)
                        {
                            this.key = key;
                        }
                    }

                    public static ItemEx Transcode
                    {
                        // The parameterless lookup takes no explicit path, unlike the keyed
                        // lookups above.
                        get { return FindItemEx(); }
                    }

                    public static ItemEx TranscodeType
                    {
                        get { return FindItemEx(); }
                    }

                    /// <summary>
                    /// For example, Group("a").Video_Bitrate reads
                    /// FindItemEx("Transfer/Export/Avi", "a", "Video/Bitrate").
                    /// </summary>
                    public static group Group(string key)
                    {
                        return new group(key);
                    }
                }

                public static class Playlist
                {
                    /// <summary>
                    /// Uses the same parameterless lookup as Avi.Transcode, but is a separate
                    /// property in the Playlist class.
                    /// </summary>
                    public static ItemEx Transcode
                    {
                        get { return FindItemEx(); }
                    }
                }
            }
        }
    }
}
