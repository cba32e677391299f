/*
 * Maps the audio input setting between its stored text and RecordAudioInputType. _table pairs each
 * enum member with a text, TryParse turns text into the enum, TypeValue applies that to the
 * current Value and throws if the text is unlisted, and SetValue writes either form through Item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Audio
        {
            public class InputType
            {
                /// <summary>
                /// Matching is exact and case-sensitive, so "ndi audio" is rejected.
                /// </summary>
                private static Dictionary<RecordAudioInputType, string> _table = new Dictionary<RecordAudioInputType, string>
                {
                    { RecordAudioInputType.SdiEmbedded, "SDI-Embedded" },
                    { RecordAudioInputType.ASIO, "ASIO audio device" },
                    { RecordAudioInputType.Ndi, "NDI Audio" },
                };

                public static bool TryParse(string value, out RecordAudioInputType key)
                {
                    // Set before the check, so a failed parse still hands back SdiEmbedded
                    // alongside false; a null value also fails here.
                    key = RecordAudioInputType.SdiEmbedded;
                    if (!_table.ContainsValue(value))
                        return false;

                    // A match is already proven, so this linear search always finds a pair; for
                    // example, "NDI Audio" gives Ndi.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static RecordAudioInputType TypeValue
                {
                    get
                    {
                        RecordAudioInputType key;
                        if (!TryParse(Value, out key))
                            throw new InvalidOperationException("No typed value for " + Value);

                        return key;
                    }
                }

                public static string Key = @"R3/Audio/InputType";

                public static string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                }

                public static int SettingLevel = 100;

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                public static IEnumerable<string> Candidates
                {
                    get { return Item.Candidates; }
                }

                public static void SetValue(RecordAudioInputType value)
                {
                    // Stores whatever ToAlias returns; TypeValue reads it back only if that text
                    // is one of the table's values.
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    // Stores the text unchecked, so an unlisted string later makes TypeValue
                    // throw.
                    Item.Value = value;
                }

                public static Accessor<InputType, RecordAudioInputType> GetAccessor()
                {
                    return new Accessor<InputType, RecordAudioInputType>();
                }
            }
        }
    }
}
