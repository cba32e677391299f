/*
 * Provides typed access to the audio format setting at R3/Compression/MXF(XAVC QFHD Long422
 * 200)/Audio/Format. A two-entry table links each DefaultAudioFormat member to its stored text,
 * TryParse and TypeValue turn the raw Value back into a member, and the SetValue overloads write
 * through Item. TypeValue throws InvalidOperationException when the stored text matches neither
 * entry.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    // Group: MXF_XAVC_QFHD_Long422_200_
    public partial class R3
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Long422_200_
            {
                public partial class Audio
                {
                    public partial class Format
                    {
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 200)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Requires an exact text match: "24bit8ch" gives _24bit8ch, while
                        /// "24Bit8ch" or null returns false with key left at _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) { return false; }
                            key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
                            return true;
                        }
                        /// <summary>
                        /// Each member may appear only once, or the initializer throws during type
                        /// initialization. The texts are what TryParse matches.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                        {
                            {
                                DefaultAudioFormat._24bit8ch, "24bit8ch"
                            },
                            {
                                DefaultAudioFormat._24bit16ch, "24bit16ch"
                            },
                        };
                        /// <summary>
                        /// Parses Value on each read and throws instead of returning the _24bit8ch
                        /// start value.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat key = DefaultAudioFormat._24bit8ch;
                                if (!TryParse(Value, out key))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }
                        /// <summary>
                        /// TypeValue reads this write back only if ToAlias returns the member's
                        /// table text.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Raw text is stored without checking _table.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<MXF_XAVC_QFHD_Long422_200_.Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_200_.Audio.Format, DefaultAudioFormat>();
                        }
                    }
                }
            }
        }
    }
}
