/*
 * Carries which bin tab an event refers to.
 */
using System;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    public class BinTabEventArgs : EventArgs
    {
        public TabBinIndex TabType = TabBinIndex.Unknown;
    }
}
