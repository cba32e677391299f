/*
 * A Panel that paints its background from one of four resource sprite sheets. It chooses a
 * horizontal slice by channel mode, by the selected, locked and other-channel-locked flags, and by
 * whether the tab or the main part is wanted. UpdateDrawBackImage crops that slice into a cached
 * bitmap whenever one of these settings changes. OnPaint then only stretches the cached bitmap
 * over the client area with CmnDrawImage's nine-slice drawing. Each style setter follows the same
 * order (store the value, rebuild the cache, then Invalidate) and does nothing when the value is
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
    public class CynodorBackgroundPanelCtrl : Panel
    {
        /// <summary>
        /// The constructor builds its first cached image from the starting values of these fields.
        /// Changing a default here therefore changes the initial look without going through a
        /// setter.
        /// </summary>
        private BackDrawChannel m_backDrawChannel = BackDrawChannel.Ch3Mode;
        /// <summary>
        /// Panel padding used for laying out child controls. It is separate from the 10-pixel
        /// border used when drawing the background.
        /// </summary>
        private readonly Padding PADDING = new Padding(5);
        /// <summary>
        /// Cropped copy of the current slice. UpdateDrawBackImage rebuilds it and DrawBackImage
        /// reads it; null means nothing is painted.
        /// </summary>
        private Bitmap m_imageDrawBack;
        private readonly Bitmap m_imageBackTop;
        private readonly Bitmap m_imageBackMiddle;
        private readonly Bitmap m_imageBackBottom;
        private readonly Bitmap m_imageBackAll;
        const int ITEM_NUMS = 6;
        /// <summary>
        /// Each sprite item is ITEM_WIDTH = 120 pixels wide: a 59-pixel tab followed by a 61-pixel
        /// main area. Items sit side by side starting at x = 0.
        /// </summary>
        const int ITEM_TAB_WIDTH = 59;
        const int ITEM_MAIN_WIDTH = 61;
        const int ITEM_WIDTH = ITEM_TAB_WIDTH + ITEM_MAIN_WIDTH;
        private BackDrawPosition m_backDrawPosition = BackDrawPosition.Top;
        private bool m_styleSelectedDraw = false;
        private bool m_styleLockedDraw = false;
        private bool m_styleOtherChannelLockedDraw = false;
        private BackDrawPart m_backDrawPart = BackDrawPart.Tab;
        private bool m_isAllowDraw = true;
        private IContainer components;

        //----------------------------------------------------------------
        // 画像種類番号.
        private enum ImageItemIndex : int
        {
            /// <summary>
            /// Some names share a value, so those flag combinations use the same slice. In Ch1 mode
            /// a selected panel ignores the other-channel-locked flag, and in Ch3 mode that flag
            /// never changes the slice. The distinct values run from 0 to 9, so the crops reach up
            /// to x = 1200 on the sheets.
            /// </summary>
            Ch1_Unselect_Unlock_Unlock = 0,
            Ch1_Unselect_Unlock_Lock = 1,
            Ch1_Unselect_Lock_Unlock = 2,
            Ch1_Unselect_Lock_Lock = 3,
            Ch1_Select_Unlock_Unlock = 4,
            Ch1_Select_Unlock_Lock = 4,
            Ch1_Select_Lock_Unlock = 5,
            Ch1_Select_Lock_Lock = 5,
            Ch3_Unselect_Unlock_Unlock = 6,
            Ch3_Unselect_Unlock_Lock = 6,
            Ch3_Select_Unlock_Unlock = 7,
            Ch3_Select_Unlock_Lock = 7,
            Ch3_Select_Lock_Unlock = 8,
            Ch3_Select_Lock_Lock = 8,
            Ch3_Unselect_Lock_Unlock = 9,
            Ch3_Unselect_Lock_Lock = 9,
        };
        //----------------------------------------------------------------
        public CynodorBackgroundPanelCtrl()
        {
            InitializeComponent();

            Margin = new Padding(0, 0, 0, 0);
            Padding = this.PADDING;

            // ResizeRedraw repaints the whole panel on every resize. The nine-slice depends on
            // this, because the size of each stretched part follows the client size. The buffering
            // and user-paint flags let OnPaint draw everything in one pass.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // The four sheets must be assigned before UpdateDrawBackImage runs, because
            // GetDrawBackImage reads them to build the first cached slice.
            m_imageBackTop = Properties.Resources.AlloyBackground_TopImage;
            m_imageBackMiddle = Properties.Resources.AlloyBackground_MiddleImage;
            m_imageBackBottom = Properties.Resources.AlloyBackground_BottomImage;
            m_imageBackAll = Properties.Resources.AlloyBackground_AllImage;
            UpdateDrawBackImage();
        }
        //---------------------------------------------------------------------
        [Category("Draw")]
		[Description("背景の位置（Top, Middle, Bottom）を設定します。")]
		[DefaultValue(typeof(BackDrawPosition), "Top")]
        public BackDrawPosition BackDrawPositionMode
        {
            get { return m_backDrawPosition; }
            set
            {
                if (m_backDrawPosition != value)
                {
                    m_backDrawPosition = value;
                    UpdateDrawBackImage();
                    Invalidate();
                }
            }
        }
        //---------------------------------------------------------------------
        [Category("Draw")]
		[Description("背景のチャンネルタイプ（1ch, 3ch）を設定します。")]
		[DefaultValue(typeof(BackDrawChannel), "Ch3Mode")]
        public BackDrawChannel BackDrawChannelMode
        {
            get { return m_backDrawChannel; }
            set
            {
                if (m_backDrawChannel != value)
                {
                    m_backDrawChannel = value;
                    UpdateDrawBackImage();
                    Invalidate();
                }
            }
        }
        //---------------------------------------------------------------------
        [Category("Draw")]
		[Description("背景の選択描画を行うかどうかを設定します。")]
		[DefaultValue(false)]
        public bool StyleSelectedDraw
        {
            get { return m_styleSelectedDraw; }
            set
            {
                if (m_styleSelectedDraw != value)
                {
                    m_styleSelectedDraw = value;
                    UpdateDrawBackImage();
                    Invalidate();
                }
            }
        }
        //---------------------------------------------------------------------
        [Category("Draw")]
		[Description("背景のロック描画を行うかどうかを設定します。")]
		[DefaultValue(false)]
        public bool StyleLockedDraw
        {
            get { return m_styleLockedDraw; }
            set
            {
                if (m_styleLockedDraw != value)
                {
                    m_styleLockedDraw = value;
                    UpdateDrawBackImage();
                    Invalidate();
                }
            }
        }
        //---------------------------------------------------------------------
        [Category("Draw")]
		[Description("背景の他チャンネルロック描画を行うかどうかを設定します。")]
		[DefaultValue(false)]
        public bool StyleOtherChannelLockedDraw
        {
            get { return m_styleOtherChannelLockedDraw; }
            set
            {
                if (m_styleOtherChannelLockedDraw != value)
                {
                    m_styleOtherChannelLockedDraw = value;
                    UpdateDrawBackImage();
                    Invalidate();
                }
            }
        }
        //---------------------------------------------------------------------
        [Category("Draw")]
		[Description("背景の描画部分（Tab, Main）を設定します。")]
		[DefaultValue(typeof(BackDrawPart), "Tab")]
        public BackDrawPart BackDrawPartMode
        {
            get { return m_backDrawPart; }
            set
            {
                if (m_backDrawPart != value)
                {
                    m_backDrawPart = value;
                    UpdateDrawBackImage();
                    Invalidate();
                }
            }
        }
        //---------------------------------------------------------------------
        [Category("Draw")]
		[Description("描画を行うかどうかを指定します。（デバッグ用）")]
        public bool AllowDraw
        {
            set
            {
                // AllowDraw also rebuilds the cache, although the flag itself only decides in
                // OnPaint whether anything is drawn.
                if (m_isAllowDraw != value)
                {
                    m_isAllowDraw = value;
                    UpdateDrawBackImage();
                    Invalidate();
                }
            }
            get
            {
                return m_isAllowDraw;
            }
        }
        //---------------------------------------------------------------------
        public void SetDrawType(BackDrawChannel ch, bool selected)
        {
            // The change test is taken before the fields are assigned, so the cache is rebuilt and
            // the panel repainted only when the channel mode or the selected flag actually
            // differs. The lock flags and the part are left as they are.
            bool isUpdate = ((m_backDrawChannel != ch)
            || (m_styleSelectedDraw != selected));

            m_backDrawChannel = ch;
            m_styleSelectedDraw = selected;
            if (isUpdate)
            {
                UpdateDrawBackImage();
                Invalidate();
            }
        }
        //---------------------------------------------------------------------
        private Bitmap GetDrawBackImage(BackDrawPosition position)
        {
            Bitmap backImage = null;
            // An unknown position returns null. This leaves the cache empty, and DrawBackImage
            // then skips painting.
            switch (position)
            {
                case BackDrawPosition.Top:
                    backImage = m_imageBackTop;
                    break;
                case BackDrawPosition.Middle:
                    backImage = m_imageBackMiddle;
                    break;
                case BackDrawPosition.Bottom:
                    backImage = m_imageBackBottom;
                    break;
                case BackDrawPosition.All:
                    backImage = m_imageBackAll;
                    break;
                default:
                    return (null);
            }

            // The crop takes the full height of the chosen sheet and the slice width from
            // GetRectImageDrawPart. It is copied at the same size into a new bitmap of that width
            // and height.
            Rectangle rect = GetRectImageDrawPart(backImage.Height);
            Bitmap drawImage = new Bitmap(rect.Width, rect.Height);
            using (Graphics g = Graphics.FromImage(drawImage))
            {
                g.DrawImage(backImage, 
                    new Rectangle(0, 0, rect.Width, rect.Height),
                    rect,
                    GraphicsUnit.Pixel
                );
            }
            return (drawImage);
        }
        //---------------------------------------------------------------------
        private int GetImageIndex()
        {
            // Tests the channel mode, then selected, then locked, then other-channel locked to
            // pick an ImageItemIndex value. An unknown channel mode returns -1. Example: Ch3 mode,
            // selected and locked gives 8 whatever the other-channel flag is.
            int index = -1;
            switch (m_backDrawChannel)
            {
                case BackDrawChannel.Ch1Mode:
                    if (m_styleSelectedDraw)
                    {
                        if (m_styleLockedDraw)
                        {
                            if (m_styleOtherChannelLockedDraw)
                            {
                                index = (int)ImageItemIndex.Ch1_Select_Lock_Lock;
                            }
                            else
                            {
                                index = (int)ImageItemIndex.Ch1_Select_Lock_Unlock;
                            }
                        }
                        else
                        {
                            if (m_styleOtherChannelLockedDraw)
                            {
                                index = (int)ImageItemIndex.Ch1_Select_Unlock_Lock;
                            }
                            else
                            {
                                index = (int)ImageItemIndex.Ch1_Select_Unlock_Unlock;
                            }
                        }
                    }
                    else
                    {
                        if (m_styleLockedDraw)
                        {
                            if (m_styleOtherChannelLockedDraw)
                            {
                                index = (int)ImageItemIndex.Ch1_Unselect_Lock_Lock;
                            }
                            else
                            {
                                index = (int)ImageItemIndex.Ch1_Unselect_Lock_Unlock;
                            }
                        }
                        else
                        {
                            if (m_styleOtherChannelLockedDraw)
                            {
                                index = (int)ImageItemIndex.Ch1_Unselect_Unlock_Lock;
                            }
                            else
                            {
                                index = (int)ImageItemIndex.Ch1_Unselect_Unlock_Unlock;
                            }
                        }
                    }
                    break;

                case BackDrawChannel.Ch3Mode:
                    if (m_styleSelectedDraw)
                    {
                        if (m_styleLockedDraw)
                        {
                            if (m_styleOtherChannelLockedDraw)
                            {
                                index = (int)ImageItemIndex.Ch3_Select_Lock_Lock;
                            }
                            else
                            {
                                index = (int)ImageItemIndex.Ch3_Select_Lock_Unlock;
                            }
                        }
                        else
                        {
                            if (m_styleOtherChannelLockedDraw)
                            {
                                index = (int)ImageItemIndex.Ch3_Select_Unlock_Lock;
                            }
                            else
                            {
                                index = (int)ImageItemIndex.Ch3_Select_Unlock_Unlock;
                            }
                        }
                    }
                    else
                    {
                        if (m_styleLockedDraw)
                        {
                            if (m_styleOtherChannelLockedDraw)
                            {
                                index = (int)ImageItemIndex.Ch3_Unselect_Lock_Lock;
                            }
                            else
                            {
                                index = (int)ImageItemIndex.Ch3_Unselect_Lock_Unlock;
                            }
                        }
                        else
                        {
                            if (m_styleOtherChannelLockedDraw)
                            {
                                index = (int)ImageItemIndex.Ch3_Unselect_Unlock_Lock;
                            }
                            else
                            {
                                index = (int)ImageItemIndex.Ch3_Unselect_Unlock_Unlock;
                            }
                        }
                    }
                    break;
                 default:
                    return (-1);
            }
            return (index);
        }
        //---------------------------------------------------------------------
        // 描画画像の矩形を返却.
        private Rectangle GetRectImageDrawPart(int imageHeight)
        {
            Point pt = new Point(0, 0);
            Size sz = new Size(0, imageHeight);
            int index = GetImageIndex();

            // A negative index, which comes from an unknown channel mode, yields Rectangle.Empty
            // instead of a slice.
            if (index < 0)
            {
                return (Rectangle.Empty);
            }

            switch (m_backDrawPart)
            {
                case BackDrawPart.Tab:
                    // Example: index 7 in Tab mode crops from x = 840 with width 59. In Main mode
                    // it crops from x = 840 + 59 = 899 with width 61.
                    pt.X += ITEM_WIDTH * index;
                    sz.Width = ITEM_TAB_WIDTH;
                    break;
                case BackDrawPart.Main:
                    pt.X += ITEM_WIDTH * index + ITEM_TAB_WIDTH;
                    sz.Width = ITEM_MAIN_WIDTH;
                    break;
                default:
                    // Any part other than Tab or Main throws here. This method runs from the
                    // setters and from the constructor, so the exception surfaces there.
                    throw new ArgumentOutOfRangeException(
                        "GetRectImageDrawPart() DrawPart"
                    );
            }
            return (new Rectangle(pt, sz));
        }

        //---------------------------------------------------------------------
        private void UpdateDrawBackImage()
        {
            // Recomputes the cached slice from the current position, channel, flags and part.
            // Callers invalidate afterwards so that the new slice gets painted.
            m_imageDrawBack = GetDrawBackImage(m_backDrawPosition);
        }

        //---------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            // With AllowDraw off, nothing is drawn. In either case base.OnPaint is not called, so
            // Paint event handlers attached to this panel are not raised.
            if (!m_isAllowDraw)
            {
                return;
            }

            DrawBackImage(e.Graphics, ClientRectangle);
        }

        //---------------------------------------------------------------------
        private void DrawBackImage(Graphics g, Rectangle client)
        {
            // An empty client rectangle, as with a zero-sized panel, skips drawing.
            if ((g == null)
            || (client == Rectangle.Empty))
            {
                return;
            }

            Bitmap backImage = m_imageDrawBack;
            if (backImage == null)
            {
                return;
            }

            // The whole cached slice is the source. A fixed 10-pixel border on every side keeps
            // its size while the inner part is stretched. For example, a 59-pixel tab slice keeps
            // a 10-pixel column at each side and stretches its middle 39 pixels to the client
            // width minus 20.
            CmnDrawImage.Draw(
            g,
            backImage,
            client,
            new Rectangle(new Point(0, 0), backImage.Size),
            new Padding(10, 10, 10, 10)
            );
        }

        //---------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when called with disposing true, then lets
            // Panel release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
