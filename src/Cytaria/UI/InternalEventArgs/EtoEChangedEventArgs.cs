/*
 * Status-change args that carry the new EtoE flag for a channel, with no status text.
 */
using Cytaria.UI.Base;

namespace Cytaria.UI.InternalEventArgs
{
    internal class EtoEChangedEventArgs : StatusChangedEventArgs
    {
        internal EtoEChangedEventArgs(bool etoe, Third.Common.Application.ChannelType channel)
            : base(null, channel)
        {
            EtoE = etoe;
        }

        public override UpdatedStatus Updated
        {
            get { return UpdatedStatus.EtoE; }
        }
    }
}
