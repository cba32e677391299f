/*
 * Holds the list view's state and wiring. The control is a composite of an inner item-drawing
 * control, a vertical and a horizontal scroll bar, and a list of column headers with display
 * options. The constructor creates the three children, routes the inner control's selection
 * changes and both bars' scroll events to handlers here, and adds the children to Controls. Most
 * properties either forward to the inner control or store a value, then redo layout, column widths
 * or scroll ranges as far as the change affects them, and repaint. Column headers live here, while
 * the items themselves live in the inner control.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpListViewCtrl : UserControl
    {
        #region :: Definition ........................
        // Sorting Methods
        public enum SortingMethod
        {
            /// <summary>
            /// Ascending and Descending drive the item comparer and the header arrow. None marks a
            /// column as unsorted, and FpListViewBase.Sort takes the first column whose value is
            /// not None.
            /// </summary>
            Ascending = 0,
            Descending = 1,
            None = 2
        }

        // Controls
        private readonly FpListViewBase listViewBase;
        /// <summary>
        /// The inner control reads these bars' Value as pixel offsets into the item rows and the
        /// column strip while painting and hit-testing.
        /// </summary>
        private readonly FpVScrollBarCtrl vScrollBar;
        private readonly FpHScrollBarCtrl hScrollBar;

        // Local Variables
        private bool captionVisible;
        private string captionText = "";
        private Image captionIconImage;
        /// <summary>
        /// By default the header is shown and the last column auto-extends, while the caption
        /// starts hidden.
        /// </summary>
        private bool columnHeaderVisible = true;
        private bool autoExtensionLastColumn = true;
        private Font captionFont;
        private Font columnHeaderFont;
        private Font itemFont;
        /// <summary>
        /// Kept in left-to-right display order; a header's index is also the sub-item index that
        /// the comparer and RecalcColumnWidth read from each item.
        /// </summary>
        private readonly List<FpListViewColumnHeader> columnHeaders;

        // Events
        public event EventHandler SelectedItemChanged;
        #endregion

        #region :: Constructors .......................
        public FpListViewCtrl()
        {
            // Control Initialization
            listViewBase = new FpListViewBase(this);
            vScrollBar = new FpVScrollBarCtrl();
            hScrollBar = new FpHScrollBarCtrl();
            listViewBase.SelectedItemChanged += listViewBase_SelectedItemChanged;
            vScrollBar.ScrollChanged += vScrollBar_ScrollChanged;
            hScrollBar.ScrollChanged += hScrollBar_ScrollChanged;
            Controls.Add(listViewBase);
            Controls.Add(vScrollBar);
            Controls.Add(hScrollBar);

            // Local Variables Initialization
            columnHeaders = new List<FpListViewColumnHeader>();

            InitializeComponent();

            // Style Initialization
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        #endregion

        #region :: Properties .........................
        [Editor(typeof(Design.FpListViewCtrlHScrollBarEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Cytaria")]
        [DisplayName("H Scroll-Bar Visible")]
        [Description("Gets or sets whether the horizontal scroll-bar is visible.")]
        public bool HScrollBarVisible
        {
            // Visibility is read straight from the bar itself, with no separate stored flag.
            get { return hScrollBar.Visible; }
            set
            {
                hScrollBar.Visible = value;

                // Recalculate Layout
                RecalcLayout();
                // Showing the bar takes its height away from the item area, so layout has to run
                // before the vertical range is recomputed against the new viewport.
                RecalcScrollBar();

                // Redraw
                Invalidate();
                listViewBase.Invalidate();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Cytaria")]
        [DisplayName("Item Count")]
        [Description("Gets the count of all items in the list view.")]
        public int ItemCount
        {
            get { return listViewBase.ItemCount; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Cytaria")]
        [DisplayName("Item Height")]
        [Description("Gets or sets height of each item which has a uniform height.")]
        public int ItemHeight
        {
            get { return listViewBase.ItemHeight; }
            set
            {
                // The content height used for the vertical range is ItemCount times ItemHeight, so
                // the range is recomputed; the inner control's setter already repaints the rows.
                listViewBase.ItemHeight = value;

                // Recalculate Scroll-Bars
                RecalcScrollBar();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Cytaria")]
        [DisplayName("Column Count")]
        [Description("Gets the number of columns in the list view.")]
        public int ColumnCount
        {
            get { return columnHeaders.Count; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Cytaria")]
        [DisplayName("Total Column Width")]
        [Description("Gets the sum of the width of each column in the list view.")]
        public int TotalColumnWidth
        {
            // The sum of the header widths, recomputed on every read; the last column's widening
            // at draw time is not part of it. For headers of 80, 60 and 60 this returns 200.
            get
            {
                int totalWidth = 0;
                foreach (FpListViewColumnHeader header in columnHeaders)
                {
                    totalWidth += header.Width;
                }
                return totalWidth;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Cytaria")]
        [DisplayName("Selected Index")]
        [Description("Gets or sets the zero-based index of the selected item in a list view.")]
        public int SelectedIndex
        {
            get { return listViewBase.SelectedIndex; }
            // SelectedItemChanged fires only when the value actually changes, but the items are
            // repainted either way; -1 means no selection.
            set { listViewBase.SelectedIndex = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Cytaria")]
        [DisplayName("Selectable")]
        [Description("Gets or sets whether an item is selectable in a list view.")]
        public bool Selectable
        {
            get { return listViewBase.Selectable; }
            set { listViewBase.Selectable = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Cytaria")]
        [DisplayName("Caption text")]
        [Description("Gets or sets whether caption text.")]
        public string CaptionText
        {
            get { return captionText; }
            set
            {
                captionText = value;

                // Redraw
                Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Cytaria")]
        [DisplayName("Item Font")]
        [Description("Gets or sets the font applied to the text of all items.")]
        public Font ItemFont
        {
            get { return itemFont; }
            set
            {
                // After storing the font, every auto-extending column is remeasured and then the
                // scroll ranges are recomputed, before both surfaces repaint.
                itemFont = value;

                // Recalculate Column Width
                RecalcAllColumnWidth();
                RecalcScrollBar();

                // Redraw
                Invalidate();
                listViewBase.Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Cytaria")]
        [DisplayName("Column Header Font")]
        [Description("Gets or sets the font applied to the text of of the column headers.")]
        public Font ColumnHeaderFont
        {
            get { return columnHeaderFont; }
            set
            {
                // DrawColumnHeader uses this font, falling back to Font when it is null; the
                // setter runs the same remeasure and scroll update as ItemFont.
                columnHeaderFont = value;

                // Recalculate Column Width
                RecalcAllColumnWidth();
                RecalcScrollBar();

                // Redraw
                Invalidate();
                listViewBase.Invalidate();
            }
        }

        private FpVScrollBarCtrl VScrollBar
        {
            // FpListViewBase reads the vertical bar through this property; as a nested class it
            // may use private members of its owner.
            get { return vScrollBar; }
        }

        private FpHScrollBarCtrl HScrollBar
        {
            get { return hScrollBar; }
        }
        #endregion
    }
}
