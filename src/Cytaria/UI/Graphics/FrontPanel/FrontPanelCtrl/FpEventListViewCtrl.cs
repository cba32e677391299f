/*
 * Shows a scrollable list of playlist events, where each 48-pixel row has a thumbnail, the event
 * name and cue and duration timecodes, under a two-cell column header. The outer control paints
 * the header and a one-pixel border from bitmap resources and lays out two children: the nested
 * FpListViewBase, which holds the items, the selection and the current-item state, and a vertical
 * scroll bar. The scroll bar's Value is the pixel offset the list reads when it paints, hit-tests
 * clicks and scrolls items into view. Public methods forward to the list, then resize the scroll
 * range and repaint both the frame and the rows. Each item's cue timecode is chained from the
 * previous item's cue and duration, starting at StartTimecode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using static Third.Common.Logger;

using Cytaria.Contents.Database;

using Cytaria.UI;
using Cytaria.UI.Graphics.FrontPanel.Properties;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    using Graphics = System.Drawing.Graphics;

    public class FpEventListViewCtrl : UserControl
    {
        #region Constants

        //BackEdgeSize
        private const int BACK_EDGE_MARGIN = 1;

        //Column header
        private const int COLUMN_HEADER_SIDE_MARGIN = 6;
        /// <summary>
        /// Header titles are inset by this many pixels on both sides of each header cell before
        /// they are drawn.
        /// </summary>
        private const int HEADER_STRING_LEFT_MARGIN = 4;

        // List view
        private const int NAME_STRING_SIDE_MARGIN = 2;

        //Thumbnail
        private const int THUMB_EDGE_MARGIN_X = 2;
        /// <summary>
        /// A thumbnail is drawn at 86 by 46 pixels inside these margins, so 2 + 86 + 2 fills the
        /// 90-pixel thumb column and 1 + 46 + 1 fills the 48-pixel row.
        /// </summary>
        private const int THUMB_EDGE_MARGIN_Y = 1;

        //Item size
        private const int ITEM_HEIGHT = 48;
        /// <summary>
        /// The 48-pixel item height is split into an 18-pixel name line and two 15-pixel timecode
        /// lines (18 + 15 + 15 = 48).
        /// </summary>
        private const int ITEM_EVENT_NAME_HEIGHT = 18;
        private const int ITEM_CUE_TIMECODE_HEIGHT = 15;
        /// <summary>
        /// Height of the header strip; the list and the scroll bar both start below it, at 24 plus
        /// the border margin.
        /// </summary>
        private const int COLUMN_HEADER_HEIGHT = 24;
        /// <summary>
        /// Width of the thumb header cell and also the x offset where each row's name and timecode
        /// text begins, so the text lines up under the "Event" header.
        /// </summary>
        private const int COLUMN_HEADER_THUMB_WIDTH = 90;

        // Column header image array index
        private const int IMAGE_INDEX_COLUMN_HEADER_LEFT = 0;
        private const int IMAGE_INDEX_COLUMN_HEADER_CENTER = 1;
        private const int IMAGE_INDEX_COLUMN_HEADER_RIGHT = 2;
        /// <summary>
        /// The column header bitmap is three equal slices laid side by side, which is why
        /// DrawColumnHeader divides its width by 3.
        /// </summary>
        private const int IMAGE_INDEX_COLUMN_HEADER_COUNT = 3;

        #endregion


        #region Variables

        /// <summary>
        /// These fonts stay null until assigned; the public font properties then return the
        /// control's Font.
        /// </summary>
        private Font thumbColumnHeaderFont;
        private Font eventNameColumnHeaderFont;

        private Font eventNameFont;
        private Font cueTimecodeTitleFont;
        private Font durationTimecodeTitleFont;
        private Font cueTimecodeFont;
        private Font durationTimecodeFont;

        /// <summary>
        /// Created with this control as owner, because it reads the owner's scroll bar, item
        /// height, texts and fonts while it paints and handles clicks.
        /// </summary>
        private readonly FpListViewBase listViewBase;
        /// <summary>
        /// Its Value is the number of pixels the rows are scrolled up, and its range is set in
        /// RecalcScrollBar from the item count.
        /// </summary>
        private readonly FpVScrollBarCtrl vScrollBar;

        /// <summary>
        /// Only disposed in Dispose; InitializeComponent never assigns it, so it stays null.
        /// </summary>
        private IContainer components;

        #endregion

        #region External Methodss

        /// <summary>
        /// Returns the system double-click interval in milliseconds; the list uses it as the timer
        /// interval for detecting double-clicks.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetDoubleClickTime();
        #endregion

        #region Events

        /// <summary>
        /// Re-raised from the list with this control as sender and a null EventArgs.
        /// </summary>
        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// Re-raised from the list's own double-click detection, which counts two presses on the
        /// same row within the system double-click time.
        /// </summary>
        public event EventHandler ItemDoubleClicked;

        #endregion

        #region Private variables
        /// <summary>
        /// Header and timecode title texts; they are read only while painting, and their setters do
        /// not repaint.
        /// </summary>
        private string thumbColumnHeaderText = "Thumb";
        private string eventNameColumnHeaderText = "Event";
        private string cueTimecodeTitleText = "Cue:";
        private string durationTimecodeTitleText = "Dur:";
        #endregion

        #region Consturction & Distruction

        /// <summary>
        /// The children are created and added before InitializeComponent, and the list gets a
        /// reference to this control, so the scroll bar is already in place when the list first
        /// reads it.
        /// </summary>
        public FpEventListViewCtrl()
        {
            listViewBase = new FpListViewBase(this);
            vScrollBar = new FpVScrollBarCtrl();

            // Only the selection and double-click events are forwarded; current-item changes raise
            // no event.
            listViewBase.SelectedItemChanged += new EventHandler(listViewBase_SelectedItemChanged);
            listViewBase.ItemDoubleClicked += new EventHandler(listViewBase_ItemDoubleClicked);
            // Scrolling only changes the offset the list paints at, so a repaint of the list is
            // all that is needed.
            vScrollBar.ScrollChanged += new FpScrollBarCtrl.ScrollChangedEventHandler(vScrollBar_ScrollChanged);

            this.Controls.Add(listViewBase);
            this.Controls.Add(vScrollBar);

            InitializeComponent();

            // Double buffering with all painting in WM_PAINT keeps the header and border from
            // flickering on resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Keeps the list's Enabled in step with this control; when disabled, the list paints
            // without the selection frame and the current-item colour and draws a grey overlay.
            this.EnabledChanged += (s, e) =>
                {
                    if (listViewBase.Enabled != this.Enabled)
                    {
                        listViewBase.Enabled = this.Enabled;
                        listViewBase.Invalidate();
                    }
                };
        }
        #endregion


        #region Public Properties

        /// <summary>
        /// Used only when CurrentIndex changes: if true, the new current item is scrolled into
        /// view.
        /// </summary>
        public bool AutoScroll
        {
            get { return listViewBase.AutoScroll; }
            set { listViewBase.AutoScroll = value; }
        }

        public int ItemCount
        {
            get { return listViewBase.ItemCount; }
        }

        /// <summary>
        /// Fixed at 48 pixels; the list uses it for hit-testing, scrolling and painting rows.
        /// </summary>
        public int ItemHeight
        {
            get { return ITEM_HEIGHT; }
        }

        public int SelectedIndex
        {
            get { return listViewBase.SelectedIndex; }
            set { listViewBase.SelectedIndex = value; }
        }

        public Event SelectedEvent
        {
            get { return listViewBase.SelectedEvent; }
            set { listViewBase.SelectedEvent = value; }
        }

        /// <summary>
        /// The current item is shown with a blue background and differs from the selected item,
        /// which gets a framed outline.
        /// </summary>
        public int CurrentIndex
        {
            get { return listViewBase.CurrentIndex; }
            set { listViewBase.CurrentIndex = value; }
        }

        public Event CurrentEvent
        {
            get { return listViewBase.CurrentEvent; }
            set { listViewBase.CurrentEvent = value; }
        }

        /// <summary>
        /// Setting this recomputes the cue of every item, since each cue is chained from this
        /// start.
        /// </summary>
        public TimeCode StartTimecode
        {
            get { return listViewBase.StartTimecode; }
            set { listViewBase.StartTimecode = value; }
        }

        #region Text property

        public String ThumbColumnHeaderText
        {
            get { return this.thumbColumnHeaderText; }
            set
            {
              this.thumbColumnHeaderText = value;
            }
        }
        
        public String EventNameColumnHeaderText
        {
            get { return this.eventNameColumnHeaderText; }
            set
            {
              this.eventNameColumnHeaderText = value;
            }
        }
        public String CueTimecodeTitleText
        {
            get { return this.cueTimecodeTitleText; }
            set
            {
              this.cueTimecodeTitleText = value;
            }
        }
        public String DurationTimecodeTitleText
        {
            get { return this.durationTimecodeTitleText; }
            set
            {
              this.durationTimecodeTitleText = value;
            }
        }
        #endregion Text property

        #region Font property
        /// <summary>
        /// Each font property falls back to the control's Font while its field is null, so callers
        /// never receive null.
        /// </summary>
        public Font ThumbColumnHeaderFont
        {
            get { return this.thumbColumnHeaderFont ?? this.Font; }
            set { this.thumbColumnHeaderFont = value; }
        }

        public Font EventNameColumnHeaderFont
        {
            get { return this.eventNameColumnHeaderFont ?? this.Font; }
            set { this.eventNameColumnHeaderFont = value; }
        }

        public Font EventNameFont
        {
            get { return eventNameFont ?? this.Font; }
            set { eventNameFont = value; }
        }

        public Font CueTimecodeTitleFont
        {
            get { return cueTimecodeTitleFont ?? this.Font; }
            set { cueTimecodeTitleFont = value; }
        }

        public Font DurationTimecodeTitleFont
        {
            get { return durationTimecodeTitleFont ?? this.Font; }
            set { durationTimecodeTitleFont = value; }
        }

        public Font CueTimecodeFont
        {
            get { return cueTimecodeFont ?? this.Font; }
            set { cueTimecodeFont = value; }
        }

        public Font DurationTimecodeFont
        {
            get { return durationTimecodeFont ?? this.Font; }
            set { durationTimecodeFont = value; }
        }
        #endregion Font property

        /// <summary>
        /// Exposed so the list can read and set the scroll offset when it hit-tests clicks and
        /// scrolls items into view.
        /// </summary>
        public FpVScrollBarCtrl VScrollBar
        {
            get { return vScrollBar; }
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Adding items changes the scroll range, so RecalcScrollBar runs before both controls are
        /// repainted.
        /// </summary>
        public void AddItem(FpEventListViewItem item)
        {
            listViewBase.AddItem(item);
            RecalcScrollBar();
            this.Invalidate();
            listViewBase.Invalidate();
        }

        public void AddItems(FpEventListViewItem[] items)
        {
            listViewBase.AddItems(items);
            RecalcScrollBar();
            this.Invalidate();
            listViewBase.Invalidate();
        }

        public void InsertItem(int index, FpEventListViewItem item)
        {
            listViewBase.InsertItem(index, item);
            RecalcScrollBar();
            this.Invalidate();
            listViewBase.Invalidate();
        }

        public void InsertItems(int index, FpEventListViewItem[] items)
        {
            listViewBase.InsertItems(index, items);
            RecalcScrollBar();
            this.Invalidate();
            listViewBase.Invalidate();
        }

        /// <summary>
        /// Moving the selected item up or down keeps the count, so the scroll range is not
        /// recalculated.
        /// </summary>
        public void ShuffleUpItem()
        {
            listViewBase.ShuffleUpItem();
            listViewBase.Invalidate();
        }

        public void ShuffleDownItem()
        {
            listViewBase.ShuffleDownItem();
            listViewBase.Invalidate();
        }

        /// <summary>
        /// An out-of-range index is ignored by the list, but the scroll bar is still recalculated
        /// and the controls repainted.
        /// </summary>
        public void RemoveItem(int index)
        {
            listViewBase.RemoveItem(index);
            RecalcScrollBar();
            this.Invalidate();
            listViewBase.Invalidate();
        }

        public void ClearItems()
        {
            listViewBase.ClearItems();
            RecalcScrollBar();
            this.Invalidate();
            listViewBase.Invalidate();
        }

        public FpEventListViewItem GetItem(int itemIndex)
        {
            return listViewBase.GetItem(itemIndex);
        }

        public int GetItemIndex(Event dbevent)
        {
            return listViewBase.GetItemIndex(dbevent);
        }

        public void ScrollItemIntoView(int itemIndex)
        {
            listViewBase.ScrollItemIntoView(itemIndex);
        }

        /// <summary>
        /// Rebuilds the rows to match the playlist's event order, then resizes the scroll range for
        /// the new count.
        /// </summary>
        public void Update(Playlist playlist, Fraction frameRateTo)
        {
            listViewBase.Update(playlist, frameRateTo);
            RecalcScrollBar();
            this.Invalidate();
            listViewBase.Invalidate();
        }

        /// <summary>
        /// Linear search by reference to the event stored in each item's Tag; only the first match
        /// gets its thumbnail refreshed, and a null event does nothing.
        /// </summary>
        public void UpdateItemThumbnail(Event dbevent)
        {
            if(dbevent != null)
            {
                for (int i = 0; i < ItemCount; i++)
                {
                    FpEventListViewItem item = GetItem(i);
                    if (item != null && item.Tag == dbevent)
                    {
                        item.UpdateThumbnail();
                        listViewBase.Invalidate();
                        break;
                    }
                }
            }
        }
        #endregion


        #region Override

        /// <summary>
        /// Layout must run before RecalcScrollBar, which uses the list's height as the page size.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            RecalcLayout();
            RecalcScrollBar();
            this.Invalidate();
            listViewBase.Invalidate();
        }

         protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            RecalcLayout();
            RecalcScrollBar();
            this.Invalidate();
            listViewBase.Invalidate();
        }

        /// <summary>
        /// Passes a null EventArgs on, so handlers of SelectedItemChanged receive e == null.
        /// </summary>
        private void listViewBase_SelectedItemChanged(object sender, EventArgs e)
        {
            OnSelectedItemChanged(null);
        }

        private void listViewBase_ItemDoubleClicked(object sender, EventArgs e)
        {
            Operation.Info("FpEventListViewCtrl::listViewBase_ItemDoubleClicked()");
            OnItemDoubleClicked(null);
        }

        private void vScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            listViewBase.Invalidate();
        }

        private void OnSelectedItemChanged(EventArgs e)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, e);
        }

        private void OnItemDoubleClicked(EventArgs e)
        {
            Operation.Info("FpEventListViewCtrl::OnItemDoubleClicked()");

            if (ItemDoubleClicked != null)
                ItemDoubleClicked(this, e);
        }

        /// <summary>
        /// The header is painted first, then the border from the background bitmap; with drawCenter
        /// false only the one-pixel edge frame is drawn, so the header inside it is not painted
        /// over.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Draw column header
            DrawColumnHeader(e.Graphics);

            // Draw background
            Bitmap imgBack = Resources.fp_list_view_back;
            // The whole background bitmap is the source; only its one-pixel edges are stretched
            // around the control.
            Rectangle srcBackRect = new Rectangle(0, 0, imgBack.Width, imgBack.Height);
            Rectangle dstBackRect = new Rectangle(0, 0, this.Width, this.Height);
            DrawImage(e.Graphics, imgBack, dstBackRect, srcBackRect, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, BACK_EDGE_MARGIN, false);
        }

        private void DrawColumnHeader(Graphics g)
        {
            #region Create dest and source rectangle

            // The bitmap holds three equal header slices; the thumb cell uses the first slice and
            // the event cell uses the third.
            Bitmap cellHeaderImg = Resources.fp_list_view_column_header_2;

            int columnHeaderImageWidth = cellHeaderImg.Width / 3;
            int columnHeaderImageHeight = cellHeaderImg.Height;

            // 썸네일 셀 열머리글
            Rectangle columnHeaderSrcRect = new Rectangle(0, 0, columnHeaderImageWidth, columnHeaderImageHeight);
            // The thumb header cell sits inside the one-pixel border at (1,1) and is 90 by 24
            // pixels.
            Rectangle columnHeaderDstRect = new Rectangle(
                BACK_EDGE_MARGIN, BACK_EDGE_MARGIN,
                COLUMN_HEADER_THUMB_WIDTH, COLUMN_HEADER_HEIGHT);
            // The fourth and fifth edge arguments take IMAGE_INDEX_COLUMN_HEADER_LEFT, which is 0,
            // so there is no fixed top or bottom band: 6-pixel side strips and the centre stretch
            // over the full 24-pixel height.
            DrawImage(g, cellHeaderImg,
                columnHeaderDstRect, columnHeaderSrcRect,
                COLUMN_HEADER_SIDE_MARGIN, COLUMN_HEADER_SIDE_MARGIN,
                IMAGE_INDEX_COLUMN_HEADER_LEFT, IMAGE_INDEX_COLUMN_HEADER_LEFT, true);

            // Event 이름 열머리글
            columnHeaderSrcRect = new Rectangle(columnHeaderImageWidth * 2, 0, columnHeaderImageWidth, columnHeaderImageHeight);
            // The event cell starts at the thumb cell's right edge and fills the rest of the
            // width; for a 300-pixel control it is 300 - 2 - 90 = 208 pixels wide.
            Rectangle eventNameColumnHeaderDstRect = new Rectangle(columnHeaderDstRect.Right,
                BACK_EDGE_MARGIN, Width - 2 * BACK_EDGE_MARGIN - COLUMN_HEADER_THUMB_WIDTH, COLUMN_HEADER_HEIGHT);
            
            DrawImage(g, cellHeaderImg,
                eventNameColumnHeaderDstRect, columnHeaderSrcRect,
                COLUMN_HEADER_SIDE_MARGIN, COLUMN_HEADER_SIDE_MARGIN,
                IMAGE_INDEX_COLUMN_HEADER_LEFT, IMAGE_INDEX_COLUMN_HEADER_LEFT, true);
            #endregion

            #region Thumb & EventName title
            // Titles are left-aligned and vertically centred in their cells, using ForeColor.
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat columnHeaderFormat = new StringFormat())
            {
                columnHeaderFormat.Alignment = StringAlignment.Near;
                columnHeaderFormat.LineAlignment = StringAlignment.Center;

                // Inflate with a negative width shrinks the rectangle by 4 pixels on both left and
                // right, so long titles stop short of the cell edges.
                columnHeaderDstRect.Inflate(-HEADER_STRING_LEFT_MARGIN, 0);
                g.DrawString(this.ThumbColumnHeaderText, this.ThumbColumnHeaderFont ?? Font, brush, columnHeaderDstRect, columnHeaderFormat);

                eventNameColumnHeaderDstRect.Inflate(-HEADER_STRING_LEFT_MARGIN, 0);
                g.DrawString(this.EventNameColumnHeaderText, this.EventNameColumnHeaderFont ?? Font, brush, eventNameColumnHeaderDstRect, columnHeaderFormat);
            }
            #endregion Thumb & EventName title
        }

        /// <summary>
        /// Nine-slice drawing: the four corners are copied at their source size, the top and bottom
        /// edges stretch horizontally, the left and right edges stretch vertically, and the centre
        /// stretches both ways only when drawCenter is true. For example, a 90-pixel-wide
        /// destination with 6-pixel side edges keeps 6 pixels at each side and stretches the source
        /// middle to 78 pixels.
        /// </summary>
        private void DrawImage(Graphics g, Image image, Rectangle destinationRect, Rectangle sourceRect, int fixedImageEdgeLeft, int fixedImageEdgeRight, int fixedImageEdgeTop, int fixedImageEdgeBottom, bool drawCenter)
        {
            Rectangle sectionSourceRect;
            Rectangle sectionDestinationRect;

            // Draw Top-Left
            sectionSourceRect = new Rectangle(sourceRect.X, sourceRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            sectionDestinationRect = new Rectangle(destinationRect.X, destinationRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            g.DrawImage(image, sectionDestinationRect, sectionSourceRect, GraphicsUnit.Pixel);

            // Draw Top
            sectionSourceRect = new Rectangle(
                sourceRect.X + fixedImageEdgeLeft, sourceRect.Y,
                sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);
            sectionDestinationRect = new Rectangle(
                destinationRect.X + fixedImageEdgeLeft, destinationRect.Y,
                destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);
            // The top edge keeps its source height but is stretched to the destination width minus
            // both fixed side widths.
            g.DrawImage(image, sectionDestinationRect, sectionSourceRect, GraphicsUnit.Pixel);

            // Draw Top-Right
            sectionSourceRect = new Rectangle(
                sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y,
                fixedImageEdgeRight, fixedImageEdgeTop);
            sectionDestinationRect = new Rectangle(
                destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y,
                fixedImageEdgeRight, fixedImageEdgeTop);
            g.DrawImage(image, sectionDestinationRect, sectionSourceRect, GraphicsUnit.Pixel);

            // Draw Right
            sectionSourceRect = new Rectangle(
                sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + fixedImageEdgeTop,
                fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            sectionDestinationRect = new Rectangle(
                destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + fixedImageEdgeTop,
                fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            // The right edge keeps its source width and is stretched vertically between the top
            // and bottom bands.
            g.DrawImage(image, sectionDestinationRect, sectionSourceRect, GraphicsUnit.Pixel);

            // Draw Bottom-Right
            sectionSourceRect = new Rectangle(
                sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeRight, fixedImageEdgeBottom);
            sectionDestinationRect = new Rectangle(
                destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeRight, fixedImageEdgeBottom);
            g.DrawImage(image, sectionDestinationRect, sectionSourceRect, GraphicsUnit.Pixel);

            // Draw Bottom
            sectionSourceRect = new Rectangle(
                sourceRect.X + fixedImageEdgeLeft, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
            sectionDestinationRect = new Rectangle(
                destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
            g.DrawImage(image, sectionDestinationRect, sectionSourceRect, GraphicsUnit.Pixel);

            // Draw Bottom-Left
            sectionSourceRect = new Rectangle(
                sourceRect.X, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeLeft, fixedImageEdgeBottom);
            sectionDestinationRect = new Rectangle(
                destinationRect.X, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeLeft, fixedImageEdgeBottom);
            g.DrawImage(image, sectionDestinationRect, sectionSourceRect, GraphicsUnit.Pixel);

            // Draw Left
            sectionSourceRect = new Rectangle(
                sourceRect.X, sourceRect.Y + fixedImageEdgeTop,
                fixedImageEdgeLeft, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            sectionDestinationRect = new Rectangle(
                destinationRect.X, destinationRect.Y + fixedImageEdgeTop,
                fixedImageEdgeLeft, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, sectionDestinationRect, sectionSourceRect, GraphicsUnit.Pixel);

            // Draw Center
            if (drawCenter == true)
            {
                // The centre maps the source interior to the destination interior, scaled
                // independently in x and y.
                sectionSourceRect = new Rectangle(
                    sourceRect.X + fixedImageEdgeLeft, sourceRect.Y + fixedImageEdgeTop,
                    sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
                sectionDestinationRect = new Rectangle(
                    destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + fixedImageEdgeTop,
                    destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
                g.DrawImage(image, sectionDestinationRect, sectionSourceRect, GraphicsUnit.Pixel);
            }
        }
        #endregion

        #region Control events

        #endregion /* Control events */

        #region Privates

        #region Control object creation
        #endregion /* Control object creation */

        /// <summary>
        /// Example: for a 300 by 400 control with a 16-pixel scroll bar, the list is placed at
        /// (1,25) with size 282 by 374, and the scroll bar at (283,25) with size 16 by 374.
        /// </summary>
        private void RecalcLayout()
        {
            listViewBase.Location = new Point(BACK_EDGE_MARGIN, COLUMN_HEADER_HEIGHT + BACK_EDGE_MARGIN);
            listViewBase.Size = new Size(Width - 2 * BACK_EDGE_MARGIN - vScrollBar.Width, Height - 2 * BACK_EDGE_MARGIN - COLUMN_HEADER_HEIGHT);
            vScrollBar.Location = new Point(Width - vScrollBar.Width - BACK_EDGE_MARGIN, COLUMN_HEADER_HEIGHT + BACK_EDGE_MARGIN);
            vScrollBar.Size = new Size(vScrollBar.Width, Height - 2 * BACK_EDGE_MARGIN - COLUMN_HEADER_HEIGHT);
        }
        #endregion Privates

        /// <summary>
        /// The scroll range covers every row in pixels, with one row per small step and the list's
        /// visible height per page. The current value is clamped so the last page ends at the last
        /// row: with 10 items (right = 479) and a 200-pixel list, a value of 400 becomes 480 - 200
        /// = 280, and if all rows fit in the list the value becomes 0.
        /// </summary>
        private void RecalcScrollBar()
        {
            int left = 0;
            int right = listViewBase.ItemCount * ITEM_HEIGHT - 1;
            int value;
            int smallChange = ITEM_HEIGHT;
            int largeChange = listViewBase.Height;
            {
                value = vScrollBar.Value;
                if (value < left || right - left + 1 <= largeChange)
                    value = left;
                else if (value > right + 1 - largeChange)
                    value = right + 1 - largeChange;
            }
            vScrollBar.SetAllParam(value, left, right, smallChange, largeChange);
        }

        /// <summary>
        /// Every dialog key, Tab and arrows included, is handed to the front panel shortcut handler
        /// as a key code plus Shift, Control and Alt flags, and true is always returned, so Windows
        /// Forms treats the key as handled.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode, 0 != (keyData & Keys.Shift), 0 != (keyData & Keys.Control), 0 != (keyData & Keys.Alt));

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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FpEventListViewCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "FpEventListViewCtrl";
            this.ResumeLayout(false);
        }

        #region FpListViewBase Class
        /// <summary>
        /// Draws and hit-tests the rows. It owns the item list and the selected and current
        /// indices, chains cue timecodes, and takes its scroll offset from the owner's scroll bar.
        /// </summary>
        private class FpListViewBase : Control
        {
            #region Constants
            /// <summary>
            /// Not read anywhere shown; the selection frame is drawn with a default one-pixel pen.
            /// </summary>
            private const int SELECTED_ITEM_FRAME_WIDTH = 2;
            /// <summary>
            /// Background of ordinary rows and of the control itself.
            /// </summary>
            private readonly Color COLOR_LISTVIEW_ITEM_BACK_NORMAL = Color.FromArgb(51, 51, 51);
            private readonly Color COLOR_LISTVIEW_ITEM_BACK_SELECTED = Color.FromArgb(8, 175, 135);
            /// <summary>
            /// Background of the current row; the selected row instead gets an outline in the green
            /// colour above.
            /// </summary>
            private readonly Color COLOR_LISTVIEW_ITEM_BACK_CURRENT = Color.FromArgb(00, 110, 223);

            /// <summary>
            /// Width of the right-hand column holding the cue and duration values; the titles are
            /// right-aligned just before it.
            /// </summary>
            private const int CUE_TIMECODE_WIDTH = 100;
            private const int DUR_TIMECODE_WIDTH = 100;
            #endregion

            #region Variables

            /// <summary>
            /// Row order is the display order, and each item's cue depends on the items before it,
            /// so every reorder is followed by RecalcCueTimecode.
            /// </summary>
            private readonly List<FpEventListViewItem> items;

            private bool autoScroll;

            /// <summary>
            /// -1 means no selection or no current item; both are reset to -1 when the list is
            /// cleared.
            /// </summary>
            private int selectedIndex = -1;
            private int currentIndex = -1;

            /// <summary>
            /// Cue of the first item; null leaves the first cue null, and that null passes down the
            /// chain to the items after it.
            /// </summary>
            private TimeCode tcStart = null;
            #endregion

            #region Events

            public event EventHandler SelectedItemChanged;

            public event EventHandler ItemDoubleClicked;
            #endregion

            #region Constructor

            /// <summary>
            /// The owner must be fully usable before the first paint or click, because row height,
            /// scroll offset and fonts are read from it.
            /// </summary>
            public FpListViewBase(FpEventListViewCtrl ownerCtrl)
            {
                this.ownerCtrl = ownerCtrl;

                BackColor = COLOR_LISTVIEW_ITEM_BACK_NORMAL;

                items = new List<FpEventListViewItem>();
                // One-shot window for double-click detection: started on a first click and stopped
                // by its first tick after the system double-click time.
                timer = new Timer();
                timer.Interval = GetDoubleClickTime();
                timer.Tick += new EventHandler(timer_Tick);

                SetStyle(ControlStyles.DoubleBuffer, true);
            }


            #endregion          

            /// <summary>
            /// Ends the double-click window; a click after this starts a new window instead of
            /// counting as a double-click.
            /// </summary>
            private void timer_Tick(object sender, EventArgs e)
            {
                timer.Stop();
            }
            #region Properties

            public bool AutoScroll
            {
                get { return autoScroll; }
                set { autoScroll = value; }
            }

            /// <summary>
            /// Selection changes raise SelectedItemChanged only when the value really changes;
            /// setting the same index is a no-op.
            /// </summary>
            public int SelectedIndex
            {
                get { return selectedIndex; }
                set
                {
                    if (selectedIndex != value)
                    {
                        selectedIndex = value;

                        OnSelectedItemChanged(null);
                        Invalidate();
                    }
                }
            }

            /// <summary>
            /// Returns the event stored in the selected item's Tag, or null when there is no
            /// selection or the index is out of range.
            /// </summary>
            public Event SelectedEvent
            {
                get
                {
                    if (SelectedIndex == -1)
                        return null;

                    FpEventListViewItem item = GetItem(SelectedIndex);
                    if (item == null)
                        return null;

                    return (Event)item.Tag;
                }

                // Selects the first item whose Tag is the given event by reference; if none
                // matches, or the value is null, the selection is left unchanged.
                set
                {
                    for (int itemIndex = 0; itemIndex < ItemCount; itemIndex++)
                    {
                        FpEventListViewItem item = GetItem(itemIndex);
                        if (item != null && item.Tag != null && item.Tag == value)
                        {
                            SelectedIndex = itemIndex;
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Unlike SelectedIndex, changing this raises no event; it only scrolls the item into
            /// view when AutoScroll is set, and repaints.
            /// </summary>
            public int CurrentIndex
            {
                get { return currentIndex; }
                set
                {
                    if (currentIndex != value)
                    {
                        currentIndex = value;

                        if (AutoScroll)
                            ScrollItemIntoView(currentIndex);

                        Invalidate();
                    }
                }
            }

            public Event CurrentEvent
            {
                get
                {
                    if (CurrentIndex == -1)
                        return null;

                    FpEventListViewItem item = GetItem(CurrentIndex);
                    if (item == null)
                        return null;

                    return (Event)item.Tag;
                }

                set
                {
                    for (int itemIndex = 0; itemIndex < ItemCount; itemIndex++)
                    {
                        FpEventListViewItem item = GetItem(itemIndex);
                        if (item != null && item.Tag != null && item.Tag == value)
                        {
                            CurrentIndex = itemIndex;
                            break;
                        }
                    }
                }
            }

            public int ItemCount
            {
                get { return items.Count; }
            }

            /// <summary>
            /// These hide the base Width and Height so that setting them through this type also
            /// repaints; the owner sets Size, which does not go through them.
            /// </summary>
            new public int Width
            {
                get { return base.Width; }
                set
                {
                    base.Width = value;
                    Invalidate();
                }
            }

            new public int Height
            {
                get { return base.Height; }
                set
                {
                    base.Height = value;
                    Invalidate();
                }
            }

            /// <summary>
            /// All cues are chained from this value, so the whole list is recalculated from index
            /// 0.
            /// </summary>
            public TimeCode StartTimecode
            {
                get { return tcStart; }
                set
                {
                    tcStart = value;
                    RecalcCueTimecode(0, ItemCount);
                    Invalidate();
                }
            }
            #endregion
            /// <summary>
            /// Items before the new one keep their cues, so only the appended item's cue is
            /// computed; the first item added to an empty list becomes selected.
            /// </summary>
            public void AddItem(FpEventListViewItem item)
            {
                int oldItemCount = ItemCount;
                items.Add(item);

                RecalcCueTimecode(oldItemCount, 1);

                if (SelectedIndex == -1)
                    SelectedIndex = 0;

                Invalidate();
            }

            public void AddItems(FpEventListViewItem[] items)
            {
                int oldItemCount = ItemCount;
                this.items.AddRange(items);

                // Only the appended range is recalculated; it starts at the old count, so it links
                // onto the existing last item.
                RecalcCueTimecode(oldItemCount, items.Count());

                if (SelectedIndex == -1)
                    SelectedIndex = 0;

                Invalidate();
            }

            public void InsertItem(int index, FpEventListViewItem item)
            {
                // The index is clamped to 0..ItemCount: -3 inserts at the front, and 99 with 5
                // items appends at 5.
                if (index < 0)
                    index = 0;
                if (index > ItemCount)
                    index = ItemCount;

                items.Insert(index, item);

                // Everything from the insertion point to the end is recalculated, because all
                // later cues shift by the inserted duration.
                RecalcCueTimecode(index, ItemCount - index);

                if (SelectedIndex == -1)
                    SelectedIndex = 0;

                Invalidate();
            }

            public void InsertItems(int index, FpEventListViewItem[] items)
            {
                if (index < 0)
                    index = 0;
                if (index > ItemCount)
                    index = ItemCount;

                this.items.InsertRange(index, items);

                RecalcCueTimecode(index, ItemCount - index);

                if (SelectedIndex == -1)
                    SelectedIndex = 0;

                Invalidate();
            }

            /// <summary>
            /// Needs a selected item with an item above it; with index 0, -1 or an out-of-range
            /// index nothing moves.
            /// </summary>
            public void ShuffleUpItem()
            {
                if (ItemCount <= 1)
                    return;

                if (SelectedIndex < 1 || SelectedIndex >= ItemCount)
                    return;

                FpEventListViewItem temp = items[SelectedIndex - 1];
                items[SelectedIndex - 1] = items[SelectedIndex];
                items[SelectedIndex] = temp;

                // Only the two swapped positions are recalculated; the cue after the pair is built
                // from the same two cues and durations, just added in a different order.
                RecalcCueTimecode(SelectedIndex - 1, 2);

                // The selection follows the moved item, which raises SelectedItemChanged.
                SelectedIndex--;

                ScrollItemIntoView(SelectedIndex);

                Invalidate();
            }

            public void ShuffleDownItem()
            {
                if (ItemCount <= 1)
                    return;

                // Needs a selected item with an item below it; the last item or no selection
                // leaves the list unchanged.
                if (SelectedIndex < 0 || SelectedIndex >= ItemCount - 1)
                    return;

                FpEventListViewItem temp = items[SelectedIndex + 1];
                items[SelectedIndex + 1] = items[SelectedIndex];
                items[SelectedIndex] = temp;

                RecalcCueTimecode(SelectedIndex, 2);

                SelectedIndex++;

                ScrollItemIntoView(SelectedIndex);

                Invalidate();
            }

            /// <summary>
            /// Ignores an empty list or an out-of-range index. Cues are recalculated from the
            /// removed position on; removing the last item makes that range empty, and
            /// RecalcCueTimecode then returns at once.
            /// </summary>
            public void RemoveItem(int index)
            {
                if (ItemCount == 0)
                    return;

                if (index < 0 || index >= ItemCount)
                    return;

                items.RemoveAt(index);

                RecalcCueTimecode(index, ItemCount - index);

                // The selection is only clamped when it falls past the end; otherwise the number
                // is kept, so it may now point at the item that followed the removed one.
                // CurrentIndex is not adjusted.
                if (ItemCount == 0)
                    SelectedIndex = -1;
                else if (SelectedIndex >= ItemCount)
                    SelectedIndex = ItemCount - 1;

                Invalidate();
            }

            /// <summary>
            /// Both indices go through their setters, so SelectedItemChanged is raised if a
            /// selection existed.
            /// </summary>
            public void ClearItems()
            {
                items.Clear();

                SelectedIndex = -1;
                CurrentIndex = -1;

                Invalidate();
            }

            /// <summary>
            /// Returns null instead of throwing for any index outside 0..ItemCount-1, which lets
            /// callers pass -1 directly.
            /// </summary>
            public FpEventListViewItem GetItem(int itemIndex)
            {
                if (itemIndex < 0 || itemIndex >= ItemCount)
                    return null;

                return items[itemIndex];
            }

            /// <summary>
            /// Reference match against each item's Tag; -1 when the event is not listed.
            /// </summary>
            public int GetItemIndex(Event dbevent)
            {
                for (int i = 0; i < ItemCount; i++)
                {
                    if (items[i].Tag == dbevent)
                        return i;
                }

                return -1;
            }

            /// <summary>
            /// Scrolls as little as needed. Example: offset 100, height 200 (view 100..300); item 6
            /// spans 288..336, so the offset grows by 36 to 136. An item above the view is aligned
            /// to the top instead, and an item already visible leaves the offset unchanged.
            /// </summary>
            public void ScrollItemIntoView(int itemIndex)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    int top = ownerCtrl.VScrollBar.Value;
                    int bottom = top + Height;
                    int itemTop = itemIndex * ownerCtrl.ItemHeight;
                    int itemBottom = itemTop + ownerCtrl.ItemHeight;

                    if (itemTop < top)
                    {
                        ownerCtrl.VScrollBar.Value -= (top - itemTop);
                    }
                    else if (itemBottom > bottom)
                    {
                        ownerCtrl.VScrollBar.Value += (itemBottom - bottom);
                    }
                }
            }

            /// <summary>
            /// Reconciles the rows with the playlist without rebuilding items that already exist.
            /// The selected and current events are remembered first, so their rows can be found
            /// again after reordering.
            /// </summary>
            public void Update(Playlist playlist, Fraction frameRateTo)
            {
                Event curEvent = CurrentEvent;
                Event selEvent = SelectedEvent;

                // The fields are written directly here and further down, so no SelectedItemChanged
                // is raised and no auto-scroll happens during Update.
                if (playlist == null)
                {
                    items.Clear();
                    selectedIndex = -1;
                    currentIndex = -1;
                }
                else
                {
                    // For each playlist position k, the matching item is searched only from k
                    // onward, because positions before k are already settled; a match is refreshed
                    // and swapped into k, otherwise a new item is inserted at k. Example: items
                    // [A,B,C] and playlist [B,A]: B is swapped to the front giving [B,A,C], A is
                    // already at 1, and C is trimmed below.
                    for (int eventIndex = 0; eventIndex < playlist.EventList.Count(); eventIndex++)
                    {
                        bool found = false;
                        Event dbevent = playlist.EventList[eventIndex];

                        for (int itemIndex = eventIndex; itemIndex < ItemCount; itemIndex++)
                        {
                            FpEventListViewItem item = items[itemIndex];
                            if (item != null && item.Tag == dbevent)
                            {
                                item.UpdateTextInfo(frameRateTo);
                                if (itemIndex != eventIndex)
                                {
                                    FpEventListViewItem temp = items[eventIndex];
                                    items[eventIndex] = item;
                                    items[itemIndex] = temp;
                                }
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            items.Insert(eventIndex, new FpEventListViewItem(dbevent, frameRateTo));
                        }
                    }

                    // After the loop the first EventList.Count items match the playlist in order,
                    // so any rest are items whose events left the playlist.
                    if (playlist.EventList.Count() < items.Count())
                    {
                        items.RemoveRange(playlist.EventList.Count(), items.Count() - playlist.EventList.Count());
                    }

                    // The current row follows its event to its new position, or becomes -1 if the
                    // event is gone; if no event was current, currentIndex is left as it was.
                    if (curEvent != null)
                    {
                        bool found = false;
                        for (int itemIndex = 0; itemIndex < items.Count(); itemIndex++)
                        {
                            FpEventListViewItem item = items[itemIndex];
                            if (item != null && item.Tag == curEvent)
                            {
                                currentIndex = itemIndex;
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            currentIndex = -1;
                        }
                    }

                    // The selection follows its event; if the event is gone or nothing was
                    // selected, the first row is selected, or -1 when the list is empty.
                    if (selEvent != null)
                    {
                        bool found = false;
                        for (int itemIndex = 0; itemIndex < items.Count(); itemIndex++)
                        {
                            FpEventListViewItem item = items[itemIndex];
                            if (item != null && item.Tag == selEvent)
                            {
                                selectedIndex = itemIndex;
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            selectedIndex = (items.Count() == 0) ? -1 : 0;
                        }
                    }
                    else
                    {
                        selectedIndex = (items.Count() == 0) ? -1 : 0;
                    }

                    TimeCode tcst = new TimeCode(playlist, frameRateTo);
                    if (tcst != null)
                    {
                        // With a direct timecode source the list starts at the playlist's own
                        // start frame, with a missing start or negative frame count treated as 0;
                        // any other source starts at frame 0. Setting StartTimecode also
                        // recomputes every cue.
                        if (playlist.TimeCodeSource == TimeCodeSource.Direct)
                        {
                            TimeCode tc = playlist.GetStartTimeCode(frameRateTo);

                            long frameCount = tc != null ? tc.FrameCount : 0;
                            StartTimecode = (frameCount >= 0) ? tcst.New(frameCount) : tcst.New(0);
                        }
                        else
                        {
                            StartTimecode = tcst.New(0);
                        }
                    }
                    else
                    {
                        StartTimecode = null;
                    }

                    GC.Collect();
                }
            }

            /// <summary>
            /// Recomputes cues for itemCount items starting at startIndex. A range that starts
            /// outside the list, is empty, or runs past the end makes the whole call do nothing.
            /// </summary>
            private void RecalcCueTimecode(int startIndex, int itemCount)
            {
                if (startIndex < 0 || startIndex >= ItemCount ||
                    itemCount <= 0 || startIndex + itemCount > ItemCount)
                    return;

                int i = startIndex;
                for (int count = 0; count < itemCount; count++)
                {
                    // Item 0 takes the start timecode; each later item's cue is the previous cue
                    // plus the previous duration. Example: start 0 and durations of 10 s and 5 s
                    // give cues 0, 10 s and 15 s.
                    if (i == 0)
                    {
                        items[i].Cue = tcStart;
                    }
                    else
                    {
                        // If either the previous cue or its duration is missing, this cue becomes
                        // null, so the following items in the range are null too.
                        if ((items[i - 1].Cue != null) && (items[i - 1].Duration != null))
                        {
                            items[i].Cue = items[i - 1].Cue + items[i - 1].Duration;
                        }
                        else
                        {
                            items[i].Cue = null;
                        }
                    }

                    i++;
                }
            }
            #region Mouse event handling

            protected override void OnMouseDown(MouseEventArgs e)
            {
                Operation.Info("FpEventListViewCtrl::FpListViewBase::OnMouseDown()");
                base.OnMouseDown(e);

                // The row is the scrolled pixel position divided by the row height: offset 100 and
                // a click at y = 20 give 120 / 48 = row 2.
                int curClickedIndex = (ownerCtrl.VScrollBar.Value + e.Y) / ownerCtrl.ItemHeight;
                if (curClickedIndex >= 0 && curClickedIndex < ItemCount)
                {
                    // The press selects the row before double-click detection, so a double-click
                    // always reports the already-selected item.
                    if (curClickedIndex != SelectedIndex)
                        SelectedIndex = curClickedIndex;
                    ScrollItemIntoView(curClickedIndex);

                    // A second press within the timer window counts only when it hits the same row
                    // as the first; a press on another row neither restarts nor stops the window,
                    // but it does become the new previous row.
                    if (timer.Enabled)
                    {
                        if (curClickedIndex == previousClickedIndex)
                        {
                            timer.Stop();
                            OnItemDoubleClicked(null);
                        }
                    }
                    else
                        timer.Start();
                    previousClickedIndex = curClickedIndex;
                }
                else
                {
                    // A press below the last row clears the previous row, so the next press on a
                    // row cannot complete a double-click.
                    previousClickedIndex = -1;
                }
            }

            private void OnSelectedItemChanged(EventArgs e)
            {
                if (SelectedItemChanged != null)
                    SelectedItemChanged(this, e);
            }

            private void OnItemDoubleClicked(EventArgs e)
            {
                Operation.Info("FpEventListViewCtrl::FpListViewBase::OnItemDoubleClicked()");

                if (ItemDoubleClicked != null)
                    ItemDoubleClicked(this, e);
            }

            #endregion

            #region Paint event handling

            /// <summary>
            /// Only the rows crossing the visible band are drawn, starting above the top edge by
            /// the part of the first row scrolled out. Example: offset 100 and height 200 draw rows
            /// 2 through (300 + 47) / 48 = 7, with row 2 at y = -4 and each later row 48 pixels
            /// lower.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);

                int top = ownerCtrl.VScrollBar.Value;
                int bottom = top + Height;
                int largeChange = ownerCtrl.VScrollBar.LargeChange;
                int firstDrawItemIndex = (top / ownerCtrl.ItemHeight);
                int lastDrawItemIndex = (bottom + ownerCtrl.ItemHeight - 1) / ownerCtrl.ItemHeight;

                Point dstLocation = new Point(0, -(top % ownerCtrl.ItemHeight));
                for (int itemIndex = firstDrawItemIndex; itemIndex <= lastDrawItemIndex; itemIndex++)
                {
                    DrawItem(e.Graphics, itemIndex, dstLocation);
                    dstLocation.Y += ownerCtrl.ItemHeight;
                }

                // When disabled, the whole client area is covered by a semi-transparent grey, over
                // any clipping set by the paint.
                if (!Enabled)
                {
                    e.Graphics.ResetClip();

                    using (Brush brush = new SolidBrush(Color.FromArgb(100, Color.Gray)))
                    {
                        e.Graphics.FillRectangle(brush, ClientRectangle);
                    }
                }
            }

            /// <summary>
            /// Indices past the last item are skipped, since the paint loop can run one row beyond
            /// the data.
            /// </summary>
            private void DrawItem(Graphics g, int itemIndex, Point dstItemLocation)
            {
                if (itemIndex < 0 || itemIndex >= ItemCount)
                    return;

                Rectangle backRect = new Rectangle(0, dstItemLocation.Y, Width, ownerCtrl.ItemHeight);
                // The current row gets the blue background only while enabled; otherwise it looks
                // like any other row.
                using (Brush backBrush = new SolidBrush(Enabled && itemIndex == CurrentIndex ? COLOR_LISTVIEW_ITEM_BACK_CURRENT : COLOR_LISTVIEW_ITEM_BACK_NORMAL))
                {
                    g.FillRectangle(backBrush, backRect);
                }
                if (Enabled && itemIndex == SelectedIndex)
                {
                    using (Pen selectFramePen = new Pen(COLOR_LISTVIEW_ITEM_BACK_SELECTED))
                    {
                        // The frame is drawn one pen width smaller so that its right and bottom
                        // lines fall inside the row.
                        g.DrawRectangle(selectFramePen, backRect.Left, backRect.Top, backRect.Width - selectFramePen.Width, backRect.Height - selectFramePen.Width);
                    }
                }

                Rectangle thumbRect = new Rectangle(dstItemLocation.X + FpEventListViewCtrl.THUMB_EDGE_MARGIN_X, dstItemLocation.Y + FpEventListViewCtrl.THUMB_EDGE_MARGIN_Y, 86, 46);
                g.DrawImage(items[itemIndex].Thumbnail, thumbRect);
                // The text area starts at x = 90 beside the thumbnail; the cue and duration lines
                // sit directly under the 18-pixel name line, 15 pixels each.
                Rectangle nameRect = new Rectangle(dstItemLocation.X + FpEventListViewCtrl.COLUMN_HEADER_THUMB_WIDTH, dstItemLocation.Y, Width - FpEventListViewCtrl.COLUMN_HEADER_THUMB_WIDTH, FpEventListViewCtrl.ITEM_EVENT_NAME_HEIGHT);
                // Title rectangles span the text area minus the 100-pixel value column, and their
                // text is right-aligned so the titles end where the values begin.
                Rectangle cueRect = new Rectangle(nameRect.Left, nameRect.Bottom, nameRect.Width - CUE_TIMECODE_WIDTH, FpEventListViewCtrl.ITEM_CUE_TIMECODE_HEIGHT);
                Rectangle cueValueRect = new Rectangle(nameRect.Right - CUE_TIMECODE_WIDTH, nameRect.Bottom, CUE_TIMECODE_WIDTH, FpEventListViewCtrl.ITEM_CUE_TIMECODE_HEIGHT);
                Rectangle durationRect = new Rectangle(cueRect.Left, cueRect.Bottom, nameRect.Width - CUE_TIMECODE_WIDTH, FpEventListViewCtrl.ITEM_CUE_TIMECODE_HEIGHT);
                Rectangle durationValueRect = new Rectangle(nameRect.Right - CUE_TIMECODE_WIDTH, cueRect.Bottom, CUE_TIMECODE_WIDTH, FpEventListViewCtrl.ITEM_CUE_TIMECODE_HEIGHT);

                using (Brush textBrush = new SolidBrush(ForeColor))
                using (StringFormat nameFormat = new StringFormat())
                {
                    // 이벤트 명
                    nameFormat.Alignment = StringAlignment.Near;
                    nameFormat.LineAlignment = StringAlignment.Far;
                    nameFormat.FormatFlags |= StringFormatFlags.NoWrap;

                    // The name is bottom-aligned and shortened to fit the text width before it is
                    // drawn, since NoWrap alone does not add an ellipsis.
                    g.DrawString(AutoEllipsis(g, GetItem(itemIndex).Name, ownerCtrl.EventNameFont, nameRect.Width), ownerCtrl.EventNameFont, textBrush, nameRect, nameFormat);

                    // C 타이틀 출력
                    nameFormat.Alignment = StringAlignment.Far;
                    g.DrawString(ownerCtrl.CueTimecodeTitleText, ownerCtrl.CueTimecodeTitleFont, textBrush, cueRect, nameFormat);

                    // D 타이틀 출력
                    g.DrawString(ownerCtrl.DurationTimecodeTitleText, ownerCtrl.DurationTimecodeTitleFont, textBrush, durationRect, nameFormat);

                    // C 값 출력하기
                    nameFormat.Alignment = StringAlignment.Near;
                    // The value columns are the right-most 100 pixels of the text area and are
                    // left-aligned; the item's Cue and Duration timecodes are cast to string for
                    // drawing.
                    g.DrawString((string)ownerCtrl.GetItem(itemIndex).Cue, ownerCtrl.CueTimecodeFont, textBrush, cueValueRect, nameFormat);

                    // D 값 출력하기
                    g.DrawString((string)ownerCtrl.GetItem(itemIndex).Duration, ownerCtrl.DurationTimecodeFont, textBrush, durationValueRect, nameFormat);
                }
            }

            /// <summary>
            /// Drops one character at a time from the end and appends "..." until the measured
            /// width fits. Example: "Opening" becomes "Openin...", then "Openi..." and so on; if
            /// nothing fits, the loop stops at "..." after every character is removed.
            /// </summary>
            private string AutoEllipsis(Graphics g, string text, Font font, int width)
            {
                string result = text;
                int textLength = 0;

                while (g.MeasureString(result, font).Width > width)
                {
                    textLength++;
                    result = text.Remove(text.Length - textLength) + "...";

                    if (text.Length == textLength)
                        break;
                }
                return result;
            }

            #region Variables
            /// <summary>
            /// Row of the last press that hit an item, or -1; a double-click needs two presses on
            /// the same row.
            /// </summary>
            private int previousClickedIndex = -1;
            #endregion

            private readonly Timer timer;
            /// <summary>
            /// The owning control, whose scroll bar, row height, texts and fonts drive hit-testing
            /// and painting.
            /// </summary>
            private readonly FpEventListViewCtrl ownerCtrl;
            #endregion
        }
        #endregion
    }
}
