/*
 * Event data carrying a tag, a bin folder type and a bin or search ID, which stays -1 unless the
 * sender sets it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    public class BinFolderTreeEventArgs : EventArgs
    {
        public object Tag;
        public BinFolderType BinType;
        public int BinIDOrSearchID = -1;
    }

}
