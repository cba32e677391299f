/*
 * Groups the sixteen gain entries under one configuration path. Group fetches the group record by
 * Key through Util, GetAccessor hands out a GroupAccessor, and that accessor yields a typed
 * Accessor for each numbered entry class.
 */
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Audio
        {
            public partial class Gain
            {
                /// <summary>
                /// Looked up through Util on each read; nothing is cached.
                /// </summary>
                public static Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                /// <summary>
                /// Each entry's own key is this path plus "/" and its number, for example
                /// R3/Audio/Gain/12 for _12.
                /// </summary>
                public static string Key = @"R3/Audio/Gain";

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Its properties build a new Accessor on every read instead of caching one, so two
                /// reads of _3 give separate instances. Adding a gain entry needs both its own
                /// nested class and a matching property here.
                /// </summary>
                public class GroupAccessor : GroupAccessor<Gain>
                {
                    public Accessor<_0> _0 { get { return new Accessor<_0>(); } }
                    public Accessor<_1> _1 { get { return new Accessor<_1>(); } }
                    public Accessor<_2> _2 { get { return new Accessor<_2>(); } }
                    public Accessor<_3> _3 { get { return new Accessor<_3>(); } }
                    public Accessor<_4> _4 { get { return new Accessor<_4>(); } }
                    public Accessor<_5> _5 { get { return new Accessor<_5>(); } }
                    public Accessor<_6> _6 { get { return new Accessor<_6>(); } }
                    public Accessor<_7> _7 { get { return new Accessor<_7>(); } }
                    public Accessor<_8> _8 { get { return new Accessor<_8>(); } }
                    public Accessor<_9> _9 { get { return new Accessor<_9>(); } }
                    public Accessor<_10> _10 { get { return new Accessor<_10>(); } }
                    public Accessor<_11> _11 { get { return new Accessor<_11>(); } }
                    public Accessor<_12> _12 { get { return new Accessor<_12>(); } }
                    public Accessor<_13> _13 { get { return new Accessor<_13>(); } }
                    public Accessor<_14> _14 { get { return new Accessor<_14>(); } }
                    public Accessor<_15> _15 { get { return new Accessor<_15>(); } }
                }
            }
        }
    }
}
