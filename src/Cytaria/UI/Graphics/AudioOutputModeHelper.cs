/*
 * Turns a list of audio output mode names into name and display-label pairs, keeping only the
 * modes known to the fixed table below.
 */
using System.Collections.Generic;
using System.Linq;
using static Third.Config.General;

namespace Cytaria.UI.Graphics
{
    public class AudioOutputModeHelper
    {
        public KeyValuePair<string, string>[] MakeKeyValuePairList(IEnumerable<string> list)
        {
            // Result keeps the table's order, not the input's. Repeated names still yield one pair
            // each, unknown names are dropped, and an empty input gives an empty array.
            return AudioModes.Where(s => list.Where(p => p == s.Key).Any()).ToArray();
        }

        /// <summary>
        /// Keys are the enum members' ToString names, so input strings must match those names
        /// exactly.
        /// </summary>
        readonly KeyValuePair<string, string>[] AudioModes = new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string, string>(Third.Config.AudioOutputMode.AudioOutputMode_P1.ToString(), "P1 : Audio Output")
            , new KeyValuePair<string, string>(Third.Config.AudioOutputMode.AudioOutputMode_P2.ToString(), "P2 : Audio Output")
            , new KeyValuePair<string, string>(Third.Config.AudioOutputMode.AudioOutputMode_R1.ToString(), "R1 : Audio Output")
            , new KeyValuePair<string, string>(Third.Config.AudioOutputMode.AudioOutputMode_LTC.ToString(), "P1/P2 : LTC Output")
        };
    }
}
