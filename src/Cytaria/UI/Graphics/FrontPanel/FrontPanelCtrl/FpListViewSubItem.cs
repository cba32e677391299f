using System.Drawing;
using System;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// Subclasses supply drawing, width measurement and optional sort order for one cell.
    /// </summary>
    public abstract class FpListViewSubItem
    {
        /// <summary>
        /// Draw the subitem
        /// </summary>
        /// <param name="g">The Graphics-Object to draw with</param>
        /// <param name="dstSubItemRect">The destination-rectangle for this subitem</param>
        /// <param name="ownerViewBase">The owner-view</param>
        public abstract void DrawSubItem(System.Drawing.Graphics g, Rectangle dstSubItemRect, FpListViewCtrl.FpListViewBase ownerViewBase);

        /// <summary>
        /// Calculates the width of this subitem
        /// </summary>
        /// <param name="g">The Graphics-Object to use for the calculations</param>
        /// <param name="ownerViewBase">The owner-view</param>
        /// <returns>The subitem-width</returns>
        public abstract int MeasureSubItem(System.Drawing.Graphics g, FpListViewCtrl.FpListViewBase ownerViewBase);


        public delegate void SubItemChangedEventHander(object sender, SubItemChangedEventArgs e);
        public event SubItemChangedEventHander SubItemChanged;

        /// <summary>
        /// Raises SubItemChanged; derived cells call it when their shown data changes so the row
        /// can repaint.
        /// </summary>
        protected void OnSubItemChanged(SubItemChangedEventArgs e)
        {
            if (this.SubItemChanged != null)
                this.SubItemChanged(this, e);
        }

        public class SubItemChangedEventArgs : EventArgs
        {
            private readonly FpListViewSubItem changedSubItem;

            public SubItemChangedEventArgs(FpListViewSubItem changedSubItem)
            {
                this.changedSubItem = changedSubItem;
            }

            public FpListViewSubItem ChangedSubItem
            {
                get { return changedSubItem; }
            }
        }

        /// <summary>
        /// Compare two subitems
        /// </summary>
        /// <param name="rhs">The second subitem</param>
        /// <returns>0 in this base implementation</returns>
        public virtual int CompareTo(FpListViewSubItem rhs)
        {
            // Returning 0 makes all base sub-items compare as equal, so sorting leaves their order
            // unspecified.
            return 0;
        }
    }
}
