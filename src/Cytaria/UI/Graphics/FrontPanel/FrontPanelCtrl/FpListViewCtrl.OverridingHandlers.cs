/*
 * Layout, hit-testing and painting overrides for the list view. Load and resize run the same
 * sequence: place the child controls, remeasure auto-extending columns, then recompute scroll
 * ranges. The order matters because each step reads sizes the previous one sets. A mouse press on
 * the header strip toggles the sort of the column under the cursor, using the same column geometry
 * that DrawColumnHeader paints with. Painting fills the scroll-bar corner, draws the caption and
 * header, and draws the frame edges last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpListViewCtrl : System.Windows.Forms.UserControl
    {
        #region :: Internal Methods ............
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Layout-Change Notification
            RecalcLayout();
            // Same sequence as OnResize, run once when the control is first loaded and sized.
            RecalcAllColumnWidth();
            RecalcScrollBar();

            // Redraw
            Invalidate();
            listViewBase.Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Layout-Change Notification
            RecalcLayout();
            // RecalcLayout comes first so that RecalcScrollBar uses the inner area's new Width and
            // Height as its viewport sizes.
            RecalcAllColumnWidth();
            RecalcScrollBar();

            // Redraw
            Invalidate();
            listViewBase.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Handle Event only when the column header is visible
            if (ColumnHeaderVisible)
            {
                #region :: Handle Clicking on Column Header ......................
                // Get Positions
                int left = BACK_EDGE_MARGIN;
                int top = BACK_EDGE_MARGIN; // If caption is visible, top = BACK_EDGE_MARGIN + CAPTION_HEIGHT;
                // Header cells start at the frame margin, shifted left by the horizontal scroll
                // offset so the header scrolls with the columns; with hScrollBar.Value 40 the
                // first cell starts at x = 1 - 40 = -39.
                if (HScrollBarVisible)
                {
                    left -= hScrollBar.Value;
                }
                if (CaptionVisible)
                {
                    top += CAPTION_HEIGHT;
                }

                // Check Column Headers
                for (int i = 0; i < ColumnCount; i++)
                {
                    // Get Column Rectangle
                    Rectangle columnRect = new Rectangle(left, top, columnHeaders[i].Width, FpListViewColumnHeader.Height);
                    // The last column is widened over the vertical scroll bar. When the columns
                    // are narrower than the item area and AutoExtensionLastColumn is set, it also
                    // takes the leftover width. Example: item area 282, columns total 200, bar 16,
                    // so the last cell grows by 282 - 200 + 16 = 98. This must match
                    // DrawColumnHeader.
                    if (i == columnHeaders.Count - 1)
                    {
                        if (TotalColumnWidth >= listViewBase.Width)
                        {
                            columnRect.Width += vScrollBar.Width;
                        }
                        else if (AutoExtensionLastColumn)
                        {
                            columnRect.Width += listViewBase.Width - TotalColumnWidth + vScrollBar.Width;
                        }
                    }

                    // Check Position
                    {
                        Rectangle destRect = columnRect;
                        // Cells scrolled fully past the left margin are skipped while still
                        // advancing left. The first cell that starts past the right margin ends
                        // the loop, since every later cell lies further right.
                        if (destRect.Right < BACK_EDGE_MARGIN)
                        {
                            left += columnRect.Width;
                            continue;
                        }
                        if (destRect.Left > Width - BACK_EDGE_MARGIN)
                        {
                            break;
                        }
                        // The hit rectangle is clipped to the frame interior, so a click on the
                        // 1-pixel border, or on the hidden part of a partly scrolled cell, does
                        // not count as a hit.
                        if (destRect.Left < BACK_EDGE_MARGIN)
                        {
                            destRect.Width -= BACK_EDGE_MARGIN - columnRect.Left;
                            destRect.X = BACK_EDGE_MARGIN;
                        }
                        if (destRect.Right > Width - BACK_EDGE_MARGIN)
                        {
                            destRect.Width -= destRect.Right - (Width - BACK_EDGE_MARGIN);
                        }

                        // Check whether the mouse cursor is on the column.
                        if (destRect.Contains(e.Location))
                        {
                            // Check whether this column is sortable
                            if (columnHeaders[i].Sortable)
                            {
                                // Sort
                                Sort(i, columnHeaders[i].Sorting == SortingMethod.Ascending ? SortingMethod.Descending : SortingMethod.Ascending);
                                // A hit toggles the sort: Ascending becomes Descending, and
                                // Descending or None becomes Ascending. The method stops after the
                                // first sortable hit; a hit on a non-sortable column falls through
                                // and scanning continues to the right.
                                return;
                            }
                        }
                    }

                    // Next Column
                    left += columnRect.Width;
                }
                #endregion .......................................................
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            #region :: Invoke the OnPaint event handler ......................
            base.OnPaint(e);
            #endregion .......................................................

            #region :: Draw a scroll-bar if needed ............................
            // Clear background in case that the horizontal-scroll-bar is visible
            if (hScrollBar.Visible)
            {
                // This is the square where the two bars meet: RecalcLayout shortens the vertical
                // bar by the horizontal bar's height and narrows the horizontal bar by the
                // vertical bar's width, so neither covers it. It is filled with the item area's
                // back colour.
                Rectangle backRect = new Rectangle(
                    Width - BACK_EDGE_MARGIN - vScrollBar.Width,
                    Height - BACK_EDGE_MARGIN - hScrollBar.Height,
                    vScrollBar.Width,
                    hScrollBar.Height);
                using (Brush b = new SolidBrush(listViewBase.BackColor))
                {
                    e.Graphics.FillRectangle(b, backRect);
                }
            }
            #endregion .......................................................

            #region :: Draw a caption if needed ...............................
            if (CaptionVisible)
            {
                DrawCaption(e.Graphics);
            }
            #endregion .......................................................

            #region :: Draw Column Headers ....................................
            if (columnHeaderVisible)
            {
                DrawColumnHeader(e.Graphics);
            }
            #endregion .......................................................

            #region :: Draw the background on the fixed-rectangles ...........
            // The frame goes last and with drawCenter false, so only its 1-pixel edge slices are
            // drawn and the caption and header painted above stay visible.
            Bitmap image = Properties.Resources.fp_list_view_back;
            Rectangle imageRect = new Rectangle(0, 0, image.Width, image.Height);
            Rectangle destRect = new Rectangle(0, 0, Width, Height);
            DrawImage(e.Graphics, image, destRect, imageRect, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, false);
            #endregion .......................................................
        }
        #endregion
    }
}
