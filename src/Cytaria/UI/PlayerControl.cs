/*
 * Returns a channel's playout status from the shared Manager, or null if the manager or that
 * channel's player is missing.
 */
using Cytaria.UI.Base;
using Third.Common.Application;

namespace Cytaria.UI
{
    public class PlayerControl
    {
        public static Playout.PlayoutStatus GetStatus(ChannelType channel)
        {
            return Manager.Instance?.GetPlayer(channel)?.Status;
        }
    }

}
