/*
 * Wraps a CynodorTagTextBoxBase in a UserControl that paints the skin's text-box frame in a
 * 4-pixel padding ring around it. The constructor applies the skin's text-box colours to the box
 * and to the list box of its popup form. It also subscribes to ReadOnlyChanged so a read-only
 * switch repaints the wrapper. OnPaint both draws the frame and sets the box's back colour,
 * picking the read-only colour and frame state 2, or the normal colour and state 1.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ObmeZo
{
    /// <summary>
    /// ParentControlDesigner lets the forms designer treat the wrapper as a container.
    /// </summary>
    [Designer(typeof(ParentControlDesigner))]
    public class CynodorTagTextBoxWrapCtrl : UserControl
    {
        CynodorTagTextBoxBase tagTextBox;
        SkinGetType m_skinGetType;

        private CynodorCtrlManage m_cynodorManager = new CynodorCtrlManage();

        public CynodorTagTextBoxWrapCtrl()
        {
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint puts all drawing in OnPaint; ResizeRedraw
            // repaints the frame on resize.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            RenewPadding();

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            tagTextBox.Dock = DockStyle.Fill;
            tagTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tagTextBox.BackColor = imageItemInfo.colorTable.TextBoxBackColor;
            tagTextBox.ForeColor = imageItemInfo.colorTable.TextBoxForeColor;
            // The popup list gets the same colours as the text box so the suggestions match it.
            tagTextBox.PopupListBoxForm.ListBox.BackColor = imageItemInfo.colorTable.TextBoxBackColor;
            tagTextBox.PopupListBoxForm.ListBox.ForeColor = imageItemInfo.colorTable.TextBoxForeColor;
            // Without this handler, changing ReadOnly would not repaint the frame or switch the
            // back colour until something else invalidated the wrapper.
            tagTextBox.ReadOnlyChanged += new EventHandler(textBox_ReadOnlyChanged);

            Width = tagTextBox.Width + Padding.Horizontal;
            Height = tagTextBox.Height + Padding.Vertical;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tagTextBox = new CynodorTagTextBoxBase();
            this.SuspendLayout();
            // 
            // tagTextBox
            // 
            this.tagTextBox.Location = new System.Drawing.Point(3, 3);
            this.tagTextBox.Name = "tagTextBox";
            this.tagTextBox.Size = new System.Drawing.Size(100, 19);
            this.tagTextBox.TabIndex = 0;
            // 
            // CynodorTagTextBoxBackViewCtrl
            // 
            this.Controls.Add(this.tagTextBox);
            this.Name = "CynodorTagTextBoxBackViewCtrl";
            this.Size = new System.Drawing.Size(153, 100);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Exposed as TagTextBoxCtrl, the type CynodorTagTextBoxBase is returned as.
        /// </summary>
        [Browsable(false)]
        public TagTextBoxCtrl TagTextBox
        {
            get { return tagTextBox; }
        }

        public SkinGetType SkinGetMode
        {
            get
            {
                return m_skinGetType;
            }
            set
            {
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;
                    // A new mode changes the frame and, on the next paint, the box's back colour;
                    // the fore colour and popup colours keep the constructor's values.
                    this.Invalidate();
                }
            }
        }

        private void RenewPadding()
        {
            this.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            int state = 1;

            // The back colour is set during painting, so it follows ReadOnly only once the wrapper
            // repaints.
            if (TagTextBox.ReadOnly)
            {
                TagTextBox.BackColor = imageItemInfo.colorTable.TextBoxBackColor_ReadOnly;
                // State 2 selects the frame drawn for read-only boxes; 1 is used otherwise.
                state = 2;
            }
            else
            {
                TagTextBox.BackColor = imageItemInfo.colorTable.TextBoxBackColor;
                state = 1;
            }

            SkinDraw.DrawRect2(e.Graphics, imageItemInfo.textBox, this.ClientRectangle, state);
        }

        void textBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }
    }
}
