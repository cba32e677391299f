/*
 * Draws a custom-painted list of bin materials with a caption bar, clickable column headers in
 * detail view, a nested list surface and a vertical scroll bar, and rebuilds the item list on a
 * background thread. The outer control paints the caption, headers and frame, and lays out its two
 * children. The nested surface owns the items, the selection, hit-testing, row painting and
 * sorting, and reads the outer control's scroll value, view mode and fonts. Update queues a build
 * request; one worker thread merges the bin's materials into a copy of the current items, then
 * hands the result to the UI thread, which swaps the lists, sorts and restores the selection.
 * Selection, double-click and sort changes bubble up as events from the nested surface through the
 * outer control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;
using Cytaria.UI.Graphics.FrontPanel.Properties;
using Cytaria.UI.FrontPanel;
using Cytaria.Contents.Database;
using Third.Common;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    using Graphics = System.Drawing.Graphics;

    /// <summary>
    /// Paints a one-pixel frame around everything, a caption from y 1 to 22, and in detail view a
    /// column header row from y 23 to 46. The nested list surface and the scroll bar fill the area
    /// below these.
    /// </summary>
    public class FpContentsListViewCtrl2 : UserControl
    {
        public enum SortingMethod
        {
            ThumbAscending, ThumbDescending, NameAscending, NameDescending
        }

        public enum ViewMode
        {
            Detail, Icon
        }
        
        /// <summary>
        /// One-pixel frame drawn around the whole control. Layout insets the children by it, which
        /// is why positions start at 1 and sizes subtract 2.
        /// </summary>
        private const int BACK_EDGE_MARGIN = 1;
        private const int CAPTION_SIDE_MARGIN = 4;
        private const int COLUMN_HEADER_SIDE_MARGIN = 2;
        private const int HEADER_STRING_LEFT_MARGIN = 4;
        private const int ARROW_IMAGE_RIGHT_MARGIN = 4;

        private const int CAPTION_ICON_SIDE_MARGIN = 3;
        private const int NAME_STRING_SIDE_MARGIN = 2;
        private const int THUMB_EDGE_MARGIN_X = 2;
        private const int THUMB_EDGE_MARGIN_Y = 1;
        private const int ICON_VIEW_THUMB_EDGE_MARGIN_TOP = 3;
        private const int ICON_VIEW_THUMB_EDGE_MARGIN_BOTTOM = 1;
        private const int ICON_VIEW_THUMB_EDGE_SIDE_MARGIN = 1;

        /// <summary>
        /// Row heights in pixels for each view. The scroll bar also works in pixels, so these
        /// values set the scroll granularity too.
        /// </summary>
        private const int DETAIL_VIEW_ITEM_HEIGHT = 56;
        private const int ICON_VIEW_ITEM_HEIGHT = 80;
        /// <summary>
        /// Icon view lays out three items per row. Hit-testing, painting and the scroll range all
        /// divide or multiply by this value.
        /// </summary>
        private const int ICON_VIEW_ITEM_COUNT_IN_ROW = 3;

        /// <summary>
        /// With the frame above it, the caption ends at y 22, so the column header starts at y 23
        /// (1 + CAPTION_HEIGHT). The layout code writes that value as the literal 23.
        /// </summary>
        private const int CAPTION_HEIGHT = 22;
        private const int COLUMN_HEADER_HEIGHT = 24;
        /// <summary>
        /// The thumb and format columns have fixed widths. The name column takes whatever width
        /// remains between them.
        /// </summary>
        private const int COLUMN_HEADER_THUMB_WIDTH = 102;
        private const int COLUMN_HEADER_FORMAT_WIDTH = 150;

        /// <summary>
        /// The column header bitmap holds three equal-width slices side by side, used in order for
        /// the thumb, name and format headers.
        /// </summary>
        private const int IMAGE_INDEX_COLUMN_HEADER_LEFT = 0;
        private const int IMAGE_INDEX_COLUMN_HEADER_CENTER = 1;
        private const int IMAGE_INDEX_COLUMN_HEADER_RIGHT = 2;
        private const int IMAGE_INDEX_COLUMN_HEADER_COUNT = 3;
        /// <summary>
        /// The sort arrow bitmap holds two equal-width slices: the ascending arrow on the left, the
        /// descending arrow on the right.
        /// </summary>
        private const int IMAGE_INDEX_SORTING_ARROW_ASCENDING = 0;
        private const int IMAGE_INDEX_SORTING_ARROW_DESCENDING = 1;
        private const int IMAGE_INDEX_SORTING_ARROW_COUNT = 2;

        /// <summary>
        /// Child surface that holds the items and paints the rows. The outer control paints only
        /// the caption, headers and frame around it.
        /// </summary>
        private readonly FpListViewBase listViewBase;
        private readonly FpVScrollBarCtrl vScrollBar;

        /// <summary>
        /// All three events are raised with null event args, and the sender is this outer control
        /// rather than the nested surface.
        /// </summary>
        public event System.EventHandler SelectedItemChanged;
        public event System.EventHandler ItemDoubleClicked;
        public event System.EventHandler SortingMethodChanged;

        private SortingMethod sortingMethod = SortingMethod.NameAscending;
        private ViewMode viewMode;

        private bool captionVisible = true;
        private string captionText = "";
        private string thumbColumnHeaderText = "Thumb";
        private string nameColumnHeaderText = "Name";
        private string formatColumnHeaderText = "Format/Duration";
        /// <summary>
        /// Every font field may stay null. Each draw call falls back to the control's Font through
        /// ??.
        /// </summary>
        private Font captionFont;
        private Font thumbColumnHeaderFont;
        private Font nameColumnHeaderFont;
        private Font formatColumnHeaderFont;
        private Font detailNameFont;
        private Font formatFont;
        private Font durationFont;
        private Font iconNameFont;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Returns the system double-click interval in milliseconds. The nested surface uses it as
        /// the interval of its click timer.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetDoubleClickTime();
        /// <summary>
        /// The children are created and wired before InitializeComponent runs. The style flags
        /// route all painting through OnPaint into an off-screen buffer, so the frame drawn last in
        /// OnPaint does not flicker over the caption and headers.
        /// </summary>
        public FpContentsListViewCtrl2()
        {
            listViewBase = new FpListViewBase(this);
            vScrollBar = new FpVScrollBarCtrl();

            listViewBase.SelectedItemChanged += new EventHandler(listViewBase_SelectedItemChanged);
            listViewBase.ItemDoubleClicked += new EventHandler(listViewBase_ItemDoubleClicked);
            vScrollBar.ScrollChanged += new FpScrollBarCtrl.ScrollChangedEventHandler(vScrollBar_ScrollChanged);
            Controls.Add(listViewBase);
            Controls.Add(vScrollBar);
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        public bool CaptionVisible
        {
            get
            {
                return captionVisible;
            }
            set
            {
                captionVisible = value;
            }
        }

        /// <summary>
        /// Changing the view changes the row height and whether the header row is present. So the
        /// layout and scroll range are recomputed before both surfaces repaint.
        /// </summary>
        public ViewMode View
        {
            get
            {
                return viewMode;
            }
            set
            {
                viewMode = value;

                RecalcLayout();
                RecalcScrollBar();
                Invalidate();
                listViewBase.Invalidate();
            }
        }

        /// <summary>
        /// Assigning the current value does nothing. Otherwise the nested list re-sorts while
        /// keeping the same selected item, both surfaces repaint, and SortingMethodChanged fires.
        /// </summary>
        public SortingMethod Sorting
        {
            get
            {
                return sortingMethod;
            }
            set
            {
                if (sortingMethod != value)
                {
                    sortingMethod = value;
                    listViewBase.Sort();
                    Invalidate();
                    listViewBase.Invalidate();
                    OnSortingMethodChanged(null);
                }
            }
        }

        public int ItemCount
        {
            get
            {
                return listViewBase.ItemCount;
            }
        }

        /// <summary>
        /// The nested surface reads this for hit-testing, scrolling and painting: 56 in detail
        /// view, 80 in icon view.
        /// </summary>
        public int ItemHeight
        {
            get
            {
                if (View == ViewMode.Detail)
                {
                    return DETAIL_VIEW_ITEM_HEIGHT;
                }
                else
                {
                    return ICON_VIEW_ITEM_HEIGHT;
                }
            }
        }

        public int ItemCountInRow
        {
            get
            {
                if (View == ViewMode.Detail)
                {
                    return 1;
                }
                else
                {
                    return ICON_VIEW_ITEM_COUNT_IN_ROW;
                }
            }
        }

        /// <summary>
        /// Forwards to the nested surface. Its setter scrolls the item into view and raises
        /// SelectedItemChanged only when the selected material actually changes.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return listViewBase.SelectedIndex;
            }
            set
            {
                listViewBase.SelectedIndex = value;
            }
        }

        /// <summary>
        /// An empty string hides the caption icon and text. The nested surface also treats a
        /// non-empty caption as a sign that a built list has already been swapped in.
        /// </summary>
        public string CaptionText
        {
            get
            {
                return captionText;
            }
            set
            {
                captionText = value;
            }
        }

        public Font CaptionFont
        {
            get
            {
                return captionFont;
            }
            set
            {
                captionFont = value;
            }
        }

        public string ThumbColumnHeaderText
        {
            get
            {
                return thumbColumnHeaderText;
            }
            set
            {
                thumbColumnHeaderText = value;
            }
        }

        public Font ThumbColumnHeaderFont
        {
            get
            {
                return thumbColumnHeaderFont;
            }
            set
            {
                thumbColumnHeaderFont = value;
            }
        }

        public string NameColumnHeaderText
        {
            get
            {
                return nameColumnHeaderText;
            }
            set
            {
                nameColumnHeaderText = value;
            }
        }

        public Font NameColumnHeaderFont
        {
            get
            {
                return nameColumnHeaderFont;
            }
            set
            {
                nameColumnHeaderFont = value;
            }
        }

        public string FormatColumnHeaderText
        {
            get
            {
                return formatColumnHeaderText;
            }
            set
            {
                formatColumnHeaderText = value;
            }
        }

        public Font FormatColumnHeaderFont
        {
            get
            {
                return formatColumnHeaderFont;
            }
            set
            {
                formatColumnHeaderFont = value;
            }
        }

        public Font DetailNameFont
        {
            get
            {
                return detailNameFont;
            }
            set
            {
                detailNameFont = value;
            }
        }

        public Font FormatFont
        {
            get
            {
                return formatFont;
            }
            set
            {
                formatFont = value;
            }
        }

        public Font DurationFont
        {
            get
            {
                return durationFont;
            }
            set
            {
                durationFont = value;
            }
        }

        public Font IconNameFont
        {
            get
            {
                return iconNameFont;
            }
            set
            {
                iconNameFont = value;
            }
        }

        /// <summary>
        /// Exposed so the nested surface can read and move the scroll value, which it treats as the
        /// pixel offset of the content.
        /// </summary>
        public FpVScrollBarCtrl VScrollBar
        {
            get
            {
                return vScrollBar;
            }
        }

        /// <summary>
        /// Returns null for an index outside the list.
        /// </summary>
        public FpContentsListViewItem2 GetItem(int itemIndex)
        {
            return listViewBase.GetItem(itemIndex);
        }

        public void ScrollItemIntoView(int itemIndex)
        {
            listViewBase.ScrollItemIntoView(itemIndex);
        }

        /// <summary>
        /// Delegates the rebuild request. The scroll range computed here reflects the list as it
        /// stands before the background build finishes; the worker recomputes it when it swaps in
        /// the new list.
        /// </summary>
        public void Update(Bin bin, bool recycle, bool recreate)
        {
            listViewBase.Update(bin, recycle, recreate);
            RecalcScrollBar();
            Invalidate();
            listViewBase.Invalidate();
        }

        public void UpdateItem(Material material)
        {
            listViewBase.UpdateItem(material);
        }

        public void UpdateItemThumbnail(Material material)
        {
            listViewBase.UpdateItemThumbnail(material);
        }

        /// <summary>
        /// The first layout happens here because the size is known by then; resizes later repeat
        /// the same steps.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RecalcLayout();
            RecalcScrollBar();
            Invalidate();
            listViewBase.Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RecalcLayout();
            RecalcScrollBar();
            Invalidate();
            listViewBase.Invalidate();
        }

        private void listViewBase_SelectedItemChanged(object sender, EventArgs e)
        {
            OnSelectedItemChanged(null);
        }

        private void listViewBase_ItemDoubleClicked(object sender, EventArgs e)
        {
            Operation.Info("FpContentsListViewCtrl2::listViewBase_ItemDoubleClicked()");
            OnItemDoubleClicked(null);
        }

        /// <summary>
        /// Only the list surface reads the scroll value when painting, so only it needs to repaint.
        /// </summary>
        private void vScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            listViewBase.Invalidate();
        }

        /// <summary>
        /// Raises the event with this control as sender; with no subscribers nothing happens.
        /// </summary>
        private void OnSelectedItemChanged(EventArgs e)
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, e);
            }
        }

        private void OnItemDoubleClicked(EventArgs e)
        {
            Operation.Info("FpContentsListViewCtrl2::OnItemDoubleClicked()");
            if (ItemDoubleClicked != null)
            {
                ItemDoubleClicked(this, e);
            }
        }

        private void OnSortingMethodChanged(EventArgs e)
        {
            if (SortingMethodChanged != null)
            {
                SortingMethodChanged(this, e);
            }
        }

        /// <summary>
        /// Header hit test, used only in detail view. The first rectangle covers the thumb header.
        /// The second starts just right of it and spans the width left after both fixed columns,
        /// which is where the name header is drawn. A click on the active column flips its
        /// direction; a click on the other column starts at ascending. Clicks on the format header
        /// change nothing.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Operation.Info("FpContentsListViewCtrl2::OnMouseDown()");
            base.OnMouseDown(e);
            if (View == ViewMode.Detail)
            {
                Rectangle thumbColumnRect = new Rectangle(1, 23, COLUMN_HEADER_THUMB_WIDTH, COLUMN_HEADER_HEIGHT);
                Rectangle formatColumnRect = new Rectangle(1 + COLUMN_HEADER_THUMB_WIDTH, 23, this.Width - 2 - COLUMN_HEADER_THUMB_WIDTH - COLUMN_HEADER_FORMAT_WIDTH, COLUMN_HEADER_HEIGHT);
                if (thumbColumnRect.Contains(e.Location))
                {
                    if (Sorting == SortingMethod.ThumbAscending)
                    {
                        Sorting = SortingMethod.ThumbDescending;
                    }
                    else if (Sorting == SortingMethod.ThumbDescending)
                    {
                        Sorting = SortingMethod.ThumbAscending;
                    }
                    else
                    {
                        Sorting = SortingMethod.ThumbAscending;
                    }
                }
                else if (formatColumnRect.Contains(e.Location))
                {
                    if (Sorting == SortingMethod.NameAscending)
                    {
                        Sorting = SortingMethod.NameDescending;
                    }
                    else if (Sorting == SortingMethod.NameDescending)
                    {
                        Sorting = SortingMethod.NameAscending;
                    }
                    else
                    {
                        Sorting = SortingMethod.NameAscending;
                    }
                }
            }
        }

        /// <summary>
        /// The frame is drawn after the caption and headers with drawCenter false. Only its
        /// one-pixel border is painted, and it overlays their outer edges.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawCaption(e.Graphics);
            if (View == ViewMode.Detail)
            {
                DrawColumnHeader(e.Graphics);
            }
            Bitmap image = Resources.fp_list_view_back;
            Rectangle sourceRect = new Rectangle(0, 0, image.Width, image.Height);
            Rectangle destinationRect = new Rectangle(0, 0, this.Width, this.Height);
            DrawImage(e.Graphics, image, destinationRect, sourceRect, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, false);
        }

        /// <summary>
        /// The caption background stretches horizontally and keeps its 4-pixel left and right ends
        /// at native size. The icon and text appear only when CaptionText is non-empty. The text
        /// starts 6 pixels right of the icon and is shortened to fit.
        /// </summary>
        private void DrawCaption(Graphics g)
        {
            Bitmap captionImage = Resources.fp_list_view_caption;
            Bitmap iconImage = Resources.fp_list_view_caption_icon;
            Rectangle srcRect = new Rectangle(0, 0, captionImage.Width, captionImage.Height);
            Rectangle dstRect = new Rectangle(1, 1, this.Width - 2, CAPTION_HEIGHT);
            DrawImage(g, captionImage, dstRect, srcRect, CAPTION_SIDE_MARGIN, CAPTION_SIDE_MARGIN, 0, 0, true);
            if (CaptionText != "")
            {
                srcRect = new Rectangle(0, 0, iconImage.Width, iconImage.Height);
                // Centres the icon vertically in the caption. Example: a 16-pixel icon gives (22 -
                // 16) / 2 = 3, so it is drawn at y 4.
                dstRect = new Rectangle(CAPTION_SIDE_MARGIN, 1 + (CAPTION_HEIGHT - iconImage.Height) / 2, iconImage.Width, iconImage.Height);
                g.DrawImage(iconImage, dstRect, srcRect, GraphicsUnit.Pixel);
                dstRect = new Rectangle(1 + iconImage.Width + 6, 1 + (CAPTION_HEIGHT - iconImage.Height) / 2, this.Width - 2 - iconImage.Width - 6, iconImage.Height);
                using (Brush brush = new SolidBrush(ForeColor))
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                    g.DrawString(AutoEllipsis(g, CaptionFont ?? Font, CaptionText, sf, dstRect.Width), CaptionFont ?? Font, brush, dstRect, sf);
                }
            }
        }

        /// <summary>
        /// Each pass removes one more trailing character and appends "...", until the measured
        /// width fits maxWidth. Example: an oversized "Interview" becomes "Intervie...", then
        /// "Intervi...", and so on. Text that already fits is returned unchanged. If even "..."
        /// alone is too wide, the loop stops after every character has been removed and returns
        /// "...".
        /// </summary>
        private string AutoEllipsis(Graphics g, Font font, string text, StringFormat sf, int maxWidth)
        {
            string ret = text;
            int cutCount = 0;
            while (g.MeasureString(ret, font, maxWidth * 2, sf).Width > maxWidth)
            {
                cutCount++;
                ret = text.Remove(text.Length - cutCount) + "...";
                if (text.Length == cutCount)
                {
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Lays out the three headers left to right from x 1 at y 23: thumb 102 wide, name taking
        /// the remainder, format 150 wide. Each is stretched from its own slice of the header
        /// bitmap with 2-pixel fixed ends. It then draws one sort arrow and the three titles.
        /// </summary>
        private void DrawColumnHeader(Graphics g)
        {
            Bitmap columnHeaderImage = Resources.fp_list_view_column_header;
            Bitmap arrowImage = Resources.fp_list_view_column_header_sort_arrow;
            int partWidth = columnHeaderImage.Width / IMAGE_INDEX_COLUMN_HEADER_COUNT;
            int partHeight = columnHeaderImage.Height;
            int partWidth2 = arrowImage.Width / IMAGE_INDEX_SORTING_ARROW_COUNT;
            int partHeight2 = arrowImage.Height;
            Rectangle sourceRect = new Rectangle(0, 0, partWidth, partHeight);
            Rectangle thumbColumnRect = new Rectangle(1, 23, COLUMN_HEADER_THUMB_WIDTH, COLUMN_HEADER_HEIGHT);
            DrawImage(g, columnHeaderImage, thumbColumnRect, sourceRect, COLUMN_HEADER_SIDE_MARGIN, COLUMN_HEADER_SIDE_MARGIN, 0, 0, true);
            sourceRect = new Rectangle(partWidth, 0, partWidth, partHeight);
            Rectangle nameColumnRect = new Rectangle(thumbColumnRect.Right, 23, this.Width - COLUMN_HEADER_SIDE_MARGIN - COLUMN_HEADER_THUMB_WIDTH - COLUMN_HEADER_FORMAT_WIDTH, COLUMN_HEADER_HEIGHT);
            DrawImage(g, columnHeaderImage, nameColumnRect, sourceRect, COLUMN_HEADER_SIDE_MARGIN, COLUMN_HEADER_SIDE_MARGIN, 0, 0, true);
            sourceRect = new Rectangle(partWidth * 2, 0, partWidth, partHeight);
            Rectangle formatColumnRect = new Rectangle(nameColumnRect.Right, 23, COLUMN_HEADER_FORMAT_WIDTH, COLUMN_HEADER_HEIGHT);
            DrawImage(g, columnHeaderImage, formatColumnRect, sourceRect, COLUMN_HEADER_SIDE_MARGIN, COLUMN_HEADER_SIDE_MARGIN, 0, 0, true);
            Rectangle arrowSourceRect;
            Rectangle arrowDestinationRect;
            // A thumb sort puts the arrow in the thumb header, a name sort in the name header. The
            // source slice picks ascending or descending, and the arrow is right-aligned and
            // vertically centred in that header.
            if (Sorting == SortingMethod.ThumbAscending)
            {
                arrowSourceRect = new Rectangle(0, 0, partWidth2, partHeight2);
                arrowDestinationRect = new Rectangle(thumbColumnRect.Right - partWidth2 - ARROW_IMAGE_RIGHT_MARGIN, thumbColumnRect.Top + (thumbColumnRect.Height - partHeight2) / 2, partWidth2, partHeight2);
            }
            else if (Sorting == SortingMethod.ThumbDescending)
            {
                arrowSourceRect = new Rectangle(partWidth2, 0, partWidth2, partHeight2);
                arrowDestinationRect = new Rectangle(thumbColumnRect.Right - partWidth2 - ARROW_IMAGE_RIGHT_MARGIN, thumbColumnRect.Top + (thumbColumnRect.Height - partHeight2) / 2, partWidth2, partHeight2);
            }
            else if (Sorting == SortingMethod.NameAscending)
            {
                arrowSourceRect = new Rectangle(0, 0, partWidth2, partHeight2);
                arrowDestinationRect = new Rectangle(nameColumnRect.Right - partWidth2 - ARROW_IMAGE_RIGHT_MARGIN, nameColumnRect.Top + (nameColumnRect.Height - partHeight2) / 2, partWidth2, partHeight2);
            }
            else
            {
                arrowSourceRect = new Rectangle(partWidth2, 0, partWidth2, partHeight2);
                arrowDestinationRect = new Rectangle(nameColumnRect.Right - partWidth2 - 2, nameColumnRect.Top + (nameColumnRect.Height - partHeight2) / 2, partWidth2, partHeight2);
            }
            g.DrawImage(arrowImage, arrowDestinationRect, arrowSourceRect, GraphicsUnit.Pixel);
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                // Inflate with a negative width shrinks the rectangle by 4 pixels on both the left
                // and the right, so titles clear the header edges.
                thumbColumnRect.Inflate(-HEADER_STRING_LEFT_MARGIN, 0);
                g.DrawString(ThumbColumnHeaderText, ThumbColumnHeaderFont ?? Font, brush, thumbColumnRect, sf);
                nameColumnRect.Inflate(-HEADER_STRING_LEFT_MARGIN, 0);
                g.DrawString(NameColumnHeaderText, NameColumnHeaderFont ?? Font, brush, nameColumnRect, sf);
                formatColumnRect.Inflate(-HEADER_STRING_LEFT_MARGIN, 0);
                g.DrawString(FormatColumnHeaderText, FormatColumnHeaderFont ?? Font, brush, formatColumnRect, sf);
            }
        }

        /// <summary>
        /// Draws a bitmap region as a nine-slice. The four corners are copied at native size, the
        /// top and bottom edges stretch horizontally, the left and right edges stretch vertically,
        /// and the centre stretches both ways only when drawCenter is true. Passing zero top and
        /// bottom edges, as the caption and headers do, empties those pieces, so the image
        /// stretches only horizontally between fixed ends. Example: a 10-pixel slice with 2-pixel
        /// ends drawn 100 wide keeps 2 pixels at each end and stretches the middle 6 source pixels
        /// to 96.
        /// </summary>
        private void DrawImage(Graphics g, Image image, Rectangle destinationRect, Rectangle sourceRect, int fixedImageEdgeLeft, int fixedImageEdgeRight, int fixedImageEdgeTop, int fixedImageEdgeBottom, bool drawCenter)
        {
            Rectangle sr = new Rectangle(sourceRect.X, sourceRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            Rectangle dr = new Rectangle(destinationRect.X, destinationRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            // The pieces are drawn clockwise from the top-left corner: top-left, top, top-right,
            // right, bottom-right, bottom, bottom-left, left, then the optional centre.
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
            sr = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);
            dr = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
            sr = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y, fixedImageEdgeRight, fixedImageEdgeTop);
            dr = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y, fixedImageEdgeRight, fixedImageEdgeTop);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
            sr = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + fixedImageEdgeTop, fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + fixedImageEdgeTop, fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
            sr = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, fixedImageEdgeRight, fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, fixedImageEdgeRight, fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
            sr = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
            sr = new Rectangle(sourceRect.X, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, fixedImageEdgeLeft, fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, fixedImageEdgeLeft, fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
            sr = new Rectangle(sourceRect.X, sourceRect.Y + fixedImageEdgeTop, fixedImageEdgeLeft, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X, destinationRect.Y + fixedImageEdgeTop, fixedImageEdgeLeft, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
            if (drawCenter)
            {
                sr = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y + fixedImageEdgeTop, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
                dr = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + fixedImageEdgeTop, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
                g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// In detail view the list and scroll bar start below the caption and header at y 47; in
        /// icon view they start directly under the caption at y 23. The scroll bar keeps its own
        /// width and sits against the right frame, and the list gets the rest. Example: a
        /// 300-pixel-high control in detail view gives both 300 - 2 - 22 - 24 = 252 pixels.
        /// </summary>
        private void RecalcLayout()
        {
            if (viewMode == ViewMode.Detail)
            {
                listViewBase.Location = new Point(1, 23 + COLUMN_HEADER_HEIGHT);
                listViewBase.Size = new Size(this.Width - 2 - vScrollBar.Width, this.Height - 2 - CAPTION_HEIGHT - COLUMN_HEADER_HEIGHT);
                vScrollBar.Location = new Point(this.Width - vScrollBar.Width - 1, 23 + COLUMN_HEADER_HEIGHT);
                vScrollBar.Size = new Size(vScrollBar.Width, this.Height - 2 - CAPTION_HEIGHT - COLUMN_HEADER_HEIGHT);
            }
            else
            {
                listViewBase.Location = new Point(1, 23);
                listViewBase.Size = new Size(this.Width - 2 - vScrollBar.Width, this.Height - 2 - CAPTION_HEIGHT);
                vScrollBar.Location = new Point(this.Width - vScrollBar.Width - 1, 23);
                vScrollBar.Size = new Size(vScrollBar.Width, this.Height - 2 - CAPTION_HEIGHT);
            }
        }

        /// <summary>
        /// Scroll values are content pixels. The maximum is the content height minus 1 and the
        /// large change is the visible list height, so the largest usable value is maximum + 1 -
        /// large change. The current value is kept but pulled back into range, and reset to 0 when
        /// everything fits. Example: 10 detail rows give maximum 559; with a 200-pixel list the
        /// value is capped at 360.
        /// </summary>
        private void RecalcScrollBar()
        {
            int valueMinimum, valueMaximum, valueSmallChange, valueLargeChange, valueValue;
            if (View == ViewMode.Detail)
            {
                valueMinimum = 0;
                valueMaximum = listViewBase.ItemCount * DETAIL_VIEW_ITEM_HEIGHT - 1;
                valueSmallChange = DETAIL_VIEW_ITEM_HEIGHT;
                valueLargeChange = listViewBase.Height;
                valueValue = vScrollBar.Value;
                if (valueValue < valueMinimum || valueMaximum - valueMinimum + 1 <= valueLargeChange)
                {
                    valueValue = valueMinimum;
                }
                else if (valueValue > valueMaximum + 1 - valueLargeChange)
                {
                    valueValue = valueMaximum + 1 - valueLargeChange;
                }
            }
            else
            {
                valueMinimum = 0;
                // Rows are rounded up with (count + 2) / 3. Example: 7 items need 3 rows, so the
                // maximum is 3 * 80 - 1 = 239. With no items the maximum is -1, the content fits,
                // and the value becomes 0. The small change is half a row, 40 pixels.
                valueMaximum = ((listViewBase.ItemCount + 2) / ICON_VIEW_ITEM_COUNT_IN_ROW) * ICON_VIEW_ITEM_HEIGHT - 1;
                valueSmallChange = ICON_VIEW_ITEM_HEIGHT / 2;
                valueLargeChange = listViewBase.Height;
                valueValue = vScrollBar.Value;
                if (valueValue < valueMinimum || valueMaximum - valueMinimum + 1 <= valueLargeChange)
                {
                    valueValue = valueMinimum;
                }
                else if (valueValue > valueMaximum + 1 - valueLargeChange)
                {
                    valueValue = valueMaximum + 1 - valueLargeChange;
                }
            }
            vScrollBar.SetAllParam(valueValue, valueMinimum, valueMaximum, valueSmallChange, valueLargeChange);
        }

        /// <summary>
        /// Every dialog key goes to the shared front panel shortcut handler, split into a key code
        /// and Shift, Control and Alt flags. Returning true marks the key as handled, so Windows
        /// Forms does no Tab or arrow focus navigation from this control.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode,
                                                    (keyData & Keys.Shift) == Keys.Shift,
                                                    (keyData & Keys.Control) == Keys.Control,
                                                    (keyData & Keys.Alt) == Keys.Alt);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region implement FpListViewBase

        /// <summary>
        /// Item surface: holds the items in display order, the selected index, hit-testing, row
        /// painting and the background rebuild machinery. Its geometry comes from the owner's View,
        /// ItemHeight and scroll bar value.
        /// </summary>
        private class FpListViewBase : Control
        {
            /// <summary>
            /// One queued rebuild request. items is null until the worker copies the live list into
            /// it; after the swap on the UI thread it holds the previous live list, which is then
            /// cleared. valid is cleared when the request is cancelled, superseded or applied. The
            /// worker checks valid between materials, so a build can stop early.
            /// </summary>
            private class ContentsListUpdateInfo
            {
                public Bin bin;
                public bool recycle;
                public bool recreate = true;
                public List<FpContentsListViewItem2> items;
                public bool valid = true;
            }
            public event System.EventHandler SelectedItemChanged;
            public event System.EventHandler ItemDoubleClicked;
            /// <summary>
            /// -1 means no selection.
            /// </summary>
            private int selectedIndex = -1;
            private List<FpContentsListViewItem2> items;
            private FpContentsListViewItem2Comparer fpComparer = new FpContentsListViewItem2Comparer();
            /// <summary>
            /// Runs for one system double-click interval after a click. A second click on the same
            /// item while it runs counts as a double-click.
            /// </summary>
            private System.Windows.Forms.Timer timer;
            private FpContentsListViewCtrl2 ownerCtrl;
            private Bin currentBin = null;
            private bool currentRecycle = false;
            private static Thread contentsListUpdateThread = null;
            private readonly object syncObject = new object();
            /// <summary>
            /// True while no worker thread is running. It is changed only under syncObject together
            /// with needsToRecalc, so a request made while the worker is finishing is either picked
            /// up by that worker or starts a new one.
            /// </summary>
            private bool isEnding = true;
            /// <summary>
            /// Pending rebuild requests, guarded by locking the list itself. Only the worker
            /// shrinks it.
            /// </summary>
            private readonly List<ContentsListUpdateInfo> updateInfoList = new List<ContentsListUpdateInfo>();
            /// <summary>
            /// Material changes that arrive while a build runs. The UI thread reapplies them to the
            /// built list before swapping it in.
            /// </summary>
            private readonly List<Material> updateMaterialList = new List<Material>();
            /// <summary>
            /// Set when new work arrives while the worker runs, so the worker makes one more pass
            /// instead of exiting.
            /// </summary>
            private bool needsToRecalc = false;
            /// <summary>
            /// Index of the last clicked item, compared against the next click for double-click
            /// detection; -1 after a click on empty space.
            /// </summary>
            private int previousClickedIndex = -1;

            private readonly Color COLOR_LISTVIEW_ITEM_BACK_NORMAL = Color.FromArgb(51, 51, 51);
            private readonly Color COLOR_LISTVIEW_ITEM_BACK_SELECTED = Color.FromArgb(0, 110, 223);

            /// <summary>
            /// Subscribes to a static event of the item class, so any thumbnail completion repaints
            /// this surface. The click timer interval is the system double-click time.
            /// </summary>
            public FpListViewBase(FpContentsListViewCtrl2 ownerCtrl)
            {
                this.ownerCtrl = ownerCtrl;
                this.BackColor = COLOR_LISTVIEW_ITEM_BACK_NORMAL;
                items = new List<FpContentsListViewItem2>();
                timer = new System.Windows.Forms.Timer();
                timer.Interval = GetDoubleClickTime();
                timer.Tick += new EventHandler(timer_Tick);
                SetStyle(ControlStyles.DoubleBuffer, true);

                FpContentsListViewItem2.Thumbnail_Created += new EventHandler(Thumbnail_Created);
            }

            /// <summary>
            /// Stopping on the first tick makes the timer a one-shot window.
            /// </summary>
            private void timer_Tick(object sender, EventArgs e)
            {
                this.timer.Stop();
            }

            void Thumbnail_Created(object sender, System.EventArgs e)
            {
                this.Invalidate();
            }

            /// <summary>
            /// Accepts any value, including out-of-range ones, which GetItem maps to null. It
            /// scrolls the new item into view and repaints. SelectedItemChanged is raised only when
            /// the two items' Tags differ or exactly one side is null. Example: moving from index 2
            /// to 5, where the rows hold different materials, fires the event.
            /// </summary>
            public int SelectedIndex
            {
                get
                {
                    return selectedIndex;
                }
                set
                {
                    if (selectedIndex != value)
                    {
                        FpContentsListViewItem2 oldItem = GetItem(selectedIndex);
                        FpContentsListViewItem2 newItem = GetItem(value);
                        selectedIndex = value;
                        ScrollItemIntoView(selectedIndex);
                        Invalidate();
                        bool isItemChanged = false;
                        if (oldItem != null && newItem != null)
                        {
                            isItemChanged = oldItem.Tag != newItem.Tag;
                        }
                        else
                        {
                            isItemChanged = (oldItem == null && newItem != null) || (oldItem != null && newItem == null);
                        }
                        if (isItemChanged)
                        {
                            OnSelectedItemChanged(null);
                        }
                    }
                }
            }

            public int ItemCount
            {
                get
                {
                    return items.Count;
                }
            }

            /// <summary>
            /// Hides Control.Width so the setter adds a repaint. Only assignments made through this
            /// type use it; Size and Location assignments, as in the owner's layout, bypass it.
            /// </summary>
            public int Width
            {
                get
                {
                    return base.Width;
                }
                set
                {
                    base.Width = value;
                    Invalidate();
                }
            }

            public int Height
            {
                get
                {
                    return base.Height;
                }
                set
                {
                    base.Height = value;
                    Invalidate();
                }
            }

            public FpContentsListViewItem2 GetItem(int itemIndex)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    return items[itemIndex];
                }
                return null;
            }

            public FpContentsListViewItem2 SelectedItem
            {
                get
                {
                    if (SelectedIndex >= 0 && SelectedIndex < items.Count())
                    {
                        return items[SelectedIndex];
                    }
                    return null;
                }
            }

            /// <summary>
            /// Moves the scroll value by the smallest amount that shows the whole row. If the row
            /// starts above the view, the view moves up to the row's top; if it ends below, the
            /// view moves down until the row's bottom meets the view's bottom. Example: in detail
            /// view with value 100 and a 200-pixel list, item 5 spans 280 to 336, which ends 36
            /// past 300, so the value becomes 136. Out-of-range indexes are ignored.
            /// </summary>
            public void ScrollItemIntoView(int itemIndex)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    int viewOriginY = ownerCtrl.VScrollBar.Value;
                    int viewEndY = viewOriginY + Height;
                    int itemOriginY, itemEndY;
                    if (ownerCtrl.View == ViewMode.Detail)
                    {
                        itemOriginY = itemIndex * ownerCtrl.ItemHeight;
                        itemEndY = itemOriginY + ownerCtrl.ItemHeight;
                    }
                    else
                    {
                        // In icon view the vertical position depends only on the row, index / 3.
                        itemOriginY = (itemIndex / ownerCtrl.ItemCountInRow) * ownerCtrl.ItemHeight;
                        itemEndY = itemOriginY + ownerCtrl.ItemHeight;
                    }
                    if (itemOriginY < viewOriginY)
                    {
                        ownerCtrl.VScrollBar.Value -= (viewOriginY - itemOriginY);
                    }
                    else if (itemEndY > viewEndY)
                    {
                        ownerCtrl.VScrollBar.Value += (itemEndY - viewEndY);
                    }
                }
            }

            /// <summary>
            /// Sorts in place with the owner's current mode, then finds the previously selected
            /// item by reference so the selection stays on the same item. No event is raised,
            /// because the selected item has not changed. An empty list returns early, and a -1 or
            /// out-of-range index is left as it was.
            /// </summary>
            public void Sort()
            {
                if (items.Count() == 0)
                {
                    return;
                }
                FpContentsListViewItem2 selectedItem = null;
                if (SelectedIndex >= 0 && SelectedIndex < items.Count())
                {
                    selectedItem = items[SelectedIndex];
                }
                // The comparer holds its own copy of the mode, so it is refreshed before every
                // sort.
                fpComparer.Sorting = ownerCtrl.Sorting;
                items.Sort(fpComparer);
                for (int i = 0; i < items.Count; i++)
                {
                    if ((object)items[i] == (object)selectedItem)
                    {
                        selectedIndex = i;
                        break;
                    }
                }
            }

            /// <summary>
            /// A different bin or recycle flag first empties the list, clears the caption and drops
            /// queued thumbnail work, so stale rows are not shown while the new list builds. The
            /// same bin with the same flag keeps the current rows and refreshes them. A null bin
            /// starts no build.
            /// </summary>
            public void Update(Bin bin, bool recycle, bool recreate)
            {
                if ((object)bin != (object)this.currentBin || recycle != this.currentRecycle)
                {
                    ownerCtrl.CaptionText = "";
                    ClearContentsList();
                    FpContentsListViewItem2.ClearThumbnailThreadItems();
                }
                this.currentBin = bin;
                this.currentRecycle = recycle;
                if (bin != null)
                {
                    StartCreatingContentsList(bin, recycle, recreate);
                }
            }

            /// <summary>
            /// Queues the request first. Then it either flags a running worker to loop once more
            /// or, when none runs, claims the worker slot by clearing isEnding under syncObject and
            /// starts a below-normal-priority thread. Claiming the slot inside the lock keeps two
            /// callers from both starting a worker.
            /// </summary>
            private void StartCreatingContentsList(Bin bin, bool recycle, bool recreate)
            {
                var updateInfo = new ContentsListUpdateInfo();
                updateInfo.bin = bin;
                updateInfo.recycle = recycle;
                updateInfo.recreate = recreate;
                updateInfo.items = null;
                updateInfo.valid = true;
                lock (updateInfoList)
                {
                    updateInfoList.Add(updateInfo);
                }
                lock (syncObject)
                {
                    if (!isEnding)
                    {
                        needsToRecalc = true;
                        return;
                    }
                    isEnding = false;
                }
                contentsListUpdateThread = new Thread(new ThreadStart(updateContentsListThreadFunc));
                contentsListUpdateThread.Priority = ThreadPriority.BelowNormal;
                contentsListUpdateThread.Start();
            }

            /// <summary>
            /// Marks every queued request invalid so the worker drops or abandons it, and discards
            /// pending material updates. It then empties the live list under its lock.
            /// SelectedItemChanged fires only if there were items to remove.
            /// </summary>
            private void ClearContentsList()
            {
                lock(updateInfoList)
                {
                    foreach (var u in updateInfoList)
                    {
                        u.valid = false;
                    }
                }
                this.updateMaterialList.Clear();

                bool isChanged = false;
                lock (items)
                {
                    if (items.Count > 0)
                    {
                        items.Clear();
                        this.selectedIndex = -1;
                        isChanged = true;
                    }
                }
                if (isChanged)
                {
                    OnSelectedItemChanged(null);
                }
            }

            /// <summary>
            /// Worker loop that handles one burst of requests per pass. Each pass picks the newest
            /// valid request, builds its item list off the UI thread, and hands the result over
            /// with a blocking Invoke. The loop exits unless needsToRecalc was set in the meantime.
            /// </summary>
            private void updateContentsListThreadFunc()
            {
                for (; ; )
                {
                    ContentsListUpdateInfo updateInfo = null;
                    Bin currentBin = null;
                    lock(updateInfoList)
                    {
                        if (updateInfoList.Count > 0)
                        {
                            // Walks the queue newest first. The first valid request found is kept,
                            // every other request's leftover list is emptied, and the queue is cut
                            // down to the kept request. The newest non-recycle request, valid or
                            // not, names the bin whose folder is saved as the current bin.
                            for (int i = updateInfoList.Count - 1; i >= 0; i--)
                            {
                                if (updateInfoList[i].valid && updateInfo == null)
                                {
                                    updateInfo = updateInfoList[i];
                                }
                                else
                                {
                                    if (updateInfoList[i].items != null)
                                    {
                                        updateInfoList[i].items.Clear();    // 参照カウントを明示的に減らしたいので Clear しているだけであり、使われることはない。
                                    }
                                }
                                if (!updateInfoList[i].recycle && currentBin == null)
                                {
                                    currentBin = updateInfoList[i].bin;
                                }
                            }
                            updateInfoList.Clear();
                            if (updateInfo != null)
                            {
                                updateInfoList.Add(updateInfo);
                            }
                        }
                    }

                    if (currentBin != null)
                    {
                        FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_Current, currentBin.FolderName);
                    }

                    if (updateInfo != null && updateInfo.valid)
                    {
                        // The build starts from a copy of the live list taken under its lock.
                        // Existing item objects keep their identity in the new list, which lets
                        // the selection be matched by reference later.
                        lock (items)
                        {
                            updateInfo.items = new List<FpContentsListViewItem2>(items);
                        }
                        // Merges the bin's materials into the copy in bin order. cIdx counts the
                        // settled positions. For each shown material, the matching item is
                        // searched from cIdx on, refreshed and swapped into position cIdx; if none
                        // is found, a new item is inserted there. Example: copy [A,B,C] with bin
                        // [C,A,D] becomes [C,B,A], then [C,A,B], then [C,A,D,B] after inserting D,
                        // and B is trimmed afterwards.
                        if (updateInfo.recreate)
                        {
                            int cIdx = 0;
                            foreach (Material material in updateInfo.bin.MaterialList)
                            {
                                // A material is shown only when its recycled flag equals the
                                // surface's currentRecycle, which Update set before starting the
                                // build, and ValidatePlayLength accepts it.
                                if (material != null && material.Recycled == currentRecycle && ValidatePlayLength(material))
                                {
                                    bool isAlreadyCreated = false;
                                    for (int i = cIdx; i < updateInfo.items.Count; i++)
                                    {
                                        if (updateInfo.items[i] != null && updateInfo.items[i].Tag == material)
                                        {
                                            updateInfo.items[i].UpdateTextInfo();
                                            updateInfo.items[i].UpdateThumbnailInfo();
                                            if (i != cIdx)
                                            {
                                                FpContentsListViewItem2 tmp = updateInfo.items[cIdx];
                                                updateInfo.items[cIdx] = updateInfo.items[i];
                                                updateInfo.items[i] = tmp;
                                            }
                                            isAlreadyCreated = true;
                                            break;
                                        }
                                    }
                                    if (!isAlreadyCreated)
                                    {
                                        updateInfo.items.Insert(cIdx, new FpContentsListViewItem2(material));
                                    }
                                    cIdx++;
                                    // A cancellation from the UI thread stops the merge after the
                                    // current material.
                                    if (!updateInfo.valid)
                                    {
                                        break;
                                    }
                                }
                            }
                            // Whatever lies past cIdx belongs to materials no longer shown. The
                            // trim is skipped when the build was cancelled, since that list will
                            // not be used.
                            if (updateInfo.valid && cIdx < updateInfo.items.Count)
                            {
                                updateInfo.items.RemoveRange(cIdx, updateInfo.items.Count - cIdx);
                            }
                        }
                        else
                        {
                            // Without recreate, the existing rows are only refreshed and the set
                            // of items stays the same.
                            foreach (FpContentsListViewItem2 item in updateInfo.items)
                            {
                                item.UpdateTextInfo();
                                item.UpdateThumbnailInfo();
                                if (!updateInfo.valid)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // Everything in this delegate runs on the UI thread while the worker waits.
                    // Queued material changes are applied to the new list first. Then the lists
                    // are swapped: the built list becomes live, and the old live list moves into
                    // updateInfo.items to be cleared afterwards. Clearing valid keeps the request
                    // from being picked again.
                    Invoke(new Action(() =>
                    {
                        if (updateInfo != null && updateInfo.valid)
                        {
                            foreach (Material material in updateMaterialList)
                            {
                                UpdateItem(material, updateInfo.items);
                            }
                            updateMaterialList.Clear();
                            ownerCtrl.CaptionText = updateInfo.bin.FolderName;
                            FpContentsListViewItem2 oldSelectedItem = SelectedItem;
                            List<FpContentsListViewItem2> oldItems = this.items;
                            this.items = updateInfo.items;
                            updateInfo.items = oldItems;
                            updateInfo.valid = false;
                            // After sorting, the previously selected item is looked up by
                            // reference. If it survived, the index follows it silently. If it is
                            // gone, the index is kept but clamped to the last row (-1 for an empty
                            // list) and SelectedItemChanged fires. With nothing selected before, a
                            // non-empty list selects row 0 and fires the event.
                            Sort();
                            if (oldSelectedItem != null)
                            {
                                bool isFound = false;
                                for (int i = 0; i < items.Count(); i++)
                                {
                                    if ((object)items[i] == (object)oldSelectedItem)
                                    {
                                        this.selectedIndex = i;
                                        isFound = true;
                                        break;
                                    }
                                }
                                if (!isFound)
                                {
                                    if (this.selectedIndex >= items.Count)
                                    {
                                        this.selectedIndex = items.Count - 1;
                                    }
                                    OnSelectedItemChanged(null);
                                }
                            }
                            else
                            {
                                if (items.Count() != 0)
                                {
                                    this.selectedIndex = 0;
                                    OnSelectedItemChanged(null);
                                }
                                else
                                {
                                    this.selectedIndex = -1;
                                }
                            }
                            ownerCtrl.RecalcScrollBar();
                            ownerCtrl.Invalidate();
                            this.Invalidate();
                        }
                        else
                        {
                            foreach (Material material in updateMaterialList)
                            {
                                UpdateItem(material, items);
                            }
                            updateMaterialList.Clear();
                        }
                    }));

                    // After the list is cleared, a full garbage collection is forced right away on
                    // the worker thread.
                    if (updateInfo != null && updateInfo.items != null)
                    {
                        updateInfo.items.Clear();   // 参照カウントを明示的に減らしたいので Clear しているだけであり、使われることはない。
                        GC.Collect();
                    }

                    // This exit check shares syncObject with the code that sets needsToRecalc. A
                    // request made before this point makes the loop run again; one made after it
                    // sees isEnding true and starts a new worker.
                    lock (syncObject)
                    {
                        if (!needsToRecalc)
                        {
                            isEnding = true;
                            break;
                        }
                        needsToRecalc = false;
                    }
                }
            }

            /// <summary>
            /// With no worker running, the change goes straight to the live list. During a build it
            /// is also applied live when the caption is non-empty, and it is always queued so the
            /// UI thread reapplies it to the list being built. The worker is then made to run
            /// another pass, or a new one is started.
            /// </summary>
            public void UpdateItem(Material material)
            {
                if (isEnding)
                {
                    UpdateItem(material, items);
                }
                else
                {
                    if (ownerCtrl.CaptionText != "")
                    {
                        UpdateItem(material, items);
                    }
                    this.updateMaterialList.Add(material);
                    lock (syncObject)
                    {
                        if (!isEnding)
                        {
                            needsToRecalc = true;
                            return;
                        }
                        isEnding = false;
                    }
                    contentsListUpdateThread = new Thread(new ThreadStart(updateContentsListThreadFunc));
                    contentsListUpdateThread.Priority = ThreadPriority.BelowNormal;
                    contentsListUpdateThread.Start();
                }
            }

            /// <summary>
            /// Applies one material change to the given list, which is either the live list or a
            /// list being built. Comparing it by reference with this.items decides whether sorting,
            /// scroll range, repaints and events apply. A material in the current bin with the
            /// current recycle flag is refreshed or added; any other material is removed if
            /// present.
            /// </summary>
            private void UpdateItem(Material material, List<FpContentsListViewItem2> items)
            {
                if (material == null)
                {
                    return;
                }
                if (material.Bin == currentBin && material.Recycled == currentRecycle)
                {
                    FpContentsListViewItem2 found = items.Find(obj => obj.Tag == material);
                    if (found != null)
                    {
                        found.UpdateTextInfo();
                        found.UpdateThumbnailInfo();
                        if ((object)items == (object)this.items)
                        {
                            Sort();
                            Invalidate();
                        }
                    }
                    else
                    {
                        // When nothing was selected, index 0 is set before Sort, so the selection
                        // lands on whichever item sat first before sorting and follows it. The
                        // event fires after the repaints are requested.
                        FpContentsListViewItem2 newItem = new FpContentsListViewItem2(material);
                        lock (items)
                        {
                            items.Add(newItem);
                        }
                        if ((object)items == (object)this.items)
                        {
                            bool isFirstSelectionChanged = false;
                            if (selectedIndex == -1)
                            {
                                selectedIndex = 0;
                                isFirstSelectionChanged = true;
                            }
                            Sort();
                            ownerCtrl.RecalcScrollBar();
                            ownerCtrl.Invalidate();
                            this.Invalidate();
                            if (isFirstSelectionChanged)
                            {
                                OnSelectedItemChanged(null);
                            }
                        }
                    }
                }
                else
                {
                    FpContentsListViewItem2 found = items.Find(obj => obj.Tag == material);
                    if (found != null)
                    {
                        // The selected item is captured before the removal so the index can follow
                        // it when an earlier row goes. Example: with index 4 selected and row 1
                        // removed, the same item is found at 3 and no event fires. If the selected
                        // row itself was removed, the index stays, clamped to the last row, and
                        // the event fires.
                        FpContentsListViewItem2 oldSelectedItem = null;
                        if ((object)items == (object)this.items)
                        {
                            oldSelectedItem = SelectedItem;
                        }
                        lock (items)
                        {
                            items.Remove(found);
                        }
                        if ((object)items == (object)this.items)
                        {
                            bool isSelectionChanged = false;
                            if (oldSelectedItem != null)
                            {
                                bool isFound = false;
                                for (int i = 0; i < items.Count(); i++)
                                {
                                    if ((object)items[i] == (object)oldSelectedItem)
                                    {
                                        this.selectedIndex = i;
                                        isFound = true;
                                        break;
                                    }
                                }
                                if (!isFound)
                                {
                                    if (this.selectedIndex >= items.Count)
                                    {
                                        this.selectedIndex = items.Count - 1;
                                    }
                                    isSelectionChanged = true;
                                }
                            }
                            ownerCtrl.RecalcScrollBar();
                            ownerCtrl.Invalidate();
                            this.Invalidate();
                            if (isSelectionChanged)
                            {
                                OnSelectedItemChanged(null);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Refreshes the thumbnail of the first item whose Tag is the material. The list is
            /// scanned without taking its lock, and no repaint is requested here.
            /// </summary>
            public void UpdateItemThumbnail(Material material)
            {
                foreach (FpContentsListViewItem2 item in items)
                {
                    if (item.Tag == material)
                    {
                        item.UpdateThumbnail();
                        break;
                    }
                }

            }

            /// <summary>
            /// Decides whether a material may appear. A non-positive play length hides it, unless
            /// it is a temporary clip or a playlist with placeholders whose every event is a
            /// placeholder or a nested playlist that has placeholders. A positive length hides a
            /// clip only when its source clip is in the Normal state yet has no positive play
            /// length.
            /// </summary>
            private bool ValidatePlayLength(Material material)
            {
                if (material.PlayLength <= 0)
                {
                    // 長さ0でも表示可能なMaterial
                    // - 一時的に作成された Clip
                    // - Streaming の PlaceHolderしか持たない Playlist (自分自身か、子の Playlist も含む)

                    Clip clip = material as Clip;
                    bool isTemporaryClip = clip != null && clip.IsTemporary;
                    if (!isTemporaryClip)
                    {
                        Playlist pl = material as Playlist;
                        bool isPlaceHolderOnlyPlaylist = false;
                        if (pl != null && pl.HasPlaceHolder)
                        {
                            isPlaceHolderOnlyPlaylist = pl.EventList.All(obj =>
                                obj.EventType == Cytaria.Contents.Database.Event.Type.PlaceHolderEvent ||
                                (
                                    obj.EventType == Cytaria.Contents.Database.Event.Type.PlaylistEvent &&
                                    obj.PlaylistHelper.HasPlaceHolder
                                )
                            );
                        }
                        if (!isPlaceHolderOnlyPlaylist)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    Clip outerClip = material as Clip;
                    if (outerClip != null)
                    {
                        Clip innerClip = outerClip.SourceClip;
                        if (innerClip != null)
                        {
                            if (innerClip.State == ClipState.Normal && innerClip.PlayLength <= 0)
                            {
                                return false;
                            }
                        }
                    }
                }
                return true;
            }

            /// <summary>
            /// Converts the click point into an item index, using the scroll value as the content
            /// offset. Detail example: value 100 and y 30 give 130 / 56 = row 2. Icon example on a
            /// 300-pixel-wide surface: y 90 at value 0 is row 1 and x 250 is column 750 / 300 = 2,
            /// so the index is 1 * 3 + 2 = 5.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                Operation.Info("FpContentsListViewCtrl2::FpListViewBase::OnMouseDown()");
                base.OnMouseDown(e);
                int clickedIndex;
                if (ownerCtrl.View == ViewMode.Detail)
                {
                    clickedIndex = (ownerCtrl.VScrollBar.Value + e.Y) / ownerCtrl.ItemHeight;
                }
                else
                {
                    clickedIndex = ((ownerCtrl.VScrollBar.Value + e.Y) / ownerCtrl.ItemHeight) * FpContentsListViewCtrl2.ICON_VIEW_ITEM_COUNT_IN_ROW + ((e.X * FpContentsListViewCtrl2.ICON_VIEW_ITEM_COUNT_IN_ROW) / this.Width);
                }
                if (clickedIndex >= 0 && clickedIndex < ItemCount)
                {
                    if (clickedIndex != SelectedIndex)
                    {
                        SelectedIndex = clickedIndex;
                    }
                    ScrollItemIntoView(clickedIndex);

                    // The first click on an item starts the one-shot timer. A second click on the
                    // same index before it ticks raises ItemDoubleClicked and stops it. A click on
                    // a different item while it runs opens no new window but becomes the index to
                    // match.
                    if (this.timer.Enabled)
                    {
                        if (clickedIndex == this.previousClickedIndex)
                        {
                            this.timer.Stop();
                            OnItemDoubleClicked(null);
                        }
                    }
                    else
                    {
                        this.timer.Start();
                    }
                    this.previousClickedIndex = clickedIndex;
                }
                else
                {
                    // A click past the last item selects nothing and resets double-click tracking.
                    this.previousClickedIndex = -1;
                }
            }

            private void OnSelectedItemChanged(EventArgs e)
            {
                if (SelectedItemChanged != null)
                {
                    SelectedItemChanged(this, e);
                }
            }

            private void OnItemDoubleClicked(EventArgs e)
            {
                Operation.Info("FpContentsListViewCtrl2::FpListViewBase::OnItemDoubleClicked()");
                if (ItemDoubleClicked != null)
                {
                    ItemDoubleClicked(this, e);
                }
            }

            /// <summary>
            /// Paints only the rows that intersect the view. Detail example with value 100 and
            /// height 200: the first row is 100 / 56 = 1, the last is (100 + 200 + 55) / 56 = 6,
            /// and drawing starts at y -(100 % 56) = -44, so row 1 is partly scrolled off. Indexes
            /// past the end are skipped by the draw methods.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (ownerCtrl.View == ViewMode.Detail)
                {
                    int viewTop = ownerCtrl.VScrollBar.Value;
                    int viewHeight = ownerCtrl.VScrollBar.LargeChange;
                    int drawItemOriginIdx = viewTop / ownerCtrl.ItemHeight;
                    int drawItemEndIdx = (viewTop + Height + ownerCtrl.ItemHeight - 1) / ownerCtrl.ItemHeight;

                    Point itemDrawLocation = new Point(0, -(viewTop % ownerCtrl.ItemHeight));

                    for (int i = drawItemOriginIdx; i <= drawItemEndIdx; i++)
                    {
                        DrawDetailViewItem(e.Graphics, i, itemDrawLocation);
                        itemDrawLocation.Y += ownerCtrl.ItemHeight;
                    }

                    // The visible items, with nulls for indexes past the end, are passed on so
                    // their thumbnails are worked on first.
                    var itemList = new List<FpContentsListViewItem2>();
                    for (int i = drawItemOriginIdx; i <= drawItemEndIdx; i++)
                    {
                        itemList.Add(GetItem(i));
                    }
                    FpContentsListViewItem2.PrioritizeThumbnailThreadItem(itemList);
                }
                else
                {
                    // The same row range is turned into item indexes by multiplying by three, so
                    // drawing always starts at the first column. Example: value 100 and height 200
                    // give rows 1 to 4, so indexes 3 to 12. X advances one cell per item; after
                    // every third item it returns to 0 and Y moves down a row.
                    int viewTop = ownerCtrl.VScrollBar.Value;
                    int viewHeight = ownerCtrl.VScrollBar.LargeChange;
                    int drawItemOriginIdx = (viewTop / ownerCtrl.ItemHeight) * ICON_VIEW_ITEM_COUNT_IN_ROW;
                    int drawItemEndIdx = ((viewTop + Height + ownerCtrl.ItemHeight - 1) / ownerCtrl.ItemHeight) * ICON_VIEW_ITEM_COUNT_IN_ROW;

                    Point itemDrawLocation = new Point(0, -(viewTop % ownerCtrl.ItemHeight));
                    int iconWidth = this.Width / FpContentsListViewCtrl2.ICON_VIEW_ITEM_COUNT_IN_ROW;

                    for (int i = drawItemOriginIdx; i <= drawItemEndIdx; i++)
                    {
                        DrawIconViewItem(e.Graphics, i, itemDrawLocation);
                        if (i % ICON_VIEW_ITEM_COUNT_IN_ROW == ICON_VIEW_ITEM_COUNT_IN_ROW - 1)
                        {
                            itemDrawLocation.X = 0;
                            itemDrawLocation.Y += ownerCtrl.ItemHeight;
                        }
                        else
                        {
                            itemDrawLocation.X += iconWidth;
                        }
                    }

                    var itemList = new List<FpContentsListViewItem2>();
                    for (int i = drawItemOriginIdx; i <= drawItemEndIdx; i++)
                    {
                        itemList.Add(GetItem(i));
                    }
                    FpContentsListViewItem2.PrioritizeThumbnailThreadItem(itemList);
                }
            }

            /// <summary>
            /// Draws one detail row at the given y. The background depends on the selection state.
            /// The thumbnail fills a fixed 98x54 box inset 2 and 1 pixels, inside the 102-pixel
            /// thumb column and the 56-pixel row. The name takes up to three lines, and format sits
            /// above duration in the right column.
            /// </summary>
            private void DrawDetailViewItem(Graphics g, int itemIndex, Point dstItemLocation)
            {
                if (itemIndex < 0 || itemIndex >= ItemCount)
                {
                    return;
                }

                Rectangle dstItemBoundsRect = new Rectangle(0, dstItemLocation.Y, Width, ownerCtrl.ItemHeight);
                if (itemIndex == SelectedIndex)
                {
                    Brush b = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_SELECTED);
                    g.FillRectangle(b, dstItemBoundsRect);
                    b.Dispose();
                }
                else
                {
                    Brush b = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_NORMAL);
                    g.FillRectangle(b, dstItemBoundsRect);
                    b.Dispose();
                }

                // Thumbnail
                Rectangle dstThumbEdgeRect = new Rectangle(dstItemLocation.X + 2, dstItemLocation.Y + 1, 98, 54);
                // The item object is locked while its Thumbnail is checked and drawn.
                lock (items[itemIndex])
                {
                    if (items[itemIndex].Thumbnail != null)
                    {
                        g.DrawImage(items[itemIndex].Thumbnail, dstThumbEdgeRect);
                    }
                }

                // Name, Format, Duration
                Rectangle dstNameStringBoundsRect = new Rectangle(dstItemLocation.X + COLUMN_HEADER_THUMB_WIDTH + 2, dstItemLocation.Y, Width + ownerCtrl.VScrollBar.Width - COLUMN_HEADER_THUMB_WIDTH - COLUMN_HEADER_FORMAT_WIDTH - 4, ownerCtrl.ItemHeight);
                using (Brush brush = new SolidBrush(ForeColor))
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;

                    string str1 = items[itemIndex].Name;
                    string str2 = "";
                    string str3 = "";
                    // A name too wide for one line is split greedily. The loop grows a prefix
                    // until the prefix one character longer reaches the column width, so str1
                    // keeps length characters and str2 gets the rest. Example: if the first 11
                    // characters reach the width, str1 holds 10. The second line is split the same
                    // way, and a third line, if any, is ellipsized.
                    if (g.MeasureString(str1, ownerCtrl.DetailNameFont ?? Font).Width > dstNameStringBoundsRect.Width)
                    {
                        int length = 0;
                        string meassure = "";
                        while (g.MeasureString(meassure, ownerCtrl.DetailNameFont ?? Font).Width < dstNameStringBoundsRect.Width)
                        {
                            length++;
                            meassure = str1.Substring(0, length + 1);
                        }
                        str2 = str1.Substring(length);
                        str1 = str1.Substring(0, length);
                        if (g.MeasureString(str2, ownerCtrl.DetailNameFont ?? Font).Width > dstNameStringBoundsRect.Width)
                        {
                            length = 0;
                            meassure = "";
                            while (g.MeasureString(meassure, ownerCtrl.DetailNameFont ?? Font).Width < dstNameStringBoundsRect.Width)
                            {
                                length++;
                                meassure = str2.Substring(0, length + 1);
                            }
                            str3 = str2.Substring(length);
                            str2 = str2.Substring(0, length);
                        }

                    }
                    // Three lines share the row in thirds, 18 pixels each for a 56-pixel row, and
                    // two lines take halves of 28. A name that fits is drawn once, vertically
                    // centred.
                    if (str3 != "")
                    {
                        Rectangle upstringbound = new Rectangle(dstNameStringBoundsRect.X, dstNameStringBoundsRect.Y, dstNameStringBoundsRect.Width, dstNameStringBoundsRect.Height / 3);
                        Rectangle middlestringbound = new Rectangle(dstNameStringBoundsRect.X, dstNameStringBoundsRect.Y + dstNameStringBoundsRect.Height / 3, dstNameStringBoundsRect.Width, dstNameStringBoundsRect.Height / 3);
                        Rectangle downstringbound = new Rectangle(dstNameStringBoundsRect.X, dstNameStringBoundsRect.Y + dstNameStringBoundsRect.Height * 2 / 3, dstNameStringBoundsRect.Width, dstNameStringBoundsRect.Height / 3);
                        g.DrawString(str1, ownerCtrl.DetailNameFont ?? Font, brush, upstringbound, sf);
                        g.DrawString(str2, ownerCtrl.DetailNameFont ?? Font, brush, middlestringbound, sf);
                        g.DrawString(AutoEllipsis(g, ownerCtrl.DetailNameFont ?? Font, str3, sf, dstNameStringBoundsRect.Width), ownerCtrl.DetailNameFont ?? Font, brush, downstringbound, sf);
                    }
                    else if (str2 != "")
                    {
                        Rectangle upstringbound = new Rectangle(dstNameStringBoundsRect.X, dstNameStringBoundsRect.Y, dstNameStringBoundsRect.Width, dstNameStringBoundsRect.Height / 2);
                        Rectangle middlestringbound = new Rectangle(dstNameStringBoundsRect.X, dstNameStringBoundsRect.Y + dstNameStringBoundsRect.Height / 2, dstNameStringBoundsRect.Width, dstNameStringBoundsRect.Height / 2);
                        g.DrawString(str1, ownerCtrl.DetailNameFont ?? Font, brush, upstringbound, sf);
                        g.DrawString(str2, ownerCtrl.DetailNameFont ?? Font, brush, middlestringbound, sf);
                    }
                    else
                    {
                        g.DrawString(items[itemIndex].Name, ownerCtrl.DetailNameFont ?? Font, brush, dstNameStringBoundsRect, sf);
                    }

                    // The list surface is narrower than the owner by the scroll bar's width.
                    // Adding that width back puts this 150-pixel column, like the name column,
                    // under the owner's headers.
                    Rectangle dstFormatDurationStringBoundsRect = new Rectangle(Width + ownerCtrl.VScrollBar.Width - COLUMN_HEADER_FORMAT_WIDTH, dstItemLocation.Y, COLUMN_HEADER_FORMAT_WIDTH, ownerCtrl.ItemHeight);
                    Rectangle dstFormatStringBoundsRect = new Rectangle(dstFormatDurationStringBoundsRect.X, dstFormatDurationStringBoundsRect.Y, dstFormatDurationStringBoundsRect.Width, dstFormatDurationStringBoundsRect.Height / 2);
                    Rectangle dstDurationStringBoundsRect = new Rectangle(dstFormatDurationStringBoundsRect.X, dstFormatDurationStringBoundsRect.Y + dstFormatDurationStringBoundsRect.Height / 2, dstFormatDurationStringBoundsRect.Width, dstFormatDurationStringBoundsRect.Height / 2);

                    g.DrawString(items[itemIndex].Format, ownerCtrl.FormatFont ?? Font, brush, dstFormatStringBoundsRect, sf);
                    g.DrawString(items[itemIndex].Duration, ownerCtrl.DurationFont ?? Font, brush, dstDurationStringBoundsRect, sf);
                }
            }

            /// <summary>
            /// Draws one icon cell a third of the surface wide: background, aspect-fitted
            /// thumbnail, and the name on one ellipsized, centred line along the bottom. The name's
            /// height is measured first because the thumbnail gets what remains: 3 pixels above, 1
            /// below, and the rounded-up text height.
            /// </summary>
            private void DrawIconViewItem(Graphics g, int itemIndex, Point dstItemLocation)
            {
                if (itemIndex < 0 || itemIndex >= ItemCount)
                {
                    return;
                }

                int iconWidth = Width / ICON_VIEW_ITEM_COUNT_IN_ROW;
                Rectangle dstItemBoundsRect = new Rectangle(dstItemLocation.X, dstItemLocation.Y, iconWidth, ownerCtrl.ItemHeight);
                if (itemIndex == SelectedIndex)
                {
                    Brush b = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_SELECTED);
                    g.FillRectangle(b, dstItemBoundsRect);
                    b.Dispose();
                }
                else
                {
                    Brush b = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_NORMAL);
                    g.FillRectangle(b, dstItemBoundsRect);
                    b.Dispose();
                }

                SizeF sizef = g.MeasureString(items[itemIndex].Name, ownerCtrl.IconNameFont ?? Font);
                Rectangle dstThumbBoundsRect = new Rectangle(dstItemLocation.X + 1, dstItemLocation.Y + 3, iconWidth - 2, ownerCtrl.ItemHeight - 3 - 1 - (int)Math.Ceiling(sizef.Height));
                lock (items[itemIndex])
                {
                    if (items[itemIndex].Thumbnail != null)
                    {
                        // The aspect test uses integer division of width by height on both sides.
                        // It fits by height when the box is relatively wider, otherwise by width,
                        // and centres along the other axis. Example: a 98x60 box and a 160x90
                        // thumbnail both give 1, so it fits by width: the height becomes 98 * 90 /
                        // 160 = 55, shifted down (60 - 55) / 2 = 2.
                        if (dstThumbBoundsRect.Width / dstThumbBoundsRect.Height > items[itemIndex].Thumbnail.Width / items[itemIndex].Thumbnail.Height)
                        {
                            int newWidth = dstThumbBoundsRect.Height * items[itemIndex].Thumbnail.Width / items[itemIndex].Thumbnail.Height;
                            dstThumbBoundsRect.X += (dstThumbBoundsRect.Width - newWidth) / 2;
                            dstThumbBoundsRect.Width = newWidth;
                        }
                        else
                        {
                            int newHeight = dstThumbBoundsRect.Width * items[itemIndex].Thumbnail.Height / items[itemIndex].Thumbnail.Width;
                            dstThumbBoundsRect.Y += (dstThumbBoundsRect.Height - newHeight) / 2;
                            dstThumbBoundsRect.Height = newHeight;
                        }
                        g.DrawImage(items[itemIndex].Thumbnail, dstThumbBoundsRect);
                    }
                }

                Rectangle dstNameBoundsRect = new Rectangle(dstItemLocation.X + 2, dstItemLocation.Y + ownerCtrl.ItemHeight - (int)Math.Ceiling(sizef.Height), iconWidth - 4, (int)Math.Ceiling(sizef.Height));
                using (Brush brush = new SolidBrush(ForeColor))
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Near;
                    g.DrawString(AutoEllipsis(g, ownerCtrl.IconNameFont ?? Font, items[itemIndex].Name, sf, dstNameBoundsRect.Width), ownerCtrl.IconNameFont ?? Font, brush, dstNameBoundsRect, sf);
                }
            }

            /// <summary>
            /// Same shortening as the owner's AutoEllipsis, used here for detail third lines and
            /// icon names.
            /// </summary>
            string AutoEllipsis(Graphics g, Font font, string text, StringFormat sf, int maxWidth)
            {
                string ret = text;
                int cutCount = 0;
                while (g.MeasureString(ret, font, maxWidth * 2, sf).Width > maxWidth)
                {
                    cutCount++;
                    ret = text.Remove(text.Length - cutCount) + "...";
                    if (text.Length == cutCount)
                    {
                        break;
                    }
                }
                return ret;
            }

            /// <summary>
            /// Sort sets Sorting from the owner before each sort. Each comparison is delegated to
            /// the left item's CompareTo with that mode.
            /// </summary>
            private class FpContentsListViewItem2Comparer : IComparer<FpContentsListViewItem2>
            {
                private SortingMethod sortingMethod;
                public SortingMethod Sorting
                {
                    get
                    {
                        return sortingMethod;
                    }
                    set
                    {
                        sortingMethod = value;
                    }
                }

                public int Compare(FpContentsListViewItem2 lhs, FpContentsListViewItem2 rhs)
                {
                    return lhs.CompareTo(rhs, sortingMethod);
                }
            }
        }
        #endregion

        #region "インスタンス化デザイナX"
        /// <summary>
        /// Turns autoscaling off so the pixel constants are used unscaled. Sets the default Font
        /// that every font-property fallback in the drawing code uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FpContentsListViewCtrl2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FpContentsListViewCtrl2";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
