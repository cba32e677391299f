using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace ObmeZo
{
    /// <summary>
    /// Skinned list box with the same colour handling as CynodorListBoxCtrl, but without the frame
    /// painted in WM_NCPAINT.
    /// </summary>
    public class CynodorListBoxCtrlEx : ListBox
    {
        private CynodorCtrlColorTable _colorTable;
        SkinGetType m_skinGetType;

        private const int WM_PAINT = 0xF;
        private const int WM_NCPAINT = 0x85;

        public CynodorListBoxCtrlEx()
        {
            InitializeComponent();

            // Color
            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);
            // No SkinGetMode has been assigned yet, so the default skin's colours are applied
            // here.
            ChangeColorTable(imageItemInfo.colorTable);

            this.DoubleBuffered = true;

            // Border is also set to none in InitializeComponent; both assignments leave the native
            // border off.
            this.BorderStyle = BorderStyle.None;
        }

        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;

            UpdateCtrlColor();
        }

        protected void UpdateCtrlColor()
        {
            this.ForeColor = _colorTable.ListViewForeColor;
            this.BackColor = _colorTable.ListViewBackColor;
            this.Invalidate();
        }

        public SkinGetType SkinGetMode
        {
            get
            {
                return m_skinGetType;
            }
            set
            {
                // An unchanged skin skips the colour reload and repaint.
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;

                    ChangeColorTable(CynodorCtrlManage.GetSkin(m_skinGetType).colorTable);
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Passes every message through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }
        #region Windows Form Designer generated code



        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CynodorListBoxCtrlEx
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }
}
