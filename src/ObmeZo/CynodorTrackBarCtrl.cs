/*
 * Trackbar that takes its color table from the skin chosen by SkinGetMode and repaints when that
 * changes. No paint override is present, so the native TrackBar does the drawing.
 */
using System.Windows.Forms;

namespace ObmeZo
{
    public class CynodorTrackBarCtrl : TrackBar
    {
        #region TrackBar Field

        #region Private Field

        private CynodorCtrlColorTable _colorTable;

        private SkinGetType m_skinGetType;

        private System.ComponentModel.IContainer components = null;

        // thumb line height
        private const int TRACK_LINE_HEIGHT = 4;

        // thumb horiz default dimensions
        private const int TRACK_THUMB_H_HEIGHT = 18;
        private const int TRACK_THUMB_H_WIDTH = 10;

        // thumb vert default dimensions
        private const int TRACK_THUMB_V_HEIGHT = 10;
        private const int TRACK_THUMB_V_WIDTH = 18;

        // helps center thumb on trackbar
        private const int TRACK_LEFT_PIXEL = 8;
        private const int TRACK_TOP_PIXEL = 10;

        #endregion

        #endregion

        #region TrackBar Methods

        public CynodorTrackBarCtrl()
        {
            InitializeComponent();

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            ChangeColorTable(imageItemInfo.colorTable);
        }

        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;

            UpdateCtrlColor();
        }

        /// <summary>
        /// Only a real change reloads the table. The constructor reads the skin for the field's
        /// default value.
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

        /// <summary>
        /// The color table is not read here; invalidating only requests a repaint.
        /// </summary>
        protected void UpdateCtrlColor()
        {
            this.Invalidate();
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

        /// <summary>
        /// Brackets setup in BeginInit and EndInit, which defers the TrackBar's range checks until
        /// initialization ends, and suspends layout meanwhile.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
