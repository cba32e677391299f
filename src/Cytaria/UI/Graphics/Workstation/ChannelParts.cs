/*
 * Two event argument classes with public fields only: one carries a channel type, the other a
 * player edit mode together with a Playout instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Log;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.Resource.Common;
using Third.Common.Application;
using Cytaria.UI.Graphics.Workstation;
using ObmeZo;
using Third.Core;
using Third.Common;

namespace Cytaria.UI.Graphics.Workstation
{
    public class ChannelEventArgs : EventArgs
    {
        public ChannelType Channel;
    }

    public class PlayerEditModeEventArgs : EventArgs
    {
        public PlayerEditMode PlayerEditMode;
        public Playout PlayerDev;
    }
}
