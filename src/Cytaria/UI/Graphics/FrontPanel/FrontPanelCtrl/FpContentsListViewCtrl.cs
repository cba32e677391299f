/*
 * Shows a bin's materials as a scrollable list with a caption bar and a vertical scrollbar, in one
 * of two layouts: a detail layout with one row per item (thumbnail, name, format/duration) or an
 * icon layout with three cells per row. The outer control paints the caption, the column headers
 * and the one-pixel frame from stretched image slices. It lays out an inner FpListViewBase plus
 * the scrollbar, turns header clicks into sorting, and re-raises the inner control's events as its
 * own. The inner control owns the item list, the primary selection index and the per-item
 * selection flags. It also paints only the rows the scrollbar offset makes visible, and handles
 * clicks, double clicks and drag selection with auto-scroll. Lists are rebuilt on a
 * below-normal-priority worker thread that edits a copy and hands it back to the UI thread through
 * Invoke; requests that arrive during a pass set a flag that makes the worker loop once more.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using Cytaria.Contents.Database;
using static Cytaria.Contents.Temporary;
using Cytaria.UI.Graphics.FrontPanel.Properties;

using static Third.Common.Logger;



namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    using Graphics = System.Drawing.Graphics;
    using Timer = System.Windows.Forms.Timer;

    /// <summary>
    /// Outer control of the list. Most public members delegate to _listViewBase. Whenever view
    /// mode, size or item count changes, RecalcLayout and then RecalcScrollBar must run, followed
    /// by repaints of both this control and the inner list.
    /// </summary>
    public class FpContentsListViewCtrl : UserControl
    {

        /// <summary>
        /// Width of the frame ring kept around everything. It is used both when painting the frame
        /// in OnPaint and when placing children in RecalcLayout, so both stay consistent only if
        /// this one value is used in both places.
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
        /// Row pitch in pixels for the detail layout. It is also the thumbnail height plus twice
        /// THUMB_EDGE_MARGIN_Y and the scrollbar's smallChange in that layout.
        /// </summary>
        private const int DETAIL_VIEW_ITEM_HEIGHT = 56;
        private const int ICON_VIEW_ITEM_HEIGHT = 80;
        /// <summary>
        /// Read through ItemCountInRow. The inner control's hit testing, drag selection and
        /// painting compute columns with the literal 3 instead, so a different grid width needs
        /// those places changed as well.
        /// </summary>
        private const int ICON_VIEW_ITEM_COUNT_IN_ROW = 3;
        private const int CAPTION_HEIGHT = 22;
        private const int COLUMN_HEADER_HEIGHT = 24;
        /// <summary>
        /// The thumb and format columns have fixed widths, and the name column takes whatever is
        /// left. For a 500-pixel-wide control the name column starts at x=103 and is 500-2-102-150
        /// = 246 pixels wide.
        /// </summary>
        private const int COLUMN_HEADER_THUMB_WIDTH = 102;
        private const int COLUMN_HEADER_FORMAT_WIDTH = 150;

        private const int IMAGE_INDEX_COLUMN_HEADER_LEFT = 0;
        private const int IMAGE_INDEX_COLUMN_HEADER_CENTER = 1;
        private const int IMAGE_INDEX_COLUMN_HEADER_RIGHT = 2;
        /// <summary>
        /// The header image is split into this many equal-width horizontal slices: the thumb column
        /// uses the first slice, the name column the second and the format column the third.
        /// </summary>
        private const int IMAGE_INDEX_COLUMN_HEADER_COUNT = 3;

        private const int IMAGE_INDEX_SORTING_ARROW_ASCENDING = 0;
        private const int IMAGE_INDEX_SORTING_ARROW_DESCENDING = 1;
        /// <summary>
        /// The sort-arrow image holds two equal slices: the ascending arrow at offset 0 and the
        /// descending arrow at one slice width.
        /// </summary>
        private const int IMAGE_INDEX_SORTING_ARROW_COUNT = 2;

        /// <summary>
        /// Created in the constructor and added as a child. It holds all items and the selection,
        /// and reads View, Sorting, ItemHeight and VScrollBar back from this control.
        /// </summary>
        private readonly FpListViewBase _listViewBase;
        private ViewMode _viewMode;
        /// <summary>
        /// The initial sort. Because the Sorting setter acts only on a change, assigning
        /// NameAscending before anything else re-sorts nothing and raises no event.
        /// </summary>
        private SortingMethod _sortingMethod = SortingMethod.NameAscending;

        private IContainer components;

        public event EventHandler SelectedItemChanged;
        public event EventHandler ItemDoubleClicked;
        public event EventHandler SortingMethodChanged;

        /// <summary>
        /// Win32 call that returns the system double-click interval in milliseconds; the inner list
        /// uses it as the length of its double-click window.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetDoubleClickTime();

        /// <summary>
        /// An empty caption means no icon and no text are drawn. The inner list sets this to ""
        /// when the bin changes and to the bin's folder name once a rebuild is installed.
        /// FpListViewBase.UpdateItem treats a non-empty caption as "a list is currently shown".
        /// </summary>
        public string CaptionText { get; set; } = "";

        public string ThumbColumnHeaderText { get; set; } = "Thumb";

        public string NameColumnHeaderText { get; set; } = "Name";

        public string FormatColumnHeaderText { get; set; } = "Format/Duration";


        /// <summary>
        /// The children are created and their events wired before InitializeComponent runs.
        /// VScrollBar is a get-only property, so it can only be assigned here. The styles set
        /// afterwards make this control paint itself into a back buffer in WM_PAINT only.
        /// </summary>
        public FpContentsListViewCtrl()
        {
            _listViewBase = new FpListViewBase(this);
            VScrollBar    = new FpVScrollBarCtrl();
            _listViewBase.SelectedItemChanged += ListViewBaseSelectedItemChanged;
            _listViewBase.ItemDoubleClicked   += ListViewBaseItemDoubleClicked;
            VScrollBar.ScrollChanged          += VScrollBarScrollChanged;
            this.Controls.Add(_listViewBase);
            this.Controls.Add(VScrollBar);
            InitializeComponent();

            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// The setter always relays out and recomputes the scrollbar, even when the value is
        /// unchanged. The header row exists only in the detail layout, and the row height and items
        /// per row both change the content height.
        /// </summary>
        public ViewMode View
        {
            get { return _viewMode; }
            set
            {
                _viewMode = value;
                RecalcLayout();
                RecalcScrollBar();
                this.Invalidate();
                _listViewBase.Invalidate();
            }
        }

        /// <summary>
        /// Acts only when the value differs. The inner Sort keeps the same item as primary
        /// selection. Both controls repaint, because the arrow lives in this control's header and
        /// the rows in the inner list. SortingMethodChanged is raised with null event args.
        /// </summary>
        public SortingMethod Sorting
        {
            get { return _sortingMethod; }
            set
            {
                if (_sortingMethod != value)
                {
                    _sortingMethod = value;
                    _listViewBase.Sort();
                    this.Invalidate();
                    _listViewBase.Invalidate();
                    OnSortingMethodChanged(null);
                }
            }
        }

        public int ItemCount
        {
            get { return _listViewBase.ItemCount; }
        }

        /// <summary>
        /// Pixel height of one row: 56 in the detail layout and 80 in the icon layout (one row of
        /// three cells). All scroll offsets and hit tests divide by this value.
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

        /// <summary>
        /// Items per row: 1 in the detail layout, ICON_VIEW_ITEM_COUNT_IN_ROW otherwise.
        /// RecalcScrollBar uses it to count icon rows.
        /// </summary>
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
        /// The primary selection, painted in the selected colour; -1 means none. Setting it scrolls
        /// the item into view and raises SelectedItemChanged only when the material behind the
        /// index changes. The multi-selection flags on items are left as they are.
        /// </summary>
        public int SelectedIndex
        {
            get { return _listViewBase.SelectedIndex; }
            set { _listViewBase.SelectedIndex = value; }
        }

        /// <summary>
        /// Evaluated lazily on each enumeration. It yields, in ascending order, every index whose
        /// item has IsSelected set, plus the primary index even if that item's flag is clear.
        /// </summary>
        public IEnumerable<int> SelectedIndices
        {
            get { return _listViewBase.SelectedIndices; }
        }

        /// <summary>
        /// Each of these fonts may stay null; the drawing code then falls back to the control's
        /// Font.
        /// </summary>
        public Font CaptionFont { get; set; }

        public Font ThumbColumnHeaderFont { get; set; }

        public Font NameColumnHeaderFont { get; set; }

        public Font FormatColumnHeaderFont { get; set; }

        public Font DetailNameFont { get; set; }

        public Font FormatFont { get; set; }

        public Font DurationFont { get; set; }

        public Font IconNameFont { get; set; }

        /// <summary>
        /// Its Value is the vertical pixel offset into the virtual content. The inner list reads it
        /// for painting and hit testing, and writes it when scrolling an item into view or
        /// auto-scrolling during a drag.
        /// </summary>
        public FpVScrollBarCtrl VScrollBar { get; }

        /// <summary>
        /// Returns null for any index outside 0..ItemCount-1.
        /// </summary>
        public FpContentsListViewItem GetItem(int itemIndex)
        {
            return _listViewBase.GetItem(itemIndex);
        }

        public void ScrollItemIntoView(int itemIndex)
        {
            _listViewBase.ScrollItemIntoView(itemIndex);
        }

        public void SelectPreviousItem()
        {
            _listViewBase.SelectPreviousItem();
        }

        public void SelectNextItem()
        {
            _listViewBase.SelectNextItem();
        }

        /// <summary>
        /// Requests the list for a bin. recycle selects recycled or non-recycled materials.
        /// recreate rebuilds from the material source; otherwise only the existing items' text and
        /// thumbnails are refreshed. A non-null temporary takes materials from its list for
        /// folderType instead of from the bin, and refresh forces that list to be reloaded. The
        /// rebuild runs on a worker thread, so the scrollbar set here reflects the old items; the
        /// worker recomputes it after installing the new list.
        /// </summary>
        public void Update(Bin bin, bool recycle, bool recreate, BrowseBinTemporary temporary = null, RootFolderType folderType = RootFolderType.Unknown, bool refresh = false)
        {
            _listViewBase.Update(bin, recycle, recreate, temporary, folderType, refresh);
            RecalcScrollBar();
            this.Invalidate();
            _listViewBase.Invalidate();
        }

        /// <summary>
        /// Adds, refreshes or removes the single item for this material. Which one depends on
        /// whether the material still belongs to the shown bin and recycle state; see
        /// FpListViewBase.UpdateItem.
        /// </summary>
        public void UpdateItem(Material material)
        {
            _listViewBase.UpdateItem(material);
        }

        /// <summary>
        /// Reloads the thumbnail of the first item whose Tag is this material; nothing happens if
        /// no item matches.
        /// </summary>
        public void UpdateItemThumbnail(Material material)
        {
            _listViewBase.UpdateItemThumbnail(material);
        }

        /// <summary>
        /// Layout must come before the scrollbar update, because RecalcScrollBar uses the inner
        /// list's height as the page size, and RecalcLayout is what sets that height.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RecalcLayout();
            RecalcScrollBar();
            this.Invalidate();
            _listViewBase.Invalidate();
        }

        /// <summary>
        /// Same order as OnLoad: resizing changes the inner list's height, which is the scrollbar's
        /// page size and the bound used when clamping its value.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RecalcLayout();
            RecalcScrollBar();
            this.Invalidate();
            _listViewBase.Invalidate();
        }

        private void ListViewBaseSelectedItemChanged(object sender, EventArgs e)
        {
            OnSelectedItemChanged(null);
        }

        private void ListViewBaseItemDoubleClicked(object sender, EventArgs e)
        {
            Operation.Info("FpContentsListViewCtrl::listViewBase_ItemDoubleClicked()");
            OnItemDoubleClicked(null);
        }

        /// <summary>
        /// Only the inner list depends on the scroll offset; the caption and headers stay put, so
        /// this control is not repainted.
        /// </summary>
        private void VScrollBarScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            _listViewBase.Invalidate();
        }

        /// <summary>
        /// Handlers receive this control as sender and null as the event args, as do the other two
        /// raisers below.
        /// </summary>
        private void OnSelectedItemChanged(EventArgs e)
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(this, e);
            }
        }

        private new void OnItemDoubleClicked(EventArgs e)
        {
            Operation.Info("FpContentsListViewCtrl::OnItemDoubleClicked()");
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
        /// Only in the detail layout, only over the thumb and name headers. The format header does
        /// not sort. A click on the column that is already sorted flips its direction; a click on
        /// the other column starts it ascending. These hit rectangles must stay identical to the
        /// ones DrawColumnHeader paints.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Operation.Info("FpContentsListViewCtrl::OnMouseDown()");
            base.OnMouseDown(e);
            if (View == ViewMode.Detail)
            {
                Rectangle thumbColumnRect = new Rectangle(BACK_EDGE_MARGIN, CAPTION_HEIGHT + BACK_EDGE_MARGIN,
                                                          COLUMN_HEADER_THUMB_WIDTH, COLUMN_HEADER_HEIGHT);
                Rectangle nameColumnRect = new Rectangle(thumbColumnRect.Right, CAPTION_HEIGHT + BACK_EDGE_MARGIN,
                                                         Width - 2 * BACK_EDGE_MARGIN - COLUMN_HEADER_THUMB_WIDTH - COLUMN_HEADER_FORMAT_WIDTH,
                                                         COLUMN_HEADER_HEIGHT);
                // For a 500-pixel-wide control the thumb header spans x 1..102 and the name header
                // x 103..348, both with y 23..46. A click at (120, 30) therefore lands in the name
                // column.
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
                else if (nameColumnRect.Contains(e.Location))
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
        /// The frame is drawn after the caption and headers, with drawCenter false, so only the
        /// one-pixel ring from the background image covers the outer edge. The inner area is left
        /// to the child controls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawCaption(e.Graphics);
            if (View == ViewMode.Detail)
            {
                DrawColumnHeader(e.Graphics);
            }
            Image image = Resources.fp_list_view_back;
            Rectangle srcImageRect = new Rectangle(0, 0, image.Width, image.Height);
            Rectangle listArea = new Rectangle(0, 0, Width, Height);
            DrawImage(e.Graphics, image, listArea, srcImageRect, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, false);
        }

        /// <summary>
        /// The caption image is stretched horizontally across the top with 4-pixel fixed ends.
        /// Because the top and bottom edges passed are 0, it is stretched vertically to the
        /// 22-pixel caption height as one band. The icon and text are drawn only when CaptionText
        /// is non-empty.
        /// </summary>
        private void DrawCaption(Graphics g)
        {
            Image captionImage = Resources.fp_list_view_caption;
            Image captionIconImage = Resources.fp_list_view_caption_icon;
            Rectangle srcImageRect = new Rectangle(0, 0, captionImage.Width, captionImage.Height);
            Rectangle destCaptionImageRect = new Rectangle(BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, Width - 2 * BACK_EDGE_MARGIN, CAPTION_HEIGHT);
            DrawImage(g, captionImage, destCaptionImageRect, srcImageRect, CAPTION_SIDE_MARGIN, CAPTION_SIDE_MARGIN, 0, 0, true);

            if (CaptionText != "")
            {
                srcImageRect                  = new Rectangle(0, 0, captionIconImage.Width, captionIconImage.Height);
                // The icon is centred vertically in the caption band. A 16-pixel icon gives 1 +
                // (22-16)/2 = 4 as its top. The text rectangle below reuses the same top and
                // height.
                Rectangle destCaptionIconRect = new Rectangle(CAPTION_SIDE_MARGIN, BACK_EDGE_MARGIN + (CAPTION_HEIGHT - captionIconImage.Height) / 2, captionIconImage.Width, captionIconImage.Height);
                g.DrawImage(captionIconImage, destCaptionIconRect, srcImageRect, GraphicsUnit.Pixel);

                // The text starts after the icon plus a 3-pixel gap counted twice, and runs to the
                // right frame edge.
                Rectangle destCaptionTextRect = new Rectangle(BACK_EDGE_MARGIN + captionIconImage.Width + 2 * CAPTION_ICON_SIDE_MARGIN, BACK_EDGE_MARGIN + (CAPTION_HEIGHT - captionIconImage.Height) / 2, Width - 2 * BACK_EDGE_MARGIN - captionIconImage.Width - 2 * CAPTION_ICON_SIDE_MARGIN, captionIconImage.Height);
                using (Brush textBrush = new SolidBrush(ForeColor))
                {
                    using (StringFormat strFormat = new StringFormat())
                    {
                        strFormat.Alignment = StringAlignment.Near;
                        strFormat.LineAlignment = StringAlignment.Center;
                        // The suffix shows selected count over total, for example " (2/10)". The
                        // selected count enumerates SelectedIndices, so the primary item is
                        // included. AutoEllipsis shortens only the folder name, never this suffix.
                        string captionString = string.Format(" ({0}/{1})", SelectedIndices.Count(), ItemCount);
                        g.DrawString(AutoEllipsis(g, CaptionFont ?? Font, CaptionText, captionString, strFormat, destCaptionTextRect.Width), CaptionFont ?? Font, textBrush, destCaptionTextRect, strFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Drops characters from the end of text1 one at a time and appends "..." until text1 plus
        /// text2 fits in maxWidth. The layout width passed to MeasureString is doubled so the
        /// string does not wrap inside maxWidth, which lets an overflow show up as extra width. If
        /// even "..." plus text2 is too wide, the loop stops once all of text1 is removed and
        /// returns "..." plus text2. The caption caller only calls this with non-empty text1.
        /// </summary>
        private string AutoEllipsis(Graphics g, Font font, string text1, string text2, StringFormat sf, int maxWidth)
        {
            string ret = text1;
            int    del = 0;
            while (g.MeasureString(ret + text2, font, maxWidth * 2, sf).Width > maxWidth)
            {
                del++;
                ret = text1.Remove(text1.Length - del) + "...";
                if (text1.Length == del)
                {
                    break;
                }
            }
            return ret + text2;
        }

        /// <summary>
        /// Paints the three header cells, each from its own slice with 2-pixel fixed sides, then
        /// the sort arrow in the sorted column, then the three labels. The cell rectangles are
        /// built the same way as in OnMouseDown.
        /// </summary>
        private void DrawColumnHeader(Graphics g)
        {
            Image headerImage          = Resources.fp_list_view_column_header;
            Image headerSortArrowImage = Resources.fp_list_view_column_header_sort_arrow;
            // Integer division: a header image 3n+1 pixels wide gives slices n wide, and the extra
            // pixel is never drawn.
            int   eachHeaderImageWidth       = headerImage.Width / IMAGE_INDEX_COLUMN_HEADER_COUNT;
            int   eachHeaderImageHeight      = headerImage.Height;
            int   eachHeaderSortArrowWidth   = headerSortArrowImage.Width / IMAGE_INDEX_SORTING_ARROW_COUNT;
            int   eachHeaderSortArrowHeight  = headerSortArrowImage.Height;
            Rectangle srcImageRect = new Rectangle(0, 0, eachHeaderImageWidth, eachHeaderImageHeight);
            Rectangle thumbColumnRect = new Rectangle(BACK_EDGE_MARGIN, CAPTION_HEIGHT + BACK_EDGE_MARGIN,
                                                      COLUMN_HEADER_THUMB_WIDTH, COLUMN_HEADER_HEIGHT);
            DrawImage(g, headerImage, thumbColumnRect, srcImageRect, COLUMN_HEADER_SIDE_MARGIN, COLUMN_HEADER_SIDE_MARGIN, 0, 0, true);

            srcImageRect = new Rectangle(eachHeaderImageWidth, 0, eachHeaderImageWidth, eachHeaderImageHeight);
            Rectangle nameColumnRect = new Rectangle(thumbColumnRect.Right, CAPTION_HEIGHT + BACK_EDGE_MARGIN,
                                                     Width - 2 * BACK_EDGE_MARGIN - COLUMN_HEADER_THUMB_WIDTH - COLUMN_HEADER_FORMAT_WIDTH,
                                                     COLUMN_HEADER_HEIGHT);
            DrawImage(g, headerImage, nameColumnRect, srcImageRect, COLUMN_HEADER_SIDE_MARGIN, COLUMN_HEADER_SIDE_MARGIN, 0, 0, true);

            srcImageRect = new Rectangle(eachHeaderImageWidth * 2, 0, eachHeaderImageWidth, eachHeaderImageHeight);
            Rectangle formatColumnRect = new Rectangle(nameColumnRect.Right, CAPTION_HEIGHT + BACK_EDGE_MARGIN,
                                                       COLUMN_HEADER_FORMAT_WIDTH, COLUMN_HEADER_HEIGHT);
            DrawImage(g, headerImage, formatColumnRect, srcImageRect, COLUMN_HEADER_SIDE_MARGIN, COLUMN_HEADER_SIDE_MARGIN, 0, 0, true);

            Rectangle srcArrowImageRect;
            Rectangle destArrowImageRect;
            // The arrow is placed 4 pixels in from the right edge of its column and centred
            // vertically. The ascending slice is at offset 0 and the descending slice one slice
            // width in. The final else handles NameDescending, whose arrow sits 2 pixels further
            // right.
            if (Sorting == SortingMethod.ThumbAscending)
            {
                srcArrowImageRect = new Rectangle(0, 0, eachHeaderSortArrowWidth, eachHeaderSortArrowHeight);
                destArrowImageRect = new Rectangle(thumbColumnRect.Right - eachHeaderSortArrowWidth - ARROW_IMAGE_RIGHT_MARGIN,
                                                   thumbColumnRect.Top + (thumbColumnRect.Height - eachHeaderSortArrowHeight) / 2,
                                                   eachHeaderSortArrowWidth, eachHeaderSortArrowHeight);
            }
            else if (Sorting == SortingMethod.ThumbDescending)
            {
                srcArrowImageRect = new Rectangle(eachHeaderSortArrowWidth, 0, eachHeaderSortArrowWidth, eachHeaderSortArrowHeight);
                destArrowImageRect = new Rectangle(thumbColumnRect.Right - eachHeaderSortArrowWidth - ARROW_IMAGE_RIGHT_MARGIN,
                                                   thumbColumnRect.Top + (thumbColumnRect.Height - eachHeaderSortArrowHeight) / 2,
                                                   eachHeaderSortArrowWidth, eachHeaderSortArrowHeight);
            }
            else if (Sorting == SortingMethod.NameAscending)
            {
                srcArrowImageRect = new Rectangle(0, 0, eachHeaderSortArrowWidth, eachHeaderSortArrowHeight);
                destArrowImageRect = new Rectangle(nameColumnRect.Right - eachHeaderSortArrowWidth - ARROW_IMAGE_RIGHT_MARGIN,
                                                   nameColumnRect.Top + (nameColumnRect.Height - eachHeaderSortArrowHeight) / 2,
                                                   eachHeaderSortArrowWidth, eachHeaderSortArrowHeight);
            }
            else
            {
                srcArrowImageRect = new Rectangle(eachHeaderSortArrowWidth, 0, eachHeaderSortArrowWidth, eachHeaderSortArrowHeight);
                destArrowImageRect = new Rectangle(nameColumnRect.Right - eachHeaderSortArrowWidth - ARROW_IMAGE_RIGHT_MARGIN + 2,
                                                   nameColumnRect.Top + (nameColumnRect.Height - eachHeaderSortArrowHeight) / 2,
                                                   eachHeaderSortArrowWidth, eachHeaderSortArrowHeight);
            }
            g.DrawImage(headerSortArrowImage, destArrowImageRect, srcArrowImageRect, GraphicsUnit.Pixel);

            using (Brush textBrush = new SolidBrush(ForeColor))
            {
                using (StringFormat strFormat = new StringFormat())
                {
                    strFormat.Alignment     = StringAlignment.Near;
                    strFormat.LineAlignment = StringAlignment.Center;

                    // Inflate with a negative width shrinks both sides by 4 pixels. Each label
                    // therefore starts 4 pixels in and is clipped 4 pixels before its column's
                    // right edge, so a long label can run under the sort arrow.
                    thumbColumnRect.Inflate(-HEADER_STRING_LEFT_MARGIN, 0);
                    g.DrawString(ThumbColumnHeaderText, ThumbColumnHeaderFont ?? Font, textBrush, thumbColumnRect, strFormat);

                    nameColumnRect.Inflate(-HEADER_STRING_LEFT_MARGIN, 0);
                    g.DrawString(NameColumnHeaderText, NameColumnHeaderFont ?? Font, textBrush, nameColumnRect, strFormat);

                    formatColumnRect.Inflate(-HEADER_STRING_LEFT_MARGIN, 0);
                    g.DrawString(FormatColumnHeaderText, FormatColumnHeaderFont ?? Font, textBrush, formatColumnRect, strFormat);
                }
            }
        }

        /// <summary>
        /// Nine-slice stretch. The four corners are copied at their fixed size, the top and bottom
        /// edges are stretched horizontally, the left and right edges vertically, and the centre in
        /// both directions only when drawCenter is set. Fixed edge sizes are the same in the source
        /// and the destination. For the caption (4,4,0,0) on a 498-pixel-wide target, the top and
        /// bottom pieces are zero-high, so only the 4-pixel left and right strips and a 490-pixel
        /// middle are visible.
        /// </summary>
        private void DrawImage(Graphics g, Image image, Rectangle destinationRect, Rectangle sourceRect, int fixedImageEdgeLeft, int fixedImageEdgeRight, int fixedImageEdgeTop, int fixedImageEdgeBottom, bool drawCenter)
        {
            // 左上
            Rectangle srcImageRect  = new Rectangle(sourceRect.X, sourceRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            // Every destination piece is anchored to destinationRect's corners, so the fixed edges
            // keep their pixel size whatever the destination size is.
            Rectangle destImageRect = new Rectangle(destinationRect.X, destinationRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            g.DrawImage(image, destImageRect, srcImageRect, GraphicsUnit.Pixel);

            // 上
            srcImageRect  = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);
            destImageRect = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);
            g.DrawImage(image, destImageRect, srcImageRect, GraphicsUnit.Pixel);

            // 右上
            srcImageRect  = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y, fixedImageEdgeRight, fixedImageEdgeTop);
            destImageRect = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y, fixedImageEdgeRight, fixedImageEdgeTop);
            g.DrawImage(image, destImageRect, srcImageRect, GraphicsUnit.Pixel);

            // 右
            srcImageRect  = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + fixedImageEdgeTop, fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            destImageRect = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + fixedImageEdgeTop, fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, destImageRect, srcImageRect, GraphicsUnit.Pixel);

            // 右下
            srcImageRect  = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, fixedImageEdgeRight, fixedImageEdgeBottom);
            destImageRect = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, fixedImageEdgeRight, fixedImageEdgeBottom);
            g.DrawImage(image, destImageRect, srcImageRect, GraphicsUnit.Pixel);

            // 下
            srcImageRect  = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
            destImageRect = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
            g.DrawImage(image, destImageRect, srcImageRect, GraphicsUnit.Pixel);

            // 左下
            srcImageRect  = new Rectangle(sourceRect.X, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, fixedImageEdgeLeft, fixedImageEdgeBottom);
            destImageRect = new Rectangle(destinationRect.X, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, fixedImageEdgeLeft, fixedImageEdgeBottom);
            g.DrawImage(image, destImageRect, srcImageRect, GraphicsUnit.Pixel);

            // 左
            srcImageRect  = new Rectangle(sourceRect.X, sourceRect.Y + fixedImageEdgeTop, fixedImageEdgeLeft, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            destImageRect = new Rectangle(destinationRect.X, destinationRect.Y + fixedImageEdgeTop, fixedImageEdgeLeft, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, destImageRect, srcImageRect, GraphicsUnit.Pixel);

            // 中央
            if (drawCenter)
            {
                // Skipped for the background frame, where BACK_EDGE_MARGIN is 1 on every side;
                // there only the one-pixel ring is painted.
                srcImageRect  = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y + fixedImageEdgeTop, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
                destImageRect = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + fixedImageEdgeTop, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
                g.DrawImage(image, destImageRect, srcImageRect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// The list fills the area below the caption (and below the header row in the detail
        /// layout), minus the scrollbar's width on the right. The scrollbar gets the same top and
        /// height. For a 500x400 detail control with a 16-pixel scrollbar: the list is at (1,47),
        /// size 482x352, and the scrollbar is at (483,47), size 16x352.
        /// </summary>
        private void RecalcLayout()
        {
            if (View == ViewMode.Detail)
            {
                _listViewBase.Location = new Point(BACK_EDGE_MARGIN, BACK_EDGE_MARGIN + CAPTION_HEIGHT + COLUMN_HEADER_HEIGHT);
                _listViewBase.Size     = new Size(Width - 2 * BACK_EDGE_MARGIN - VScrollBar.Width, Height - 2 * BACK_EDGE_MARGIN - CAPTION_HEIGHT - COLUMN_HEADER_HEIGHT);
                VScrollBar.Location    = new Point(Width - VScrollBar.Width - BACK_EDGE_MARGIN, BACK_EDGE_MARGIN + CAPTION_HEIGHT + COLUMN_HEADER_HEIGHT);
                VScrollBar.Size        = new Size(VScrollBar.Width, Height - 2 * BACK_EDGE_MARGIN - CAPTION_HEIGHT - COLUMN_HEADER_HEIGHT);
            }
            else
            {
                _listViewBase.Location = new Point(BACK_EDGE_MARGIN, BACK_EDGE_MARGIN + CAPTION_HEIGHT);
                _listViewBase.Size     = new Size(Width - 2 * BACK_EDGE_MARGIN - VScrollBar.Width, Height - 2 * BACK_EDGE_MARGIN - CAPTION_HEIGHT);
                VScrollBar.Location    = new Point(Width - VScrollBar.Width - BACK_EDGE_MARGIN, BACK_EDGE_MARGIN + CAPTION_HEIGHT);
                VScrollBar.Size        = new Size(VScrollBar.Width, Height - 2 * BACK_EDGE_MARGIN - CAPTION_HEIGHT);
            }
        }

        /// <summary>
        /// Works in pixels. max is inclusive, so the content height is max+1, and largeChange is
        /// the visible list height. The value is reset to 0 when everything fits and is otherwise
        /// clamped so the last page ends at the content end. Example, detail layout: 10 items give
        /// max 559; with a list height of 352 the value may be at most 560-352 = 208.
        /// </summary>
        private void RecalcScrollBar()
        {
            int min;
            int max;
            int smallChange;
            int largeChange;
            int currentValue;
            if (View == ViewMode.Detail)
            {
                min         = 0;
                max         = _listViewBase.ItemCount * DETAIL_VIEW_ITEM_HEIGHT - 1;
                smallChange = DETAIL_VIEW_ITEM_HEIGHT;
                largeChange = _listViewBase.Height;

                currentValue = VScrollBar.Value;
                if ((currentValue < min) || (max - min + 1 <= largeChange))
                {
                    currentValue = min;
                }
                else if (currentValue > max + 1 - largeChange)
                {
                    currentValue = max + 1 - largeChange;
                }
            }
            else
            {
                min         = 0;
                // Adding 2 before dividing rounds up to whole rows of three. For example, 7 items
                // give 3 rows, so max is 239. Scrolling by 40 pixels moves half an icon row per
                // small step.
                max         = (_listViewBase.ItemCount + 2) / ItemCountInRow* ICON_VIEW_ITEM_HEIGHT - 1;
                smallChange = 40;
                largeChange = _listViewBase.Height;

                currentValue = VScrollBar.Value;
                if ((currentValue < min) || (max - min + 1 <= largeChange))
                {
                    currentValue = min;
                }
                else if (currentValue > max + 1 - largeChange)
                {
                    currentValue = max + 1 - largeChange;
                }
            }
            // Applies value, range and step sizes in one call. The value has already been clamped
            // against this range above.
            VScrollBar.SetAllParam(currentValue, min, max, smallChange, largeChange);
        }

        /// <summary>
        /// Every key that reaches dialog-key processing is split into key code and
        /// Shift/Control/Alt flags and passed to FrontPanelShortcutHelper. Returning true marks it
        /// handled, so the base processing never runs for these keys.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode, (keyData & Keys.Shift) == Keys.Shift, (keyData & Keys.Control) == Keys.Control, (keyData & Keys.Alt) == Keys.Alt);
            return true;
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then hands the rest to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode.None keeps the pixel constants above fixed; the control does not rescale
        /// with the system font or DPI.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FpContentsListViewCtrl";
            this.ResumeLayout(false);
        }



        /// <summary>
        /// Selects the layout. Each change must go through the View setter so layout, scrollbar and
        /// painting follow it.
        /// </summary>
        public enum ViewMode
        {
            Detail,
            Icon,
        }

        /// <summary>
        /// Only the thumb and name columns have sort orders, one pair each. The comparison itself
        /// is done by the item's CompareTo.
        /// </summary>
        public enum SortingMethod
        {
            ThumbAscending,
            ThumbDescending,
            NameAscending,
            NameDescending,
        }

        /// <summary>
        /// Inner drawing and interaction surface. Selection has two parts: _selectedIndex is the
        /// primary item, and each item's IsSelected flag marks the drag or multi-selection. The
        /// item list is replaced wholesale by the rebuild worker, and it is locked wherever it is
        /// copied, cleared or grown.
        /// </summary>
        private sealed class FpListViewBase : Control
        {

            /// <summary>
            /// A drag that reaches within 20 pixels of the top or bottom edge starts
            /// auto-scrolling. Each 500 ms tick moves the view by one row.
            /// </summary>
            private const int DRAG_SCROLL_MARGIN = 20;
            private const int DRAG_SCROLL_INTERVAL = 500;
            /// <summary>
            /// The normal colour is also the control's BackColor, so the area below the last item
            /// looks like empty rows. The selected colour marks the primary item and the
            /// multi-selected colour marks the other flagged items.
            /// </summary>
            private readonly Color COLOR_LISTVIEW_ITEM_BACK_NORMAL         = Color.FromArgb(51, 51, 51);
            private readonly Color COLOR_LISTVIEW_ITEM_BACK_SELECTED       = Color.FromArgb(0, 110, 223);
            private readonly Color COLOR_LISTVIEW_ITEM_BACK_MULTI_SELECTED = Color.FromArgb(64, 128, 255);

            private bool   _isMouseDown             ;
            private bool   _isUpScrollDragging      ;
            private bool   _isDownScrollDragging    ;
            /// <summary>
            /// Index hit by the previous click. A double click requires the second click to hit the
            /// same index. -1 after a click that hit no item.
            /// </summary>
            private int    _previousClickedIndex    = -1;
            private readonly Timer  _dragScrollTimer;
            /// <summary>
            /// Anchor of the current drag selection. -1 means no drag selection is active, and
            /// UpdateDragging then does nothing.
            /// </summary>
            private int    _multiSelectStartIndex   = -1;
            /// <summary>
            /// Primary selection; -1 means none. Some paths write this field directly, bypassing
            /// the SelectedIndex setter, so that no scrolling happens and no event is raised.
            /// </summary>
            private int    _selectedIndex           = -1;
            /// <summary>
            /// Not readonly because the worker's result list is swapped in. Sort, painting and the
            /// public members all operate on whichever list this field currently holds.
            /// </summary>
            private List<FpContentsListViewItem> _items;
            private readonly FpContentsListViewItemComparer _fpComparer = new FpContentsListViewItemComparer();
            /// <summary>
            /// While this one-shot timer runs, the next click on the same item counts as a double
            /// click.
            /// </summary>
            private readonly Timer  _doubleClickTimer     ;
            private readonly FpContentsListViewCtrl _ownerCtrl;
            /// <summary>
            /// The bin and recycle state the list currently stands for. Update compares against
            /// them to detect a change, and UpdateItem uses them to decide whether a material
            /// belongs in the list.
            /// </summary>
            private Bin  _currentBin;
            private bool _currentRecycle;

            /// <summary>
            /// Static, so it is shared by every instance and holds whichever worker was started
            /// last. Nothing reads it back; each start simply creates a new thread.
            /// </summary>
            private static Thread contentsListUpdateThread;
            private readonly object _syncObject = new object();
            /// <summary>
            /// True while no worker pass is running. It starts true, and it is read and written
            /// under _syncObject together with _needsToRecalc.
            /// </summary>
            private bool _isEnding = true;
            /// <summary>
            /// Set when a new request arrives during a pass. The worker then loops once more
            /// instead of ending.
            /// </summary>
            private bool _needsToRecalc;
            /// <summary>
            /// Pending rebuild requests, locked on the list itself. The worker keeps only the
            /// newest valid one.
            /// </summary>
            private readonly List<ContentsListUpdateInfo> _updateInfoList = new List<ContentsListUpdateInfo>();
            /// <summary>
            /// Materials reported through UpdateItem while a pass runs. They are replayed on the UI
            /// thread against the pass's result, or against the live list, once the pass ends.
            /// </summary>
            private readonly List<Material> _updateMaterialList = new List<Material>();

            public event EventHandler SelectedItemChanged;
            public event EventHandler ItemDoubleClicked;

            /// <summary>
            /// Subscribes to the static ThumbnailCreated event, so a thumbnail finishing for any
            /// item repaints this list.
            /// </summary>
            public FpListViewBase(FpContentsListViewCtrl ownerCtrl)
            {
                _ownerCtrl         = ownerCtrl;
                BackColor          = COLOR_LISTVIEW_ITEM_BACK_NORMAL;
                _items              = new List<FpContentsListViewItem>();
                _doubleClickTimer  = new Timer { Interval = GetDoubleClickTime() };
                _doubleClickTimer .Tick += DoubleClickTimerTick;
                _dragScrollTimer   = new Timer { Interval = DRAG_SCROLL_INTERVAL };
                _dragScrollTimer  .Tick += DragScrollTimerTick;
                SetStyle(ControlStyles.DoubleBuffer, true);
                FpContentsListViewItem.ThumbnailCreated += ThumbnailCreated;
            }

            /// <summary>
            /// Ends the double-click window; the timer is restarted on every first click.
            /// </summary>
            private void DoubleClickTimerTick(object sender, EventArgs e)
            {
                _doubleClickTimer.Stop();
            }

            /// <summary>
            /// Each tick scrolls one row in the drag direction and reruns UpdateDragging at the
            /// current cursor position. This extends the selection into rows that scroll into view
            /// while the mouse stays still.
            /// </summary>
            private void DragScrollTimerTick(object sender, EventArgs e)
            {
                if (_isUpScrollDragging)
                {
                    _ownerCtrl.VScrollBar.Value = _ownerCtrl.VScrollBar.Value - _ownerCtrl.ItemHeight;
                    UpdateDragging(PointToClient(Cursor.Position));
                }

                if (_isDownScrollDragging)
                {
                    _ownerCtrl.VScrollBar.Value = _ownerCtrl.VScrollBar.Value + _ownerCtrl.ItemHeight;
                    UpdateDragging(PointToClient(Cursor.Position));
                }
            }

            private void ThumbnailCreated(object sender, EventArgs e)
            {
                Invalidate();
            }

            /// <summary>
            /// The new index is scrolled into view and both controls repaint. The event fires when
            /// one side has no item and the other does, or when the two items carry different Tag
            /// materials. For example, going from 2 to -1 fires, because GetItem(-1) is null. The
            /// IsSelected flags are not touched.
            /// </summary>
            public int SelectedIndex
            {
                get { return _selectedIndex; }
                set
                {
                    if (_selectedIndex != value)
                    {
                        FpContentsListViewItem oldItem = GetItem(_selectedIndex);
                        FpContentsListViewItem newItem = GetItem(value);
                        _selectedIndex = value;
                        ScrollItemIntoView(_selectedIndex);
                        Invalidate();
                        _ownerCtrl.Invalidate();
                        if (((oldItem != null) && (newItem == null)) ||
                            ((oldItem == null) && (newItem != null)) ||
                            ((oldItem != null) && (newItem != null) && (oldItem.Tag != newItem.Tag)))
                        {
                            OnSelectedItemChanged(null);
                        }
                    }
                }
            }

            /// <summary>
            /// The primary index is yielded even if its item's IsSelected flag is false.
            /// </summary>
            public IEnumerable<int> SelectedIndices
            {
                get
                {
                    for (int i = 0; i < ItemCount; ++i)
                    {
                        if (_items[i].IsSelected || i == SelectedIndex)
                        {
                            yield return i;
                        }
                    }
                }
            }

            public int ItemCount
            {
                get { return _items.Count; }
            }

            /// <summary>
            /// Hides the base Width so that assigning it also repaints. Assigning Size, as
            /// RecalcLayout does, goes to the base property and does not pass through here.
            /// </summary>
            public new int Width
            {
                get { return base.Width; }
                set
                {
                    base.Width = value;
                    Invalidate();
                }
            }

            public new int Height
            {
                get { return base.Height; }
                set
                {
                    base.Height = value;
                    Invalidate();
                }
            }

            /// <summary>
            /// Returns null for a negative index or one at or past ItemCount; the paint loops rely
            /// on this for indices past the end.
            /// </summary>
            public FpContentsListViewItem GetItem(int itemIndex)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    return _items[itemIndex];
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// The item at the primary index, or null when nothing is selected or the index is out
            /// of range.
            /// </summary>
            public FpContentsListViewItem SelectedItem
            {
                get
                {
                    if (SelectedIndex >= 0 && SelectedIndex < _items.Count)
                    {
                        return _items[SelectedIndex];
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Scrolls the smallest amount that brings the item's whole row into view, and leaves
            /// the scroll alone if the row is already fully visible. Example, detail layout, Value
            /// 100, height 352, item 8: the row spans 448..504, which is past the bottom at 452, so
            /// Value grows by 52 to 152.
            /// </summary>
            public void ScrollItemIntoView(int itemIndex)
            {
                if (0 <= itemIndex && itemIndex < ItemCount)
                {
                    int srcTop         = _ownerCtrl.VScrollBar.Value;
                    int srcBottom      = srcTop + Height;
                    int dstItemTop, dstItemBottom;
                    if (_ownerCtrl.View == ViewMode.Detail)
                    {
                        dstItemTop    = itemIndex * _ownerCtrl.ItemHeight;
                        dstItemBottom = dstItemTop + _ownerCtrl.ItemHeight;
                    }
                    else
                    {
                        dstItemTop    = (itemIndex / _ownerCtrl.ItemCountInRow) * _ownerCtrl.ItemHeight;
                        dstItemBottom = dstItemTop + _ownerCtrl.ItemHeight;
                    }

                    if (dstItemTop < srcTop)
                    {
                        _ownerCtrl.VScrollBar.Value -= srcTop - dstItemTop;
                    }
                    else if (dstItemBottom > srcBottom)
                    {
                        _ownerCtrl.VScrollBar.Value += dstItemBottom - srcBottom;
                    }
                }
            }

            /// <summary>
            /// Collapses any multi-selection to the single item above the primary. It does nothing
            /// when the primary is the first item or nothing is selected, and it clears the drag
            /// anchor.
            /// </summary>
            public void SelectPreviousItem()
            {
                if (SelectedIndex > 0 && SelectedIndex < ItemCount)
                {
                    foreach (FpContentsListViewItem item in _items)
                    {
                        item.IsSelected = false;
                    }
                    _multiSelectStartIndex = -1;
                    int prevIndex = SelectedIndex - 1;
                    _items[prevIndex].IsSelected = true;
                    SelectedIndex = prevIndex;
                    ScrollItemIntoView(prevIndex);
                }
            }

            /// <summary>
            /// Mirror of SelectPreviousItem. It does nothing when the primary is the last item or
            /// nothing is selected.
            /// </summary>
            public void SelectNextItem()
            {
                if (SelectedIndex >= 0 && SelectedIndex < ItemCount - 1)
                {
                    foreach (FpContentsListViewItem item in _items)
                    {
                        item.IsSelected = false;
                    }
                    _multiSelectStartIndex = -1;
                    int nextIndex = SelectedIndex + 1;
                    _items[nextIndex].IsSelected = true;
                    SelectedIndex = nextIndex;
                    ScrollItemIntoView(nextIndex);
                }
            }

            /// <summary>
            /// Copies the owner's sort order into the comparer and sorts in place. The primary
            /// index is then moved to wherever the previously selected object landed, matched by
            /// reference. This writes the field directly, so nothing is scrolled and no event
            /// fires. List.Sort is not stable, so items that compare equal may swap places.
            /// </summary>
            public void Sort()
            {
                if (_items.Any())
                {
                    FpContentsListViewItem item = null;
                    if (SelectedIndex >= 0 && SelectedIndex < _items.Count)
                    {
                        item = _items[SelectedIndex];
                    }
                    _fpComparer.Sorting = _ownerCtrl.Sorting;
                    _items.Sort(_fpComparer);
                    for (int i = 0; i < _items.Count; ++i)
                    {
                        if (_items[i] == item)
                        {
                            _selectedIndex = i;
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Switching bin or recycle state clears the caption, invalidates queued requests,
            /// empties the list and clears the thumbnail worker's queue before the new request is
            /// queued. Repeating the same bin keeps the old list visible until the rebuild is
            /// installed. A null bin only records the state and clears the list when the state
            /// differs.
            /// </summary>
            public void Update(Bin bin, bool recycle, bool recreate, BrowseBinTemporary temporary, RootFolderType folderType, bool refresh)
            {
                if (bin != _currentBin || recycle != _currentRecycle)
                {
                    _ownerCtrl.CaptionText = "";
                    ClearContentsList();
                    FpContentsListViewItem.ClearThumbnailThreadItems();
                }
                _currentBin    = bin;
                _currentRecycle = recycle;
                if (bin != null)
                {
                    StartCreatingContentsList(bin, recycle, recreate, temporary, folderType, refresh);
                }
            }

            /// <summary>
            /// Queues the request, then either flags a running worker to loop again or starts a new
            /// one. The running check and the claim are made in a single lock, so only one worker
            /// is started per idle period.
            /// </summary>
            private void StartCreatingContentsList(Bin bin, bool recycle, bool recreate, BrowseBinTemporary temporary, RootFolderType folderType, bool refresh)
            {
                ContentsListUpdateInfo updateInfo = new ContentsListUpdateInfo
                {
                    Bin         = bin,
                    Recycle     = recycle,
                    Recreate    = recreate,
                    Temporary   = temporary,
                    FolderType  = folderType,
                    Refresh     = refresh,
                    Items       = null,
                    Valid       = true
                };
                lock (_updateInfoList)
                {
                    _updateInfoList.Add(updateInfo);
                }
                lock (_syncObject)
                {
                    if (!_isEnding)
                    {
                        _needsToRecalc = true;
                        return;
                    }
                    _isEnding = false;
                }
                contentsListUpdateThread = new Thread(UpdateContentsListThreadFunc)
                {
                    Priority = ThreadPriority.BelowNormal
                };
                contentsListUpdateThread.Start();
            }

            /// <summary>
            /// Marks every queued request invalid, so a pass already working on one stops early and
            /// never installs its list. SelectedItemChanged is raised only if there were items to
            /// remove.
            /// </summary>
            private void ClearContentsList()
            {
                lock (_updateInfoList)
                {
                    foreach (ContentsListUpdateInfo updateInfo in _updateInfoList)
                    {
                        updateInfo.Valid = false;
                    }
                }
                _updateMaterialList.Clear();

                bool selectedItemChanged = false;

                lock (_items)
                {
                    if (_items.Count != 0)
                    {
                        _items.Clear();
                        _selectedIndex = -1;
                        selectedItemChanged = true;
                    }
                }

                if (selectedItemChanged)
                {
                    OnSelectedItemChanged(null);
                }
            }

            /// <summary>
            /// Worker loop, one pass per iteration. It picks the newest valid request, builds a new
            /// list from a copy of the current one, and then installs it on the UI thread through
            /// Invoke. It exits only when no further request was flagged during the pass.
            /// </summary>
            private void UpdateContentsListThreadFunc()
            {
                while (true)
                {
                    ContentsListUpdateInfo updateInfo = null;
                    Bin binAtNonRecycled = null;
                    lock (_updateInfoList)
                    {
                        if (_updateInfoList.Count > 0)
                        {
                            // Scans from newest to oldest. The first valid entry wins, and the
                            // Items buffers of all other entries are cleared. The newest
                            // non-recycled request without a temporary source supplies the bin
                            // that is saved as the current bin. The queue is then reduced to the
                            // winner, so ClearContentsList can still invalidate it.
                            for (int i = _updateInfoList.Count - 1; i >= 0; --i)
                            {
                                if (updateInfo == null && _updateInfoList[i].Valid)
                                {
                                    updateInfo = _updateInfoList[i];
                                }
                                else if (_updateInfoList[i].Items != null)
                                {
                                    _updateInfoList[i].Items.Clear();
                                }

                                if (_updateInfoList[i].Recycle == false && _updateInfoList[i].Temporary == null && binAtNonRecycled == null)
                                {
                                    binAtNonRecycled = _updateInfoList[i].Bin;
                                }
                            }
                            _updateInfoList.Clear();
                            if (updateInfo != null)
                            {
                                _updateInfoList.Add(updateInfo);
                            }
                        }
                    }
                    if (binAtNonRecycled != null)
                    {
                        // The current-bin setting is written from the worker thread before the
                        // pass starts, even if the winning request later turns out invalid.
                        FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_Current, binAtNonRecycled.FolderName);
                    }
                    // Valid is checked again here because ClearContentsList may have invalidated
                    // the request after it was picked.
                    if (updateInfo != null && updateInfo.Valid)
                    {
                        lock (_items)
                        {
                            // Snapshot of the live list, taken under its lock. The pass edits only
                            // this copy, so the UI keeps painting the old list meanwhile.
                            updateInfo.Items = new List<FpContentsListViewItem>(_items);
                        }
                        // Merges by reference. For each accepted material in source order, an
                        // existing item at or after newIndex is refreshed and swapped into slot
                        // newIndex; otherwise a new item is inserted there. Trailing items whose
                        // materials were not seen are cut off. Example: items [A,B,C], materials
                        // [B,D]. B is swapped to the front, giving [B,A,C]. D is inserted at 1,
                        // giving [B,D,A,C]. The cut from index 2 leaves [B,D].
                        if (updateInfo.Recreate)
                        {
                            int newIndex = 0;
                            IEnumerable<Material> materialList;
                            if (updateInfo.Temporary != null)
                            {
                                // A temporary source is reloaded when the request asks for it or
                                // the temporary is flagged; otherwise its current list for the
                                // folder type is used.
                                materialList = updateInfo.Refresh || updateInfo.Temporary.NeedsToRefresh
                                               ? updateInfo.Temporary.Temporary.Refresh(updateInfo.FolderType)
                                               : updateInfo.Temporary.Temporary.GetClipHelperList(updateInfo.FolderType);
                                int itemCount = materialList.Count();
                            }
                            else
                            {
                                materialList = updateInfo.Bin.MaterialList;
                            }
                            foreach (Material material in materialList)
                            {
                                // Filters on the _currentRecycle field rather than on the
                                // request's Recycle value, and also on ValidatePlayLength; null
                                // entries are skipped.
                                if (material != null && material.Recycled == _currentRecycle && ValidatePlayLength(material))
                                {
                                    bool found = false;
                                    for (int i = newIndex; i < updateInfo.Items.Count; ++i)
                                    {
                                        if (updateInfo.Items[i] != null && updateInfo.Items[i].Tag == material)
                                        {
                                            updateInfo.Items[i].UpdateTextInfo();
                                            updateInfo.Items[i].UpdateThumbnailInfo();
                                            if (i != newIndex)
                                            {
                                                FpContentsListViewItem temp = updateInfo.Items[newIndex];
                                                updateInfo.Items[newIndex] = updateInfo.Items[i];
                                                updateInfo.Items[i] = temp;
                                            }
                                            found = true;
                                            break;
                                        }
                                    }
                                    if (!found)
                                    {
                                        updateInfo.Items.Insert(newIndex, new FpContentsListViewItem(material));
                                    }
                                    ++newIndex;
                                    // Stops as soon as the request is invalidated. The trimming
                                    // below is skipped too, because the list will not be
                                    // installed.
                                    if (!updateInfo.Valid)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (updateInfo.Valid && newIndex < updateInfo.Items.Count)
                            {
                                updateInfo.Items.RemoveRange(newIndex, updateInfo.Items.Count - newIndex);
                            }
                        }
                        else
                        {
                            // Without recreate, only the text and thumbnail data of the copied
                            // items are refreshed; the membership stays the same.
                            foreach (FpContentsListViewItem item in updateInfo.Items)
                            {
                                item.UpdateTextInfo();
                                item.UpdateThumbnailInfo();
                                if (!updateInfo.Valid)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // Invoke blocks the worker until the UI thread has run this. Even when no
                    // request was processed, the queued materials are replayed against the live
                    // list.
                    Invoke(new Action(() =>
                    {
                        if (updateInfo != null && updateInfo.Valid)
                        {
                            // Materials reported during the pass are applied to the new list
                            // before it replaces the live one, so those changes are not lost in
                            // the swap.
                            foreach (Material material in _updateMaterialList)
                            {
                                UpdateItem(material, updateInfo.Items);
                            }
                            _updateMaterialList.Clear();
                            _ownerCtrl.CaptionText = updateInfo.Bin.FolderName;
                            // The selected object is captured before the swap, so the selection
                            // can be restored by reference afterwards.
                            var item = SelectedItem;
                            // The old live list moves into updateInfo.Items, and the worker
                            // empties it after Invoke returns. Setting Valid to false marks the
                            // request as consumed.
                            List<FpContentsListViewItem> tmpList = _items;
                            _items = updateInfo.Items;
                            updateInfo.Items = tmpList;
                            updateInfo.Valid = false;
                            Sort();
                            if (item != null && _items.Any())
                            {
                                bool found = false;
                                for (int i = 0; i < _items.Count; ++i)
                                {
                                    if (_items[i] == item)
                                    {
                                        _selectedIndex = i;
                                        found = true;
                                        break;
                                    }
                                }
                                // If the selected object is gone, the index keeps its position,
                                // clamped to the last item. The flag is set only when clamping
                                // happened, and the change is reported either way.
                                if (!found)
                                {
                                    if (_selectedIndex >= _items.Count)
                                    {
                                        _selectedIndex = _items.Count - 1;
                                        _items[_selectedIndex].IsSelected = true;
                                    }
                                    OnSelectedItemChanged(null);
                                }
                            }
                            else if (_items.Count != 0)
                            {
                                _selectedIndex = 0;
                                _items[_selectedIndex].IsSelected = true;
                                OnSelectedItemChanged(null);
                            }
                            else
                            {
                                _selectedIndex = -1;
                            }
                            _ownerCtrl.RecalcScrollBar();
                            _ownerCtrl.Invalidate();
                            Invalidate();
                            // After installing a temporary-sourced list, the temporary is
                            // activated and its refresh flag is cleared, so the next request
                            // reuses its list.
                            if (updateInfo.Temporary != null)
                            {
                                updateInfo.Temporary.Temporary.Activate();
                                updateInfo.Temporary.NeedsToRefresh = false;
                            }
                        }
                        else
                        {
                            foreach (Material material in _updateMaterialList)
                            {
                                UpdateItem(material, _items);
                            }
                            _updateMaterialList.Clear();
                        }
                    }));
                    // Empties the replaced list (or the abandoned copy) and then forces a full
                    // garbage collection; the items themselves are not disposed here.
                    if (updateInfo != null && updateInfo.Items != null)
                    {
                        updateInfo.Items.Clear();
                        GC.Collect();
                    }

                    // The exit check pairs with the check-and-set in StartCreatingContentsList
                    // under the same lock. A request queued at any moment is therefore either
                    // picked up by this loop or starts a new worker.
                    lock (_syncObject)
                    {
                        if (!_needsToRecalc)
                        {
                            _isEnding = true;
                            break;
                        }
                        _needsToRecalc = false;
                    }
                }
            }

            /// <summary>
            /// Materials that fail ValidatePlayLength are ignored. With no pass running, the change
            /// goes straight to the live list. During a pass it is applied to the live list only if
            /// one is shown (the caption is non-empty), and it is always queued for replay onto the
            /// pass's result. The worker is then made to loop again, or a new one is started.
            /// </summary>
            public void UpdateItem(Material material)
            {
                if (!ValidatePlayLength(material))
                {
                    return;
                }
                if (_isEnding)
                {
                    UpdateItem(material, _items);
                    return;
                }
                if (_ownerCtrl.CaptionText != "")
                {
                    UpdateItem(material, _items);
                }
                _updateMaterialList.Add(material);

                lock (_syncObject)
                {
                    if (!_isEnding)
                    {
                        _needsToRecalc = true;
                        return;
                    }
                    _isEnding = false;
                }
                contentsListUpdateThread = new Thread(UpdateContentsListThreadFunc)
                {
                    Priority = ThreadPriority.BelowNormal
                };
                contentsListUpdateThread.Start();
            }

            /// <summary>
            /// A material belongs in the list if it is in the shown bin, has the shown recycle
            /// state and is not Invisible. A member already present is refreshed; a member that is
            /// missing is added. A non-member that is present is removed. Re-sorting, scrollbar
            /// updates, repainting and selection fixes happen only when items is the live list, not
            /// the worker's result.
            /// </summary>
            private void UpdateItem(Material material, List<FpContentsListViewItem> items)
            {
                if (material == null)
                {
                    return;
                }
                if (material.Bin == _currentBin && material.Recycled == _currentRecycle && material.Condition != MaterialCondition.Invisible)
                {
                    FpContentsListViewItem item = items.Find(obj => obj.Tag == material);
                    if (item != null)
                    {
                        item.UpdateTextInfo();
                        item.UpdateThumbnailInfo();
                        if (items == _items)
                        {
                            Sort();
                            Invalidate();
                        }
                    }
                    else
                    {
                        FpContentsListViewItem newItem = new FpContentsListViewItem(material);
                        // Locked because the worker copies the live list under the same lock.
                        lock (items)
                        {
                            items.Add(newItem);
                        }
                        if (items == _items)
                        {
                            bool selectedItemChanged = false;
                            if (_selectedIndex == -1)
                            {
                                // When nothing was selected, the item at slot 0 before sorting
                                // becomes primary. Sort then follows that object, so the primary
                                // may end up at another index.
                                _selectedIndex = 0;
                                if (SelectedItem != null)
                                {
                                    SelectedItem.IsSelected = true;
                                }
                                selectedItemChanged = true;
                            }
                            Sort();
                            _ownerCtrl.RecalcScrollBar();
                            _ownerCtrl.Invalidate();
                            Invalidate();
                            if (selectedItemChanged)
                            {
                                OnSelectedItemChanged(null);
                            }
                        }
                    }
                }
                else
                {
                    // Removal path, taken when the material moved to another bin, changed recycle
                    // state or became Invisible.
                    FpContentsListViewItem item = items.Find(obj => obj.Tag == material);
                    if (item != null)
                    {
                        FpContentsListViewItem selectedItem = null;
                        if (items == _items)
                        {
                            selectedItem = SelectedItem;
                        }
                        lock (items)
                        {
                            items.Remove(item);
                        }
                        if (items == _items)
                        {
                            bool selectedItemChanged = false;
                            if (selectedItem != null)
                            {
                                bool found = false;
                                for (int i = 0; i < items.Count; ++i)
                                {
                                    if (items[i] == selectedItem)
                                    {
                                        _selectedIndex = i;
                                        found = true;
                                        break;
                                    }
                                }
                                // The selected item was the one removed: the index stays put,
                                // clamped to the new last index. Example: selecting the last of 5
                                // (index 4) and removing it gives index 3. Removing the only item
                                // gives -1, which leaves nothing selected.
                                if (!found)
                                {
                                    if (_selectedIndex >= items.Count)
                                    {
                                        _selectedIndex = items.Count - 1;
                                    }
                                    if (SelectedItem != null)
                                    {
                                        SelectedItem.IsSelected = true;
                                    }
                                    selectedItemChanged = true;
                                }
                            }
                            _ownerCtrl.RecalcScrollBar();
                            _ownerCtrl.Invalidate();
                            Invalidate();
                            if (selectedItemChanged)
                            {
                                OnSelectedItemChanged(null);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Only the first match is refreshed; the item is found by reference to its Tag.
            /// </summary>
            public void UpdateItemThumbnail(Material material)
            {
                foreach (FpContentsListViewItem item in _items)
                {
                    if (item.Tag == material)
                    {
                        item.UpdateThumbnail();
                        break;
                    }
                }
            }

            /// <summary>
            /// Decides whether a material may be listed. A non-positive play length is accepted
            /// only for a temporary clip, or for a playlist with placeholders whose every event is
            /// a placeholder or a playlist event that itself has placeholders; an empty event list
            /// passes that test. A positive-length clip is rejected while its source clip is
            /// Updating with a non-positive length.
            /// </summary>
            private bool ValidatePlayLength(Material material)
            {
                bool ret = true;
                if (material.PlayLength <= 0)
                {
                    if (!(material is Clip) || !((Clip)material).IsTemporary)
                    {
                        Playlist playlist = material as Playlist;
                        if (playlist == null ||
                            !playlist.HasPlaceHolder ||
                            !playlist.EventList.All(obj => obj.EventType == Cytaria.Contents.Database.Event.Type.PlaceHolderEvent ||
                                                          (obj.EventType == Cytaria.Contents.Database.Event.Type.PlaylistEvent && obj.PlaylistHelper.HasPlaceHolder)))
                        {
                            ret = false;
                        }
                    }
                }
                else if (material is Clip)
                {
                    Clip clip = ((Clip)material).SourceClip;
                    if (clip != null)
                    {
                        if (clip.State == ClipState.Updating)
                        {
                            if (clip.PlayLength <= 0)
                            {
                                ret = false;
                            }
                        }
                    }
                }
                return ret;
            }

            /// <summary>
            /// Capturing the mouse keeps move and up messages coming to this control while the
            /// cursor is outside it, so a drag can leave the list and auto-scroll.
            /// </summary>
            private void StartDragging()
            {
                _isMouseDown = true;
                Capture      = true;
            }

            /// <summary>
            /// Resets both scroll directions and stops the auto-scroll timer. It does nothing if no
            /// drag was started.
            /// </summary>
            private void StopDragging()
            {
                if (_isMouseDown)
                {
                    _isMouseDown          = false;
                    _isUpScrollDragging   = false;
                    _isDownScrollDragging = false;
                    _dragScrollTimer.Stop();
                    Capture = false;
                    Invalidate();
                }
            }

            /// <summary>
            /// Extends the drag selection from the anchor to the item under the cursor. The cursor
            /// is clamped into the client area to find that item. The unclamped Y decides whether
            /// the cursor is in an auto-scroll band, and the timer is restarted only on entering a
            /// band, so ticks keep their 500 ms pace.
            /// </summary>
            private void UpdateDragging(Point curPos)
            {
                if (_isMouseDown && _multiSelectStartIndex != -1)
                {
                    int dstPosY;
                    if (curPos.Y < ClientRectangle.Top)
                    {
                        dstPosY = ClientRectangle.Top;
                    }
                    else if (curPos.Y >= ClientRectangle.Bottom)
                    {
                        dstPosY = ClientRectangle.Bottom - 1;
                    }
                    else
                    {
                        dstPosY = curPos.Y;
                    }

                    if (curPos.Y < ClientRectangle.Top + DRAG_SCROLL_MARGIN)
                    {
                        _isDownScrollDragging = false;
                        if (!_isUpScrollDragging)
                        {
                            _isUpScrollDragging = true;
                            _dragScrollTimer.Stop();
                            _dragScrollTimer.Start();
                        }
                    }
                    else if (curPos.Y >= ClientRectangle.Bottom - DRAG_SCROLL_MARGIN)
                    {
                        _isUpScrollDragging = false;
                        if (!_isDownScrollDragging)
                        {
                            _isDownScrollDragging = true;
                            _dragScrollTimer.Stop();
                            _dragScrollTimer.Start();
                        }
                    }
                    else
                    {
                        _isUpScrollDragging   = false;
                        _isDownScrollDragging = false;
                        _dragScrollTimer.Stop();
                    }

                    int dstPosX;
                    if (curPos.X < ClientRectangle.Left)
                    {
                        dstPosX = ClientRectangle.Left;
                    }
                    else if (curPos.X >= ClientRectangle.Right)
                    {
                        dstPosX = ClientRectangle.Right - 1;
                    }
                    else
                    {
                        dstPosX = curPos.X;
                    }

                    int currentItemIndex;
                    if (_ownerCtrl.View == ViewMode.Detail)
                    {
                        currentItemIndex = (_ownerCtrl.VScrollBar.Value + dstPosY) / _ownerCtrl.ItemHeight;
                    }
                    else
                    {
                        // Icon cell: the row is (scroll + y) / 80 and the column is x*3/Width.
                        // Example: Value 0, y 100, x 200, Width 480 gives row 1, column 1, so
                        // index 4.
                        currentItemIndex = ((_ownerCtrl.VScrollBar.Value + dstPosY) / _ownerCtrl.ItemHeight * 3) + (dstPosX * 3 / Width);
                    }
                    if (currentItemIndex < 0)
                    {
                        currentItemIndex = 0;
                    }
                    if (currentItemIndex >= ItemCount)
                    {
                        currentItemIndex = ItemCount - 1;
                    }

                    foreach (FpContentsListViewItem item in _items)
                    {
                        item.IsSelected = false;
                    }
                    // The range is inclusive at both ends whichever direction the drag goes. The
                    // cursor's item becomes primary through the setter, which scrolls it into view
                    // and may raise SelectedItemChanged.
                    if (_multiSelectStartIndex < currentItemIndex)
                    {
                        for (int i = _multiSelectStartIndex; i <= currentItemIndex; ++i)
                        {
                            _items[i].IsSelected = true;
                        }
                    }
                    else
                    {
                        for (int i = currentItemIndex; i <= _multiSelectStartIndex; ++i)
                        {
                            _items[i].IsSelected = true;
                        }
                    }
                    SelectedIndex = currentItemIndex;
                }
            }

            /// <summary>
            /// Any mouse button counts. All multi-selection flags and the drag anchor are cleared
            /// first. A hit flags and selects the item and scrolls it into view. A click that
            /// misses every item leaves the primary index as it was.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                Operation.Info("FpContentsListViewCtrl::FpListViewBase::OnMouseDown()");
                base.OnMouseDown(e);
                foreach (FpContentsListViewItem item in _items)
                {
                    item.IsSelected = false;
                }
                _multiSelectStartIndex = -1;
                int hitItemIndex;
                if (_ownerCtrl.View == ViewMode.Detail)
                {
                    hitItemIndex = (_ownerCtrl.VScrollBar.Value + e.Y) / _ownerCtrl.ItemHeight;
                }
                else
                {
                    hitItemIndex = ((_ownerCtrl.VScrollBar.Value + e.Y) / _ownerCtrl.ItemHeight * 3) + (e.X * 3 / Width);
                }
                if (hitItemIndex >= 0 && hitItemIndex < ItemCount)
                {
                    _items[hitItemIndex].IsSelected = true;
                    if (hitItemIndex != SelectedIndex)
                    {
                        SelectedIndex = hitItemIndex;
                    }
                    ScrollItemIntoView(hitItemIndex);
                    // Inside the double-click window, only a click on the same item raises
                    // ItemDoubleClicked, and no drag starts. A click on a different item inside
                    // the window only selects it, and the timer keeps running.
                    if (_doubleClickTimer.Enabled)
                    {
                        if (hitItemIndex == _previousClickedIndex)
                        {
                            _doubleClickTimer.Stop();
                            OnItemDoubleClicked(null);
                        }
                    }
                    else
                    {
                        // A first click opens the double-click window, sets the drag anchor and
                        // captures the mouse.
                        _doubleClickTimer.Start();
                        _multiSelectStartIndex = hitItemIndex;
                        StartDragging();
                        Invalidate();
                        _ownerCtrl.Invalidate();
                    }
                    _previousClickedIndex = hitItemIndex;
                }
                else
                {
                    _previousClickedIndex = -1;
                }
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                UpdateDragging(e.Location);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                StopDragging();
            }

            private void OnSelectedItemChanged(EventArgs e)
            {
                if (SelectedItemChanged != null)
                {
                    SelectedItemChanged(this, e);
                }
            }

            private new void OnItemDoubleClicked(EventArgs e)
            {
                Operation.Info("FpContentsListViewCtrl::FpListViewBase::OnItemDoubleClicked()");
                if (ItemDoubleClicked != null)
                {
                    ItemDoubleClicked(this, e);
                }
            }

            /// <summary>
            /// Paints only the rows the scroll offset makes visible. The first one may be partly
            /// above the top. Example, detail layout, Value 130, height 352: the first index is 2,
            /// drawn at y = -18, and the last is (130+352+55)/56 = 9. Indices past the end are
            /// skipped by the draw methods. The visible items, including nulls for those indices,
            /// are handed to the thumbnail worker as the priority set.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (_ownerCtrl.View == ViewMode.Detail)
                {
                    int srcY = _ownerCtrl.VScrollBar.Value;
                    int firstIdx = srcY / _ownerCtrl.ItemHeight;
                    int lastIdx  = (srcY + Height + _ownerCtrl.ItemHeight - 1) / _ownerCtrl.ItemHeight;
                    Point dstItemLocation = new Point(0, -(srcY % _ownerCtrl.ItemHeight));
                    List<FpContentsListViewItem> curList = new List<FpContentsListViewItem>();
                    for (int i = firstIdx; i <= lastIdx; ++i)
                    {
                        DrawDetailViewItem(e.Graphics, i, dstItemLocation);
                        dstItemLocation.Y += _ownerCtrl.ItemHeight;
                        curList.Add(GetItem(i));
                    }
                    FpContentsListViewItem.PrioritizeThumbnailThreadItem(curList);
                }
                else
                {
                    int srcY = _ownerCtrl.VScrollBar.Value;
                    // The same visible-row range as the detail layout, converted to cell indices
                    // by multiplying rows by three.
                    int firstIdx = srcY / _ownerCtrl.ItemHeight * 3;
                    int lastIdx  = (srcY + Height + _ownerCtrl.ItemHeight - 1) / _ownerCtrl.ItemHeight * 3;
                    Point dstItemLocation = new Point(0, -(srcY % _ownerCtrl.ItemHeight));
                    int itemWidth = Width / 3;
                    List<FpContentsListViewItem> curList = new List<FpContentsListViewItem>();
                    for (int i = firstIdx; i <= lastIdx; ++i)
                    {
                        DrawIconViewItem(e.Graphics, i, dstItemLocation);
                        // After the third cell of a row, drawing returns to x=0 on the next row.
                        if (i % 3 == 2)
                        {
                            dstItemLocation.X = 0;
                            dstItemLocation.Y += _ownerCtrl.ItemHeight;
                        }
                        else
                        {
                            dstItemLocation.X += itemWidth;
                        }
                        curList.Add(GetItem(i));
                    }
                    FpContentsListViewItem.PrioritizeThumbnailThreadItem(curList);
                }
            }

            /// <summary>
            /// The background colour depends on state: primary, then flagged, then normal. The
            /// thumbnail is stretched into the thumb column without keeping its aspect ratio, and
            /// it is drawn under a lock on the item object.
            /// </summary>
            private void DrawDetailViewItem(Graphics g, int itemIndex, Point dstItemLocation)
            {
                if (itemIndex < 0 || itemIndex >= ItemCount)
                {
                    return;
                }
                Rectangle itemArea = new Rectangle(0, dstItemLocation.Y, Width, _ownerCtrl.ItemHeight);
                if (itemIndex == SelectedIndex)
                {
                    Brush backBrush = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_SELECTED);
                    g.FillRectangle(backBrush, itemArea);
                    backBrush.Dispose();
                }
                else if (_items[itemIndex].IsSelected)
                {
                    Brush backBrush = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_MULTI_SELECTED);
                    g.FillRectangle(backBrush, itemArea);
                    backBrush.Dispose();
                }
                else
                {
                    Brush backBrush = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_NORMAL);
                    g.FillRectangle(backBrush, itemArea);
                    backBrush.Dispose();
                }
                Rectangle dstImageRect = new Rectangle(dstItemLocation.X + THUMB_EDGE_MARGIN_X,
                                                       dstItemLocation.Y + THUMB_EDGE_MARGIN_Y,
                                                       COLUMN_HEADER_THUMB_WIDTH - (2 * THUMB_EDGE_MARGIN_X),
                                                       DETAIL_VIEW_ITEM_HEIGHT - (2 * THUMB_EDGE_MARGIN_Y));
                lock (_items[itemIndex])
                {
                    if (_items[itemIndex].Thumbnail != null)
                    {
                        g.DrawImage(_items[itemIndex].Thumbnail, dstImageRect);
                    }
                }
                using (Brush textBrush = new SolidBrush(ForeColor))
                {
                    using (StringFormat strFormat = new StringFormat())
                    {
                        strFormat.LineAlignment = StringAlignment.Center;

                        // This list is narrower than the outer control by the scrollbar plus 2
                        // pixels. Adding the scrollbar width back makes the name and format areas
                        // line up under their outer headers; text reaching past the right edge is
                        // clipped.
                        Rectangle nameStringRect = new Rectangle(dstItemLocation.X + COLUMN_HEADER_THUMB_WIDTH + NAME_STRING_SIDE_MARGIN,
                                                                 dstItemLocation.Y,
                                                                 Width + _ownerCtrl.VScrollBar.Width - COLUMN_HEADER_THUMB_WIDTH - COLUMN_HEADER_FORMAT_WIDTH - (2 * NAME_STRING_SIDE_MARGIN),
                                                                 _ownerCtrl.ItemHeight);
                        string text = _items[itemIndex].Name;
                        // Drops the last character until the wrapped name fits in the row height.
                        // An empty or null name draws nothing.
                        for (; !string.IsNullOrEmpty(text); text = text.Remove(text.Length - 1, 1))
                        {
                            if (g.MeasureString(text, _ownerCtrl.DetailNameFont ?? Font, nameStringRect.Width, strFormat).Height <= nameStringRect.Height)
                            {
                                break;
                            }
                        }
                        g.DrawString(text, _ownerCtrl.DetailNameFont ?? Font, textBrush, nameStringRect, strFormat);

                        Rectangle formatStringRect = new Rectangle(Width + _ownerCtrl.VScrollBar.Width - COLUMN_HEADER_FORMAT_WIDTH,
                            dstItemLocation.Y,
                            COLUMN_HEADER_FORMAT_WIDTH,
                            _ownerCtrl.ItemHeight);
                        g.DrawString(_items[itemIndex].Format + Environment.NewLine + _items[itemIndex].Duration,
                                     _ownerCtrl.FormatFont ?? Font,
                                     textBrush,
                                     formatStringRect,
                                     strFormat);
                    }
                }
            }

            /// <summary>
            /// Cell width is Width/3. The thumbnail area sits above one line of name text and is
            /// fitted with its aspect ratio kept and centred. Example: a 158x64 area and a 160x90
            /// image. Since 158*90 &gt; 160*64, the height limits the fit: the width becomes
            /// 64*160/90 = 113, shifted right by (158-113)/2 = 22.
            /// </summary>
            private void DrawIconViewItem(Graphics g, int itemIndex, Point dstItemLocation)
            {
                if (itemIndex < 0 || itemIndex >= ItemCount)
                {
                    return;
                }
                int itemWidth = Width / 3;
                Rectangle itemArea = new Rectangle(dstItemLocation.X, dstItemLocation.Y,
                                                   itemWidth, _ownerCtrl.ItemHeight);
                if (itemIndex == SelectedIndex)
                {
                    Brush backBrush = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_SELECTED);
                    g.FillRectangle(backBrush, itemArea);
                    backBrush.Dispose();
                }
                else if (_items[itemIndex].IsSelected)
                {
                    Brush backBrush = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_MULTI_SELECTED);
                    g.FillRectangle(backBrush, itemArea);
                    backBrush.Dispose();
                }
                else
                {
                    Brush backBrush = new SolidBrush(COLOR_LISTVIEW_ITEM_BACK_NORMAL);
                    g.FillRectangle(backBrush, itemArea);
                    backBrush.Dispose();
                }
                SizeF nameStringSize = g.MeasureString(_items[itemIndex].Name, _ownerCtrl.IconNameFont ?? Font);
                Rectangle dstImageRect = new Rectangle(dstItemLocation.X + (ICON_VIEW_THUMB_EDGE_SIDE_MARGIN), dstItemLocation.Y + (ICON_VIEW_THUMB_EDGE_MARGIN_TOP),
                                                       itemWidth - (2 * ICON_VIEW_THUMB_EDGE_SIDE_MARGIN), _ownerCtrl.ItemHeight - (ICON_VIEW_THUMB_EDGE_MARGIN_TOP) - (ICON_VIEW_THUMB_EDGE_MARGIN_BOTTOM) - (int)Math.Ceiling(nameStringSize.Height));
                lock (_items[itemIndex])
                {
                    if (_items[itemIndex].Thumbnail != null)
                    {
                        if (dstImageRect.Width * _items[itemIndex].Thumbnail.Height > _items[itemIndex].Thumbnail.Width * dstImageRect.Height)
                        {
                            int resizeWidth = dstImageRect.Height * _items[itemIndex].Thumbnail.Width / _items[itemIndex].Thumbnail.Height;
                            dstImageRect.X     += (dstImageRect.Width - resizeWidth) / 2;
                            dstImageRect.Width  = resizeWidth;
                        }
                        else
                        {
                            int resizeHeight = dstImageRect.Width * _items[itemIndex].Thumbnail.Height / _items[itemIndex].Thumbnail.Width;
                            dstImageRect.Y     += (dstImageRect.Height - resizeHeight) / 2;
                            dstImageRect.Height = resizeHeight;
                        }
                        g.DrawImage(_items[itemIndex].Thumbnail, dstImageRect);
                    }
                }
                using (Brush textBrush = new SolidBrush(ForeColor))
                {
                    using (StringFormat strFormat = new StringFormat())
                    {
                        strFormat.Alignment     = StringAlignment.Center;
                        strFormat.LineAlignment = StringAlignment.Near;

                        Rectangle nameStringRect = new Rectangle(dstItemLocation.X + NAME_STRING_SIDE_MARGIN,
                                                                 dstItemLocation.Y + _ownerCtrl.ItemHeight - (int)Math.Ceiling(nameStringSize.Height),
                                                                 itemWidth - (2 * NAME_STRING_SIDE_MARGIN),
                                                                 (int)Math.Ceiling(nameStringSize.Height));
                        // The name is kept on one line and shortened with "..." to fit the cell
                        // width minus 2-pixel side margins.
                        g.DrawString(AutoEllipsis(g, _ownerCtrl.IconNameFont ?? Font, _items[itemIndex].Name, strFormat, nameStringRect.Width),
                                     _ownerCtrl.IconNameFont ?? Font, textBrush, nameStringRect, strFormat);
                    }
                }
            }

            /// <summary>
            /// Same approach as the outer AutoEllipsis but without a suffix: characters are dropped
            /// from the end of text, "..." is appended, and the text is measured with a doubled
            /// layout width so it does not wrap.
            /// </summary>
            private string AutoEllipsis(Graphics g, Font font, string text, StringFormat sf, int maxWidth)
            {
                string ret = text;
                int    del = 0;
                while (g.MeasureString(ret, font, maxWidth * 2, sf).Width > maxWidth)
                {
                    del++;
                    ret = text.Remove(text.Length - del) + "...";
                    if (text.Length == del)
                    {
                        break;
                    }
                }
                return ret;
            }

            /// <summary>
            /// One rebuild request. Valid is cleared by ClearContentsList or when the result is
            /// installed; the worker checks it to stop early. Items holds the worker's copy of the
            /// list, and after installation it holds the replaced list until the worker clears it.
            /// </summary>
            private class ContentsListUpdateInfo
            {
                public Bin Bin;
                public bool         Refresh { get; set; }
                public bool         Recreate    = true;
                public bool         Recycle;
                public BrowseBinTemporary Temporary;
                public RootFolderType FolderType;
                public bool         Valid       = true;
                public List<FpContentsListViewItem> Items;
            }

            /// <summary>
            /// The sort order is copied in by Sort before each use; the comparison itself is the
            /// item's CompareTo for that order.
            /// </summary>
            private class FpContentsListViewItemComparer : IComparer<FpContentsListViewItem>
            {
                public SortingMethod Sorting { get; set; }

                public int Compare(FpContentsListViewItem lhs, FpContentsListViewItem rhs)
                {
                    return lhs.CompareTo(rhs, Sorting);
                }
            }

        }
    }
}
