/*
 * Common view of a controllable device: its channel and its display name.
 */
using Third.Core;
using System.Windows.Forms;
using Cytaria.UI.Internal;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Internal
{
    public interface IControllableDevice
    {
        ChannelType Channel { get; }

        string Name { get; }
    }
}
