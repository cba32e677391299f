/*
 * Enumerates the device channels R1, P1 and P2, with None as zero.
 */
using System.Windows.Forms;

using Cytaria.Config;

namespace Cytaria.UI
{
    public enum ChannelType
    {
        None,   // not define
        R1 = 1,
        P1 = 2,
        P2 = 3,
    }
}
