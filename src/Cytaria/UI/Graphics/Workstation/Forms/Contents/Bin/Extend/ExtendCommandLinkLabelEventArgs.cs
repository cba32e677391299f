/*
 * Carries a row index for an event, -1 meaning none.
 */
using System;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin.Extend
{
    public class ExtendCommandLinkLabelEventArgs : EventArgs
    {
        public int Index = -1;
    }
}
