/*
 * A UserControl that draws a row of tabs across its top and a framed page area below, and hosts
 * page controls in an inner panel. Per-tab state (text, font, width, visibility, selection and
 * page control) lives in the FpTabInfo array, and a parallel Rectangle array holds each tab's
 * laid-out bounds. RecalcTabRect must run after widths, visibility or height change, because both
 * painting and mouse hit-testing read those rectangles. A press on a visible, unselected tab goes
 * through SelectTab, which moves the Selected flag, shows the new page, hides the old one and
 * raises SelectedIndexChanged. Both tabs and page are drawn by stretching bitmap resources around
 * fixed-size borders.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// TabPage 持ち UserControl
    /// 作成日　20110405
    /// </summary>
    public class FpTabCtrl : UserControl
    {
        /// <summary>
        /// Initial value of tabHeight, and so the height of the tab strip and the top of the page
        /// area.
        /// </summary>
        private const int DEFAULT_TAB_HEIGHT = 32;
        /// <summary>
        /// The tab bitmap holds IMAGE_NUMBER equal frames side by side, and DrawTab picks frame 0
        /// for the selected tab and frame 1 for the others.
        /// </summary>
        private const int IMAGE_INDEX_SELECTED = 0;
        private const int IMAGE_INDEX_NORMAL = 1;
        private const int IMAGE_NUMBER = 2;

        /// <summary>
        /// Border widths, in pixels, of the tab bitmap that DrawImage copies unscaled while it
        /// stretches the rest to the tab rectangle.
        /// </summary>
        private const int TAB_FIXED_IMAGE_EDGE_LEFT = 8;
        private const int TAB_FIXED_IMAGE_EDGE_RIGHT = 11;
        private const int TAB_FIXED_IMAGE_EDGE_TOP = 10;
        private const int TAB_FIXED_IMAGE_EDGE_BOTTOM = 6;

        /// <summary>
        /// Border widths, in pixels, of the page background bitmap that are kept unscaled when it
        /// is stretched over the page area.
        /// </summary>
        private const int PAGE_FIXED_IMAGE_EDGE_LEFT = 7;
        private const int PAGE_FIXED_IMAGE_EDGE_RIGHT = 8;
        private const int PAGE_FIXED_IMAGE_EDGE_TOP = 7;
        private const int PAGE_FIXED_IMAGE_EDGE_BOTTOM = 8;

        /// <summary>
        /// Extra height added to the strip that SelectTab invalidates, so the part of the tab image
        /// that reaches below TabHeight into the page is repainted too.
        /// </summary>
        private const int TAB_PAGE_OVERLAPPED_IMAGE_PIXEL = 2;

        /// <summary>
        /// Inset of panelTabPage from the page edges: the width value is applied on the left and
        /// right, and the height value below the tab strip and at the bottom.
        /// </summary>
        private const int PAGE_EDGE_MARGIN_WIDTH = 6;
        private const int PAGE_EDGE_MARGIN_HEGHT = 8;

        /// <summary>
        /// Initial value of tabTextSideMargin.
        /// </summary>
        private const int DEFAULT_TAB_TEXT_SIDE_MARGIN = 10;

        /// <summary>
        /// タブ数
        /// </summary>
        private int tabCount = 2;

        /// <summary>
        /// タブボタンのArray
        /// </summary>
        private FpTabInfo[] tabInfo;

        /// <summary>
        /// タブボタンのArray
        /// </summary>
        private Rectangle[] tabRect;

        /// <summary>
        /// タブの高さ
        /// </summary>
        private int tabHeight = DEFAULT_TAB_HEIGHT;

        /// <summary>
        /// タブ内テキストの左右のマージン
        /// </summary>
        private int tabTextSideMargin = DEFAULT_TAB_TEXT_SIDE_MARGIN;

        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds every page control added through AddTabPage; SelectTab switches pages by calling
        /// Show and Hide on them.
        /// </summary>
        private System.Windows.Forms.Panel panelTabPage;

        /// <summary>
        /// Raised only from SelectTab, and only when the selected index actually changes; the
        /// EventArgs passed is null.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public FpTabCtrl()
        {
            // この呼び出しはデザイナーで必要です。
            InitializeComponent();

            // スタイルの設定
            this.SetStyle(ControlStyles.ResizeRedraw,true);
            // With UserPaint, AllPaintingInWmPaint and DoubleBuffer, all drawing happens in
            // OnPaint into an offscreen buffer with no separate background erase, and ResizeRedraw
            // repaints the whole control on each resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);

            // Both arrays are sized from tabCount and indexed together, so they must always have
            // the same length.
            tabInfo = new FpTabInfo[tabCount];
            tabRect = new Rectangle[tabCount];

            for (int i=0; i < tabCount;i++)
            {
                // Each FpTabInfo is handed this control as its owner.
                tabInfo[i] = new FpTabInfo(this);
            }
            // Tab 0 starts selected so that exactly one tab carries the flag, which
            // SelectedTabIndex relies on.
            tabInfo[0].Selected = true;

            // Lays out the tab rectangles before the first paint or mouse press reads them.
            RecalcTabRect();
        }


		/// <summary>
		/// アプリケーションタブ用カスタマイズ
		/// </summary>
		public void SetTabCount(int tabCount)
		{
            // クリア
            panelTabPage.Controls.Clear();

            // The page panel has just been emptied and every FpTabInfo is replaced, so callers
            // must set up texts and pages again and re-add page controls with AddTabPage.
            this.tabCount = tabCount;
			tabInfo = new FpTabInfo[tabCount];
			tabRect = new Rectangle[tabCount];

			for (int i = 0; i < tabCount; i++)
			{
				tabInfo[i] = new FpTabInfo(this);
			}
			// tabCount must be at least 1, since tab 0 is marked selected here.
			tabInfo[0].Selected = true;

			RecalcTabRect();
            // The whole control is repainted because changing the count can move every tab.
            this.Invalidate();
		}


		/// <summary>
		/// タブ選択用メソッド
		/// </summary>
		/// <param name="tabIndex"></param>
		public void SelectTab(int tabIndex)
        {
            int previousTabIndex;
            int newTabIndex;

            // An index outside 0 to tabCount-1 is ignored with no change and no event.
            if (
                (tabIndex < 0) ||
                (tabIndex >= tabCount)
                )
            {
                return ;
            }

            // The previous index is read before any Selected flag changes; SelectedTabIndex
            // returns the first flagged tab.
            previousTabIndex = SelectedTabIndex;
            newTabIndex = tabIndex;


            // Flags change only for a visible tab that is not already selected; a selected target
            // keeps its flags as they are.
            if ((tabInfo[tabIndex].Visible) && ( ! tabInfo[tabIndex].Selected))
            {
                for (int i = 0; i < tabCount; i++)
                {
                    if (i == tabIndex)
                    {
                        tabInfo[i].Selected = true;
                    }
                    else
                    {
                        tabInfo[i].Selected = false;
                    }

                }
            }

            // Only the tab strip plus the overlap pixels are invalidated, because the page frame
            // does not change on selection.
            this.Invalidate(new Rectangle(0, 0, Width, TabHeight + TAB_PAGE_OVERLAPPED_IMAGE_PIXEL));

            // The new page is shown before the old one is hidden.
            if (tabInfo[newTabIndex].TabPage != null)
            {
                tabInfo[newTabIndex].TabPage.Show();
            }

            // Two tabs may share one page control; hiding it in that case would blank the page
            // that was just shown, so a shared or null page is left alone.
            if (
                (tabInfo[previousTabIndex].TabPage != tabInfo[newTabIndex].TabPage) &&
                (tabInfo[previousTabIndex].TabPage != null)
                )
            {
                tabInfo[previousTabIndex].TabPage.Hide();
            }

            // Calling SelectTab(1) while tab 1 is already selected redraws the strip but raises no
            // event.
            if (previousTabIndex != newTabIndex)
            {
                this.OnSelectedIndexChanged(null);
            }
        }


        /// <summary>
        /// タブの高さの設定
        /// </summary>
        public int TabHeight
        {
            get { return tabHeight; }

            set
            {
                // Setting the same height does nothing; otherwise the page panel and the tab
                // rectangles are both rebuilt from the new height before the repaint.
                if (tabHeight != value)
                {
                    tabHeight = value;
                    RecalcTabPage();
                    RecalcTabRect();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// タブ内テキストの左右マージン
        /// </summary>
        public int TabTextSideMargin
        {
            get { return tabTextSideMargin; }

            set
            {
                // Unchanged values are ignored to skip the relayout and repaint.
                if (tabTextSideMargin != value)
                {
                    tabTextSideMargin = value;

                    // Each tab refreshes its Width first, so that RecalcTabRect below lays out the
                    // updated widths.
                    for (int i = 0; i < tabCount; i++)
                    {
                        tabInfo[i].RecalcWidth();
                    }

                    RecalcTabPage();
                    RecalcTabRect();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// タブ情報の読み込み
        /// </summary>
        public FpTabInfo[] TabInfo
        {
            // Returns the live array, not a copy, so a caller who changes a tab's width or
            // visibility through it must call RecalcTabRect afterwards.
            get { return tabInfo; }
        }

        /// <summary>
        /// 選択されたタブのインデックス読み込み
        /// </summary>
        public int SelectedTabIndex
        {
            get
            {
                // Linear scan that returns the first tab whose Selected flag is set.
                for (int i = 0; i < tabCount; i++)
                {
                    if (tabInfo[i].Selected)
                    {
                        return i;
                    }
                }
                // Falls back to 0 when no tab is flagged.
                return 0;
            }
        }


        /// <summary>
        /// 選択されたタブを構成するコントロールの読み込み
        /// </summary>
        public Control SelectedTabPage
        {
            // Null when the selected tab has no page control assigned.
            get { return tabInfo[SelectedTabIndex].TabPage; }
        }


        /// <summary>
        /// UserControl初回表示時のハンドラ定義
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Fits the page panel to the control's size once the control loads.
            RecalcTabPage();
        }

        /// <summary>
        /// UserControlのリサイズ時のハンドラ定義
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the panel fitted to the control; with the designer size 345x200 and tab height
            // 32, the panel sits at (6,40) with size 333x152.
            RecalcTabPage();
        }

        /// <summary>
        /// マウスボタンが押されるということは、タブの切り替えの可能性があるってことで
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Tab rectangles are adjacent and Rectangle.Contains excludes the right and bottom
            // edges, so a point lies in at most one tab; a hidden tab's rectangle has zero width
            // and never matches.
            for (int i = 0; i < tabCount; i++)
            {
                if (
                    (TabInfo[i].Visible) &&
                    (tabRect[i].Contains(e.Location)) &&
                    (! TabInfo[i].Selected)
                    )
                {
                    SelectTab(i);
                }
            }
        }

        /// <summary>
        /// SelectedIndexChanged EventHandler
        /// </summary>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(EventArgs e)
        {
            // Does nothing when no handler is attached.
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, e);
            }
        }

        /// <summary>
        /// 表示。
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Fills the whole client area with BackColor first, since the usual background erase
            // is suppressed by the control styles.
            Brush brush = new SolidBrush(this.BackColor);
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
            brush.Dispose();

            // 非選択ページ
            for (int i = 0; i < tabCount; i++)
            {
                // Unselected tabs are drawn first so the page frame painted next covers their
                // lower edge.
                if ( ! tabInfo[i].Selected)
                {
                    DrawTab(e.Graphics, i);
                }
            }

            // ページ
            DrawPage(e.Graphics);

            // 選択ページ
            for (int i = 0; i < tabCount; i++)
            {
                // The selected tab is drawn last so that it lies over the page frame and appears
                // joined to it.
                if (tabInfo[i].Selected)
                {
                    DrawTab(e.Graphics, i);
                }
            }
        }

        /// <summary>
        /// タブ描画
        /// </summary>
        /// <param name="g"></param>
        /// <param name="tabIndex"></param>
        private void DrawTab(System.Drawing.Graphics g, int tabIndex)
        {
            // Loads the tab bitmap from the resources on each draw.
            Bitmap image = Properties.Resources.fp_tabcontrol;
            // All frames have equal width: a 100-pixel-wide bitmap gives two 50-pixel frames.
            int imageWidth = image.Width / IMAGE_NUMBER;
            int imageHeight = image.Height;

            // Visible==falseだったらなにもしない。
            if (!tabInfo[tabIndex].Visible)
            {
                // Hidden tabs draw nothing, matching their zero-width rectangles.
                return;
            }

            // 切る
            int imageIndex;
            if (tabInfo[tabIndex].Selected)
            {
                imageIndex = IMAGE_INDEX_SELECTED;
            }
            else
            {
                imageIndex = IMAGE_INDEX_NORMAL;
            }


            // Frame x offset is imageWidth times the index, so for 50-pixel frames the normal
            // image starts at x=50.
            Rectangle sourceRectangle = new Rectangle(imageWidth * imageIndex, 0, imageWidth, imageHeight);

            // 張る
            Rectangle destinationRectangle = tabRect[tabIndex];
            // The tab image is drawn 2 pixels taller than its rectangle, reaching into the top of
            // the page.
            destinationRectangle.Height += 2;
            DrawImage(
                g,
                image,
                destinationRectangle,
                sourceRectangle,
                TAB_FIXED_IMAGE_EDGE_LEFT,
                TAB_FIXED_IMAGE_EDGE_RIGHT,
                TAB_FIXED_IMAGE_EDGE_TOP,
                TAB_FIXED_IMAGE_EDGE_BOTTOM);

            // 文字列
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            Brush brush = new SolidBrush(this.ForeColor);
            destinationRectangle = tabRect[tabIndex];
            // The text box is moved down 2 pixels and narrowed by 1 inside the tab rectangle, and
            // the text is centred on both axes.
            destinationRectangle.Y += 2;
            destinationRectangle.Width -= 1;
            g.DrawString(tabInfo[tabIndex].Text, tabInfo[tabIndex].Font,
                              brush, destinationRectangle, format);
            brush.Dispose();
        }

        /// <summary>
        /// ページ描画
        /// </summary>
        /// <param name="g"></param>
        private void DrawPage(System.Drawing.Graphics g)
        {
            Bitmap image = Properties.Resources.fp_tabcontrol_back;
            Rectangle sourceRectangle = new Rectangle(0, 0, image.Width, image.Height);
            // The page covers everything below the tab strip: with a 200-pixel-high control and
            // TabHeight 32 it is 168 pixels high.
            Rectangle destinationRectangle = new Rectangle(
                0,
                TabHeight,
                Width,
                Height - TabHeight);

            // ページ
            DrawImage(g, image, destinationRectangle, sourceRectangle,
                PAGE_FIXED_IMAGE_EDGE_LEFT,
                PAGE_FIXED_IMAGE_EDGE_RIGHT,
                PAGE_FIXED_IMAGE_EDGE_TOP,
                PAGE_FIXED_IMAGE_EDGE_BOTTOM);
        }

        /// <summary>
        /// image のfixed Image 描画
        /// </summary>
        /// <param name="g"></param>
        /// <param name="image"></param>
        /// <param name="destinationRect"></param>
        /// <param name="sourceRect"></param>
        /// <param name="fixedImageEdgeLeft"></param>
        /// <param name="fixedImageEdgeRight"></param>
        /// <param name="fixedImageEdgeTop"></param>
        /// <param name="fixedImageEdgeBottom"></param>
        private void DrawImage(
            System.Drawing.Graphics g,
            Image image,
            Rectangle destinationRect,
            Rectangle sourceRect,
            int fixedImageEdgeLeft,
            int fixedImageEdgeRight,
            int fixedImageEdgeTop,
            int fixedImageEdgeBottom
            )
        {
            Rectangle sourceDrawRect;
            Rectangle destinationDrawRect;

            // Nine-part stretch: the four corners are copied at their own size, the top and bottom
            // strips stretch only in width, the left and right strips only in height, and the
            // centre in both directions.
            sourceDrawRect = new Rectangle(
                sourceRect.X,
                sourceRect.Y,
                fixedImageEdgeLeft,
                fixedImageEdgeTop);

            destinationDrawRect = new Rectangle(
                 destinationRect.X,
                destinationRect.Y,
                fixedImageEdgeLeft,
                fixedImageEdgeTop);

            // 左上
            g.DrawImage(
                image,
                destinationDrawRect,
                sourceDrawRect,
                GraphicsUnit.Pixel);

            // Top strip, stretched across the destination width minus both fixed edges; for an
            // 80x34 tab with edges 8, 11, 10 and 6 it is 61 pixels wide, starting at x+8.
            sourceDrawRect = new Rectangle(
                sourceRect.X + fixedImageEdgeLeft,
                sourceRect.Y,
                sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                fixedImageEdgeTop);

            destinationDrawRect = new Rectangle(
                destinationRect.X + fixedImageEdgeLeft,
                destinationRect.Y,
                destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                fixedImageEdgeTop);

            // 上
            g.DrawImage(
                image,
                destinationDrawRect,
                sourceDrawRect,
                GraphicsUnit.Pixel);

            // Top-right corner, aligned with the right edge of both rectangles.
            sourceDrawRect = new Rectangle(
                sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                sourceRect.Y,
                fixedImageEdgeRight,
                fixedImageEdgeTop);

            destinationDrawRect = new Rectangle(
                destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                destinationRect.Y,
                fixedImageEdgeRight,
                fixedImageEdgeTop);

            // 右上
            g.DrawImage(
                image,
                destinationDrawRect,
                sourceDrawRect,
                GraphicsUnit.Pixel);

            // Right strip, stretched across the height left between the top and bottom edges; for
            // the 80x34 tab that is 34-10-6=18 pixels.
            sourceDrawRect = new Rectangle(
                sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                sourceRect.Y + fixedImageEdgeTop,
                fixedImageEdgeRight,
                sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

            destinationDrawRect = new Rectangle(
                destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                destinationRect.Y + fixedImageEdgeTop,
                fixedImageEdgeRight,
                destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

            // 右
            g.DrawImage(
                image,
                destinationDrawRect,
                sourceDrawRect,
                GraphicsUnit.Pixel);

            // Bottom-right corner, aligned with the bottom-right of both rectangles.
            sourceDrawRect = new Rectangle(
                sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeRight,
                fixedImageEdgeBottom);

            destinationDrawRect = new Rectangle(
                destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeRight,
                fixedImageEdgeBottom);

            // 右下
            g.DrawImage(
                image,
                destinationDrawRect,
                sourceDrawRect,
                GraphicsUnit.Pixel);


            // Bottom strip, stretched across the same width as the top strip.
            sourceDrawRect = new Rectangle(
                sourceRect.X + fixedImageEdgeLeft,
                sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                fixedImageEdgeBottom);

            destinationDrawRect = new Rectangle(
                destinationRect.X + fixedImageEdgeLeft,
                destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                fixedImageEdgeBottom);

            // 下
            g.DrawImage(
                image,
                destinationDrawRect,
                sourceDrawRect,
                GraphicsUnit.Pixel);

            // Bottom-left corner.
            sourceDrawRect = new Rectangle(
                sourceRect.X,
                sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeLeft,
                fixedImageEdgeBottom);

            destinationDrawRect = new Rectangle(
                destinationRect.X,
                destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                fixedImageEdgeLeft,
                fixedImageEdgeBottom);

            // 左下
            g.DrawImage(
                image,
                destinationDrawRect,
                sourceDrawRect,
                GraphicsUnit.Pixel);


            // Left strip, stretched vertically like the right strip.
            sourceDrawRect = new Rectangle(
                sourceRect.X,
                sourceRect.Y + fixedImageEdgeTop,
                fixedImageEdgeLeft,
                sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

            destinationDrawRect = new Rectangle(
                destinationRect.X,
                destinationRect.Y + fixedImageEdgeTop,
                fixedImageEdgeLeft,
                destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

            // 左
            g.DrawImage(
                image,
                destinationDrawRect,
                sourceDrawRect,
                GraphicsUnit.Pixel);

            // Centre, stretched in both directions to fill what the eight border parts leave open.
            sourceDrawRect = new Rectangle(
                sourceRect.X + fixedImageEdgeLeft,
                sourceRect.Y + fixedImageEdgeTop,
                sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

            destinationDrawRect = new Rectangle(
                destinationRect.X + fixedImageEdgeLeft,
                destinationRect.Y + fixedImageEdgeTop,
                destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

            // 中央
            g.DrawImage(
                image,
                destinationDrawRect,
                sourceDrawRect,
                GraphicsUnit.Pixel);

        }

        /// <summary>
        /// PageとPageを表現するUserControlの大きさ、位置再計算
        /// </summary>
        private void RecalcTabPage()
        {
            // The panel is inset from the page edges by the margin constants and placed below the
            // tab strip.
            panelTabPage.Location = new Point(
                PAGE_EDGE_MARGIN_WIDTH,
                TabHeight + PAGE_EDGE_MARGIN_HEGHT);

            // Both margins are subtracted from each dimension, once for each side.
            panelTabPage.Size = new Size(
                Width - 2 * PAGE_EDGE_MARGIN_WIDTH,
                Height - TabHeight - 2 * PAGE_EDGE_MARGIN_HEGHT);
        }

        /// <summary>
        /// タブの大きさ、位置再計算
        /// </summary>
        public void RecalcTabRect()
        {
            // Tabs are packed from x=0 in index order with no gaps.
            int x = 0;

            for (int i = 0; i < tabCount; i++)
            {
                // A hidden tab gets zero width and moves later tabs by nothing: widths 60, hidden,
                // 70 give x positions 0, 60 and 60.
                tabRect[i] = new Rectangle(
                    x,
                    0,
                    tabInfo[i].Visible ? tabInfo[i].Width : 0,
                    TabHeight);

                x += tabRect[i].Width;
            }

        }

        /// <summary>
        /// タブページを追加
        /// </summary>
        public void AddTabPage(Control tabPage)
        {
            // The control is added to the page panel and docked to fill it; this does not link it
            // to any tab, so the caller assigns it to a tab's TabPage separately.
            panelTabPage.Controls.Add(tabPage);
            tabPage.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalisation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTabPage = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelTabPage
            // 
            this.panelTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.panelTabPage.Location = new System.Drawing.Point(36, 35);
            this.panelTabPage.Margin = new System.Windows.Forms.Padding(4);
            this.panelTabPage.Name = "panelTabPage";
            this.panelTabPage.Size = new System.Drawing.Size(146, 133);
            this.panelTabPage.TabIndex = 0;
            // 
            // FpTabCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelTabPage);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FpTabCtrl";
            this.Size = new System.Drawing.Size(345, 200);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
