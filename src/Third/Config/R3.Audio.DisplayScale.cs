/*
 * Reads the display scale setting from the configuration store. Value and Item each call Util with
 * Key on every read, and Candidates returns the strings that the fetched Item offers.
 */
using System.Collections.Generic;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Audio
        {
            public partial class DisplayScale
            {
                public static string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                public static IEnumerable<string> Candidates
                {
                    // Fetches Item again on each read before taking its candidate list.
                    get { return Item.Candidates; }
                }

            }
        }
    }
}
