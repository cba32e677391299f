/*
 * Supplies a dark colour scheme and custom painting for WinForms controls, menus and tool strips.
 * CynodorCtrlColorTable returns system colours as per-control defaults, and
 * CynodorCtrlColorTableStandard overrides them with fixed dark greys built from a few base
 * colours. A ProfessionalColorTable subclass and a ToolStripProfessionalRenderer subclass give
 * tool strips and menus the same look. CynodorButtonCtrl asks CynodorCtrlManage for a skin by its
 * SkinGetMode and keeps that skin's colour table. Its mouse handlers track a hover or press state,
 * and OnPaint turns that state into an index, draws the skin image, and then draws the button
 * image and text on top. If the skin has no button image, painting falls back to the standard
 * Button drawing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ObmeZo
{
    /// <summary>
    /// Default table: every property returns a SystemColors value, so a control using it follows
    /// the current Windows colours. Subclasses override the virtual properties they want to change.
    /// </summary>
    public class CynodorCtrlColorTable
    {
        public virtual System.Drawing.Color FormForeColor => SystemColors.ControlText;
        public virtual System.Drawing.Color FormBackColor => SystemColors.Control;
        public virtual System.Drawing.Color ButtonForeColor => SystemColors.ControlText;
        public virtual System.Drawing.Color ButtonForeColor_ReadOnly => SystemColors.Control;
        public virtual System.Drawing.Color CheckBoxForeColor => SystemColors.ControlText;
        public virtual System.Drawing.Color CheckBoxForeColor_ReadOnly => SystemColors.Control;
        public virtual System.Drawing.Color RadioButtonForeColor => SystemColors.ControlText;
        public virtual System.Drawing.Color RadioButtonForeColor_ReadOnly => SystemColors.Control;
        public virtual System.Drawing.Color TextBoxForeColor => SystemColors.WindowText;
        public virtual System.Drawing.Color TextBoxBackColor => SystemColors.Window;
        public virtual System.Drawing.Color TextBoxBackColor_ReadOnly => SystemColors.Control;
        public virtual System.Drawing.Color TCTextBoxForeColor => SystemColors.WindowText;
        public virtual System.Drawing.Color TCTextBoxBackColor => SystemColors.Window;
        public virtual System.Drawing.Color TCTextBoxBackColor_ReadOnly => SystemColors.Control;
        public virtual System.Drawing.Color LabelForeColor => SystemColors.ControlText;
        public virtual System.Drawing.Color LabelBackColor => SystemColors.Control;
        public virtual System.Drawing.Color ComboBoxForeColor => SystemColors.WindowText;
        public virtual System.Drawing.Color ComboBoxForeColor_ReadOnly => SystemColors.Window;
        public virtual System.Drawing.Color ComboBoxBackColor => SystemColors.Window;
        public virtual System.Drawing.Color ListViewForeColor => SystemColors.WindowText;
        public virtual System.Drawing.Color ListViewBackColor => SystemColors.Window;
        public virtual System.Drawing.Color TreeViewForeColor => SystemColors.WindowText;
        public virtual System.Drawing.Color TreeViewBackColor => SystemColors.Window;
        public virtual System.Drawing.Color NumericUpDownForeColor => SystemColors.WindowText;
        public virtual System.Drawing.Color NumericUpDownBackColor => SystemColors.Window;
        public virtual System.Drawing.Color GroupBoxForeColor => SystemColors.ControlText;
        public virtual System.Drawing.Color GroupBoxBackColor => SystemColors.Control;
        public virtual System.Drawing.Color ProgressBarBackColor => SystemColors.Control;
        public virtual System.Drawing.Color ProgressBarScaleColor => SystemColors.Highlight;
        public virtual System.Drawing.Color TabControlBackColor => SystemColors.Control;
        public virtual System.Drawing.Color TabControlForeColor => SystemColors.ControlText;

        public virtual System.Drawing.Color TrackBarBackColor => SystemColors.Control;

        public virtual System.Drawing.Color DataGridViewForeColor => SystemColors.WindowText;
        public virtual System.Drawing.Color DataGridViewBackColor => SystemColors.Window;
        public virtual System.Drawing.Color DataGridViewSelectionBackColor => SystemColors.Highlight;
        public CynodorCtrlColorTable() { }
    }

    /// <summary>
    /// Dark scheme whose values chain from a few base colours. For example, COLOR_TEXTBOX_BACKCOLOR
    /// (128,128,132) also becomes the background of text boxes, combo boxes, list views, tree
    /// views, numeric up-downs and data grid views.
    /// </summary>
    public class CynodorCtrlColorTableStandard : CynodorCtrlColorTable
    {
        /// <summary>
        /// These two fields are public and writable. Static initializers run in textual order, so
        /// the readonly fields below copy their values once, at type initialization. Assigning a
        /// new form colour later changes FormForeColor and FormBackColor, but not derived values
        /// such as COLOR_BUTTON_FORECOLOR.
        /// </summary>
        public static Color COLOR_FORM_BACKCOLOR = Color.FromArgb(73, 73, 73);
        public static Color COLOR_FORM_FORECOLOR = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// One grey (160,160,160) is shared by the disabled text of buttons, check boxes, radio
        /// buttons and combo boxes.
        /// </summary>
        private static readonly Color COLOR_COMMON_FORECOLOR_READONLY = Color.FromArgb(160, 160, 160);

        private static readonly Color COLOR_BUTTON_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_BUTTON_FORECOLOR_READONLY = COLOR_COMMON_FORECOLOR_READONLY;
        private static readonly Color COLOR_CHECKBOX_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_CHECKBOX_FORECOLOR_READONLY = COLOR_COMMON_FORECOLOR_READONLY;
        private static readonly Color COLOR_RADIOBUTTON_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_RADIOBUTTON_FORECOLOR_READONLY = COLOR_COMMON_FORECOLOR_READONLY;

        private static readonly Color COLOR_TEXTBOX_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_TEXTBOX_BACKCOLOR = Color.FromArgb(128, 128, 132);
        private static readonly Color COLOR_TEXTBOX_BACKCOLOR_READONLY = COLOR_FORM_BACKCOLOR;
        private static readonly Color COLOR_TCTEXTBOX_FORECOLOR = COLOR_TEXTBOX_FORECOLOR;
        private static readonly Color COLOR_TCTEXTBOX_BACKCOLOR = COLOR_TEXTBOX_BACKCOLOR;
        private static readonly Color COLOR_TCTEXTBOX_BACKCOLOR_READONLY = COLOR_TEXTBOX_BACKCOLOR_READONLY;

        /// <summary>
        /// A transparent label background lets the parent's background show through the label.
        /// </summary>
        private static readonly Color COLOR_LABEL_BACKCOLOR = Color.Transparent;
        private static readonly Color COLOR_LABEL_FORECOLOR = COLOR_FORM_FORECOLOR;

        private static readonly Color COLOR_COMBOBOX_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_COMBOBOX_FORECOLOR_READONLY = COLOR_COMMON_FORECOLOR_READONLY;
        /// <summary>
        /// Unlike its neighbours, this field is public and not readonly. ComboBoxBackColor reads it
        /// on every access, so an assignment at run time shows up on the next read.
        /// </summary>
        public static Color COLOR_COMBOBOX_BACKCOLOR = COLOR_TEXTBOX_BACKCOLOR;

        private static readonly Color COLOR_LISTVIEW_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_LISTVIEW_BACKCOLOR = COLOR_TEXTBOX_BACKCOLOR;

        private static readonly Color COLOR_TREEVIEW_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_TREEVIEW_BACKCOLOR = COLOR_LISTVIEW_BACKCOLOR;

        private static readonly Color COLOR_NUMERICUPDOWN_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_NUMERICUPDOWN_BACKCOLOR = COLOR_TEXTBOX_BACKCOLOR;

        private static readonly Color COLOR_GROUPBOX_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_GROUPBOX_BACKCOLOR = COLOR_FORM_BACKCOLOR;

        private static readonly Color COLOR_PROGRESSBAR_BACKCOLOR = COLOR_FORM_BACKCOLOR;
        /// <summary>
        /// The scale (90,90,90) is only slightly lighter than the progress bar background
        /// (73,73,73).
        /// </summary>
        private static readonly Color COLOR_PROGRESSBAR_SCALECOLOR = Color.FromArgb(90, 90, 90);

        private static readonly Color COLOR_TABCONTROL_BACKCOLOR = COLOR_FORM_BACKCOLOR;
        private static readonly Color COLOR_TABCONTROL_FORECOLOR = COLOR_FORM_FORECOLOR;

        private static readonly Color COLOR_TRACKBAR_BACKCOLOR = COLOR_FORM_BACKCOLOR;

        private static readonly Color COLOR_DATAGRIDVIEW_FORECOLOR = COLOR_FORM_FORECOLOR;
        private static readonly Color COLOR_DATAGRIDVIEW_BACKCOLOR = COLOR_LISTVIEW_BACKCOLOR;
        /// <summary>
        /// This is the same blue as CynodorCustomProfessionalRenderer.ColorItemSelectedColor, but
        /// held in a separate field, so changing one leaves the other as it is.
        /// </summary>
        private static readonly Color COLOR_DATAGRIDVIEW_SELECTIONBACKCOLOR = Color.FromArgb(30, 110, 218);



        /// <summary>
        /// Each override is expression-bodied and reads its static field on every access instead of
        /// storing a copy per instance.
        /// </summary>
        public override Color FormForeColor => COLOR_FORM_FORECOLOR;
        public override Color FormBackColor => COLOR_FORM_BACKCOLOR;
        public override Color ButtonForeColor => COLOR_BUTTON_FORECOLOR;
        public override Color ButtonForeColor_ReadOnly => COLOR_BUTTON_FORECOLOR_READONLY;

        public override Color CheckBoxForeColor => COLOR_CHECKBOX_FORECOLOR;
        public override Color CheckBoxForeColor_ReadOnly => COLOR_CHECKBOX_FORECOLOR_READONLY;
        public override Color RadioButtonForeColor => COLOR_RADIOBUTTON_FORECOLOR;
        public override Color RadioButtonForeColor_ReadOnly => COLOR_RADIOBUTTON_FORECOLOR_READONLY;

        public override Color TextBoxForeColor => COLOR_TEXTBOX_FORECOLOR;
        public override Color TextBoxBackColor => COLOR_TEXTBOX_BACKCOLOR;
        public override Color TextBoxBackColor_ReadOnly => COLOR_TEXTBOX_BACKCOLOR_READONLY;
        public override Color TCTextBoxForeColor => COLOR_TCTEXTBOX_FORECOLOR;
        public override Color TCTextBoxBackColor => COLOR_TCTEXTBOX_BACKCOLOR;
        public override Color TCTextBoxBackColor_ReadOnly => COLOR_TCTEXTBOX_BACKCOLOR_READONLY;

        public override Color LabelForeColor => COLOR_LABEL_FORECOLOR;
        public override Color LabelBackColor => COLOR_LABEL_BACKCOLOR;

        public override Color ComboBoxForeColor => COLOR_COMBOBOX_FORECOLOR;
        public override Color ComboBoxForeColor_ReadOnly => COLOR_COMBOBOX_FORECOLOR_READONLY;

        public override Color ComboBoxBackColor => COLOR_COMBOBOX_BACKCOLOR;

        public override Color ListViewForeColor => COLOR_LISTVIEW_FORECOLOR;

        public override Color ListViewBackColor => COLOR_LISTVIEW_BACKCOLOR;

        public override Color TreeViewForeColor => COLOR_TREEVIEW_FORECOLOR;

        public override Color TreeViewBackColor => COLOR_TREEVIEW_BACKCOLOR;
        public override Color NumericUpDownForeColor => COLOR_NUMERICUPDOWN_FORECOLOR;

        public override Color NumericUpDownBackColor => COLOR_NUMERICUPDOWN_BACKCOLOR;

        public override Color GroupBoxForeColor => COLOR_GROUPBOX_FORECOLOR;

        public override Color GroupBoxBackColor => COLOR_GROUPBOX_BACKCOLOR;

        public override Color ProgressBarBackColor => COLOR_PROGRESSBAR_BACKCOLOR;

        public override Color ProgressBarScaleColor => COLOR_PROGRESSBAR_SCALECOLOR;

        public override Color TabControlBackColor => COLOR_TABCONTROL_BACKCOLOR;

        public override Color TabControlForeColor => COLOR_TABCONTROL_FORECOLOR;

        public override Color TrackBarBackColor => COLOR_TRACKBAR_BACKCOLOR;

        public override Color DataGridViewForeColor => COLOR_DATAGRIDVIEW_FORECOLOR;

        public override Color DataGridViewBackColor => COLOR_DATAGRIDVIEW_BACKCOLOR;

        public override Color DataGridViewSelectionBackColor => COLOR_DATAGRIDVIEW_SELECTIONBACKCOLOR;
    }

    /// <summary>
    /// This is a ProfessionalColorTable whose colours ToolStripProfessionalRenderer uses for strip
    /// and menu gradients, borders, separators and grips. Almost every gradient stop is
    /// ColorFormBackColor, so gradients come out flat. Selected and pressed menu items also get the
    /// form background here; the blue highlight comes from
    /// CynodorCustomRenderer.OnRenderMenuItemBackground.
    /// </summary>
    public class CynodorCustomProfessionalRenderer : ProfessionalColorTable
    {
        /// <summary>
        /// All these colours are public, static and writable. The overrides below and
        /// CynodorCustomRenderer read them when painting, so an assignment takes effect on the next
        /// repaint.
        /// </summary>
        public static Color ColorForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
        public static Color ColorFormBackColor = System.Drawing.Color.FromArgb(73, 73, 73);
        public static Color ColorItemSelectedColor = System.Drawing.Color.FromArgb(30, 110, 218);


        public static Color ColorSeparatorDarkColor = System.Drawing.Color.FromArgb(51, 51, 51);
        public static Color ColorSeparatorLightColor = System.Drawing.Color.FromArgb(71, 71, 71);

        public static Color ColorContentPanelBackColor = System.Drawing.Color.FromArgb(103, 103, 105);

        /// <summary>
        /// The border copies ColorSeparatorDarkColor at type initialization. Changing the separator
        /// colour later does not change the border.
        /// </summary>
        public static Color ColorStripBorderColor = ColorSeparatorDarkColor;
        public static Color ColorMenuBoderColor = System.Drawing.Color.Black;

        public static Color ColorMenuTextForeColor = System.Drawing.Color.White;
        /// <summary>
        /// Grey (140,140,140) that OnRenderItemText uses for the text of disabled items.
        /// </summary>
        public static Color ColorMenuTextForeColor_ReadOnly = System.Drawing.Color.FromArgb(140, 140, 140);

        public CynodorCustomProfessionalRenderer() : base()
        { }

        public override Color ToolStripGradientBegin => ColorFormBackColor;
        public override Color ToolStripGradientMiddle => ColorFormBackColor;
        public override Color ToolStripGradientEnd => ColorFormBackColor;
        public override Color ToolStripBorder => ColorStripBorderColor;

        public override Color MenuItemSelectedGradientBegin => ColorFormBackColor;
        public override Color MenuItemSelectedGradientEnd => ColorFormBackColor;
        public override Color MenuItemSelected => ColorFormBackColor;

        public override Color MenuStripGradientBegin => ColorFormBackColor;
        public override Color MenuStripGradientEnd => ColorFormBackColor;

        public override Color ToolStripDropDownBackground => ColorFormBackColor;

        public override Color MenuBorder => ColorMenuBoderColor;
        public override Color MenuItemBorder => ColorFormBackColor;

        public override Color SeparatorDark => ColorSeparatorDarkColor;

        public override Color SeparatorLight => ColorSeparatorLightColor;

        public override Color GripDark => ColorFormBackColor;

        /// <summary>
        /// GripLight uses the light fore colour (220) against the dark GripDark, so the grip dots
        /// contrast with the strip.
        /// </summary>
        public override Color GripLight => ColorForeColor;

        public override Color MenuItemPressedGradientEnd => ColorFormBackColor;

        public override Color MenuItemPressedGradientBegin => ColorFormBackColor;
        public override Color MenuItemPressedGradientMiddle => ColorFormBackColor;
        public override Color OverflowButtonGradientBegin => ColorFormBackColor;
        public override Color OverflowButtonGradientMiddle => ColorFormBackColor;
        public override Color OverflowButtonGradientEnd => ColorFormBackColor;
    }

    /// <summary>
    /// Draws tool strips and menus flat, using the dark colours. The overrides read static fields
    /// of CynodorCustomProfessionalRenderer directly, so they follow those values rather than
    /// anything held by the table instance stored in colorTable.
    /// </summary>
    public class CynodorCustomRenderer : ToolStripProfessionalRenderer
    {
        CynodorCustomProfessionalRenderer colorTable;
        public CynodorCustomRenderer(CynodorCustomProfessionalRenderer _colorTable) : base(_colorTable)
        {
            colorTable = _colorTable;
        }
        /// <summary>
        /// The base drawing runs first, and a solid fill over AffectedBounds then covers whatever
        /// it drew with the flat form background.
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            base.OnRenderToolStripBackground(e);
            SolidBrush b = new SolidBrush(CynodorCustomProfessionalRenderer.ColorFormBackColor);
            e.Graphics.FillRectangle(b, e.AffectedBounds);
            b.Dispose();
        }

        protected override void OnRenderToolStripPanelBackground(ToolStripPanelRenderEventArgs e)
        {
            // The panel's BackColor is set before the base runs, so the base paints with this
            // colour. The assignment is repeated on every panel paint.
            e.ToolStripPanel.BackColor = CynodorCustomProfessionalRenderer.ColorContentPanelBackColor;
            base.OnRenderToolStripPanelBackground(e);
        }

        /// <summary>
        /// Fills the image margin of drop-down menus with the form background, so that column
        /// blends with the rest of the drop-down.
        /// </summary>
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            base.OnRenderImageMargin(e);
            SolidBrush b = new SolidBrush(CynodorCustomProfessionalRenderer.ColorFormBackColor);
            e.Graphics.FillRectangle(b, e.AffectedBounds);
            b.Dispose();
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            // Arrow colour is forced to black for every item before the base draws the arrow.
            e.ArrowColor = Color.Black;
            base.OnRenderArrow(e);
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            base.OnRenderButtonBackground(e);
        }

        /// <summary>
        /// The base is not called, so menu items get no gradient or border. A selected item is
        /// filled with the blue ColorItemSelectedColor over its ContentRectangle; any other item is
        /// filled with the form background.
        /// </summary>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected == true)
            {
                SolidBrush b = new SolidBrush(CynodorCustomProfessionalRenderer.ColorItemSelectedColor);
                e.Graphics.FillRectangle(b, e.Item.ContentRectangle);
                b.Dispose();
            }
            else
            {
                SolidBrush b = new SolidBrush(CynodorCustomProfessionalRenderer.ColorFormBackColor);
                e.Graphics.FillRectangle(b, e.Item.ContentRectangle);
                b.Dispose();
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // The incoming TextColor is always replaced: enabled items get white and disabled
            // items get grey. The text is then drawn through TextRenderer with the item's font,
            // rectangle and format flags.
            Color color = e.TextColor;
            if (e.Item.Enabled == true)
            {
                color = CynodorCustomProfessionalRenderer.ColorMenuTextForeColor;
            }
            else
            {
                color = CynodorCustomProfessionalRenderer.ColorMenuTextForeColor_ReadOnly;
            }

            TextRenderer.DrawText(e.Graphics, e.Text, e.TextFont, e.TextRectangle, color, e.TextFormat);
        }

    }

    public partial class CynodorButtonCtrl : Button
    {
        #region constants
        /// <summary>
        /// Component container; Dispose disposes it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Values start at 1. OnPaint casts the state to int and passes it to SkinDraw.DrawRect2 as
        /// stateIdx, so renumbering or reordering members changes which index the skin drawing
        /// receives.
        /// </summary>
        public enum State : int
        {
            Normal = 1,
            MouseOver,
            MouseDown,
            Disable,
            Default,
        };
        #endregion

        #region members
        /// <summary>
        /// Only the mouse handlers assign this field, and they set only Normal, MouseOver or
        /// MouseDown. Disable and Default are chosen in OnPaint from Enabled and Focused.
        /// </summary>
        private State state = State.Normal;
        /// <summary>
        /// True between OnMouseEnter and OnMouseLeave. OnMouseUp uses it to return to MouseOver
        /// rather than Normal when the button is released inside the control.
        /// </summary>
        private bool m_isEnterButton;
        private CynodorCtrlColorTable _colorTable;
        /// <summary>
        /// Holds the enum's default value until SkinGetMode is set. The constructor fetches the
        /// skin for that default value.
        /// </summary>
        private SkinGetType m_skinGetType;

        #endregion

        #region implementations
        /// <summary>
        /// The constructor applies the default skin's colour table, then switches the control to
        /// user painting so OnPaint draws everything. Turning off StandardDoubleClick makes two
        /// quick clicks count as two clicks instead of a double-click. ResizeRedraw repaints the
        /// whole control on resize, because the skin is drawn against the full ClientRectangle. The
        /// empty catch swallows any exception from setting styles, and the control then keeps its
        /// default styles.
        /// </summary>
        public CynodorButtonCtrl()
        {
            InitializeComponent();

            ImageItemInfo imgSkin = CynodorCtrlManage.GetSkin(m_skinGetType);
            this.ChangeColorTable(imgSkin.colorTable);

            try
            {
                this.SetStyle(ControlStyles.DoubleBuffer |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.UserPaint |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.Selectable,
                    true);
                this.SetStyle(ControlStyles.StandardDoubleClick, false);

                this.ResizeRedraw = true;
            }
            catch { }
        }

        /// <summary>
        /// Stores the table and requests a repaint. The table is read only when OnPaint draws text,
        /// so a new table shows at the next paint.
        /// </summary>
        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;

            UpdateCtrlColor();
        }

        protected void UpdateCtrlColor()
        {
            this.Invalidate();
        }

        /// <summary>
        /// Changing the mode fetches the new skin's colour table and repaints. Setting the current
        /// value again does nothing.
        /// </summary>
        public SkinGetType SkinGetMode
        {
            get { return this.m_skinGetType; }
            set
            {
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;

                    ImageItemInfo info = CynodorCtrlManage.GetSkin(m_skinGetType);
                    this.ChangeColorTable(info.colorTable);

                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// The skin is looked up again on every paint. For the state index: a disabled control
        /// always uses Disable (4); a focused control in Normal (1) uses Default (5); a focused
        /// control in MouseOver (2) or MouseDown (3) keeps that state. Any exception is swallowed,
        /// so a failed paint leaves whatever had been drawn before the failure.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                ImageItemInfo info = CynodorCtrlManage.GetSkin(m_skinGetType);
                if (info.button.img == null)
                {
                    base.OnPaint(pevent);
                }
                else
                {
                    Graphics g = pevent.Graphics;

                    Rectangle r = this.ClientRectangle;
                    // Image and text are placed inside the client area shrunk by 4 px on each
                    // side. For example, a 75x23 button gives a 67x15 area at (4,4).
                    r.Inflate(-4, -4);

                    // The background is painted first, so transparent parts of the skin image show
                    // it.
                    this.InvokePaintBackground(this, new PaintEventArgs(g, this.ClientRectangle));

                    int stateIdx = (int)state;
                    if ((this.Enabled == false))
                    {
                        stateIdx = (int)State.Disable;
                    }
                    else if (this.Focused == true && state != State.MouseDown && state != State.MouseOver)
                    {
                        stateIdx = (int)State.Default;
                    }

                    //スキン画像の描画
                    SkinDraw.DrawRect2(g, info.button, this.ClientRectangle, stateIdx);

                    //ボタンの画像を描画する
                    Image img = this.Image;
                    // Falls back to ImageList only when Image is null and ImageIndex is not -1.
                    // ImageKey is not consulted.
                    if (img == null && this.ImageList != null)
                    {
                        if (this.ImageIndex != -1)
                        {
                            img = this.ImageList.Images[this.ImageIndex];
                        }
                    }

                    if (img != null)
                    {
                        Rectangle imgR = r;
                        // The image is aligned horizontally and then vertically by ImageAlign
                        // inside the inset area, and is drawn at its natural size without scaling.
                        imgR = SkinDraw.HAlignWithin(img.Size, imgR, this.ImageAlign);
                        imgR = SkinDraw.VAlignWithin(img.Size, imgR, this.ImageAlign);

                        if (this.Enabled == false)
                        {
                            // A disabled image is drawn greyed by ControlPaint, using BackColor as
                            // the background reference.
                            ControlPaint.DrawImageDisabled(g, img, imgR.Left, imgR.Top, this.BackColor);
                        }
                        else
                        {
                            g.DrawImage(img, imgR.Left, imgR.Top, img.Width, img.Height);
                        }
                    }

                    //文字を描画する
                    if (string.IsNullOrEmpty(this.Text) == false)
                    {
                        // The text is measured with the same HotkeyPrefix.Show setting used for
                        // drawing, so an '&' is not counted and the measured size matches what is
                        // drawn. Size.Ceiling rounds up; for example, 40.3x14.2 becomes 41x15.
                        Size textSize = Size.Empty;
                        using (StringFormat tf = new StringFormat())
                        {
                            tf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

                            textSize = Size.Ceiling(g.MeasureString(this.Text, this.Font, this.ClientRectangle.Size, tf));
                        }

                        Rectangle textR = r;
                        textR = SkinDraw.HAlignWithin(textSize, textR, this.TextAlign);
                        textR = SkinDraw.VAlignWithin(textSize, textR, this.TextAlign);
                        // Moves the text rectangle up by one pixel after alignment.
                        textR.Offset(0, -1);

                        using (StringFormat tf = new StringFormat())
                        using (SolidBrush ftb = new SolidBrush(this.Enabled ? _colorTable.ButtonForeColor : _colorTable.ButtonForeColor_ReadOnly))
                        {
                            tf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                            // Right-to-left controls add DirectionRightToLeft to the format. The
                            // rectangle is still positioned by TextAlign.
                            if (this.RightToLeft == RightToLeft.Yes)
                            {
                                tf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                            }

                            g.DrawString(this.Text, this.Font, ftb, textR, tf);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the left button changes state. Any other button returns early, before
        /// base.OnMouseDown, so no MouseDown event is raised for it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if ((mevent.Button & MouseButtons.Left) != MouseButtons.Left)
                return;

            this.state = State.MouseDown;
            this.Invalidate();

            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // Releasing the left button returns to MouseOver if the pointer is still inside,
            // otherwise to Normal. The repaint and the base call happen for any button.
            if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.state = State.Normal;

                if (m_isEnterButton)
                {
                    this.state = State.MouseOver;
                }
                else
                {
                    this.state = State.Normal;
                }
            }
            this.Invalidate();

            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// Marks the pointer as inside and shows the hover state.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.state = State.MouseOver;
            m_isEnterButton = true;
            this.Invalidate();

            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Leaving drops any hover or pressed state back to Normal, even while the button is held
        /// down.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            this.state = State.Normal;
            m_isEnterButton = false;
            this.Invalidate();

            base.OnMouseLeave(e);
        }

        /// <summary>
        /// The setter discards every value, and the property is hidden from the property grid.
        /// Because this member uses 'new', the hiding applies only through a CynodorButtonCtrl
        /// reference; setting BackColor through a Control or Button reference still reaches the
        /// base setter.
        /// </summary>
        [Browsable(false)]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
            }
        }

        /// <summary>
        /// Same pattern as BackColor. Assignments through this type are ignored; the text colour
        /// comes from the colour table instead.
        /// </summary>
        [Browsable(false)]
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
            }
        }

        /// <summary>
        /// Disposes the component container when disposing, then lets Button release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only suspends and resumes layout. ResumeLayout(false) does not force an immediate layout
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // CynodorButtonCtrl
            // 
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region properties
        #endregion
    }
}
