/*
 * Declares an internal read-only contract pairing a channel type with a name.
 */
using Third.Common.Application;

namespace Cytaria.UI.Internal
{
    internal interface IDeviceBase
    {
        ChannelType Channel { get; }

        string Name { get; }
    }
}
