/*
 * Exposes the caption and column-header display settings of the list view to the designer. Each
 * setter stores its value and then repaints. The two visibility setters also rerun RecalcLayout
 * and then RecalcScrollBar before repainting. They need this because showing or hiding the caption
 * strip or the header strip moves the item area and changes its height, and that height bounds how
 * far the vertical bar can scroll.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpListViewCtrl : UserControl
    {
        #region :: Definition ........................
        #region :: Definitions ............................
        [Editor(typeof(Design.FpListViewCtrlCaptionIconImageEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Component Property")]
        [DisplayName("Caption Icon Image")]
        [Description("Gets or sets Caption Icon Image in a list view.")]
        #endregion
        public Image CaptionIconImage
        {
            get { return captionIconImage; }
            // The icon appears only in the caption strip, which this control paints itself, so
            // only this control is invalidated and the item area is left alone.
            set
            {
                captionIconImage = value;
                Invalidate();
            }
        }

        #region :: Definitions ............................
        [Editor(typeof(Design.FpListViewCtrlCaptionVisibleEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Component Property")]
        [DisplayName("Caption Visible")]
        [Description("Gets or sets whether caption is visible in a list view.")]
        #endregion
        public bool CaptionVisible
        {
            get { return captionVisible; }
            set
            {
                captionVisible = value;

                // Recalculate Layout
                RecalcLayout();
                // Layout must come before the scroll bar: RecalcScrollBar uses listViewBase.Height
                // as the viewport, and RecalcLayout has just grown or shrunk it by CAPTION_HEIGHT
                // (22 pixels).
                RecalcScrollBar();

                // Redraw
                Invalidate();
                // The items are drawn by a separate child control, so invalidating this control
                // alone would leave the moved item area unrepainted.
                listViewBase.Invalidate();
            }
        }

        #region :: Definitions ............................
        [Editor(typeof(Design.FpListViewCtrlColumnHeaderVisibleEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Component Property")]
        [DisplayName("Column Header Visible")]
        [Description("Gets or sets whether column header is visible in a list view.")]
        #endregion
        public bool ColumnHeaderVisible
        {
            get { return columnHeaderVisible; }
            set
            {
                columnHeaderVisible = value;

                // Recalculate Layout
                RecalcLayout();
                // Same order as CaptionVisible: hiding the header gives the item area another
                // FpListViewColumnHeader.Height pixels, and the vertical range has to be measured
                // against that new height.
                RecalcScrollBar();

                // Redraw
                Invalidate();
                listViewBase.Invalidate();
            }
        }

        #region :: Definitions ............................
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Component Property")]
        [DisplayName("Auto Extension Last Column")]
        [Description("Gets or sets whether last column is extended automatically.")]
        #endregion
        public bool AutoExtensionLastColumn
        {
            get { return autoExtensionLastColumn; }
            // Setting this neither relays out nor repaints; the value is read the next time
            // DrawColumnHeader paints or OnMouseDown hit-tests the header strip.
            set { autoExtensionLastColumn = value; }
        }

        #region :: Definitions ............................
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Component Property")]
        [DisplayName("Caption Font")]
        [Description("Gets or sets Caption Font in a list view.")]
        #endregion
        public Font CaptionFont
        {
            get { return captionFont; }
            set
            {
                captionFont = value;
                // Only the caption text uses this font, and DrawCaption falls back to the
                // control's Font while it is null.
                Invalidate();
            }
        }
        #endregion
    }
}
