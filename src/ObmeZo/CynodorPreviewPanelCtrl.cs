/*
 * Paints a skinned frame for a preview panel by cutting regions out of one background bitmap and
 * stretching or copying them onto the client area. Each property setter stores its value and
 * invalidates the control. OnPaint then hands the graphics and client rectangle to DoPaint, which
 * rebuilds the whole picture from the current fields on each repaint. DoPaint draws in a fixed
 * order: the optional tiled back pattern, then four stretched edges and four corners at their own
 * size, then an optional vertical divider beside a fixed-width section, and last a control image
 * centered at the bottom. Later pieces overlap earlier ones, so that order decides what stays
 * visible.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
    public class CynodorPreviewPanelCtrl : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Inset of the tiled back pattern from the client's top-left corner, and also from the
        /// right edge when the audio meter is hidden.
        /// </summary>
        private readonly static System.Drawing.Size BORDER_OUTER = new System.Drawing.Size(5, 5);
        /// <summary>
        /// Built with FromLTRB, so Left, Top, Right and Bottom read back as 12, 12, 15 and 72.
        /// DoPaint uses them as the frame's margin thickness on each side, both in the client and
        /// in the source image, and reads only these four edges, not X, Y, Width or Height.
        /// </summary>
        private readonly static System.Drawing.Rectangle BACKIMAGE_MARGIN = System.Drawing.Rectangle.FromLTRB(12, 12, 15, 72);
        /// <summary>
        /// Source region of the control image inside the background bitmap; it is copied unscaled
        /// to the bottom of the client, where its 69-pixel height fits inside the 72-pixel bottom
        /// margin band.
        /// </summary>
        private readonly static System.Drawing.Rectangle CONTROLIMAGE_RECT = new System.Drawing.Rectangle(47, 244, 283, 69);
        /// <summary>
        /// Source column of the section divider inside the background bitmap; only X (395) and
        /// Width (18) are read, and the source heights come from the bitmap's own height and the
        /// margins.
        /// </summary>
        private readonly static System.Drawing.Rectangle BORDERIMAGE_RECT = new System.Drawing.Rectangle(395, 0, 18, 313);

        /// <summary>
        /// Loaded once in the constructor from the project resources; every frame piece, the
        /// divider and the control image are cut from this one bitmap.
        /// </summary>
        private readonly Bitmap m_imageBack;
        /// <summary>
        /// Tile image for the back pattern; when it is null, DoPaint skips only the tiling.
        /// </summary>
        private readonly Bitmap m_imageBackPattern;

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Feeds the divider position and the control image centering, but DoPaint reads these
        /// results only while the audio meter is shown.
        /// </summary>
        private int m_fixWindowWidth = 500;

        private bool m_drawBackPattern = true;

        /// <summary>
        /// DoPaint compares this with MainWindow and AudioWindow; the alias members share
        /// MainWindow's value, so they take the MainWindow path.
        /// </summary>
        private ResizeMode m_resizeStyle = ResizeMode.MainWindow;

        /// <summary>
        /// Pixels taken off the bottom of the back pattern area; zero or a negative value leaves
        /// the area as computed.
        /// </summary>
        private int m_backPatternBlankBottomHeight = 0;

        /// <summary>
        /// Initialized to true, but the constructor then sets ShowAudioMeter to false, so a new
        /// control starts with the meter section hidden.
        /// </summary>
        private bool m_showAudioMeter = true;

        //-------------------------------------------------
        #region "デバッグ用プロパティ"

        private bool m_isAllowDraw = true;

        #endregion
        //-------------------------------------------------
        /// <summary>ウィンドウを動的に可変させる時のモード</summary>
        public enum ResizeMode
        {
            /// <summary>オーディオメータウィンドウが表示されているとき、メインウィンドウのサイズが固定します。</summary>
            MainWindow,
            /// <summary>オーディオメータウィンドウが表示されているとき、オーディオメータウィンドウのサイズが固定します。</summary>
            AudioWindow,
            // 画面側で使われている別名 (どれも既存の値と同じ): プレビュー側の幅を固定する
            FixWidth = MainWindow, FIXED_WIDTH = MainWindow, AdjustHeight = MainWindow,
            KeepAspectRatio_Fit = MainWindow,
        }

        //-------------------------------------------------

        public CynodorPreviewPanelCtrl()
        {
            // Sets up the component container first; the two bitmaps are then fetched from the
            // resources and kept in readonly fields for the control's lifetime.
            InitializeComponent();

            m_imageBack = ObmeZo.Properties.Resources.AlloyPlayer_BackImage;
            m_imageBackPattern = ObmeZo.Properties.Resources.AlloyPlayer_BackPattern;

            // Every frame piece is computed from the client size, so each resize must repaint the
            // whole client rather than only the newly exposed strip.
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            // DoubleBuffer with UserPaint and AllPaintingInWmPaint makes the control paint itself
            // during WM_PAINT into an off-screen buffer without a separate background erase, so
            // the many overlapping DrawImage calls reach the screen at once.
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            this.SetStyle(ControlStyles.UserPaint, true);

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            //-------------------------

            this.ShowAudioMeter = false; // Drawメソッドによる再描画

        }
        //-------------------------------------------------
        #region プロパティ

        /// <summary>ウィンドウリサイズのモードを設定および取得します。</summary>
        [System.ComponentModel.DescriptionAttribute("ウィンドウリサイズのモードを設定および取得します。"),
            System.ComponentModel.CategoryAttribute("")]
        public CynodorPreviewPanelCtrl.ResizeMode ResizeStyle
        {
            get
            {
                return m_resizeStyle;
            }
            set
            {
                // Invalidates on every assignment, even an unchanged mode, unlike FixWindowWidth,
                // DrawBackPattern, BackPatternBlankBottomHeight and AllowDraw, which compare first
                // and skip the repaint when nothing changed.
                m_resizeStyle = value;
                this.Invalidate(); // 再描画
            }
        }

        /// <summary>オーディオメータウィンドウ部が表示されているときの固定表示側のウィンドウ幅を設定および取得します。オーディオメータウィンドウ部が表示されていないときは無視されます。</summary>
        [System.ComponentModel.DescriptionAttribute("オーディオメータウィンドウ部が表示されているときの固定表示側のウィンドウ幅を設定および取得します。オーディオメータウィンドウ部が表示されていないときは無視されます。"),
            System.ComponentModel.CategoryAttribute(""),
            System.ComponentModel.DefaultValue(500)]
        public int FixWindowWidth
        {
            get
            {
                return m_fixWindowWidth;
            }
            set
            {
                // Only an actual change repaints; the value is stored as given, and DoPaint reads
                // it as a divider position or as the fixed section's width depending on
                // ResizeStyle.
                if (m_fixWindowWidth != value)
                {
                    m_fixWindowWidth = value;
                    this.Invalidate(); // 再描画
                }
            }
        }

        /// <summary>プレビューのメイン表示部の背景模様を描画するかどうかを設定および取得します。</summary>
        [System.ComponentModel.DescriptionAttribute("プレビューのメイン表示部の背景模様を描画するかどうかを設定および取得します。"),
            System.ComponentModel.CategoryAttribute("")]
        public bool DrawBackPattern
        {
            get
            {
                return m_drawBackPattern;
            }
            set
            {
                if (m_drawBackPattern != value)
                {
                    m_drawBackPattern = value;
                    this.Invalidate(); // 再描画
                }

            }
        }

        /// <summary>プレビューのメイン表示部の背景模様の下部の空白にする高さを設定および取得します。</summary>
        [System.ComponentModel.DescriptionAttribute("プレビューのメイン表示部の背景模様の下部の空白にする高さを設定および取得します。"),
            System.ComponentModel.CategoryAttribute("")]
        public int BackPatternBlankBottomHeight
        {
            get
            {
                return m_backPatternBlankBottomHeight;
            }
            set
            {
                // A value at or above the computed pattern height is stored but has no effect,
                // because DoPaint applies it only when it is positive and smaller than that
                // height.
                if (m_backPatternBlankBottomHeight != value)
                {
                    m_backPatternBlankBottomHeight = value;
                    this.Invalidate(); // 再描画
                }

            }
        }

        /// <summary>オーディオレベルメータ表示部を表示するかしないかを設定および取得します。</summary>
        [System.ComponentModel.DescriptionAttribute("オーディオレベルメータ表示部を表示するかしないかを設定および取得します。"),
            System.ComponentModel.CategoryAttribute("Audio")]
        public bool ShowAudioMeter
        {
            get
            {
                return m_showAudioMeter;
            }
            set
            {
                // Changes three things in DoPaint: the back pattern's width, whether the divider
                // is drawn, and where the control image is centered.
                m_showAudioMeter = value;
                this.Invalidate(); // 再描画
            }

        }

        #endregion
        //-------------------------------------------------
        #region デバッグ用プロパティ

        /// <summary>描画を行うかどうかを指定します。（デバッグ用）</summary>
        [System.ComponentModel.DescriptionAttribute("描画を行うかどうかを指定します。（デバッグ用）"),
            System.ComponentModel.CategoryAttribute("Draw")]
        public bool AllowDraw
        {
            get
            {
                return m_isAllowDraw;
            }
            set
            {
                // When false, OnPaint returns at once, so neither the frame nor the Paint event
                // handlers run.
                if (m_isAllowDraw != value)
                {
                    m_isAllowDraw = value;
                    this.Invalidate(); // 再描画
                }
            }
        }

        #endregion
        //-------------------------------------------------
        #region イベント

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_isAllowDraw == false)
            {
                return;
            }

            // base.OnPaint raises the Paint event before DoPaint runs, so anything a subscriber
            // draws is then painted over by the frame pieces.
            base.OnPaint(e);

            var g = e.Graphics;

            var client = this.ClientRectangle;

            DoPaint(g, client);
        }

        #endregion
        //-------------------------------
        #region メソッド

        /// <summary>描画メソッド</summary>
        private void DoPaint(Graphics g, Rectangle client)
        {

            var imageBack = m_imageBack;
            var imageBackPat = m_imageBackPattern;

            // Without the main bitmap there is nothing to cut the frame from, so nothing is drawn;
            // a missing pattern image only skips the tiling below.
            if (imageBack == null)
            {
                return;
            }

            int widthResized = m_fixWindowWidth;
            // MainWindow puts the divider at FixWindowWidth, so the main (left) section keeps the
            // fixed width. AudioWindow puts it at client.Width - FixWindowWidth, so the audio
            // meter section right of it is fixed. With a client width of 800 and the default 500,
            // the divider lands at x 500 or 300. Nothing clamps the value, so in AudioWindow mode
            // a client narrower than FixWindowWidth gives a negative position.
            if (m_resizeStyle == ResizeMode.MainWindow)
            {
                // メイン側を固定表示幅に変更
                widthResized = m_fixWindowWidth;
            }
            else if (m_resizeStyle == ResizeMode.AudioWindow)
            {
                // オーディオメータ側を固定表示幅に変更
                widthResized = client.Width - m_fixWindowWidth;
            }

            //------------------------------------------------
            // ウィンドウデザインの塗りつぶし

            int bkpW;
            Rectangle rectBackPattern;
            // Drawn first so the frame pieces painted later cover its overlap: the pattern starts
            // 5 pixels in while the left and top margins are 12, and it ends 10 pixels inside the
            // 72-pixel bottom band.
            if (m_drawBackPattern == true && imageBackPat != null)
            {
                if (m_showAudioMeter == false)
                {
                    // Meter hidden: the pattern spans the client less 5 on each side, so an
                    // 800-pixel client gives 800 - 5 - 5 = 790.
                    bkpW = client.Width - BORDER_OUTER.Width - BORDER_OUTER.Width;
                }
                else
                {
                    // Meter shown: starting at x 5 with width widthResized + 5, the pattern ends
                    // at widthResized + 10, under the 18-pixel divider drawn later; with 500 fixed
                    // in MainWindow mode the width is 505.
                    bkpW = widthResized + BORDER_OUTER.Width;
                }

                // Height is the client height minus the 72-pixel bottom margin plus 5, so a
                // 400-pixel client gives a rectangle from y 5 to 338, 333 high.
                rectBackPattern =
                    new Rectangle(
                        client.Left + BORDER_OUTER.Width,
                        client.Top + BORDER_OUTER.Height,
                        bkpW,
                        client.Height - BACKIMAGE_MARGIN.Bottom + BORDER_OUTER.Height);

                if (m_backPatternBlankBottomHeight > 0 &&
                    rectBackPattern.Height > m_backPatternBlankBottomHeight)
                {
                    // Removes the blank height plus another 5 pixels, so a height of 333 with a
                    // blank of 20 becomes 333 - 20 - 5 = 308.
                    rectBackPattern.Height = rectBackPattern.Height - m_backPatternBlankBottomHeight - BORDER_OUTER.Height;
                }

                Rectangle rc1 = new Rectangle();
                Rectangle source = new Rectangle();
                source.Location = new Point(0, 0);
                // Each tile uses the whole pattern image as its source, so tiles are copied at
                // their natural size.
                source.Size = new Size(imageBackPat.Width, imageBackPat.Height);


                // Clipping to the pattern rectangle trims the partial tiles at its right and
                // bottom; ResetClip afterwards keeps the frame pieces below from being clipped
                // too.
                g.SetClip(rectBackPattern);

                // Tiles step by the pattern size from the rectangle's top-left corner; the loop
                // limits compare with Width and Height plus one tile rather than with Right and
                // Bottom, and the clip discards whatever is drawn past the rectangle.
                for (var x = rectBackPattern.Left; x < rectBackPattern.Width + imageBackPat.Width; x += imageBackPat.Width)
                {
                    for (var y = rectBackPattern.Top; y < rectBackPattern.Height + imageBackPat.Height; y += imageBackPat.Height)
                    {
                        rc1 = new Rectangle(x, y, imageBackPat.Width, imageBackPat.Height);

                        g.DrawImage(imageBackPat, rc1, source, GraphicsUnit.Pixel);
                    }
                }
                g.ResetClip();
            }
            //------------------------
            Rectangle rect1front = new Rectangle();
            // Left edge: the source's 12-pixel column between the top and bottom margins is
            // stretched vertically to the client height minus 84, the sum of those margins.
            rect1front.Location = new Point(0, BACKIMAGE_MARGIN.Top);
            rect1front.Size = new Size(
                BACKIMAGE_MARGIN.Left,
                client.Height - BACKIMAGE_MARGIN.Top - BACKIMAGE_MARGIN.Bottom);
            Rectangle rect1back = new Rectangle();
            rect1back.Location = new Point(0, BACKIMAGE_MARGIN.Top);
            rect1back.Size = new Size(
                BACKIMAGE_MARGIN.Left,
                imageBack.Height - BACKIMAGE_MARGIN.Top - BACKIMAGE_MARGIN.Bottom);

            g.DrawImage(imageBack, rect1front, rect1back, GraphicsUnit.Pixel);
            //------------------------
            Rectangle rect2front = new Rectangle();
            // Top edge: only a 10-pixel-wide slice of the source at x 12 is read and stretched
            // across the client width minus 27, the left and right margins, so the band shows just
            // what that slice holds.
            rect2front.Location = new Point(BACKIMAGE_MARGIN.Left, 0);
            rect2front.Size = new Size(
                client.Width - BACKIMAGE_MARGIN.Left - BACKIMAGE_MARGIN.Right,
                BACKIMAGE_MARGIN.Top);

            Rectangle rect2back = new Rectangle();
            rect2back.Location = new Point(BACKIMAGE_MARGIN.Left, 0);
            rect2back.Size = new Size(10, BACKIMAGE_MARGIN.Top);

            g.DrawImage(imageBack, rect2front, rect2back, GraphicsUnit.Pixel);
            //------------------------
            Rectangle rect3front = new Rectangle();
            // Right edge: placed at client width minus 15 and read from the bitmap's own right
            // margin, stretched vertically like the left edge.
            rect3front.Location = new Point(client.Width - BACKIMAGE_MARGIN.Right, BACKIMAGE_MARGIN.Top);
            rect3front.Size = new Size(
                BACKIMAGE_MARGIN.Right,
                client.Height - BACKIMAGE_MARGIN.Top - BACKIMAGE_MARGIN.Bottom);
            Rectangle rect3back = new Rectangle();
            rect3back.Location = new Point(imageBack.Width - BACKIMAGE_MARGIN.Right, BACKIMAGE_MARGIN.Top);
            rect3back.Size = new Size(
                BACKIMAGE_MARGIN.Right,
                imageBack.Height - BACKIMAGE_MARGIN.Top - BACKIMAGE_MARGIN.Bottom);

            g.DrawImage(imageBack, rect3front, rect3back, GraphicsUnit.Pixel);
            //------------------------
            Rectangle rect4front = new Rectangle();
            // Bottom edge: the 72-pixel band, again from a 10-pixel slice at x 12 and stretched
            // horizontally; an 800 by 400 client gets it over x 12 to 785 and y 328 to 400.
            rect4front.Location = new Point(BACKIMAGE_MARGIN.Left, client.Height - BACKIMAGE_MARGIN.Bottom);
            rect4front.Size = new Size(
                client.Width - BACKIMAGE_MARGIN.Left - BACKIMAGE_MARGIN.Right,
                BACKIMAGE_MARGIN.Bottom);
            Rectangle rect4back = new Rectangle();
            rect4back.Location = new Point(BACKIMAGE_MARGIN.Left, imageBack.Height - BACKIMAGE_MARGIN.Bottom);
            rect4back.Size = new Size(
                10,
                BACKIMAGE_MARGIN.Bottom);

            g.DrawImage(imageBack, rect4front, rect4back, GraphicsUnit.Pixel);
            //------------------------
            Rectangle rect5front = new Rectangle();
            // Corners follow, with the same size in both rectangles so they keep their own size;
            // together with the edges, which stop at the margins, they fill the border without
            // overlapping.
            rect5front.Location = new Point(0, 0);
            rect5front.Size = new Size(
                BACKIMAGE_MARGIN.Left,
                BACKIMAGE_MARGIN.Top);
            Rectangle rect5back = new Rectangle();
            rect5back.Location = new Point(0, 0);
            rect5back.Size = new Size(
                BACKIMAGE_MARGIN.Left,
                BACKIMAGE_MARGIN.Top);

            g.DrawImage(imageBack, rect5front, rect5back, GraphicsUnit.Pixel);
            //------------------------
            Rectangle rect6front = new Rectangle();
            // Bottom-left corner, 12 by 72, taken from the bitmap's bottom-left.
            rect6front.Location = new Point(
                0,
                client.Height - BACKIMAGE_MARGIN.Bottom);
            rect6front.Size = new Size(
                BACKIMAGE_MARGIN.Left,
                BACKIMAGE_MARGIN.Bottom);
            Rectangle rect6back = new Rectangle();
            rect6back.Location = new Point(
                0,
                imageBack.Height - BACKIMAGE_MARGIN.Bottom);
            rect6back.Size = new Size(
                BACKIMAGE_MARGIN.Left,
                BACKIMAGE_MARGIN.Bottom);

            g.DrawImage(imageBack, rect6front, rect6back, GraphicsUnit.Pixel);
            //------------------------
            Rectangle rect7front = new Rectangle();
            // Top-right corner, 15 by 12, taken from the bitmap's right margin.
            rect7front.Location = new Point(
                client.Width - BACKIMAGE_MARGIN.Right,
                0);
            rect7front.Size = new Size(
                BACKIMAGE_MARGIN.Right,
                BACKIMAGE_MARGIN.Top);
            Rectangle rect7back = new Rectangle();
            rect7back.Location = new Point(
                imageBack.Width - BACKIMAGE_MARGIN.Right,
                0);
            rect7back.Size = new Size(
                BACKIMAGE_MARGIN.Right,
                BACKIMAGE_MARGIN.Top);

            g.DrawImage(imageBack, rect7front, rect7back, GraphicsUnit.Pixel);
            //------------------------
            Rectangle rect8front = new Rectangle();
            // Bottom-right corner, 15 by 72, aligned to the bottom-right of both the client and
            // the bitmap.
            rect8front.Location = new Point(
                client.Width - BACKIMAGE_MARGIN.Right,
                client.Height - BACKIMAGE_MARGIN.Bottom);
            rect8front.Size = new Size(
                BACKIMAGE_MARGIN.Right,
                BACKIMAGE_MARGIN.Bottom);
            Rectangle rect8back = new Rectangle();
            rect8back.Location = new Point(
                imageBack.Width - BACKIMAGE_MARGIN.Right,
                imageBack.Height - BACKIMAGE_MARGIN.Bottom);
            rect8back.Size = new Size(
                BACKIMAGE_MARGIN.Right,
                BACKIMAGE_MARGIN.Bottom);

            g.DrawImage(imageBack, rect8front, rect8back, GraphicsUnit.Pixel);
            //---------------------------------------------------------------
            if (m_showAudioMeter)
            {
                //------------------------
                Rectangle rect10front = new Rectangle();
                // Divider body: placed at x widthResized, 18 wide, stretched vertically from the
                // source column at x 395; it is drawn after the frame, so it lies over the top and
                // bottom bands and the back pattern's right end.
                rect10front.Location = new Point(widthResized, BACKIMAGE_MARGIN.Top);
                rect10front.Size = new Size(
                    BORDERIMAGE_RECT.Width,
                    client.Height - BACKIMAGE_MARGIN.Top - BACKIMAGE_MARGIN.Bottom);
                Rectangle rect10back = new Rectangle();
                rect10back.Location = new Point(BORDERIMAGE_RECT.X, BACKIMAGE_MARGIN.Top);
                rect10back.Size = new Size(
                    BORDERIMAGE_RECT.Width,
                    imageBack.Height - BACKIMAGE_MARGIN.Top - BACKIMAGE_MARGIN.Bottom);

                g.DrawImage(imageBack, rect10front, rect10back, GraphicsUnit.Pixel);
                //------------------------
                Rectangle rect11front = new Rectangle();
                // Divider top cap, copied unscaled from the column's top 12 pixels onto the top
                // band.
                rect11front.Location = new Point(widthResized, 0);
                rect11front.Size = new Size(
                    BORDERIMAGE_RECT.Width,
                    BACKIMAGE_MARGIN.Top);
                Rectangle rect11back = new Rectangle();
                rect11back.Location = new Point(BORDERIMAGE_RECT.X, 0);
                rect11back.Size = new Size(
                    BORDERIMAGE_RECT.Width,
                    BACKIMAGE_MARGIN.Top);

                g.DrawImage(imageBack, rect11front, rect11back, GraphicsUnit.Pixel);
                //------------------------
                Rectangle rect12front = new Rectangle();
                // Divider bottom cap, copied unscaled from the column's bottom 72 pixels onto the
                // bottom band.
                rect12front.Location = new Point(widthResized, client.Height - BACKIMAGE_MARGIN.Bottom);
                rect12front.Size = new Size(
                    BORDERIMAGE_RECT.Width,
                    BACKIMAGE_MARGIN.Bottom);
                Rectangle rect12back = new Rectangle();
                rect12back.Location = new Point(BORDERIMAGE_RECT.X, imageBack.Height - BACKIMAGE_MARGIN.Bottom);
                rect12back.Size = new Size(
                    BORDERIMAGE_RECT.Width,
                    BACKIMAGE_MARGIN.Bottom);

                g.DrawImage(imageBack, rect12front, rect12back, GraphicsUnit.Pixel);
            }
            //------------------------
            int xPos = (client.Width / 2) - (CONTROLIMAGE_RECT.Width / 2);

            // The default xPos centers the image in the whole client: 800 / 2 - 283 / 2 = 400 -
            // 141 = 259 with integer division. With the meter hidden it stays so whatever
            // ResizeStyle holds.
            if (m_showAudioMeter)
            {
                if (m_resizeStyle == ResizeMode.MainWindow)
                {
                    // Both branches center the control image in the left section, from 0 to
                    // widthResized. With width 800 and 500 fixed, MainWindow gives 250 - 141 = 109
                    // and AudioWindow gives 150 - 141 = 9.
                    xPos = (m_fixWindowWidth / 2) - (CONTROLIMAGE_RECT.Width / 2);
                }
                else if (m_resizeStyle == ResizeMode.AudioWindow)
                {
                    xPos = ((client.Width - m_fixWindowWidth) / 2) - (CONTROLIMAGE_RECT.Width / 2);
                }
            }

            Rectangle rect13front = new Rectangle();
            // y is the client height minus 69, so the image rests on the bottom edge inside the
            // bottom band; drawn last, it lies on top of that band.
            rect13front.Location = new Point(xPos, client.Height - CONTROLIMAGE_RECT.Height);
            rect13front.Size = CONTROLIMAGE_RECT.Size;

            Rectangle rect13back = new Rectangle();
            // Source and destination are both CONTROLIMAGE_RECT's size, so the control image is
            // copied without scaling.
            rect13back = CONTROLIMAGE_RECT;

            g.DrawImage(imageBack, rect13front, rect13back, GraphicsUnit.Pixel);
            //------------------------
        }

        #endregion
        //-------------------------------------------------
        #region コンポーネント

        protected override void Dispose(bool disposing)
        {
            // Releases the container only on explicit disposal, not when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the empty container that Dispose releases; the constructor calls this before
        /// loading the bitmaps.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
