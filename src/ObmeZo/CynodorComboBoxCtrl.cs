/*
 * Draws a skinned combo box on top of the native one. After each native WM_PAINT, WndProc renders
 * the skin frame and the current text into an off-screen bitmap and copies it onto the control,
 * while OnDrawItem draws the dropdown rows. Colors and frame images come from
 * CynodorCtrlManage.GetSkin for the current SkinGetMode. The color table is cached in _colorTable,
 * but the images are fetched again on every paint. The native edit child is hidden while the
 * control is unfocused so the painted text shows, and shown again on focus.
 */
namespace ObmeZo
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public class CynodorComboBoxCtrl : ComboBox
    {
        /// <summary>
        /// Selects extra painting behavior in WndProc. With ExStyle_SwitchLabel_NotChangeSelection,
        /// the skin is replaced by a label in the read-only color whenever the list has at most one
        /// item or the control is disabled.
        /// </summary>
        public enum ExStyle
        {
            ExStyle_None,
            ExStyle_SwitchLabel_NotChangeSelection
        }

        #region  Field
        public ExStyle ExtendedStyle;
        /// <summary>
        /// Label laid over the whole client area in the label mode. It is parented to this control
        /// at the first WM_PAINT in that mode, and hidden again once there are two or more items
        /// and the control is enabled.
        /// </summary>
        Label _formLabel = new Label();
        private CynodorCtrlColorTable _colorTable;

        private SkinGetType m_skinGetType;
        /// <summary>
        /// Optional frame images that replace the skin's drop_down_list or combo_box_list images;
        /// null means the skin's own image is used.
        /// </summary>
        private ImageObject m_imageDropDownOwnerDraw;
        private ImageObject m_imageDropDownListOwnerDraw;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Ctrl Events

        public CynodorComboBoxCtrl()
        {
            InitializeComponent();

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            ChangeColorTable(imageItemInfo.colorTable);

            // Owner drawing is forced so OnDrawItem paints the list rows. A variable-height draw
            // mode that is already set is kept.
            if (DrawMode == DrawMode.Normal) DrawMode = DrawMode.OwnerDrawFixed;

            // UserPaint with Opaque stops the base from erasing the background, since WndProc
            // overdraws the whole client area after every paint.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.Opaque, true);

            // The dropdown height is recomputed each time the control becomes visible, so it
            // follows the screen the control is shown on.
            VisibleChanged += (s, e) =>
            {
                if (Visible) AdjustDropDownHeight();
            };
        }

        /// <summary>
        /// Makes the DropDownList popup as tall as the working area allows, rounded down to whole
        /// items and then shortened by most of one item. Example: a working height of 1040 and
        /// ItemHeight 15 give 1040 / 15 * 15 = 1035, minus ceil(13.5) = 14, so 1021. The designer
        /// and the editable styles are skipped.
        /// </summary>
        private void AdjustDropDownHeight()
        {
            if (DesignMode) return;
            if (DropDownStyle != ComboBoxStyle.DropDownList) return;

            int height = Screen.GetWorkingArea(this).Height / ItemHeight * ItemHeight;
            DropDownHeight = height - (int)Math.Ceiling(ItemHeight * 0.9);
        }

        /// <summary>
        /// Stores the table for later paints. It writes through base because the hidden BackColor
        /// and ForeColor setters below ignore assignments.
        /// </summary>
        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;

            base.ForeColor = _colorTable.ComboBoxForeColor;
            base.BackColor = _colorTable.ComboBoxBackColor;

            this.Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            // The native paint runs first and the skin is drawn over its result, so this order
            // must stay.
            base.WndProc(ref m);

            // WM_PAINT
            if (m.Msg == 0x000F)
            {
                switch (ExtendedStyle)
                {
                    case ExStyle.ExStyle_SwitchLabel_NotChangeSelection:
                        {
                            _formLabel.Parent = this;
                            // Visibility is recomputed on every paint. Adding items (CB_ADDSTRING
                            // triggers a repaint below) or enabling the control therefore hides
                            // the label again.
                            _formLabel.Visible = (this.Items.Count <= 1 | !this.Enabled);

                            if (_formLabel.Visible)
                            {
                                using (StringFormat strFormat = new StringFormat())
                                {
                                    _formLabel.Enabled = this.Enabled;
                                    _formLabel.TextAlign = ContentAlignment.MiddleLeft;
                                    _formLabel.ForeColor = _colorTable.ComboBoxForeColor_ReadOnly;
                                    _formLabel.BackColor = Color.Transparent;
                                    _formLabel.Text = this.Text;
                                    _formLabel.Font = this.Font;
                                    _formLabel.Location = Point.Empty;
                                    _formLabel.Size = this.Size;
                                }

                                // Returning here skips the skin drawing, leaving the label as the
                                // only visible content.
                                return;
                            }
                        }
                        break;
                }

                // The editable styles host a child EDIT window. Hiding it while unfocused lets the
                // skin-drawn text show instead, and OnGotFocus shows it again.
                IntPtr inputEditHwnd = Win32Api.FindWindowEx(this.Handle, IntPtr.Zero, "EDIT", "");
                if (inputEditHwnd != IntPtr.Zero)
                {
                    if (!this.Focused) Win32Api.ShowWindow(inputEditHwnd, 0);
                }

                ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

                int nWidth = this.ClientRectangle.Width;
                int nHeight = this.ClientRectangle.Height;
                // A zero-sized client area would make the Bitmap constructor throw, so painting
                // stops here.
                if (0 == nWidth || 0 == nHeight) return;
                Bitmap image = new Bitmap(nWidth, nHeight);

                using (Graphics graph = Graphics.FromImage(image))
                {
                    Rectangle rect = this.ClientRectangle;
                    // Growing the rectangle by one pixel on each side pushes the skin's outermost
                    // border outside the bitmap, where it is clipped away.
                    rect.Inflate(1, 1);

                    Brush bg = new SolidBrush(_colorTable.FormBackColor);
                    graph.FillRectangle(bg, rect);
                    bg.Dispose();

                    Point curClient = PointToClient(Cursor.Position);
                    bool bHaveCursor = ClientRectangle.Contains(curClient);

                    // Frame state passed to DrawRect2: 4 when disabled, 2 when focused or under
                    // the cursor, otherwise 1.
                    int nState = 1;
                    if (!this.Enabled) {
                        nState = 4;
                    } else if (this.Focused | bHaveCursor) {
                        nState = 2;
                    }

                    var imageObj = (this.DropDownStyle == ComboBoxStyle.DropDownList) ? imageItemInfo.drop_down_list : imageItemInfo.combo_box_list;
                    // An owner-draw strip, when set, replaces the skin's strip for this style.
                    var ownerDraw = (this.DropDownStyle == ComboBoxStyle.DropDownList) ? m_imageDropDownListOwnerDraw : m_imageDropDownOwnerDraw;
                    if (ownerDraw != null) imageObj = ownerDraw;

                    SkinDraw.DrawRect2(graph, imageObj, rect, nState);

                    Color txtColor = this.Enabled ? _colorTable.ComboBoxForeColor : _colorTable.ComboBoxForeColor_ReadOnly;

                    // The text area is 11 pixels narrower than the client area, keeping the text
                    // off the right end of the frame. Long text is cut with an ellipsis by
                    // DrawText.
                    Rectangle lrect = new Rectangle(this.ClientRectangle.Left + 1, this.ClientRectangle.Top, this.ClientRectangle.Width - 11, this.ClientRectangle.Height);
                    DrawText(graph, this.Text, txtColor, lrect);
                }

                // The finished bitmap is copied in one call, so the frame and text appear together
                // on top of the native paint.
                using (Graphics graphRender = this.CreateGraphics())
                {
                    graphRender.DrawImage(image, 0, 0);
                }

                image.Dispose();
            }
            // CB_ADDSTRING
            else if (m.Msg == 0x0143)
            {
                // Adding an item can change whether the label mode applies, so a repaint is
                // requested.
                this.Invalidate();
            }
        }
        #endregion

        #region Ctrl Implement Method

        /// <summary>
        /// Draws one line, vertically centered and without wrapping, trimmed with an ellipsis to
        /// the given rectangle. It is shared by the control face and the list rows.
        /// </summary>
        private void DrawText(Graphics g, string text, Color color, Rectangle rect)
        {
            using (StringFormat sf = new StringFormat())
            {
                sf.Trimming = StringTrimming.EllipsisCharacter;
                sf.LineAlignment = StringAlignment.Center;
                sf.FormatFlags = StringFormatFlags.NoWrap;
                using (Brush brush = new SolidBrush(color))
                {
                    g.DrawString(text, this.Font, brush, new RectangleF(rect.Left, rect.Top, rect.Width, rect.Height), sf);
                }
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);

            // The edit portion of the control is painted by WndProc, so only dropdown rows are
            // drawn here.
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit) return;

            e.DrawBackground();

            // Index -1 means there is no item to draw, and the control's Text is used instead.
            string txt = e.Index > -1 ? this.Items[e.Index].ToString() : this.Text;

            // When DisplayMember is set, the row text is read from that member through the
            // list control's item text formatting.
            if (this.DisplayMember != string.Empty)
            {
                object item = e.Index > -1 ? Items[e.Index] : null;
                if (item != null)
                {
                    txt = GetItemText(item);
                }
            }

            DrawText(e.Graphics, txt, e.ForeColor, e.Bounds);
            e.DrawFocusRectangle();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            // The selected text is painted by WndProc, so a change of selection needs a full
            // repaint.
            this.Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // Only the editable DropDown style shows its edit child again. WndProc hides it on the
            // next paint after focus is lost.
            if (DropDownStyle == ComboBoxStyle.DropDown)
            {
                IntPtr inputEditHwnd = Win32Api.FindWindowEx(this.Handle, IntPtr.Zero, "EDIT", "");
                if (inputEditHwnd != IntPtr.Zero)
                {
                    if (this.Focused) Win32Api.ShowWindow(inputEditHwnd, 1);
                }
            }

            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Hides the inherited property: reads return the skin color and assignments through this
        /// type are ignored, so colors come only from ChangeColorTable. An assignment through a
        /// ComboBox or Control reference still reaches the base setter.
        /// </summary>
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

        /// <summary>
        /// DropDown 形式の枠に使う画像 (状態 4 つを横に並べたもの)。null はスキンの画像。
        /// </summary>
        public Bitmap ImageDropDown_OwnerDraw
        {
            get { return m_imageDropDownOwnerDraw?.img; }
            set
            {
                // The bitmap is treated as four state frames side by side. The skin's
                // combo_box_list lr value is copied at the time of assignment, so a later
                // SkinGetMode change does not rebuild it.
                m_imageDropDownOwnerDraw = (value == null) ? null : new ImageObject(value, 4, CynodorCtrlManage.GetSkin(m_skinGetType).combo_box_list.lr);
                this.Invalidate();
            }
        }

        /// <summary>
        /// DropDownList 形式の枠に使う画像 (状態 4 つを横に並べたもの)。null はスキンの画像。
        /// </summary>
        public Bitmap ImageDropDownList_OwnerDraw
        {
            get { return m_imageDropDownListOwnerDraw?.img; }
            set
            {
                // Like the DropDown image, but built with the drop_down_list lr value and used
                // only when DropDownStyle is DropDownList.
                m_imageDropDownListOwnerDraw = (value == null) ? null : new ImageObject(value, 4, CynodorCtrlManage.GetSkin(m_skinGetType).drop_down_list.lr);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Reloads the color table only when the value changes. The images follow without that,
        /// because WndProc fetches the skin on every paint. The constructor reads the skin for the
        /// field's default value.
        /// </summary>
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

        protected override void Dispose(bool disposing)
        {
            // components is not created by InitializeComponent here, so only the base disposal
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

    }

}
