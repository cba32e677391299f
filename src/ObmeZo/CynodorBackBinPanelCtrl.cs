/*
 * Paints a panel background as a nine-slice from one resource sheet: four corner tiles, four edge
 * tiles stretched along the sides, and a centre tile stretched over the rest, each cut from the
 * 60×60 area at the sheet's top-left. Each corner and side has a style property whose setter calls
 * Invalidate only when the value changes, so OnPaint then runs DrawBackImage with the new layout.
 * When the top-right corner is SpaceRightTop, DrawRightTopSpace fills a SpaceAreaWidth by
 * SpaceAreaHeight block from a 25×25 tile, and the top edge, right edge and centre shrink around
 * it. Optional drag icons are drawn last, over everything else.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ObmeZo.Properties;
using System.ComponentModel;

namespace ObmeZo
{
    //綾目系列パネルコントロール
    public class CynodorBackBinPanelCtrl : Panel
    {
        #region 描画用定数
        /// <summary>
        /// Every corner, edge and centre tile in the sheet is 10×10; on screen the corners keep
        /// this size and the edges are 10 pixels thick.
        /// </summary>
        static readonly Size CORNER_SIZE = new Size(10, 10);
        /// <summary>
        /// Source size of the top-right tile used when CornerRightTop is SpaceRightTop.
        /// </summary>
        static readonly Size CORNER_SIZE_SPACE = new Size(25, 25);
        /// <summary>
        /// Inside the 25×25 space tile, x 18 and y 9 mark the one-pixel column and row that
        /// DrawRightTopSpace stretches.
        /// </summary>
        static Point SPACE_RIGHT_TOP_VALIABLE_POS = new Point(18, 9);

        private const int ITEM_WIDTH = 60;
        private const int ITEM_HEIGHT = 60;

        /// <summary>
        /// Source block for the ordinary tiles: its 10-pixel border holds the corners and edges,
        /// and its inner cell at (10,10) is the centre tile.
        /// </summary>
        static readonly Rectangle ROUND_RECT = new Rectangle(0, 0, ITEM_WIDTH, ITEM_HEIGHT);
        /// <summary>
        /// Second 60×60 block, from x 60 to 120; only its top-right 25×25, at (95,0), is used.
        /// </summary>
        static readonly Rectangle ROUND_RECT_SPACE = new Rectangle(ITEM_WIDTH, 0, ITEM_WIDTH, ITEM_HEIGHT);
        #endregion

        #region フィールド
        /// <summary>
        /// Sheet loaded once in the constructor and reused on every paint.
        /// </summary>
        private readonly Bitmap m_backImage;
        /// <summary>
        /// Stored as the shared CornerDrawStyle so GetImageRect and DrawBackImage need one type;
        /// the public properties cast to and from per-corner enums by numeric value.
        /// </summary>
        private CornerDrawStyle m_cornerLeftTop = CornerDrawStyle.RoundLeftTop;
        private CornerDrawStyle m_cornerLeftBottom = CornerDrawStyle.RoundLeftBottom;
        private CornerDrawStyle m_cornerRightTop = CornerDrawStyle.RoundRightTop;
        private CornerDrawStyle m_cornerRightBottom = CornerDrawStyle.RoundRightBottom;
        private LineBorderDrawStyle m_lineBorderLeft = LineBorderDrawStyle.BorderLeft;
        private LineBorderDrawStyle m_lineBorderTop = LineBorderDrawStyle.BorderTop;
        private LineBorderDrawStyle m_lineBorderRight = LineBorderDrawStyle.BorderRight;
        private LineBorderDrawStyle m_lineBorderBottom = LineBorderDrawStyle.BorderBottom;
        /// <summary>
        /// The space block size only matters while CornerRightTop is SpaceRightTop.
        /// </summary>
        private const int SPACE_AREA_WIDTH_DEFAULT = 100;
        private int m_spaceAreaWidth = SPACE_AREA_WIDTH_DEFAULT;
        private const int SPACE_AREA_HEIGHT_DEFAULT = 50;
        private int m_spaceAreaHeight = SPACE_AREA_HEIGHT_DEFAULT;
        private bool m_showDragSplitterIcon;
        /// <summary>
        /// Cleared through AllowDraw to make OnPaint skip drawing.
        /// </summary>
        private bool m_isAllowDraw = true;
        #endregion

        #region メソッド
        /// <summary>
        /// Zeroes Margin and Padding, sets the paint styles and loads the sheet. ResizeRedraw
        /// matters because the edges and centre are stretched to the client size, so any resize
        /// must repaint the whole control and not only the newly exposed strip.
        /// </summary>
        public CynodorBackBinPanelCtrl()
        {
            InitializeComponent();

            // Marginプロパティを0にする
            this.Margin = new Padding(0);
            // Paddingプロパティを0にする
            this.Padding = new Padding(0);
            // ダブルバッファリングを有効
            // …コントロールのサイズ変更時の表示乱れを防ぐ
            // …ちらつきを抑える
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // …コントロールをOnPaintで描く
            this.SetStyle(ControlStyles.UserPaint, true);
            // With UserPaint and AllPaintingInWmPaint, background erasing is skipped and OnPaint
            // alone paints the control.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // 背景画像を得る
            m_backImage = GetBackImage();
        }

        /// <summary>
        /// The casts work by numeric value, so each CornerDrawStyle_LeftTop member must share its
        /// number with the matching CornerDrawStyle member. The designer serializes the property
        /// only when it differs from the member named Round.
        /// </summary>
        [Category(""),
        Description("左上角の描画スタイルを設定および取得する。"),
        DefaultValue(typeof(CornerDrawStyle_LeftTop), "Round")]
        public CornerDrawStyle_LeftTop CornerLeftTop
        {
            get{return (CornerDrawStyle_LeftTop)m_cornerLeftTop;}
            set
            {
                // The comparison is made after casting to CornerDrawStyle; setting the current
                // value again does not repaint.
                if (m_cornerLeftTop != (CornerDrawStyle)value)
                {
                    m_cornerLeftTop = (CornerDrawStyle)value;
                    Invalidate();
                }
            }
        }

        [Category(""),
        Description("左下角の描画スタイルを設定および取得する。"),
        DefaultValue(typeof(CornerDrawStyle_LeftBottom), "Round")]
        public CornerDrawStyle_LeftBottom CornerLeftBottom
        {
            get{return (CornerDrawStyle_LeftBottom)m_cornerLeftBottom;}
            set
            {
                if (m_cornerLeftBottom != (CornerDrawStyle)value)
                {
                    m_cornerLeftBottom = (CornerDrawStyle)value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Choosing SpaceRightTop switches DrawBackImage to the space layout, where
        /// DrawRightTopSpace draws the top-right block and SpaceAreaWidth and SpaceAreaHeight take
        /// effect.
        /// </summary>
        [Category(""),
        Description("右上角の描画スタイルを設定および取得する。"),
        DefaultValue(typeof(CornerDrawStyle_RightTop), "Round")]
        public CornerDrawStyle_RightTop CornerRightTop
        {
            get{return (CornerDrawStyle_RightTop)m_cornerRightTop;}
            set
            {
                if (m_cornerRightTop != (CornerDrawStyle)value)
                {
                    m_cornerRightTop = (CornerDrawStyle)value;
                    Invalidate();
                }
            }
        }

        [Category(""),
        Description("右下角の描画スタイルを設定および取得する。"),
        DefaultValue(typeof(CornerDrawStyle_RightBottom), "Round")]
        public CornerDrawStyle_RightBottom CornerRightBottom
        {
            get{return (CornerDrawStyle_RightBottom)m_cornerRightBottom;}
            set
            {
                if (m_cornerRightBottom != (CornerDrawStyle)value)
                {
                    m_cornerRightBottom = (CornerDrawStyle)value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Side styles cast the same way into LineBorderDrawStyle; the value picks the 10×10 tile
        /// stretched along that side.
        /// </summary>
        [Category(""),
        Description("左境界線の描画スタイルを設定および取得する。"),
        DefaultValue(typeof(LineBorderDrawStyle_Left), "Border")]
        public LineBorderDrawStyle_Left LineBorderLeft
        {
            get{return (LineBorderDrawStyle_Left)m_lineBorderLeft;}
            set
            {
                if (m_lineBorderLeft != (LineBorderDrawStyle)value)
                {
                    m_lineBorderLeft = (LineBorderDrawStyle)value;
                    Invalidate();
                }
            }
        }

        [Category(""),
        Description("上境界線の描画スタイルを設定および取得する。"),
        DefaultValue(typeof(LineBorderDrawStyle_Top), "Border")]
        public LineBorderDrawStyle_Top LineBorderTop
        {
            get { return (LineBorderDrawStyle_Top)m_lineBorderTop; }
            set
            {
                if (m_lineBorderTop != (LineBorderDrawStyle)value)
                {
                    m_lineBorderTop = (LineBorderDrawStyle)value;
                    Invalidate();
                }
            }
        }

        [Category(""),
        Description("右境界線の描画スタイルを設定および取得する。"),
        DefaultValue(typeof(LineBorderDrawStyle_Right), "Border")]
        public LineBorderDrawStyle_Right LineBorderRight
        {
            get{return (LineBorderDrawStyle_Right)m_lineBorderRight;}
            set
            {
                if (m_lineBorderRight != (LineBorderDrawStyle)value)
                {
                    m_lineBorderRight = (LineBorderDrawStyle)value;
                    Invalidate();
                }
            }
        }

        [Category(""),
        Description("下境界線の描画スタイルを設定および取得する。"),
        DefaultValue(typeof(LineBorderDrawStyle_Bottom), "Border")]
        public LineBorderDrawStyle_Bottom LineBorderBottom
        {
            get { return (LineBorderDrawStyle_Bottom)m_lineBorderBottom; }
            set
            {
                if (m_lineBorderBottom != (LineBorderDrawStyle)value)
                {
                    m_lineBorderBottom = (LineBorderDrawStyle)value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Width in pixels of the top-right block. With the defaults of 100×50 on a 200×100 client,
        /// the block spans x 100 to 200 and y 0 to 50.
        /// </summary>
        [Category(""),
        Description(" スペース表示エリアの幅を設定および取得する。"),
        DefaultValue(SPACE_AREA_WIDTH_DEFAULT)]
        public int SpaceAreaWidth
        {
            get{return m_spaceAreaWidth;}
            set
            {
                if (m_spaceAreaWidth != value)
                {
                    // Negative values throw before anything is stored, so the field stays
                    // non-negative; zero is accepted.
                    if (value < 0)
                        throw new ArgumentOutOfRangeException("SpaceAreaWidth");

                    m_spaceAreaWidth = value;
                    Invalidate();
                }
            }
        }

        [Category(""),
        Description("スペース表示エリアの高さを設定および取得する。"),
        DefaultValue(SPACE_AREA_HEIGHT_DEFAULT)]
        public int SpaceAreaHeight
        {
            get{return m_spaceAreaHeight;}
            set
            {
                if (m_spaceAreaHeight != value)
                {
                    if (value < 0)
                        throw new ArgumentOutOfRangeException("SpaceAreaHeight");

                    m_spaceAreaHeight = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// When true, DrawBackImage ends by drawing three drag icons across the centre.
        /// </summary>
        [Category(""),
        Description("スプリッターとして表示するときのドラッグアイコンを描画するかどうかを設定および取得する。"),
        DefaultValue(false)]
        public bool ShowDragSplitterIcon
        {
            get { return m_showDragSplitterIcon; }
            set
            {
                if (m_showDragSplitterIcon != value)
                {
                    m_showDragSplitterIcon = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// When false, OnPaint returns at once. OnPaint never calls base.OnPaint, so handlers of
        /// the Paint event never run either way.
        /// </summary>
        [Category("Draw"),
        Description("描画を行うかどうかを指定します。（デバッグ用）")]
        public bool AllowDraw
        {
            get{return m_isAllowDraw;}
            set
            {
                if (m_isAllowDraw != value)
                {
                    m_isAllowDraw = value;
                    Invalidate();
                }
            }
        }
	
        #region Public
        /// <summary>
        /// Draws the same background onto any Graphics and rectangle, such as an off-screen bitmap.
        /// It calls DrawBackImage directly, so it does not check AllowDraw.
        /// </summary>
        public void Renderer(Graphics g, Rectangle client)
        {
            DrawBackImage(g, client);
        }
        #endregion

        #region Private
        /// <summary>
        /// Returns the sheet from project resources; the constructor keeps it in m_backImage.
        /// </summary>
        private static Bitmap GetBackImage()
        {
            return Resources.AlloyBackPanel_Bin;
        }

        /// <summary>
        /// Maps a side style to its 10×10 source cell in ROUND_RECT: left (0,10), top (10,0), right
        /// (50,10), bottom (10,50), and Normal (10,10), which is the centre tile. Any other value
        /// yields Rectangle.Empty.
        /// </summary>
        private static Rectangle GetImageRect(LineBorderDrawStyle lineStyle)
        {
            var point = Point.Empty;
            var size = Size.Empty;

            if (lineStyle == LineBorderDrawStyle.BorderLeft)
            {
                point = new Point(ROUND_RECT.Left, ROUND_RECT.Top + CORNER_SIZE.Height);
                size = CORNER_SIZE;
            }
            else if (lineStyle == LineBorderDrawStyle.BorderTop)
            {
                point = new Point(ROUND_RECT.Left + CORNER_SIZE.Width, ROUND_RECT.Top);
                size = CORNER_SIZE;
            }
            else if (lineStyle == LineBorderDrawStyle.BorderRight)
            {
                point = new Point(ROUND_RECT.Right - CORNER_SIZE.Width, ROUND_RECT.Top + CORNER_SIZE.Height);
                size = CORNER_SIZE;
            }
            else if (lineStyle == LineBorderDrawStyle.BorderBottom)
            {
                point = new Point(ROUND_RECT.Left + CORNER_SIZE.Width, ROUND_RECT.Bottom - CORNER_SIZE.Height);
                size = CORNER_SIZE;
            }
            else if (lineStyle == LineBorderDrawStyle.Normal)
            {
                point = new Point(ROUND_RECT.Left + CORNER_SIZE.Width, ROUND_RECT.Top + CORNER_SIZE.Height);
                size = CORNER_SIZE;
            }

            // size stays Empty only when no branch matched.
            return (size == Size.Empty) ? Rectangle.Empty : new Rectangle(point, size);
        }

        /// <summary>
        /// Maps a corner style to its source cell. The Round styles give the 10×10 corners of
        /// ROUND_RECT; for example, RoundRightBottom gives (50,50). The Border and Normal styles
        /// reuse the side lookup, so a corner can show an edge or centre tile. SpaceRightTop gives
        /// the 25×25 cell at (120−25, 0) = (95,0). Unmatched values give Rectangle.Empty.
        /// </summary>
        private static Rectangle GetImageRect(CornerDrawStyle cornerStyle)
        {
            var pt = Point.Empty;
            var size = Size.Empty;

            if (cornerStyle == CornerDrawStyle.RoundLeftTop)
            {
                pt = new Point(ROUND_RECT.Left, ROUND_RECT.Top);
                size = CORNER_SIZE;
            }
            else if (cornerStyle == CornerDrawStyle.RoundRightTop)
            {
                pt = new Point(ROUND_RECT.Right - CORNER_SIZE.Width, ROUND_RECT.Top);
                size = CORNER_SIZE;
            }
            else if (cornerStyle == CornerDrawStyle.RoundRightBottom)
            {
                pt = new Point(ROUND_RECT.Right - CORNER_SIZE.Width, ROUND_RECT.Bottom - CORNER_SIZE.Height);
                size = CORNER_SIZE;
            }
            else if (cornerStyle == CornerDrawStyle.RoundLeftBottom)
            {
                pt = new Point(ROUND_RECT.Left, ROUND_RECT.Bottom - CORNER_SIZE.Height);
                size = CORNER_SIZE;
            }
            else if (cornerStyle == CornerDrawStyle.BorderLeft)
            {
                return GetImageRect(LineBorderDrawStyle.BorderLeft);
            }
            else if (cornerStyle == CornerDrawStyle.BorderTop)
            {
                return GetImageRect(LineBorderDrawStyle.BorderTop);
            }
            else if (cornerStyle == CornerDrawStyle.BorderRight)
            {
                return GetImageRect(LineBorderDrawStyle.BorderRight);
            }
            else if (cornerStyle == CornerDrawStyle.BorderBottom)
            {
                return GetImageRect(LineBorderDrawStyle.BorderBottom);
            }
            else if (cornerStyle == CornerDrawStyle.Normal)
            {
                return GetImageRect(LineBorderDrawStyle.Normal);
            }
            else if (cornerStyle == CornerDrawStyle.SpaceRightTop)
            {
                pt = new Point(ROUND_RECT_SPACE.Right - CORNER_SIZE_SPACE.Width, ROUND_RECT_SPACE.Top);
                size = CORNER_SIZE_SPACE;
            }

            return (size == Size.Empty) ? Rectangle.Empty : new Rectangle(pt, size);
        }
        #endregion
        #endregion

        #region イベント
        /// <summary>
        /// Repaints the whole client area on every call, regardless of e.ClipRectangle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!m_isAllowDraw)
                return;

            var client = this.ClientRectangle;

            //描画
            DrawBackImage(e.Graphics, client);
        }

        /// <summary>
        /// Draws in a fixed order: corners, then edges stretched between them, then the centre,
        /// then the icons, so later pieces lie on top. Corners are sized by their source rectangle.
        /// For an all-round 200×100 client, the corners land at (0,0), (190,0), (190,90) and
        /// (0,90), the left edge at (0,10) 10×80, the top edge at (10,0) 180×10, and the centre at
        /// (10,10) 180×80.
        /// </summary>
        private void DrawBackImage(Graphics g, Rectangle client)
        {
            // A null Graphics or an empty rectangle ends drawing without painting anything.
            if ((g == null) || (client == Rectangle.Empty))
                return;

            var backImage = m_backImage;
            if (backImage == null)
                return;

            var drawTo = new Rectangle();
            var imageRect = new Rectangle();
            // Space block size, read only by the space branches below.
            var size = new Size(m_spaceAreaWidth, m_spaceAreaHeight);

            #region LeftTop
            imageRect = GetImageRect(m_cornerLeftTop);

            drawTo = new Rectangle(new Point(client.Left, client.Top), imageRect.Size);
            g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            #endregion

            #region RightTop
            // In space mode the block replaces the ordinary top-right corner and is anchored at
            // client.Right − SpaceAreaWidth.
            if (m_cornerRightTop == CornerDrawStyle.SpaceRightTop)
            {
                DrawRightTopSpace(g, client, backImage, size);
            }
            else
            {
                imageRect = GetImageRect(m_cornerRightTop);

                // Other right-side corners are right-aligned by their own source width.
                drawTo = new Rectangle(new Point(client.Right - imageRect.Width, client.Top), imageRect.Size);
                g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            }
            #endregion

            #region RightBottom
            imageRect = GetImageRect(m_cornerRightBottom);

            drawTo = new Rectangle(new Point(client.Right - imageRect.Width, client.Bottom - imageRect.Height), imageRect.Size);
            g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            #endregion

            #region LeftBottom
            imageRect = GetImageRect(m_cornerLeftBottom);

            drawTo = new Rectangle(new Point(client.Left, client.Bottom - imageRect.Height), imageRect.Size);
            g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            #endregion

            #region 左
            imageRect = GetImageRect(m_lineBorderLeft);

            // The left edge starts below the top-left corner and is 20 pixels shorter than the
            // client, the height of two corners.
            drawTo = new Rectangle(new Point(client.Left, client.Top + CORNER_SIZE.Height), 
                new Size(CORNER_SIZE.Width, client.Height - CORNER_SIZE.Height * 2));
            g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            #endregion

            #region 上
            // In space mode the top edge stops where the block begins. For a 200×100 client and a
            // 100×50 block, the width is 200−10−100 = 90, covering x 10 to 100.
            var width = client.Width - CORNER_SIZE.Width * 2;
            if (m_cornerRightTop == CornerDrawStyle.SpaceRightTop)
                width = client.Width - CORNER_SIZE.Width - size.Width;

            imageRect = GetImageRect(m_lineBorderTop);

            drawTo = new Rectangle(new Point(client.Left + CORNER_SIZE.Width, client.Top), 
                new Size(width, CORNER_SIZE.Height));
            g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            #endregion

            #region 右
            // In space mode the right edge starts under the block. In the same example, top is 50
            // and height is 100−10−50 = 40, ending at y 90 above the bottom-right corner.
            var top = client.Top + CORNER_SIZE.Height;
            var height = client.Height - CORNER_SIZE.Height * 2;

            if (m_cornerRightTop == CornerDrawStyle.SpaceRightTop)
            {
                top = client.Top + size.Height;
                height = client.Height - CORNER_SIZE.Height - size.Height;
            }

            imageRect = GetImageRect(m_lineBorderRight);

            drawTo = new Rectangle(new Point(client.Right - CORNER_SIZE.Width, top), 
                new Size(CORNER_SIZE.Width, height));
            g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            #endregion

            #region 下
            imageRect = GetImageRect(m_lineBorderBottom);

            drawTo = new Rectangle(new Point(client.Left + CORNER_SIZE.Width, client.Bottom - CORNER_SIZE.Height),
                new Size(client.Width - CORNER_SIZE.Width * 2, CORNER_SIZE.Height));
            g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            #endregion

            // The centre always uses the Normal tile, whatever the side styles are.
            imageRect = GetImageRect(LineBorderDrawStyle.Normal);

            // In space mode the centre is L-shaped and is drawn as two rectangles that avoid the
            // block: in the example, (10,10) 90×80 beside it and (10,50) 180×40 under it. They
            // overlap at (10,50) 90×40, which gets the same tile twice.
            if (m_cornerRightTop == CornerDrawStyle.SpaceRightTop)
            {
                drawTo = new Rectangle(new Point(client.Left + CORNER_SIZE.Width, client.Top + CORNER_SIZE.Height),
                    new Size(client.Width - CORNER_SIZE.Width - size.Width, client.Height - CORNER_SIZE.Height * 2));
                g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);

                drawTo = new Rectangle(new Point(client.Left + CORNER_SIZE.Width, client.Top + size.Height),
                    new Size(client.Width - CORNER_SIZE.Width * 2, client.Height - CORNER_SIZE.Height - size.Height));
                g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            }
            else
            {
                drawTo = new Rectangle(new Point(client.Left + CORNER_SIZE.Width, client.Top + CORNER_SIZE.Height),
                    new Size(client.Width - CORNER_SIZE.Width * 2, client.Height - CORNER_SIZE.Height * 2));
                g.DrawImage(backImage, drawTo, imageRect, GraphicsUnit.Pixel);
            }

            // Drawn after the centre so the icons sit on top of it.
            if (m_showDragSplitterIcon)
            {
                DrawDragSplitterIcon(g, client);
            }
        }
        #endregion

        #region ドラッグアイコン
        /// <summary>
        /// Draws three copies of the drag icon through the centre of client, laid out horizontally
        /// when the client is wider than tall and vertically otherwise, including square clients.
        /// Neighbours are offset by the icon size plus 5.
        /// </summary>
        private void DrawDragSplitterIcon(Graphics g, Rectangle client)
        {
            var dragImage = Resources.AlloySplitterDragIcon;
            if (dragImage != null)
            {
                // Integer halving: a client spanning 0 to 201 gives a centre of 100.
                var center = new Point((client.Left + client.Right)/2, (client.Top + client.Bottom)/2);
                var rect = new Rectangle();
                var interval = Point.Empty;
                if (client.Width > client.Height)
                {
                    interval = new Point(5 + dragImage.Width, 0);
                }
                else
                {
                    interval = new Point(0, 5 + dragImage.Height);
                }

                rect.Location = center;
                // Inflating the empty rectangle moves its corner back by half the icon size and
                // makes it twice that half: an 8×8 icon gives 8×8 at centre−4, and an odd size of
                // 7 gives 6.
                rect.Inflate(dragImage.Width / 2, dragImage.Height / 2);
                g.DrawImage(dragImage, rect);

                var rect2 = rect;
                // The other two copies shift one interval each way from the middle one; only one
                // coordinate of interval is non-zero.
                rect2.Location = new Point(rect.Location.X + interval.X, rect.Location.Y + interval.Y);
                g.DrawImage(dragImage, rect2);

                rect2.Location = new Point(rect.Location.X - interval.X, rect.Location.Y - interval.Y);
                g.DrawImage(dragImage, rect2);
            }
        }
        #endregion

        #region CornerRightTopSpace
        /// <summary>
        /// Stretches the 25×25 SpaceRightTop tile to sizeSpace at the client's top-right by
        /// splitting it at x 18 and y 9 into nine parts. The outer parts keep their size, the
        /// one-pixel column at x 18 stretches horizontally, the row at y 9 stretches vertically,
        /// and the pixel where they cross fills the middle. With 100×50, the widths are 18+76+6 =
        /// 100 and the heights 9+26+15 = 50.
        /// </summary>
        private void DrawRightTopSpace(Graphics g, Rectangle client, Image imageBack, Size sizeSpace)
        {
            var sourceImageRect = new Rectangle();
            var sourceDevRect = new Rectangle();
            var targetDevRect = new Rectangle();

            sourceImageRect = GetImageRect(m_cornerRightTop);

            var width_SrcRightPlane = SPACE_RIGHT_TOP_VALIABLE_POS.X;
            var height_SrcTopPlane = SPACE_RIGHT_TOP_VALIABLE_POS.Y;
            // The stretched column and row are one pixel thick.
            var width_BorderLine = 1;
            // Lengths the stretched parts must cover: the block size minus the tile's 24 fixed
            // pixels. The defaults give 26 down and 76 across.
            var height_TgtBottomPlane = sizeSpace.Height - (CORNER_SIZE_SPACE.Height - width_BorderLine);
            var width_TgtLeftPlane = sizeSpace.Width - (CORNER_SIZE_SPACE.Width - width_BorderLine);

            //右上角を描画する（固定値部分）
            sourceDevRect.Location = new Point(sourceImageRect.Left, sourceImageRect.Top);
            // Top-left 18×9 of the tile, copied unscaled to the block's top-left.
            sourceDevRect.Size = new Size(width_SrcRightPlane, height_SrcTopPlane);
            targetDevRect.Location = new Point(client.Right - sizeSpace.Width, client.Top);
            targetDevRect.Size = sourceDevRect.Size;
            g.DrawImage(imageBack, targetDevRect, sourceDevRect, GraphicsUnit.Pixel);

            //右枠を描画する（縦方向 上部）
            sourceDevRect.Location = new Point(sourceImageRect.Left, sourceImageRect.Top + height_SrcTopPlane);
            // Row 9 of the left 18 columns, one pixel high, stretched down over
            // height_TgtBottomPlane (26 in the example).
            sourceDevRect.Size = new Size(width_SrcRightPlane, width_BorderLine);
            targetDevRect.Location = new Point(client.Right - sizeSpace.Width, client.Top + height_SrcTopPlane);
            targetDevRect.Size = new Size(width_SrcRightPlane, height_TgtBottomPlane);
            g.DrawImage(imageBack, targetDevRect, sourceDevRect, GraphicsUnit.Pixel);

            //右枠を描画する（縦方向 下部）
            sourceDevRect.Location = new Point(sourceImageRect.Left, sourceImageRect.Top + height_SrcTopPlane + width_BorderLine);
            // The rest of the left strip below row 9 is 15 pixels high; the tile is square, so its
            // Width also serves as its height. The target height is 50 − (0+9+26) = 15 when
            // client.Top is 0.
            sourceDevRect.Size = new Size(width_SrcRightPlane, sourceImageRect.Width - height_SrcTopPlane - width_BorderLine);
            targetDevRect.Location = new Point(client.Right - sizeSpace.Width, client.Top + height_SrcTopPlane + height_TgtBottomPlane);
            targetDevRect.Size = new Size(width_SrcRightPlane, sizeSpace.Height - (client.Top + height_SrcTopPlane + height_TgtBottomPlane));
            g.DrawImage(imageBack, targetDevRect, sourceDevRect, GraphicsUnit.Pixel);

            //上枠を描画する → 左枠を描画する
            sourceDevRect.Location = new Point(sourceImageRect.Left + width_SrcRightPlane, sourceImageRect.Top);
            // Column 18 of the top 9 rows, one pixel wide, stretched across width_TgtLeftPlane
            // (76).
            sourceDevRect.Size = new Size(width_BorderLine, height_SrcTopPlane);
            targetDevRect.Location = new Point(client.Right - sizeSpace.Width + width_SrcRightPlane, client.Top);
            targetDevRect.Size = new Size(width_TgtLeftPlane, height_SrcTopPlane);
            g.DrawImage(imageBack, targetDevRect, sourceDevRect, GraphicsUnit.Pixel);
            //上枠を描画する → 右枠を描画する
            sourceDevRect.Location = new Point(sourceImageRect.Left + width_SrcRightPlane + width_BorderLine, sourceImageRect.Top);
            // The right 6 columns (25−18−1) of the top rows are copied unscaled, starting at Right
            // − (100−76−18) = Right − 6, so they end at the client's right edge.
            sourceDevRect.Size = new Size(sourceImageRect.Width - width_SrcRightPlane - width_BorderLine, height_SrcTopPlane);
            targetDevRect.Location = new Point(client.Right - (sizeSpace.Width - width_TgtLeftPlane - width_SrcRightPlane), client.Top);
            targetDevRect.Size = sourceDevRect.Size;
            g.DrawImage(imageBack, targetDevRect, sourceDevRect, GraphicsUnit.Pixel);

            //背景色の塗りつぶし
            //左上点
            sourceDevRect.Location = new Point(sourceImageRect.Left + width_SrcRightPlane + width_BorderLine,
                sourceImageRect.Top + height_SrcTopPlane + width_BorderLine);
            // Row 10 of the right 6 columns, one pixel high, stretched down from y 9 over
            // height_TgtBottomPlane.
            sourceDevRect.Size = new Size(sourceImageRect.Width - width_SrcRightPlane - width_BorderLine,
                width_BorderLine);
            targetDevRect.Location = new Point(client.Right - (sizeSpace.Width - width_TgtLeftPlane - width_SrcRightPlane),
                client.Top + height_SrcTopPlane);
            targetDevRect.Size = new Size(client.Width - width_TgtLeftPlane - width_SrcRightPlane - width_BorderLine,
                height_TgtBottomPlane);
            g.DrawImage(imageBack, targetDevRect, sourceDevRect, GraphicsUnit.Pixel);
            //右下点
            sourceDevRect.Location = new Point(sourceImageRect.Left + width_SrcRightPlane + width_BorderLine,
                sourceImageRect.Top + height_SrcTopPlane + width_BorderLine);
            // Bottom-right 6×15 of the tile, copied unscaled to the block's bottom-right.
            sourceDevRect.Size = new Size(sourceImageRect.Width - width_SrcRightPlane - width_BorderLine,
                sourceImageRect.Width - height_SrcTopPlane - width_BorderLine);
            targetDevRect.Location = new Point(client.Right - (sizeSpace.Width - width_TgtLeftPlane - width_SrcRightPlane),
                client.Top + height_SrcTopPlane + height_TgtBottomPlane);
            targetDevRect.Size = sourceDevRect.Size;
            g.DrawImage(imageBack, targetDevRect, sourceDevRect, GraphicsUnit.Pixel);

            //左枠を描画する（縦方向 上部）(背景色)
            sourceDevRect.Location = new Point(sourceImageRect.Left + width_SrcRightPlane,
                sourceImageRect.Top + height_SrcTopPlane + width_BorderLine);
            // Column 18 below row 9, one pixel wide and 15 high, stretched across
            // width_TgtLeftPlane along the block's bottom.
            sourceDevRect.Size = new Size(width_BorderLine, sourceImageRect.Width - height_SrcTopPlane - width_BorderLine);
            targetDevRect.Location = new Point(client.Right - sizeSpace.Width + width_SrcRightPlane,
                client.Top + height_SrcTopPlane + height_TgtBottomPlane);
            targetDevRect.Size = new Size(width_TgtLeftPlane,
                sizeSpace.Height - (client.Top + height_SrcTopPlane + height_TgtBottomPlane));
            g.DrawImage(imageBack, targetDevRect, sourceDevRect, GraphicsUnit.Pixel);

            //枠線を描画する
            sourceDevRect.Location = new Point(sourceImageRect.Left + width_SrcRightPlane,
                sourceImageRect.Top + height_SrcTopPlane);
            // The single pixel at (18,9) of the tile is stretched over the middle, 76×26 in the
            // example.
            sourceDevRect.Size = new Size(width_BorderLine, width_BorderLine);
            targetDevRect.Location = new Point(client.Right - sizeSpace.Width + width_SrcRightPlane,
                client.Top + height_SrcTopPlane);
            targetDevRect.Size = new Size(width_TgtLeftPlane, height_TgtBottomPlane);
            g.DrawImage(imageBack, targetDevRect, sourceDevRect, GraphicsUnit.Pixel);
        }
        #endregion

        #region Dispose / DesignerGenerated
        /// <summary>
        /// Disposes the container made in InitializeComponent before the base panel releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
