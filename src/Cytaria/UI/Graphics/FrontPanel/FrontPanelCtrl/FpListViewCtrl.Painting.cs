/*
 * Paints the caption and header strip and computes where the inner item area and both scroll bars
 * go. It also sets scroll ranges from the item count and column widths, and records the widest
 * measured sub-item on each auto-extending column. Bitmaps are drawn through DrawImage, a
 * nine-slice routine that keeps a source image's edges at fixed size and stretches the middle to
 * any target. All geometry starts at BACK_EDGE_MARGIN and moves down by CAPTION_HEIGHT when the
 * caption is shown and by FpListViewColumnHeader.Height when the header is shown. Drawing,
 * OnMouseDown and RecalcLayout must agree on these offsets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpListViewCtrl : System.Windows.Forms.UserControl
    {
        #region :: Definitions .........................
        // Fixed Values
        private const int BACK_EDGE_MARGIN = 1;
        /// <summary>
        /// Height of the caption strip; when the caption is visible, the header, item area and
        /// vertical bar all start this much lower.
        /// </summary>
        private const int CAPTION_HEIGHT = 22;
        private const int CAPTION_IMAGE_SIDE_MARGIN = 4;
        private const int CAPTION_ICON_SIDE_MARGIN = 3;
        /// <summary>
        /// The icon cell is CAPTION_ICON_WIDTH wide with CAPTION_ICON_SIDE_MARGIN on each side, and
        /// the caption text starts after that cell.
        /// </summary>
        private const int CAPTION_ICON_WIDTH = 22;
        private const int CAPTION_STRING_SIDE_MARGIN = 4;
        private const int COLUMN_HEADER_IMAGE_SIDE_MARGIN = 6;
        private const int COLUMN_HEADER_STRING_SIDE_MARGIN = 4;
        private const int COLUMN_HEADER_ARROW_SIDE_MARGIN = 2;
        /// <summary>
        /// The column-header bitmap holds three equal slices side by side (left end, middle, right
        /// end), and these indices pick one. A 90-pixel-wide bitmap gives 30-pixel slices at x = 0,
        /// 30 and 60.
        /// </summary>
        private const int IMAGE_INDEX_COLUMN_HEADER_LEFT = 0;
        private const int IMAGE_INDEX_COLUMN_HEADER_CENTER = 1;
        private const int IMAGE_INDEX_COLUMN_HEADER_RIGHT = 2;
        private const int IMAGE_INDEX_COLUMN_HEADER_COUNT = 3;
        /// <summary>
        /// The sort-arrow bitmap holds two equal slices: ascending at slice 0 and descending at
        /// slice 1.
        /// </summary>
        private const int IMAGE_INDEX_SORTING_ARROW_ASCENDING = 0;
        private const int IMAGE_INDEX_SORTING_ARROW_DESCENDING = 1;
        private const int IMAGE_INDEX_SORTING_ARROW_COUNT = 2;
        /// <summary>
        /// Used as the horizontal bar's large-change step in RecalcScrollBar, so one page step
        /// moves the columns 16 pixels.
        /// </summary>
        private const int H_SCROLLBAR_SMALL_CHANGE = 16;
        #endregion

        #region :: Private Methods .....................
        /// <summary>
        /// Paints the caption strip across the top interior. It draws the background with fixed
        /// 4-pixel ends, then the optional icon in a fixed cell, then the text in whatever width is
        /// left.
        /// </summary>
        private void DrawCaption(System.Drawing.Graphics g)
        {
            // Draw Background
            Bitmap backgroundImage = Properties.Resources.fp_list_view_caption;
            Rectangle backgroundImageRect = new Rectangle(0, 0, backgroundImage.Width, backgroundImage.Height);
            // The strip spans the interior width, e.g. 300 - 2 = 298 for a 300-pixel control, and
            // is CAPTION_HEIGHT tall.
            Rectangle backgroundDestRect = new Rectangle(BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, this.Width - BACK_EDGE_MARGIN * 2, CAPTION_HEIGHT);
            // Top and bottom fixed edges are 0, so the whole height is stretched, while the
            // 4-pixel left and right ends keep their size.
            DrawImage(g, backgroundImage, backgroundDestRect, backgroundImageRect, 4, 4, 0, 0, true);

            // Draw Icon
            if (CaptionIconImage != null)
            {
                // The icon is scaled to CAPTION_ICON_WIDTH by CAPTION_HEIGHT (22 by 22) whatever
                // its own size is.
                Rectangle iconImageRect = new Rectangle(0, 0, CaptionIconImage.Width, CaptionIconImage.Height);
                Rectangle iconDestRect = new Rectangle(
                    BACK_EDGE_MARGIN + CAPTION_ICON_SIDE_MARGIN,
                    BACK_EDGE_MARGIN,
                    CAPTION_ICON_WIDTH,
                    CAPTION_HEIGHT);
                g.DrawImage(CaptionIconImage, iconDestRect, iconImageRect, GraphicsUnit.Pixel);
            }

            // Draw String
            if (CaptionText != "")
            {
                Rectangle textDestRect;
                if (CaptionIconImage != null)
                {
                    // With an icon, the text starts after the icon and its margins: 1 + 3 + 22 + 3
                    // + 4 = 33. For a 300-pixel control the width is 300 - 2 - 22 - 6 - 8 = 262,
                    // so the text ends at 295, 5 pixels inside the right edge.
                    textDestRect = new Rectangle(
                        BACK_EDGE_MARGIN + CAPTION_ICON_SIDE_MARGIN + CAPTION_ICON_WIDTH + CAPTION_ICON_SIDE_MARGIN + CAPTION_STRING_SIDE_MARGIN,
                        BACK_EDGE_MARGIN,
                        Width - BACK_EDGE_MARGIN * 2 - CAPTION_ICON_WIDTH - CAPTION_ICON_SIDE_MARGIN * 2 - CAPTION_STRING_SIDE_MARGIN * 2,
                        CAPTION_HEIGHT);
                }
                else
                {
                    // Without an icon: x = 1 + 4 = 5 and width 300 - 2 - 8 = 290 for a 300-pixel
                    // control.
                    textDestRect = new Rectangle(
                        BACK_EDGE_MARGIN + CAPTION_STRING_SIDE_MARGIN,
                        BACK_EDGE_MARGIN,
                        Width - BACK_EDGE_MARGIN * 2 - CAPTION_STRING_SIDE_MARGIN * 2,
                        CAPTION_HEIGHT);
                }

                using (Brush textBrush = new SolidBrush(ForeColor))
                {
                    using (StringFormat textFormat = new StringFormat())
                    {
                        textFormat.Alignment = StringAlignment.Near;
                        textFormat.LineAlignment = StringAlignment.Center;
                        // CaptionFont overrides the control's Font only when set. AutoEllipsis
                        // then shortens the text to the rectangle width, measured with the same
                        // font it is drawn with.
                        Font font = CaptionFont ?? Font;
                        g.DrawString(
                            AutoEllipsis(
                                g, CaptionText,
                                font,
                                textDestRect.Width),
                            font,
                            textBrush,
                            textDestRect,
                            textFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Paints one header cell per column, left to right, at the positions OnMouseDown
        /// hit-tests. Each cell gets a sliced background, a sort arrow when sorted, and ellipsised
        /// text. If the columns end before the right edge, the remaining space gets an empty
        /// right-end cell.
        /// </summary>
        private void DrawColumnHeader(System.Drawing.Graphics g)
        {
            // Load Bitmap
            Bitmap headerImage;
            // The header bitmap differs depending on whether the caption sits directly above the
            // header.
            if (CaptionVisible)
            {
                headerImage = Properties.Resources.fp_list_view_column_header;
            }
            else
            {
                headerImage = Properties.Resources.fp_list_view_column_header_2;
            }
            Bitmap arrowImage = Properties.Resources.fp_list_view_column_header_sort_arrow;

            // Get Sizes
            int columnWidth = headerImage.Width / IMAGE_INDEX_COLUMN_HEADER_COUNT;
            int columnHeight = headerImage.Height;
            int arrowWidth = arrowImage.Width / IMAGE_INDEX_SORTING_ARROW_COUNT;
            int arrowHeight = arrowImage.Height;

            // Get Positions
            int left = BACK_EDGE_MARGIN;
            int top = BACK_EDGE_MARGIN;
            // The same left and top start as in OnMouseDown, so painted cells and click targets
            // line up.
            if (HScrollBarVisible)
            {
                left -= hScrollBar.Value;
            }
            if (CaptionVisible)
            {
                top += CAPTION_HEIGHT;
            }

            // Draw Column Headers
            int columnIndex;
            for (columnIndex = 0; columnIndex < columnHeaders.Count; columnIndex++)
            {
                // Try to decide an image index for image type of the current column
                int imageIndex = 0;
                // The first column takes the left-end slice and middle columns the middle slice. A
                // single column is index 0, so it gets the left-end slice.
                if (columnIndex == 0)
                {
                    imageIndex = IMAGE_INDEX_COLUMN_HEADER_LEFT;
                }
                else if (columnIndex == columnHeaders.Count - 1)
                {
                    // The last column takes the right-end slice only when it reaches the right
                    // edge, that is when the columns overflow or it is auto-extended. Otherwise it
                    // takes the middle slice, and the filler cell after the loop closes the strip.
                    if (TotalColumnWidth >= listViewBase.Width || AutoExtensionLastColumn)
                    {
                        imageIndex = IMAGE_INDEX_COLUMN_HEADER_RIGHT;
                    }
                    else
                    {
                        imageIndex = IMAGE_INDEX_COLUMN_HEADER_CENTER;
                    }
                }
                else
                {
                    imageIndex = IMAGE_INDEX_COLUMN_HEADER_CENTER;
                }

                // Get Column Rectangle
                Rectangle columnImageRect = new Rectangle(columnWidth * imageIndex, 0, columnWidth, columnHeight);
                // The last-column widening below must stay identical to OnMouseDown, or clicks
                // would land on a different column than the one drawn.
                Rectangle columnRect = new Rectangle(left, top, columnHeaders[columnIndex].Width, FpListViewColumnHeader.Height);
                if (columnIndex == columnHeaders.Count - 1)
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

                // Draw Column
                DrawImage(g, headerImage, columnRect, columnImageRect, COLUMN_HEADER_IMAGE_SIDE_MARGIN, COLUMN_HEADER_IMAGE_SIDE_MARGIN, 0, 0, true);

                // Draw Arrow
                if (columnHeaders[columnIndex].Sortable && columnHeaders[columnIndex].Sorting != SortingMethod.None)
                {
                    // The arrow is right-aligned 2 pixels inside the cell and centred vertically.
                    // For a 24-high cell and an 8-high arrow, y = top + (24 - 8) / 2 = top + 8.
                    Rectangle arrowDestRect = new Rectangle(
                        columnRect.Right - arrowWidth - COLUMN_HEADER_ARROW_SIDE_MARGIN,
                        columnRect.Top + (columnRect.Height - arrowHeight) / 2,
                        arrowWidth,
                        arrowHeight);
                    Rectangle arrowImgRect;
                    // Any direction other than Ascending takes the descending slice; None never
                    // reaches here because of the enclosing check.
                    if (columnHeaders[columnIndex].Sorting == SortingMethod.Ascending)
                    {
                        arrowImgRect = new Rectangle(
                            arrowWidth * IMAGE_INDEX_SORTING_ARROW_ASCENDING,
                            0,
                            arrowWidth,
                            arrowHeight);
                    }
                    else
                    {
                        arrowImgRect = new Rectangle(
                            arrowWidth * IMAGE_INDEX_SORTING_ARROW_DESCENDING,
                            0,
                            arrowWidth,
                            arrowHeight);
                    }
                    g.DrawImage(arrowImage, arrowDestRect, arrowImgRect, GraphicsUnit.Pixel);
                }

                // Draw String
                using (Brush stringBrush = new SolidBrush(ForeColor))
                {
                    using (StringFormat stringFormat = new StringFormat())
                    {
                        stringFormat.Alignment = columnHeaders[columnIndex].StringAlignment;
                        stringFormat.LineAlignment = StringAlignment.Center;
                        // NoWrap keeps each header label on a single line, so overflow is handled
                        // only by AutoEllipsis.
                        stringFormat.FormatFlags |= StringFormatFlags.NoWrap;
                        Font font = ColumnHeaderFont ?? this.Font;
                        Rectangle stringRect = columnRect;
                        // Sortable columns reserve arrow space whether or not they are sorted, and
                        // then both sides lose 4 pixels. Example: a 100-wide cell with a 10-wide
                        // arrow gives 100 - 14 = 86, then Inflate(-4, 0) leaves 78.
                        if (columnHeaders[columnIndex].Sortable)
                        {
                            stringRect.Width -= (arrowWidth + COLUMN_HEADER_STRING_SIDE_MARGIN);
                        }
                        stringRect.Inflate(-COLUMN_HEADER_STRING_SIDE_MARGIN, 0);
                        g.DrawString(
                            AutoEllipsis(
                                g, 
                                columnHeaders[columnIndex].Text,
                                font,
                                stringRect.Width),
                            font, 
                            stringBrush, 
                            stringRect, 
                            stringFormat);
                    }
                }

                // Next Column
                left += columnRect.Width;
            }

            // If the total width of the columns are smaller than the control's width, draw an empty column-header at the tail of the columns
            if (TotalColumnWidth < listViewBase.Width)
            {
                // No filler is drawn when the cells already reach the right frame edge, or when
                // AutoExtensionLastColumn has stretched the last cell over the gap.
                if (left >= Width - BACK_EDGE_MARGIN)
                {
                    return;
                }
                if (AutoExtensionLastColumn)
                {
                    return;
                }

                int imageIndex = IMAGE_INDEX_COLUMN_HEADER_RIGHT;
                Rectangle columnImageRect = new Rectangle(columnWidth * imageIndex, 0, columnWidth, columnHeight);
                // The filler runs from the end of the last cell to the right frame edge; with left
                // at 201 in a 300-wide control its width is 300 - 1 - 201 = 98.
                Rectangle columnRect = new Rectangle(left, top, Width - BACK_EDGE_MARGIN - left, FpListViewColumnHeader.Height);
                DrawImage(g, headerImage, columnRect, columnImageRect, COLUMN_HEADER_IMAGE_SIDE_MARGIN, COLUMN_HEADER_IMAGE_SIDE_MARGIN, 0, 0, true);
            }
        }

        /// <summary>
        /// Nine-slice drawing. The four corners of sourceRect are copied at their fixed sizes. The
        /// top and bottom edges stretch only horizontally, the left and right edges only
        /// vertically. The centre stretches both ways to fill destinationRect, but only when
        /// drawCenter is true. Example: a 30x24 source with fixed left and right of 6 and fixed top
        /// and bottom of 0, drawn into 120x24, keeps both 6-pixel strips and stretches the middle
        /// 18 source pixels to 108.
        /// </summary>
        private void DrawImage(
            System.Drawing.Graphics g,
            Image image,
            Rectangle destinationRect,
            Rectangle sourceRect,
            int fixedImageEdgeLeft,
            int fixedImageEdgeRight,
            int fixedImageEdgeTop,
            int fixedImageEdgeBottom,
            bool drawCenter)
        {
            // Calculate the parameters for 9-Slice Drawing
            Rectangle sourceCutRect;
            Rectangle destCutRect;

            // Left-Top Image
            sourceCutRect = new Rectangle(
                sourceRect.X,
                sourceRect.Y,
                fixedImageEdgeLeft,
                fixedImageEdgeTop);
            destCutRect = new Rectangle(
                destinationRect.X,
                destinationRect.Y,
                fixedImageEdgeLeft,
                fixedImageEdgeTop);
            g.DrawImage(image, destCutRect, sourceCutRect, GraphicsUnit.Pixel);

            // Middle-Top Image
            sourceCutRect = new Rectangle(
                sourceRect.X + fixedImageEdgeLeft,
                sourceRect.Y,
                sourceRect.Width- fixedImageEdgeLeft - fixedImageEdgeRight,
                fixedImageEdgeTop);
            destCutRect = new Rectangle(
                destinationRect.X + fixedImageEdgeLeft,
                destinationRect.Y,
                destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                fixedImageEdgeTop);
            // Source and destination widths both lose the two fixed sides, so only the span
            // between the corners is scaled.
            g.DrawImage(image, destCutRect, sourceCutRect, GraphicsUnit.Pixel);

            // Right-Top Image
            sourceCutRect = new Rectangle(
                sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                sourceRect.Y,
                fixedImageEdgeRight,
                fixedImageEdgeTop);
            destCutRect = new Rectangle(
                destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                destinationRect.Y,
                fixedImageEdgeRight,
                fixedImageEdgeTop);
            g.DrawImage(image, destCutRect, sourceCutRect, GraphicsUnit.Pixel);

            // Right-Middle Image
            sourceCutRect = new Rectangle(
                sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                sourceRect.Y + fixedImageEdgeTop,
                fixedImageEdgeRight,
                sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            destCutRect = new Rectangle(
                destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                destinationRect.Y + fixedImageEdgeTop,
                fixedImageEdgeRight,
                destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            // Side slices keep their fixed width and scale only vertically, from the source height
            // minus top and bottom to the destination height minus the same.
            g.DrawImage(image, destCutRect, sourceCutRect, GraphicsUnit.Pixel);

            // Right-Bottom Image
            sourceCutRect = new Rectangle(
                sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeRight,
                fixedImageEdgeBottom);
            destCutRect = new Rectangle(
                destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeRight,
                fixedImageEdgeBottom);
            g.DrawImage(image, destCutRect, sourceCutRect, GraphicsUnit.Pixel);

            // Middle-Bottom Image
            sourceCutRect = new Rectangle(
                sourceRect.X + fixedImageEdgeLeft,
                sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                fixedImageEdgeBottom);
            destCutRect = new Rectangle(
                destinationRect.X + fixedImageEdgeLeft,
                destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                fixedImageEdgeBottom);
            g.DrawImage(image, destCutRect, sourceCutRect, GraphicsUnit.Pixel);

            // Left-Bottom Image
            sourceCutRect = new Rectangle(
                sourceRect.X,
                sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeLeft,
                fixedImageEdgeBottom);
            destCutRect = new Rectangle(
                destinationRect.X,
                destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeLeft,
                fixedImageEdgeBottom);
            // The bottom row mirrors the top row, measured up from the bottom of both rectangles.
            g.DrawImage(image, destCutRect, sourceCutRect, GraphicsUnit.Pixel);

            // Left-Middle Image
            sourceCutRect = new Rectangle(
                sourceRect.X,
                sourceRect.Y + fixedImageEdgeTop,
                fixedImageEdgeLeft,
                sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            destCutRect = new Rectangle(
                destinationRect.X,
                destinationRect.Y + fixedImageEdgeTop,
                fixedImageEdgeLeft,
                destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, destCutRect, sourceCutRect, GraphicsUnit.Pixel);

            // Middle-Middle Image
            if (drawCenter)
            {
                // Skipped for the outer frame, which OnPaint draws last with drawCenter false, so
                // the caption and header painted inside it are not overwritten.
                sourceCutRect = new Rectangle(
                    sourceRect.X + fixedImageEdgeLeft,
                    sourceRect.Y + fixedImageEdgeTop,
                    sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                    sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
                destCutRect = new Rectangle(
                    destinationRect.X + fixedImageEdgeLeft,
                    destinationRect.Y + fixedImageEdgeTop,
                    destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                    destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
                g.DrawImage(image, destCutRect, sourceCutRect, GraphicsUnit.Pixel);
            }
        }

        #endregion

        #region :: (sub)Internal Methods ...............
        
        //////////////////////////////////////////////////////////////////////////
        //
        // Re-Calculate Layout
        //
        //////////////////////////////////////////////////////////////////////////
        private void RecalcLayout()
        {
            // Basic Variables
            int listViewBaseLeft = BACK_EDGE_MARGIN;
            int listViewBaseTop = BACK_EDGE_MARGIN;
            // Width - 2 - bar width. For example, 300 - 2 -
            // 16 = 282.
            int listViewBaseWidth = this.Width - BACK_EDGE_MARGIN * 2 - vScrollBar.Width;
            // Height starts as the full interior, e.g. 200 - 2 = 198, and the steps below subtract
            // the caption (22), the header and the horizontal bar when each is shown.
            int listViewBaseHeight = this.Height - BACK_EDGE_MARGIN * 2;
            int vScrollBarLeft = this.Width - BACK_EDGE_MARGIN - vScrollBar.Width;
            int vScrollBarTop = BACK_EDGE_MARGIN;
            int vScrollBarWidth = vScrollBar.Width;
            int vScrollBarHeight = Height - BACK_EDGE_MARGIN * 2;

            // Caption
            if (CaptionVisible)
            {
                // The caption moves the item area and the vertical bar down together, and the
                // header does the same below, so the vertical bar starts under the header strip
                // rather than beside it.
                listViewBaseTop += CAPTION_HEIGHT;
                listViewBaseHeight -= CAPTION_HEIGHT;
                vScrollBarTop += CAPTION_HEIGHT;
                vScrollBarHeight -= CAPTION_HEIGHT;
            }

            // Column Header
            if (ColumnHeaderVisible)
            {
                listViewBaseTop += FpListViewColumnHeader.Height;
                listViewBaseHeight -= FpListViewColumnHeader.Height;
                vScrollBarTop += FpListViewColumnHeader.Height;
                vScrollBarHeight -= FpListViewColumnHeader.Height;
            }

            // Horizontal Scroller-Bar
            if (HScrollBarVisible)
            {
                // The horizontal bar only shortens the item area and vertical bar from below,
                // leaving their tops unchanged. Its width stops short of the vertical bar's
                // column, which leaves the corner OnPaint fills.
                listViewBaseHeight -= hScrollBar.Height;
                vScrollBarHeight -= hScrollBar.Height;
                hScrollBar.Location = new Point(
                    BACK_EDGE_MARGIN,
                    this.Height - hScrollBar.Height - BACK_EDGE_MARGIN);
                hScrollBar.Size = new Size(
                    this.Width - BACK_EDGE_MARGIN * 2 - vScrollBar.Width,
                    hScrollBar.Height);
            }

            // List View
            listViewBase.Location = new Point(listViewBaseLeft, listViewBaseTop);
            listViewBase.Size = new Size(listViewBaseWidth, listViewBaseHeight);

            // Vertical Scroll Bar
            vScrollBar.Location = new Point(vScrollBarLeft, vScrollBarTop);
            // Width and height are set on the bars last; RecalcScrollBar relies on
            // listViewBase.Height and Width from here, so it has to run after this method.
            vScrollBar.Size = new Size(vScrollBarWidth, vScrollBarHeight);
        }


        //////////////////////////////////////////////////////////////////////////
        //
        // Re-Calculate Scroll-Bar
        //
        //////////////////////////////////////////////////////////////////////////
        private void RecalcScrollBar()
        {
            #region :: Scroll-Bar Calculation .................................
            // Vertical Scroll Bar
            {
                // Set Vertical-Scroll-Bar Parameters
                int minimum = 0;
                // Content height in pixels, with maximum as the last pixel row: 10 items of 32
                // pixels give a range of 0 to 319. With no items the maximum is -1.
                int maximum = listViewBase.ItemCount * listViewBase.ItemHeight - 1;
                int largeChange = listViewBase.ItemHeight;
                int viewPortHeight = listViewBase.Height;
                int value = vScrollBar.Value;
                // The value drops to 0 when the content fits in the viewport. Otherwise it is
                // clamped so the viewport still ends on the last row: 320 pixels of content in a
                // 200-pixel viewport caps the value at 320 - 200 = 120.
                if(value < minimum || maximum - minimum + 1 <= viewPortHeight)
                {
                    value = minimum;
                }
                else if (value > maximum + 1 - viewPortHeight)
                {
                    value = maximum + 1 - viewPortHeight;
                }

                // Update the Vertical-Scroll-Bar
                vScrollBar.SetAllParam(value, minimum, maximum, largeChange, viewPortHeight);
            }

            // Horizontal Scroll Bar
            if (HScrollBarVisible)
            {
                // Set Horizontal-Scroll-Bar Parameters
                int minimum = 0;
                int maximum;
                // The range covers the columns or, when they are narrower, the item area itself.
                // Narrow columns therefore give a range equal to the viewport, and the value is
                // reset to 0.
                if (TotalColumnWidth > listViewBase.Width)
                {
                    maximum = TotalColumnWidth - 1;
                }
                else
                {
                    maximum = listViewBase.Width - 1;
                }
                int largeChange = H_SCROLLBAR_SMALL_CHANGE;
                int viewPortWidth = listViewBase.Width;
                int value = hScrollBar.Value;
                if (value < minimum || maximum - minimum + 1 <= viewPortWidth)
                {
                    value = minimum;
                }
                else if (value > maximum + 1 - viewPortWidth)
                {
                    // Same clamp as the vertical bar: 500 pixels of columns in a 282-pixel
                    // viewport cap the value at 500 - 282 = 218.
                    value = maximum + 1 - viewPortWidth;
                }

                // Update the Horizontal-Scroll-Bar
                hScrollBar.SetAllParam(value, minimum, maximum, largeChange, viewPortWidth);
            }
            #endregion .......................................................
        }


        //////////////////////////////////////////////////////////////////////////
        //
        // Re-Calculate Column Width
        //
        //////////////////////////////////////////////////////////////////////////
        private void RecalcColumnWidth(int columnIndex)
        {
            // Check Index
            if (columnIndex < 0 || columnIndex >= ColumnCount)
            {
                // An out-of-range index, such as the -1 OnItemChanged passes when it cannot tell
                // which sub-item changed, falls back to remeasuring every column.
                RecalcAllColumnWidth();
                return;
            }

            // Get Header
            if(!columnHeaders[columnIndex].AutoExtension)
            {
                // Columns without AutoExtension keep their previous MaxSubItemWidth untouched.
                return;
            }
            
            // Recalculate Width
            int maxSubItemWidth = 0;
            // One Graphics from the item area measures every sub-item of this column, and the
            // using block disposes it after the loop.
            using (System.Drawing.Graphics g = listViewBase.CreateGraphics())
            {
                // Get Width for each Item in the Column
                for (int i = 0; i < ItemCount; i++)
                {
                    // Item
                    FpListViewItem item = listViewBase.GetItem(i);
                    if (item == null)
                    {
                        continue;
                    }

                    // SubItem
                    FpListViewSubItem subItem = item.GetSubItem(columnIndex);
                    // Items lacking a sub-item at this index are skipped. With no items, or none
                    // having one, the stored maximum becomes 0.
                    if (subItem != null)
                    {
                        // Get SubItem Width
                        int subItemWidth = subItem.MeasureSubItem(g, listViewBase);

                        // Update Width
                        if (subItemWidth > maxSubItemWidth)
                        {
                            maxSubItemWidth = subItemWidth;
                        }
                    }
                }
            }

            // Update Column Width
            columnHeaders[columnIndex].MaxSubItemWidth = maxSubItemWidth;
        }

        /// <summary>
        /// Visits every column index; RecalcColumnWidth itself leaves non-auto-extending columns
        /// unchanged.
        /// </summary>
        private void RecalcAllColumnWidth()
        {
            for (int i = 0; i < ColumnCount; i++)
            {
                RecalcColumnWidth(i);
            }
        }
        #endregion

        #region :: Event Handlers ..............
        private void listViewBase_SelectedItemChanged(object sender, EventArgs e)
        {
            // Notify external source that the selected item has been changed.
            if (SelectedItemChanged != null)
            {
                // Re-raises the inner control's selection change with this control as sender. The
                // args are passed through unchanged, and FpListViewBase raises with null.
                SelectedItemChanged(this, e);
            }
        }

        // Vertical Scroll-Bar
        private void vScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            // Redraw List-View
            listViewBase.Invalidate();
        }

        // Horizontal Scroll-Bar
        private void hScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            // Redraw
            Invalidate();
            // Horizontal scrolling moves the header strip as well as the rows, so this control
            // repaints too. Vertical scrolling repaints only the item area.
            listViewBase.Invalidate();
        }

        // Item
        private void OnItemChanged(object sender, FpListViewItem.ItemChangedEventArgs e)
        {
            // Stays -1 unless both the item and the sub-item are given. Otherwise it becomes the
            // sub-item's index within its item, which is also its column index.
            int columnIndex = -1;
            if (e.ChangedItem != null && e.ChangedSubItem != null)
            {
                columnIndex = e.ChangedItem.GetIndexOfSubItem(e.ChangedSubItem);
            }
            
            // Recalculate Column Width
            RecalcColumnWidth(columnIndex);
        }

        private void OnSelectedItemChanged(EventArgs e)
        {
            if (SelectedItemChanged != null && Selectable)
            {
                SelectedItemChanged(this, e);
            }
        }
        #endregion

        #region ** Utilities **..............
        /// <summary>
        /// Removes one trailing character at a time from the original text and appends "..." until
        /// the result fits stringWidth. Example: if "Temperature" is too wide, it tries
        /// "Temperatur...", then "Temperatu...", and so on. The unchanged text is returned when it
        /// already fits.
        /// </summary>
        private string AutoEllipsis(System.Drawing.Graphics g, string text, Font font, int stringWidth)
        {
            string result = text;
            int slashDotCount = 0;
            while (g.MeasureString(result, font).Width > stringWidth)
            {
                slashDotCount++;
                result = text.Remove(text.Length - slashDotCount);
                result = result + @"...";
                // Ends once every character has been removed, so a width too narrow even for "..."
                // still returns "..." rather than looping on.
                if (text.Length == slashDotCount)
                {
                    break;
                }
            }

            return result;
        }
        #endregion
    }
}
