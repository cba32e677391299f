/*
 * Paints one thumbnail cell into a rectangle the caller supplies, using GDI+. The cell can hold a
 * strip of text along the bottom, one or more rounded frames that each get narrower, the bitmap
 * fitted to a width:height ratio inside the last frame, an optional hatch overlay, up to six mark
 * bitmaps, and selection and focus highlights. Callers set the look through the properties and
 * then call Renderer, which runs Draw. Draw gets its geometry from GetBorderRectangle,
 * GetRoundRectPath, GetDrawThumbnailRectangle and DrawMark, and records the rectangles it used in
 * ThumbnailDrawRect and TextDrawRect so they can be read afterwards. Bitmaps assigned to the image
 * properties are held by reference, and Dispose releases them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace ObmeZo
{
	/// <summary>
	/// 缩略图的绘制。
	/// </summary>
	public sealed class CynodorImageThumbnailRenderer
	{
		/// <summary>
		/// 绘制模式
		/// </summary>
		public enum DrawMode
		{
			/// <summary>
			/// 正常
			/// </summary>
			Normal = 0,
			/// <summary>
			/// 被选择
			/// </summary>
			Select = 1,
			/// <summary>
			/// 被选择并有焦点
			/// </summary>
			SelectFocus = 2,
			// 画面側で使われている別名 (どれも既存の値と同じ)
			Default = Normal, Custom = Select, Cursor = SelectFocus,
		}
		/// <summary>
		/// 圆弧大小
		/// </summary>
		private int m_cornerRSize = 5;
		/// <summary>
		/// 边线颜色
		/// </summary>
		private Color m_lineColor = Color.FromArgb(115, 155, 180);
		/// <summary>
		/// 边线宽度
		/// </summary>
		private int m_lineWidth = 3;
		/// <summary>
		/// 背景色
		/// </summary>
		private Color m_backColor = Color.FromArgb(0, 0, 0);
		/// <summary>
		/// 显示外边线
		/// </summary>
		private bool m_showOuterLine = true;
		/// <summary>
		/// 外边线的条数目
		/// </summary>
		private int m_outerLineCount = 3;
		/// <summary>
		/// 每条外边线之间的间距
		/// </summary>
		private int m_outerLineInterval = 5;
		/// <summary>
		/// 缩略图
		/// </summary>
		private Bitmap m_imageThumbnail = null;
		/// <summary>
		/// 是否按比例模式
		/// </summary>
		private bool m_imageThumbnailRatioMode = true;
		/// <summary>
		/// 比例宽度
		/// </summary>
		private int m_imageThumbnailRatioWidth = 16;
		/// <summary>
		/// 比例高度
		/// </summary>
		private int m_imageThumbnailRatioHeight = 9;
		/// <summary>
		/// 是否绘制Image阴影显示
		/// </summary>
		private bool m_isImageHatchDraw = false;
		/// <summary>
		/// 阴影颜色
		/// </summary>
		private Color m_imageHatchColor = Color.Gray;
		/// <summary>
		/// 阴影样式
		/// </summary>
		private System.Drawing.Drawing2D.HatchStyle m_imageHatchStyle = System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal;
		/// <summary>
		/// 左上角符号
		/// </summary>
		private Bitmap m_imageMarkLeftTop = null;
		/// <summary>
		/// 左下角符号
		/// </summary>
		private Bitmap m_imageMarkLeftBottom = null;
		/// <summary>
		/// 右上角符号
		/// </summary>
		private Bitmap m_imageMarkRightTop = null;
		/// <summary>
		/// 右下角符号
		/// </summary>
		private Bitmap m_imageMarkRightBottom = null;
		/// <summary>
		/// 中间上角符号
		/// </summary>
		private Bitmap m_imageMarkCenterTop = null;
		/// <summary>
		/// 中间下角符号
		/// </summary>
		private Bitmap m_imageMarkCenterBottom = null;
		/// <summary>
		/// 符号图片的透明色
		/// </summary>
		private Color m_imageMarkTransparentColor = Color.Empty;
		/// <summary>
		/// 文本的颜色
		/// </summary>
		private Color m_textColor = Color.White;
		/// <summary>
		/// 文本字体
		/// </summary>
		private Font m_textFont = new Font("Tahoma", 9);
		/// <summary>
		/// 文本行数
		/// </summary>
		private int m_textLines = 2;
		/// <summary>
		/// 文本
		/// </summary>
		private string m_text = null;
		/// <summary>
		/// 显示文本
		/// </summary>
		private bool m_showText = false;
		/// <summary>
		/// 绘制样式
		/// </summary>
		private DrawMode m_drawStyle = DrawMode.Normal;
		/// <summary>
		/// 选择绘制的颜色
		/// </summary>
		private Color m_selectDrawColor = Color.FromArgb(30, 110, 218);
		/// <summary>
		/// 缩略图的真实绘制区域
		/// </summary>
		private Rectangle m_thumbnailDrawRect = Rectangle.Empty;
		/// <summary>
		/// 文本的真实绘制区域
		/// </summary>
		private Rectangle m_textDrawRect = Rectangle.Empty;

		/// <summary>
		/// 构造函数
		/// </summary>
		public CynodorImageThumbnailRenderer()
		{
		}
		/// <summary>
		/// 析构函数
		/// </summary>
		~CynodorImageThumbnailRenderer()
		{
			// Dispose sets each field to null after releasing it, so running it again here after
			// an explicit Dispose finds nothing left to release.
			this.Dispose();
		}
		public int CornerRSize
		{
			get { return m_cornerRSize; }
			set
			{
				if (m_cornerRSize != value)
				{
					// The check is inside the change test, so assigning the current value never
					// throws. A value of zero or less is rejected because it becomes the width and
					// height of each corner arc's bounding box in GetRoundRectPath.
					if (value <= 0)
					{
						throw new ArgumentOutOfRangeException("CornerRSize");
					}
					m_cornerRSize = value;
				}
			}
		}
		public Color LineColor
		{
			get { return m_lineColor; }
			set
			{
				if (m_lineColor != value)
				{
					m_lineColor = value;
				}
			}
		}
		public int LineWidth
		{
			get
			{
				return m_lineWidth;
			}
			set
			{
				if (m_lineWidth != value)
				{
					// The width serves as the pen width for the frame and selection outlines, as
					// the inset from the last frame to the image area, and as part of DrawMark's
					// inset, so it must be positive.
					if (value <= 0)
					{
						throw new ArgumentOutOfRangeException("LineWidth");
					}
					m_lineWidth = value;
				}

			}
		}
		public Color BackColor
		{
			get { return m_backColor; }
			set
			{
				if (m_backColor != value)
				{
					m_backColor = value;
				}
			}
		}
		public bool ShowOuterLine
		{
			get
			{
				return m_showOuterLine;
			}
			set
			{
				if (m_showOuterLine != value)
				{
					m_showOuterLine = value;
				}
			}
		}
		public int OuterLineCount
		{
			get
			{
				return m_outerLineCount;
			}
			set
			{
				if (m_outerLineCount != value)
				{
					// Zero is allowed. With zero, Draw's frame loop never runs, so no frame,
					// background or image is painted; only the text, the selection outline and the
					// marks appear, placed around the area inset by 5 pixels.
					if (value < 0)
					{
						throw new ArgumentOutOfRangeException("OuterLineCount");
					}
					m_outerLineCount = value;
				}
			}
		}
		public int OuterLineInterval
		{
			get
			{
				return m_outerLineInterval;
			}
			set
			{
				if (m_outerLineInterval != value)
				{
					// GetBorderRectangle takes twice this interval off the width for each step, so
					// with 5 the third frame (index 2) is 20 pixels narrower than the first.
					if (value < 0)
					{
						throw new ArgumentOutOfRangeException("OuterLineInterval");
					}
					m_outerLineInterval = value;
				}
			}
		}
		public Bitmap ImageThumbnail
		{
			get
			{
				return m_imageThumbnail;
			}
			set
			{
				// The bitmap is kept by reference, and the one it replaces is not released here.
				// Dispose later releases whatever bitmap is held at that time.
				if (object.Equals(m_imageThumbnail, value) == false)
				{
					m_imageThumbnail = value;
				}
			}
		}
		public bool ImageThumbnailRatioMode
		{
			get
			{
				return m_imageThumbnailRatioMode;
			}
			set
			{
				m_imageThumbnailRatioMode = value;
			}
		}
		public int ImageThumbnailRatioWidth
		{
			get
			{
				return m_imageThumbnailRatioWidth;
			}
			set
			{
				// Neither ratio part is checked. If either is zero, GetDrawThumbnailRectangle
				// returns its input unchanged, and the image is stretched to fill the area.
				m_imageThumbnailRatioWidth = value;
			}
		}
		public int ImageThumbnailRatioHeight
		{
			get
			{
				return m_imageThumbnailRatioHeight;
			}
			set
			{
				m_imageThumbnailRatioHeight = value;
			}
		}
		public bool IsImageHatchDraw
		{
			get
			{
				return m_isImageHatchDraw;
			}
			set
			{
				if (m_isImageHatchDraw != value)
				{
					m_isImageHatchDraw = value;
				}

			}
		}
		public Color ImageHatchColor
		{
			get
			{
				return m_imageHatchColor;
			}
			set
			{
				if (m_imageHatchColor != value)
				{
					m_imageHatchColor = value;
				}
			}
		}
		public HatchStyle ImageHatchStyle
		{
			set
			{
				if (m_imageHatchStyle != value)
				{
					m_imageHatchStyle = value;
				}

			}
			get
			{
				return m_imageHatchStyle;
			}
		}
		public Color ImageMarkTransparentColor
		{
			get
			{
				return m_imageMarkTransparentColor;
			}
			set
			{
				// Color.Empty means no colour keying; any other colour is made transparent in
				// every mark bitmap each time a mark is drawn.
				if (m_imageMarkTransparentColor != value)
				{
					m_imageMarkTransparentColor = value;
				}
			}
		}
		public Bitmap ImageMarkLeftTop
		{
			get
			{
				return m_imageMarkLeftTop;
			}
			set
			{
				// All six mark setters behave the same way: the bitmap is stored by reference and
				// later released by Dispose.
				if (object.Equals(m_imageMarkLeftTop, value) == false)
				{
					m_imageMarkLeftTop = value;
				}
			}
		}
		public Bitmap ImageMarkLeftBottom
		{
			get
			{
				return m_imageMarkLeftBottom;
			}
			set
			{
				if (object.Equals(m_imageMarkLeftBottom, value) == false)
				{
					m_imageMarkLeftBottom = value;

				}
			}
		}
		public Bitmap ImageMarkRightTop
		{
			get
			{
				return m_imageMarkRightTop;
			}
			set
			{
				if (object.Equals(m_imageMarkRightTop, value) == false)
				{
					m_imageMarkRightTop = value;
				}
			}
		}
		public Bitmap ImageMarkRightBottom
		{
			get
			{
				return m_imageMarkRightBottom;
			}
			set
			{
				if (object.Equals(m_imageMarkRightBottom, value) == false)
				{
					m_imageMarkRightBottom = value;
				}
			}
		}
		public Bitmap ImageMarkCenterTop
		{
			get
			{
				return m_imageMarkCenterTop;
			}
			set
			{
				if (object.Equals(m_imageMarkCenterTop, value) == false)
				{
					m_imageMarkCenterTop = value;
				}
			}
		}
		public Bitmap ImageMarkCenterBottom
		{
			get
			{
				return m_imageMarkCenterBottom;
			}
			set
			{
				if (object.Equals(m_imageMarkCenterBottom, value) == false)
				{
					m_imageMarkCenterBottom = value;
				}
			}
		}
		public Color TextColor
		{
			get
			{
				return m_textColor;
			}
			set
			{
				if (m_textColor != value)
				{
					m_textColor = value;
				}
			}
		}
		public Font TextFont
		{
			get
			{
				return m_textFont;
			}
			set
			{
				// Null is accepted; Draw then falls back to a locally created Tahoma 9 font when
				// it draws text.
				if (object.ReferenceEquals(m_textFont, value) == false)
				{
					m_textFont = value;
				}
			}
		}
		public int TextLines
		{
			get
			{
				return m_textLines;
			}
			set
			{
				if (m_textLines != value)
				{
					m_textLines = value;
				}
				// The clamp runs after the assignment, so a negative value ends up as 0. With 0
				// lines, Draw reserves no height for the text strip.
				if (m_textLines < 0)
				{
					m_textLines = 0;
				}
			}
		}
		public string Text
		{
			get
			{
				return m_text;
			}
			set
			{
				if (m_text != value)
				{
					m_text = value;
				}
			}
		}
		public bool ShowText
		{
			get
			{
				return m_showText;
			}
			set
			{
				if (m_showText != value)
				{
					m_showText = value;
				}
			}
		}
		public DrawMode DrawStyle
		{
			get
			{
				return m_drawStyle;
			}
			set
			{
				// Select and SelectFocus both add the coloured outline and the text background;
				// SelectFocus also adds dotted rectangles.
				if (m_drawStyle != value)
				{
					m_drawStyle = value;
				}
			}
		}
		public Color SelectDrawColor
		{
			get
			{
				return m_selectDrawColor;
			}
			set
			{
				if (m_selectDrawColor != value)
				{
					m_selectDrawColor = value;
				}
			}
		}
		public Rectangle ThumbnailDrawRect
		{
			get { return m_thumbnailDrawRect; }
			// Only Draw writes this, once per pass, so it describes the most recent render.
			internal set { m_thumbnailDrawRect = value; }
		}
		public Rectangle TextDrawRect
		{
			get { return m_textDrawRect; }
			internal set { m_textDrawRect = value; }
		}
		/// <summary>
		/// 绘制
		/// </summary>
		public void Renderer(Graphics g, System.Drawing.Rectangle drawRectangle)
		{
			// Renderer is the only public path to Draw.
			this.Draw(g, drawRectangle);
		}
		/// <summary>
		/// 资源释放
		/// </summary>
		public void Dispose()
		{
			// All seven bitmaps are released and set to null; the font is left untouched.
			if (m_imageThumbnail != null)
			{
				m_imageThumbnail.Dispose();
				m_imageThumbnail = null;
			}
			if (m_imageMarkLeftTop != null)
			{
				m_imageMarkLeftTop.Dispose();
				m_imageMarkLeftTop = null;
			}
			if (m_imageMarkLeftBottom != null)
			{
				m_imageMarkLeftBottom.Dispose();
				m_imageMarkLeftBottom = null;
			}
			if (m_imageMarkRightTop != null)
			{
				m_imageMarkRightTop.Dispose();
				m_imageMarkRightTop = null;
			}
			if (m_imageMarkRightBottom != null)
			{
				m_imageMarkRightBottom.Dispose();
				m_imageMarkRightBottom = null;
			}
			if (m_imageMarkCenterTop != null)
			{
				m_imageMarkCenterTop.Dispose();
				m_imageMarkCenterTop = null;
			}
			if (m_imageMarkCenterBottom != null)
			{
				m_imageMarkCenterBottom.Dispose();
				m_imageMarkCenterBottom = null;
			}
		}
		/// <summary>
		/// 获取带圆角的绘图路径
		/// </summary>
		/// <param name="cornerR">圆角幅度</param>
		/// <param name="penWidth">线条宽度</param>
		private static GraphicsPath GetRoundRectPath(Rectangle rect, int cornerR, int penWidth)
		{
			// This is half the pen width, rounded half up: a pen of 3 gives floor(1.5 + 0.5) = 2.
			// Insetting the path by this amount keeps a centred stroke inside rect.
			int diff = (int)System.Math.Floor((double)penWidth / 2 + 0.5);
			// These are offsets from rect's left and top edges at which the right and bottom arc
			// boxes start.
			int rectRight = rect.Width - cornerR;
			int rectBottom = rect.Height - cornerR;
			GraphicsPath roundRectPath = new GraphicsPath();
			//左上角
			roundRectPath.AddArc(rect.Left + diff, rect.Top + diff, cornerR, cornerR, 180, 90);
			//右上角
			roundRectPath.AddArc(rect.Left + rectRight - diff, rect.Top + diff, cornerR, cornerR, 270, 90);
			//右下角
			roundRectPath.AddArc(rect.Left + rectRight - diff, rect.Top + rectBottom - diff, cornerR, cornerR, 0, 90);
			//左下角
			roundRectPath.AddArc(rect.Left + diff, rect.Top + rectBottom - diff, cornerR, cornerR, 90, 90);
			// AddArc joins consecutive arcs with straight lines, and CloseFigure adds the last
			// edge, from the bottom-left arc back to the top-left arc.
			roundRectPath.CloseFigure();
			return roundRectPath;
		}
		/// <summary>
		/// 获取边框矩形
		/// </summary>
		private static Rectangle GetBorderRectangle(Rectangle client, int borderCount, int index, int diffWidth)
		{
			// An index outside 0..borderCount-1 gives Rectangle.Empty, which Draw skips.
			if ((index < 0) || (index >= borderCount))
			{
				return Rectangle.Empty;
			}
			Rectangle bounds = client;
			// Each step removes diffWidth from both sides and then puts the original location
			// back, so only the right edge moves in. For example, with width 200, diffWidth 5 and
			// index 2, the width becomes 180 and the left, top and height stay the same.
			for (int n = index, i = 0; i < n; ++i)
			{
				Point backAt = bounds.Location;
				bounds.Inflate(-diffWidth, 0);
				bounds.Location = backAt;
			}
			// Only a negative width or height is rejected; a width of exactly 0 is still returned.
			if (bounds.Width < 0 || bounds.Height < 0)
			{
				return Rectangle.Empty;
			}
			return bounds;
		}
		/// <summary>
		/// 绘制标记
		/// </summary>
		void DrawMark(Graphics g, Bitmap bitmap, Rectangle innerRect, int nIndex, int borderImageWidth)
		{
			if (bitmap == null)
			{
				return;
			}
			// MakeTransparent changes the bitmap passed in, and this happens on every draw, before
			// the index is checked.
			if (m_imageMarkTransparentColor != Color.Empty)
			{
				bitmap.MakeTransparent(m_imageMarkTransparentColor);
			}
			if (nIndex < 0 || nIndex > 5)
			{
				return;
			}
			Point drawStartPoint = new Point(0, 0);
			//左上角
			if (nIndex == 0)
			{
				// Every position is inset from innerRect's edges by the line width plus
				// borderImageWidth. With line width 3 and 2 passed in, a top-left mark sits 5
				// pixels in from the left and top edges.
				drawStartPoint = new Point(innerRect.Left + m_lineWidth + borderImageWidth,
					innerRect.Top + m_lineWidth + borderImageWidth);
			}
			else if (nIndex == 1)//左下角
			{
				drawStartPoint = new Point(innerRect.Left + m_lineWidth + borderImageWidth, innerRect.Bottom - bitmap.Height - m_lineWidth - borderImageWidth);
			}
			else if (nIndex == 2)//右上角
			{
				drawStartPoint = new Point(innerRect.Right - m_lineWidth - borderImageWidth - bitmap.Width, innerRect.Top + m_lineWidth + borderImageWidth);
			}
			else if (nIndex == 3)//右下角
			{
				drawStartPoint = new Point(innerRect.Right - m_lineWidth - borderImageWidth - bitmap.Width, innerRect.Bottom - bitmap.Height - m_lineWidth - borderImageWidth);
			}
			else if (nIndex == 4)//中间上面
			{
				// The horizontal centre is the midpoint of innerRect minus half the bitmap width,
				// truncated. For left 10, right 110 and a 16-pixel-wide mark: 60 - 8 = 52.
				drawStartPoint = new Point((int)((innerRect.Left + innerRect.Right) * 0.5 - bitmap.Width * 0.5), innerRect.Top + m_lineWidth + borderImageWidth);
			}
			else if (nIndex == 5)//中间下面
			{
				drawStartPoint = new Point((int)((innerRect.Left + innerRect.Right) * 0.5 - bitmap.Width * 0.5), innerRect.Bottom - bitmap.Height - m_lineWidth - borderImageWidth);
			}
			g.DrawImage(bitmap, drawStartPoint.X, drawStartPoint.Y, bitmap.Width, bitmap.Height);
		}
		/// <summary>
		/// 获取缩略图绘制矩形范围
		/// </summary>
		public Rectangle GetDrawThumbnailRectangle(Rectangle drawRect)
		{
			// With ratio mode off, the image is stretched over the whole rectangle it is given.
			if (m_imageThumbnailRatioMode == false)
			{
				return drawRect;
			}

			int nWidthRatio = m_imageThumbnailRatioWidth;
			int nHeightRatio = m_imageThumbnailRatioHeight;
			if (nWidthRatio == 0 || nHeightRatio == 0)
			{
				return drawRect;
			}
			// This is the width the full height would need. For a 200x90 area at 16:9: 90*16/9 =
			// 160, which fits, so the result is 160x90 centred with 20 pixels on each side.
			int nOffsetWidth = drawRect.Height * nWidthRatio / nHeightRatio;
			if (drawRect.Width >= nOffsetWidth) //说明现用高度可以绘制，宽度留空
			{
				return new Rectangle(new Point(drawRect.Left + (drawRect.Width - nOffsetWidth) / 2, drawRect.Top), new Size(nOffsetWidth, drawRect.Height));
			}
			else//说明绘制区域过窄，需要用宽度来绘制
			{
				// The area is too narrow, so the full width sets the height instead. For 100x90 at
				// 16:9: 100*9/16 = 56 by integer division, placed 17 pixels down.
				int nOffsetHeight = drawRect.Width * nHeightRatio / nWidthRatio;
				if (drawRect.Height >= nOffsetHeight) //说明可以绘制
				{
					return new Rectangle(new Point(drawRect.Left, drawRect.Top + (drawRect.Height - nOffsetHeight) / 2), new Size(drawRect.Width, nOffsetHeight));
				}
			}
			// Reached only when neither candidate fits; the area is then returned as it is.
			return drawRect;
		}
		private void Draw(Graphics g, Rectangle drawRectangle)
		{
			Rectangle client = drawRectangle;
			// When text is shown, a strip of font height times the line count plus 5 pixels is cut
			// from the bottom; for example, 14 × 2 + 5 = 33 pixels.
			bool isDrawText = m_showText;
			Font font = this.m_textFont;
			Rectangle imageDrawRectangle = client;
			Rectangle textDrawRectangle = Rectangle.Empty;
			if (isDrawText)
			{
				if (font == null)
				{
					font = new Font("Tahoma", 9);
				}
				int heigh = 0;

				if (m_textLines > 0)
				{
					heigh = font.Height * m_textLines + 5;
				}
				imageDrawRectangle.Size = new Size(imageDrawRectangle.Width, imageDrawRectangle.Height - heigh);
				// The text strip starts where the shortened image area now ends.
				textDrawRectangle.Location = new Point(imageDrawRectangle.Left, imageDrawRectangle.Bottom);
				textDrawRectangle.Size = new Size(imageDrawRectangle.Width, heigh);
			}
			// This starts as the image area before the 5-pixel margin and is replaced by the first
			// frame drawn. The selection outline and the focus rectangle are drawn around it.
			Rectangle backDrawRectangle = imageDrawRectangle;
			//绘制图像
			imageDrawRectangle.Inflate(-5, -5);
			// Cleared so that the first frame drawn on this pass is the one recorded.
			ThumbnailDrawRect = Rectangle.Empty;
			Rectangle lastDrawInnerRect = imageDrawRectangle;
			//--绘制外边
			Color drawColor = m_lineColor;
			Color backColor = m_backColor;
			int nLineWidth = m_lineWidth;
			int cornerR = m_cornerRSize; //控制圆角幅度;

			int drawBorderInterval = m_outerLineInterval;
			int drawBorderCount = m_outerLineCount;

			bool drawedBackground = false;
			for (int i = 0; i < drawBorderCount; i++)
			{
				// With ShowOuterLine off, only the last frame is drawn. Being the first one drawn,
				// it also gets the background fill and becomes ThumbnailDrawRect.
				if ((i == drawBorderCount - 1) || m_showOuterLine)
				{
					Rectangle drawInnerRect = CynodorImageThumbnailRenderer.GetBorderRectangle(imageDrawRectangle, drawBorderCount, i, drawBorderInterval);
					// Empty means the index was out of range or the width went negative; that
					// frame is skipped.
					if (drawInnerRect == Rectangle.Empty)
					{
						continue;
					}
					lastDrawInnerRect = drawInnerRect;
					if (ThumbnailDrawRect.IsEmpty)
					{
						ThumbnailDrawRect = lastDrawInnerRect;
						backDrawRectangle = lastDrawInnerRect;
					}
					//得到边线的绘制路径
					GraphicsPath drawPath = CynodorImageThumbnailRenderer.GetRoundRectPath(drawInnerRect, cornerR, nLineWidth);
					// The background is filled once, with the first and widest frame's path,
					// before any image, so later frames and the image are painted over it.
					if (drawedBackground == false)
					{
						Brush brush = new SolidBrush(backColor);
						g.FillPath(brush, drawPath);
						brush.Dispose();
						drawedBackground = true;
					}
					//绘制位图
					if (i == (drawBorderCount - 1)) //画最后个边框
					{
						// Only the last frame holds the image. Its area is inset by the line width
						// on every side so the image stays clear of the stroke.
						Rectangle mediumDrawRect = lastDrawInnerRect;
						int diffWidth = m_lineWidth;
						mediumDrawRect.Inflate(-diffWidth, -diffWidth);
						if (m_imageThumbnail != null)
						{
							Rectangle imageThumbnailDrawRectangle = GetDrawThumbnailRectangle(mediumDrawRect);
							g.DrawImage(m_imageThumbnail, imageThumbnailDrawRectangle);
						}
						// The hatch covers the whole inner area, not just the fitted image, and
						// its transparent background lets the image show through.
						if (m_isImageHatchDraw == true)
						{
							Rectangle drawColorRect = mediumDrawRect;
							HatchBrush glassBrush = new HatchBrush(m_imageHatchStyle, m_imageHatchColor, Color.Transparent);
							g.FillRectangle(glassBrush, drawColorRect);
							glassBrush.Dispose();
						}
					}
					// The outline is drawn after the image so the stroke sits on top of the image
					// edges.
					g.DrawPath(new Pen(drawColor, nLineWidth), drawPath);
					drawPath.Dispose();
				}
			}
			if ((m_drawStyle == DrawMode.Select) || (m_drawStyle == DrawMode.SelectFocus))
			{
				// The selection outline is drawn 3 pixels outside the first frame, or outside the
				// area before the margin if no frame was drawn.
				backDrawRectangle.Inflate(3, 3);
				GraphicsPath drawSelectPath = CynodorImageThumbnailRenderer.GetRoundRectPath(backDrawRectangle, m_cornerRSize, m_lineWidth);
				g.DrawPath(new Pen(m_selectDrawColor, m_lineWidth), drawSelectPath);
				drawSelectPath.Dispose();
			}
			//绘制角落的图案
			DrawMark(g, m_imageMarkLeftTop, lastDrawInnerRect, 0, 2);//左上角
			// Each mark, here and in the calls around it, is placed against the last frame drawn,
			// or against the 5-pixel-inset area when none was drawn, with an extra 2-pixel inset.
			DrawMark(g, m_imageMarkLeftBottom, lastDrawInnerRect, 1, 2);//左下角
			DrawMark(g, m_imageMarkRightTop, lastDrawInnerRect, 2, 2);//右上角
			DrawMark(g, m_imageMarkRightBottom, lastDrawInnerRect, 3, 2);//右下角
			DrawMark(g, m_imageMarkCenterTop, lastDrawInnerRect, 4, 2);//中间上
			DrawMark(g, m_imageMarkCenterBottom, lastDrawInnerRect, 5, 2);//中间下
			//绘制文本
			if (textDrawRectangle != Rectangle.Empty)
			{
				// Keeps 5 pixels of horizontal padding inside the text strip.
				textDrawRectangle.Inflate(-5, 0);
				string drawText = m_text;
				Color drawTextColor = m_textColor;
				StringFormat sFormat = new StringFormat();
				sFormat.Alignment = StringAlignment.Center;
				sFormat.LineAlignment = StringAlignment.Near;
				// LineLimit shows only the lines that fit whole, and EllipsisCharacter marks any
				// text that was cut off.
				sFormat.FormatFlags = StringFormatFlags.LineLimit;
				sFormat.Trimming = StringTrimming.EllipsisCharacter;
				// This stays empty unless a selected mode fills in the background below, so the
				// focus rectangle is drawn around the text only when selected.
				m_textDrawRect = Rectangle.Empty;
				if ((m_drawStyle == DrawMode.Select) || (m_drawStyle == DrawMode.SelectFocus))
				{
					//绘制背景
					SizeF sizeF = g.MeasureString(drawText, font, textDrawRectangle.Size, sFormat);
					Rectangle selectedBackRect = textDrawRectangle;
					// The measured text is centred horizontally so the background fits the text
					// rather than the whole strip. For a 150-pixel strip and 90-pixel text, it
					// starts 30 pixels in.
					selectedBackRect.Location = new Point(textDrawRectangle.X + (textDrawRectangle.Width - (int)sizeF.Width) / 2, textDrawRectangle.Y);
					selectedBackRect.Size = new Size((int)sizeF.Width, (int)sizeF.Height);
					g.FillRectangle(new SolidBrush(m_selectDrawColor), selectedBackRect);
					m_textDrawRect = selectedBackRect;
				}
				// The string is drawn after its background so the text stays visible on top of it.
				g.DrawString(drawText, font, new SolidBrush(drawTextColor), textDrawRectangle, sFormat);
			}
			if (m_drawStyle == DrawMode.SelectFocus)
			{
				// In SelectFocus, dotted 1-pixel rectangles outline the frame area and, when
				// present, the text background.
				Pen pen = new Pen(Color.FromArgb(225, 145, 37), 1);
				pen.DashStyle = DashStyle.Dot;
				if (!backDrawRectangle.IsEmpty)
				{
					g.DrawRectangle(pen, backDrawRectangle);
				}
				if (!m_textDrawRect.IsEmpty)
				{
					g.DrawRectangle(pen, m_textDrawRect);
				}
			}
		}
	}
}
