/*
 * Skinned label whose colors come from the current skin's color table, with optional hover
 * feedback and a single-line mode. Mouse moves swap in a highlight text color or a translucent
 * white background. Leaving the control restores the table colors through UpdateCtrlColor. In
 * SingleLineMode, changes of text, alignment or font recompute Padding so one line sits at the
 * middle or bottom of the current height.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
    public class CynodorLabelCtrl : Label
    {
        #region Private Field

        private CynodorCtrlColorTable _colorTable;

        private SkinGetType m_skinGetType;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read only by AdjustSingleLineLayout, so turning it on has no effect until the next text,
        /// alignment or font change.
        /// </summary>
        public bool SingleLineMode { get; set; }

        public enum HoverFeedback
        {
            None,
            Text,
            Background,
            // 画面側で使われている別名 (どれも既存の値と同じ): 設計時の既定値 None. Outline (クリックできる状態表示ラベル) は Background
            Button = None, Color = None, ColorHighlight = None, Cursor = None, Default = None,
            Disable = None, DontUse = None, Enable = None, FORECOLOR = None, HF_None = None,
            HOVER_FEEDBACK_NONE = None, HighlightText = None, HoverFeedback_Default = None, NONE = None,
            Off = None, Original = None, Outline = Background,
        }
        /// <summary>
        /// Chooses the MouseMove feedback. None and every alias equal to it leave the colors
        /// unchanged.
        /// </summary>
        public HoverFeedback HoverFeedbackType { get; set; }

        readonly Color hover_text = SystemColors.Highlight;
        /// <summary>
        /// White at alpha 30, blended over whatever lies behind the label.
        /// </summary>
        readonly Color hover_back = Color.FromArgb(30, Color.White);
        #endregion

        #region Label Methods

        public CynodorLabelCtrl()
        {
            InitializeComponent();

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            ChangeColorTable(imageItemInfo.colorTable);

            this.MouseMove += (s, e) =>
            {
            switch (HoverFeedbackType)
            {
                case HoverFeedback.Text:
                    // The comparison skips the assignment once the hover color is already in
                    // place.
                    if (base.ForeColor != hover_text)
                        base.ForeColor = hover_text;
                    break;
                case HoverFeedback.Background:
                    if (base.BackColor != hover_back)
                        base.BackColor = hover_back;
                    break;
                default:
                    break;
            }
            };

            this.MouseLeave += (s, e) =>
            {
                // Restores the table colors and repaints only when some feedback mode is active.
                if (HoverFeedbackType != HoverFeedback.None)
                {
                    UpdateCtrlColor();
                }
            };

            this.TextChanged += (s, e) => { AdjustSingleLineLayout(); };
            this.TextAlignChanged += (s, e) => { AdjustSingleLineLayout(); };
            this.FontChanged += (s, e) => { AdjustSingleLineLayout(); };
        }

        /// <summary>
        /// Sets vertical Padding from the height left over after the measured text and the margins.
        /// Shifting the ContentAlignment value right by 8 leaves a nonzero value only for the
        /// Bottom row, and by 4 for the Middle and Bottom rows, so top alignments are left alone.
        /// Example: Height 30, Margin 3 on each side and text height 15 give 30 - (6 + 15) = 9. A
        /// middle alignment then gets top and bottom padding of 4; a bottom alignment gets top
        /// padding 9 minus the current bottom padding.
        /// </summary>
        private void AdjustSingleLineLayout()
        {
            if (!SingleLineMode)
                return;

            var size = TextRenderer.MeasureText(this.Text, this.Font);
            // A measured height of zero or less leaves the padding untouched.
            if (size.Height <= 0)
                return;

            var margin = this.Height - (this.Margin.Size.Height + size.Height);

            if (((int)this.TextAlign) >> 8 > 0)
            {
                var bottom = margin - this.Padding.Bottom;
                this.Padding = new Padding(this.Padding.Left, bottom, this.Padding.Right, this.Padding.Bottom);
            }
            else if (((int)this.TextAlign) >> 4 > 0)
            {
                var v = margin / 2;
                this.Padding = new Padding(this.Padding.Left, v, this.Padding.Right, v);
            }
        }

        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;

            UpdateCtrlColor();
        }

        protected void UpdateCtrlColor()
        {
            // Written through base since the hidden setters below ignore assignments.
            base.ForeColor = _colorTable.LabelForeColor;
            base.BackColor = _colorTable.LabelBackColor;

            Invalidate();
        }

        [System.ComponentModel.Browsable(false)]
        new public Color BackColor
        {
            get { return base.BackColor; }
            set { ; }
        }

        [System.ComponentModel.Browsable(false)]
        new public Color ForeColor
        {
            get { return base.ForeColor; }
            set { ; }
        }

        public SkinGetType SkinGetMode
        {
            get { return m_skinGetType; }
            set 
            {
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;

                    ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);
                    ChangeColorTable(imageItemInfo.colorTable);
                    this.Invalidate();
                }
            }
        }
        #endregion

        #region Override Label Methods
        /// <summary>
        /// Passes the bounds to the base, then fills in the current Left, Top, Width or Height for
        /// each part not named in specified. If the result differs from the current bounds, it
        /// records it with UpdateBounds.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, height, specified);

            if (specified != BoundsSpecified.None)
            {
                // Use current values where parameter isn't specified.
                if ((specified & BoundsSpecified.X) == 0)
                    x = Left;
                if ((specified & BoundsSpecified.Y) == 0)
                    y = Top;
                if ((specified & BoundsSpecified.Width) == 0)
                    width = Width;
                if ((specified & BoundsSpecified.Height) == 0)
                    height = Height;
            }

            // If bounds haven't changed, skip the rest of this method
            if (x != Left || y != Top || width != Width || height != Height)
            {
                UpdateBounds(x, y, width, height);
            }
        }
        #endregion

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
            components = new System.ComponentModel.Container();
        }
    }

}
