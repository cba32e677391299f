/*
 * Status-change event data whose string and channel go unchanged to the base, and whose Updated
 * property always reports the current position.
 */
using Third.Common.Application;

namespace Cytaria.UI.InternalEventArgs
{
    internal class CurrentPositionChangedEventArgs : StatusChangedEventArgs
    {
        internal CurrentPositionChangedEventArgs(string s, ChannelType channel)
            : base(s, channel)
        {
        }

        /// <summary>
        /// Code holding the base type can read which status changed from this property.
        /// </summary>
        public override UpdatedStatus Updated
        {
            get
            {
                return UpdatedStatus.CurrentPosition;
            }
        }
    }
}
