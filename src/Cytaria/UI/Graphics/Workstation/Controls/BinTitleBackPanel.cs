/*
 * Paints a background image in three slices across the control's width and keeps a title label
 * vertically centred over it. The constructor turns on double-buffered user painting with redraw
 * on resize, loads the image once and makes the control's background transparent. OnPaint copies
 * the image's left and right 30-pixel columns unscaled at the control's edges and stretches the
 * strip between them to fill the remaining width. TitleText measures non-empty text and
 * repositions the label before assigning the text.
 */
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    /// <summary>
    /// The title panel to draw tow fixed images and scalable image.
    /// There are components below in this panel. 
    /// * title label
    /// </summary>
    public partial class BinTitleBackPanel : UserControl
    {
        // fised part width
        private const int BACK_FIX_PART_WIDTH = 30;
        // background image height
        private const int BACK_HEIGHT = 24;

        #region private member
        /// <summary>
        /// Loaded once in the constructor; OnPaint draws nothing when it is null.
        /// </summary>
        private readonly Image m_backImage;
        #endregion

        public BinTitleBackPanel()
        {
            InitializeComponent();

            // ResizeRedraw repaints the whole control on resize, so the stretched middle slice
            // follows the new width instead of leaving stale pixels.
            SetStyle(ControlStyles.DoubleBuffer
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                , true);

            m_backImage = Resources.AlloyBinMiddle_TitleBack;

            BackColor = Color.Transparent;
            // With mnemonics off, an ampersand in a title is shown literally rather than as an
            // access-key underline.
            this.labelFolderTitle.UseMnemonic = false;
        }
        #region plublic properties
        /// <summary>
        /// get or set list title.
        /// </summary>
        public string TitleText
        {
            get { return this.labelFolderTitle.Text; }
            set
            {
                // Empty text skips measuring, so the label keeps its previous position and height.
                if (value != string.Empty)
                {
                    using (System.Drawing.Graphics g = this.labelFolderTitle.CreateGraphics())
                    {
                        int height = (int)g.MeasureString(value, this.labelFolderTitle.Font).Height;
                        // Example: with the panel height of 24 and a measured text height of 15,
                        // the label moves to y = (24 - 15) / 2 = 4 and becomes 15 tall; text as
                        // tall as the panel or taller fills it from y = 0.
                        if (this.Height > height)
                        {
                            this.labelFolderTitle.Location = new Point(
                                this.labelFolderTitle.Location.X,
                                (this.Height - height) / 2);
                            this.labelFolderTitle.Height = height;
                        }
                        else
                        {
                            this.labelFolderTitle.Location = new Point(
                                this.labelFolderTitle.Location.X,
                                0);
                            this.labelFolderTitle.Height = this.Height;
                        }
                    }
                }
                this.labelFolderTitle.Text = value;
            }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // get back image
            Image backImage = this.m_backImage;
            if (backImage == null) { return; }
            // Graphics
            System.Drawing.Graphics g = e.Graphics;

            // Button Client Area
            Rectangle all = this.ClientRectangle;

            //--- Fixed Part ---
            //--- Left side ---
            Rectangle dest = new Rectangle();
            dest.Location = new Point(all.Left, all.Top);
            // Destination and source have the same size, so the corner is copied without scaling;
            // the height is fixed at 24 whatever the control's height.
            dest.Size = new Size(BACK_FIX_PART_WIDTH, BACK_HEIGHT);
            Rectangle src = new Rectangle();
            src.Location = new Point(0, 0);
            src.Size = new Size(BACK_FIX_PART_WIDTH, BACK_HEIGHT);
            g.DrawImage(backImage, dest, src, GraphicsUnit.Pixel);

            //--- Flex Part ---
            dest = new Rectangle();
            dest.Location = new Point(all.Left + BACK_FIX_PART_WIDTH, all.Top);
            // 60 is both fixed parts together. Example: at width 279 the middle is drawn 219 wide
            // from x = 30, stretched from the image's own middle strip.
            dest.Size = new Size(all.Width - 60, BACK_HEIGHT);
            src = new Rectangle();
            src.Location = new Point(BACK_FIX_PART_WIDTH, 0);
            src.Size = new Size(backImage.Width - 60, BACK_HEIGHT);
            g.DrawImage(backImage, dest, src, GraphicsUnit.Pixel);

            //--- Fixed Part ---
            //--- Right side ---
            dest = new Rectangle();
            // Anchoring to the client's right edge keeps the right corner intact, taken from the
            // image's last 30 columns.
            dest.Location = new Point(all.Right - BACK_FIX_PART_WIDTH, all.Top);
            dest.Size = new Size(BACK_FIX_PART_WIDTH, BACK_HEIGHT);
            src = new Rectangle();
            src.Location = new Point(backImage.Width - BACK_FIX_PART_WIDTH, 0);
            src.Size = new Size(BACK_FIX_PART_WIDTH, BACK_HEIGHT);
            g.DrawImage(backImage, dest, src, GraphicsUnit.Pixel);
        }
    }
}
