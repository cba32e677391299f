/*
 * Implements a self-drawn tree view. An outer UserControl lays out an inner drawing control and
 * vertical and horizontal scroll bars inside a one-pixel border, and re-raises the inner control's
 * selection, expand and double-click events with itself as sender. Nodes form a parent/child tree
 * under a hidden root that is created expanded and state-fixed. Every text, state or child-list
 * change is reported to the top node of its tree, whose handler in the inner control repairs the
 * selection, remeasures widths, recomputes scroll ranges and repaints. Rows are addressed by a
 * flat index over visible nodes, and scroll values are pixel offsets divided by the row height for
 * painting and hit testing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// anchorを使いたくないので、FpPanelCtrlがあるフォルダに独自実装の機能が制限されたTreeViewコントロールを実装する
    /// </summary>
    public class FpTreeViewCtrl : UserControl
    {
        #region クラス・enum

        /// <summary>
        /// ノードの各種状態を保持するクラス
        /// </summary>
        public class NodeEventArgs : EventArgs
        {
            private readonly FpTreeViewNode node; /*!< ノードのコントロールです。 */

            /// <summary>
            /// ノードを通知引数に指定して、NodeEventArgsのインスタンスを初期化します。
            /// </summary>
            /// <param name='node'>
            /// 通知イベントの通知引数にセットするノード
            /// </param>
            public NodeEventArgs(FpTreeViewNode node)
            {
                this.node = node;
            }

            /// <summary>
            /// 通知されたノードを取得するプロパティです。
            /// </summary>
            public FpTreeViewNode Node
            {
                get { return this.node; }
            }
        }

        /// <summary>
        /// ノードの折り畳み状態を示すenumです。
        /// </summary>
        public enum NodeState
        {
            Collapsed, /*!< 折り畳まれた状態 */
            Expanded, /*!< 展開された状態 */
        }

        #endregion

        #region FpTreeViewCtrlの公開メンバ

        /// <summary>
        /// 選択ノードが変わった際に通知を行います。
        /// </summary>
        public event EventHandler<NodeEventArgs> SelectedNodeChanged;

        /// <summary>
        /// ノードが展開状態から折り畳み状態に対して、またはその逆が切り替わった際に通知を行います。
        /// </summary>
        public event EventHandler<NodeEventArgs> NodeExpandingChanged;

        /// <summary>
        /// ノードがダブルクリックされた際に通知を行います。
        /// </summary>
        public event EventHandler<NodeEventArgs> NodeDoubleClicked;

        /// <summary>
        /// FpTreeViewCtrlのコンストラクタです。
        /// </summary>
        public FpTreeViewCtrl()
        {
            // The inner control is given this instance so it can read the scroll bar values and
            // row height when painting and hit testing, and call back into RecalcScrollBar after
            // tree changes.
            treeViewBase = new FpTreeViewBase(this);

            vScrollBar = new FpVScrollBarCtrl();
            hScrollBar = new FpHScrollBarCtrl();

            // Inner events are re-raised through the On* methods below, so subscribers receive
            // this outer control as sender instead of the inner drawing control.
            this.treeViewBase.SelectedNodeChanged +=new EventHandler<NodeEventArgs >(this.treeViewBase_SelectedNodeChanged);
            this.treeViewBase.NodeExpandingChanged += new EventHandler<NodeEventArgs>(this.treeViewBase_NodeExpandingChanged);
            this.treeViewBase.NodeDoubleClicked += new EventHandler<NodeEventArgs>(this.treeViewBase_NodeDoubleClicked);
            // Scrolling only repaints the inner control; its OnPaint reads each bar's current
            // Value to offset the rows, so no scroll position is stored here.
            vScrollBar.ScrollChanged += vScrollBar_ScrollChanged;
            hScrollBar.ScrollChanged += hScrollBar_ScrollChanged;

            // Child bounds are not set here; RecalcLayout places all three controls on load and on
            // every resize.
            this.Controls.Add(this.treeViewBase);
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.hScrollBar);

            InitializeComponent();
        }

        private void treeViewBase_SelectedNodeChanged(object sender, NodeEventArgs e)
        {
            OnSelectedNodeChanged(e);
        }

        private void treeViewBase_NodeExpandingChanged(object sender, NodeEventArgs e)
        {
            OnNodeExpandingChanged(e);
        }

        private void treeViewBase_NodeDoubleClicked(object sender, NodeEventArgs e)
        {
            OnNodeDoubleClicked(e);
        }

        private void vScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            treeViewBase.Invalidate();
        }

        private void hScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            treeViewBase.Invalidate();
        }

        /// <summary>
        /// 水平スクロールバーの表示状態を取得もしくは設定します。
        /// </summary>
        public bool HScrollBarVisible
        {
            get
            {
                return hScrollBar.Visible;
            }

            set
            {
                // Visibility decides how much height the tree gets, so layout is redone before the
                // scroll ranges, which use the inner control's new height as the vertical page
                // size.
                hScrollBar.Visible = value;

                RecalcLayout();
                RecalcScrollBar();
                this.Invalidate();
                treeViewBase.Invalidate();
            }
        }

        /// <summary>
        /// ノードの高さを変更します
        /// </summary>
        public int ItemHeight
        {
            get
            {
                return treeViewBase.ItemHeight;
            }

            set
            {
                // The inner setter only stores the value; layout, the vertical range (rows times
                // height) and the repaint are all driven from here.
                treeViewBase.ItemHeight = value;

                RecalcLayout();
                RecalcScrollBar();
                treeViewBase.Invalidate();
            }
        }

        /// <summary>
        /// 表示中の総ノード数を取得します。
        /// </summary>
        public int ItemCount
        {
            get
            {
                // Counts only rows currently shown, i.e. children of expanded nodes, not every
                // node in the tree.
                return treeViewBase.ItemCount;
            }
        }

        /// <summary>
        /// ユーザー側がアプリケーション上で操作するノードの親ノードを取得します。
        /// ユーザーはこのノードから階層構造の編集を行ったりできます。
        /// 通常の使用では親ノードが null になるノードで（このクラスからは見えないが）実態は存在しています。
        /// </summary>
        public FpTreeViewNode RootNode
        {
            get
            {
                return treeViewBase.RootNode;
            }
        }

        /// <summary>
        /// 現在選択ノードになっているノードを取得もしくは設定します。
        /// 選択ノードが変更されると SelectedNodeChanged イベントが起動されます。
        /// </summary>
        public FpTreeViewNode SelectedNode
        {
            get
            {
                return treeViewBase.SelectedNode;
            }

            set
            {
                // Forwarded; the inner setter raises its SelectedNodeChanged, which comes back out
                // through treeViewBase_SelectedNodeChanged.
                treeViewBase.SelectedNode = value;
            }
        }

        /// <summary>
        /// FpTreeViewCtrl上のテキストに付与するフォントを取得もしくは設定します。
        /// </summary>
        public Font Font
        {
            get
            {
                return treeViewBase.Font;
            }

            set
            {
                // The font is stored first because RecalcItemMaxWidth measures text with the inner
                // control's font, and RecalcScrollBar then uses the resulting width as the
                // horizontal range.
                treeViewBase.Font = value;

                treeViewBase.RecalcItemMaxWidth();

                RecalcScrollBar();
                this.Invalidate();
                treeViewBase.Invalidate();
            }
        }

        #endregion

        #region Member
        
        /// <summary>
        /// One-pixel border left on every side for the edge image drawn in OnPaint, which also
        /// passes an edge width of 1 to DrawEdgeImage.
        /// </summary>
        private const int EDGE_MARGIN = 1;

        /// <summary>
        /// Horizontal scroll step in pixels, passed as the small change of the horizontal bar.
        /// </summary>
        private const int H_SCROLLBAR_SMALL_CHANGE = 16;
        /// <summary>
        /// Pixel indent per hierarchy level; a node at level n is drawn (n - 1) times this far
        /// right, so top-level nodes sit at 0.
        /// </summary>
        private const int HIERARCHY_SHIFT_MARGIN = 32;

        private readonly FpTreeViewBase treeViewBase;
        private readonly FpVScrollBarCtrl vScrollBar;
        private readonly FpHScrollBarCtrl hScrollBar;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Read by the inner control, which uses Value as the pixel offset of the first visible
        /// row.
        /// </summary>
        internal FpVScrollBarCtrl VScrollBar
        {
            get
            {
                return this.vScrollBar;
            }
        }

        internal FpHScrollBarCtrl HScrollBar
        {
            get
            {
                return this.hScrollBar;
            }
        }

        /// <summary>
        /// ノードに表示するアイコンのImageListを取得もしくは設定します。
        /// </summary>
        public ImageList ImageList
        {
            get
            {
                return treeViewBase.ImageList;
            }

            set
            {
                // Icons change the text offset in DrawItem, so the scroll ranges are refreshed and
                // the outer control repainted.
                treeViewBase.ImageList = value;

                RecalcScrollBar();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Layout depends on the current size, so it runs before RecalcScrollBar, whose page sizes
        /// are the inner control's width and height.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            RecalcLayout();
            RecalcScrollBar();
            this.Invalidate();
            treeViewBase.Invalidate();
        }

        /// <summary>
        /// Same sequence as OnLoad: the child bounds must be updated before the scroll page sizes
        /// are read from them.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            RecalcLayout();
            RecalcScrollBar();
            this.Invalidate();
            treeViewBase.Invalidate();
        }

        private void OnSelectedNodeChanged(NodeEventArgs e)
        {
            // The null check skips raising the event when nothing is subscribed.
            if (this.SelectedNodeChanged != null)
                this.SelectedNodeChanged(this, e);
        }

        private void OnNodeExpandingChanged(NodeEventArgs e)
        {
            if (this.NodeExpandingChanged != null)
                this.NodeExpandingChanged(this, e);
        }

        private void OnNodeDoubleClicked(NodeEventArgs e)
        {
            if (this.NodeDoubleClicked != null)
                this.NodeDoubleClicked(this, e);
        }

        /// <summary>
        /// Paints only the border and the bottom-right corner square; the rows themselves are
        /// painted by the inner control, which covers the interior.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // 背景画像サイズ
            var sourceImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_list_view_back;
            // The whole background image is the source; DrawEdgeImage stretches its edges over the
            // full control size.
            var sourceRect = new Rectangle(0, 0, sourceImage.Width, sourceImage.Height);
            var destinationRect = new Rectangle(0, 0, this.Width, this.Height);

            // FpHScrollBarが表示されている時は右下に四角く描画してあげないとおかしくなる
            if (hScrollBar.Visible)
            {
                // Square where the two bars meet. Example: Width 200, Height 150, bars 16 wide and
                // high gives a 16x16 square at (183, 133), exactly the gap RecalcLayout leaves
                // between the two bars.
                var rect = new Rectangle(this.Width - 1 - vScrollBar.Width,
                                         this.Height - 1 - hScrollBar.Height,
                                         vScrollBar.Width,
                                         hScrollBar.Height);

                var brush = new SolidBrush(treeViewBase.BackColor);
                e.Graphics.FillRectangle(brush, rect);
                brush.Dispose();
            }

            // An edge width of 1 on all sides puts the border in the one-pixel margin that
            // RecalcLayout keeps free around the children.
            DrawEdgeImage(e.Graphics, sourceImage, destinationRect, sourceRect, 1, 1, 1, 1);
        }

        /// <summary>
        /// Copies the four corner pieces of the source at their fixed size and stretches the four
        /// edge strips to the destination lengths; only these eight border regions are drawn, and
        /// the centre of the source is not copied. Example: edges of 1, a 10x10 source and a
        /// 200x150 target copy the source's 8x1 top strip into 198x1 pixels.
        /// </summary>
        private void DrawEdgeImage(System.Drawing.Graphics g, Image image, Rectangle destinationRect, Rectangle sourceRect,
                                               int fixedImageEdgeLeft, int fixedImageEdgeRight,
                                               int fixedImageEdgeTop, int fixedImageEdgeBottom)
        {
            // 左上の領域
            var sr = new Rectangle(sourceRect.X, sourceRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            var dr = new Rectangle(destinationRect.X, destinationRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);

            // 上側の領域
            sr = new Rectangle(sourceRect.X + fixedImageEdgeLeft,
                               sourceRect.Y,
                               sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                               fixedImageEdgeTop);
            dr = new Rectangle(destinationRect.X + fixedImageEdgeLeft,
                               destinationRect.Y,
                               destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                               fixedImageEdgeTop);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);

            // 右上の領域
            sr = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                                          sourceRect.Y,
                                          fixedImageEdgeRight,
                                          fixedImageEdgeTop);
            // Right-hand pieces start at X + Width - edge in both rectangles, so the corner keeps
            // its source size however wide the control is.
            dr = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                                          destinationRect.Y,
                                          fixedImageEdgeRight,
                                          fixedImageEdgeTop);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);

            // 右側の領域
            sr = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                               sourceRect.Y + fixedImageEdgeTop,
                               fixedImageEdgeRight,
                               sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                               destinationRect.Y + fixedImageEdgeTop,
                               fixedImageEdgeRight,
                               destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);

            // 右下の領域
            sr = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                               sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                               fixedImageEdgeRight,
                               fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                               destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                               fixedImageEdgeRight,
                               fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);

            // 下側の領域
            sr = new Rectangle(sourceRect.X + fixedImageEdgeLeft,
                               sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                               sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                               fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X + fixedImageEdgeLeft,
                               destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                               destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight,
                               fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);

            // 左下の領域
            sr = new Rectangle(sourceRect.X,
                               sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
                               fixedImageEdgeLeft,
                               fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X,
                               destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
                               fixedImageEdgeLeft,
                               fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);

            // 左側の領域
            sr = new Rectangle(sourceRect.X,
                               sourceRect.Y + fixedImageEdgeTop,
                               fixedImageEdgeLeft,
                               sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            dr = new Rectangle(destinationRect.X,
                               destinationRect.Y + fixedImageEdgeTop,
                               fixedImageEdgeLeft,
                               destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, dr, sr, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Places the inner control and both bars inside the one-pixel border; the vertical bar
        /// always takes the right column, and the bottom strip goes to the tree only while the
        /// horizontal bar is hidden. Example: Width 200, Height 150, vertical bar 16 wide,
        /// horizontal bar hidden gives the tree 182x148 at (1, 1).
        /// </summary>
        private void RecalcLayout()
        {
            if (hScrollBar.Visible)
            {
                treeViewBase.Location = new Point(EDGE_MARGIN, EDGE_MARGIN);
                treeViewBase.Size = new Size(this.Width - 2 * EDGE_MARGIN - vScrollBar.Width, this.Height - 2 * EDGE_MARGIN - hScrollBar.Height);
                hScrollBar.Location = new Point(EDGE_MARGIN, this.Height - hScrollBar.Height - EDGE_MARGIN);
                hScrollBar.Size = new Size(this.Width - 2 * EDGE_MARGIN - vScrollBar.Width, hScrollBar.Height);
                vScrollBar.Location = new Point(this.Width - vScrollBar.Width - EDGE_MARGIN, EDGE_MARGIN);
                vScrollBar.Size = new Size(vScrollBar.Width, this.Height - 2 * EDGE_MARGIN - hScrollBar.Height);
            }
            else
            {
                treeViewBase.Location = new Point(EDGE_MARGIN, EDGE_MARGIN);
                treeViewBase.Size = new Size(this.Width - 2 * EDGE_MARGIN - vScrollBar.Width, this.Height - 2 * EDGE_MARGIN);
                // The hidden horizontal bar gets the same bounds as in the visible branch; only
                // the tree and vertical bar heights differ between the two cases.
                hScrollBar.Location = new Point(EDGE_MARGIN, this.Height - hScrollBar.Height - EDGE_MARGIN);
                hScrollBar.Size = new Size(this.Width - 2 * EDGE_MARGIN - vScrollBar.Width, hScrollBar.Height);
                vScrollBar.Location = new Point(this.Width - vScrollBar.Width - EDGE_MARGIN, EDGE_MARGIN);
                vScrollBar.Size = new Size(vScrollBar.Width, this.Height - 2 * EDGE_MARGIN);
            }
        }

        /// <summary>
        /// Scroll values are pixel offsets: the vertical range spans every visible row's pixels and
        /// the horizontal range the widest measured row, each using the inner control's client size
        /// as the page.
        /// </summary>
        private void RecalcScrollBar()
        {
            //vScrollBarのパラメータを再計算
            int min = 0;
            // Inclusive range, so max is the last content pixel. Example: 10 rows of 32 pixels
            // gives max 319.
            int max = treeViewBase.ItemCount * treeViewBase.ItemHeight - 1;

            var smallChange = treeViewBase.ItemHeight;
            var largeChange = treeViewBase.Height;

            // Clamps the current value so the page stays inside the content. Example: max 319 with
            // a page of 200 turns a value of 150 into 320 - 200 = 120; with 5 rows (max 159) the
            // content fits, since 160 <= 200, and the value resets to 0.
            var newValue = VScrollBar.Value;
            if (newValue < min
                || max - min + 1 <= largeChange)
            {
                newValue = min;
            }
            else if (newValue > max + 1 - largeChange)
            {
                newValue = max + 1 - largeChange;
            }

            this.vScrollBar.SetAllParam(newValue, min, max, smallChange, largeChange);

            //hScrollBarのパラメータを再計算
            min = 0;
            // Uses the width stored by the last RecalcItemMaxWidth call, so text must be
            // remeasured before this after font or tree changes.
            max = treeViewBase.ItemMaxWidth - 1;

            smallChange = H_SCROLLBAR_SMALL_CHANGE;
            largeChange = treeViewBase.Width;

            newValue = HScrollBar.Value;
            if (newValue < min
                || max - min + 1 <= largeChange)
            {
                newValue = min;
            }
            else if (newValue > max + 1 - largeChange)
            {
                newValue = max + 1 - largeChange;
            }

            this.hScrollBar.SetAllParam(newValue, min, max, smallChange, largeChange);
        }

        /// <summary>
        /// Every key that reaches dialog processing is passed to the front-panel shortcut handler
        /// with its modifiers split into flags. Returning true marks the key as handled, so the
        /// base dialog navigation such as Tab or arrow focus moves does not run.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode,
                (keyData & Keys.Shift) == Keys.Shift,
                (keyData & Keys.Control) == Keys.Control,
                (keyData & Keys.Alt) == Keys.Alt);

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None; 
            this.Name = "FpTreeViewCtrl";
            this.ResumeLayout(false);
        }
        #endregion

        #region クラス FpTreeViewBase
        //FpTreeViewNodeの内部管理情報を隠ぺいしつつ、
        //各FpTreeViewNode内部のプロパティをアクセスのメソッドとして提供するクラス
        internal class FpTreeViewBase : Control
        {
            /// <summary>
            /// Default row height in pixels until ItemHeight is set.
            /// </summary>
            private const int DEFAULT_ITEM_HEGHT = 32;
            /// <summary>
            /// Width reserved for an icon in each row while an ImageList is set, used both when
            /// drawing and in the measured maximum width.
            /// </summary>
            private const int ICON_WIDTH = 32;
            private readonly FpTreeViewNode rootNode; /*!< ルートノード */
            private FpTreeViewNode selectedNode; /*!< 選択ノード */
            private ImageList imageList; /*!< ノードに表示するアイコン */

            private int itemHeight = DEFAULT_ITEM_HEGHT; /*!< ノードの高さ */
            private int itemMaxWidth; /*!< ノードの最大幅 */ //RecalcItemMaxWidth()メソッドでの測定値のプロパティ値
            /// <summary>
            /// Windows Forms timer whose interval is the system double-click time; while it runs, a
            /// second click on the same node counts as a double-click.
            /// </summary>
            private readonly Timer timer; /*!< ダブルクリック判定用タイマー */
            private FpTreeViewNode previousSelectedNode; /*!< １つ前に選択したノード */

            private readonly FpTreeViewCtrl ownerCtrl;

            /// <summary>
            /// Returns the system double-click interval in milliseconds, used as the timer
            /// interval.
            /// </summary>
            [DllImport("user32.dll")]
            private static extern int GetDoubleClickTime();

            #region イベントとこのクラスのメソッド

            public event EventHandler<NodeEventArgs> SelectedNodeChanged;
            public event EventHandler<NodeEventArgs> NodeExpandingChanged;
            public event EventHandler<NodeEventArgs> NodeDoubleClicked;

            /// <summary>
            /// FpTreeViewBaseのコンストラクタです。
            /// </summary>
            /// <param name='ownerCtrl'>
            /// FpTreeViewCtrlのインスタンス
            /// </param>
            public FpTreeViewBase(FpTreeViewCtrl ownerCtrl)
            {
                this.ownerCtrl = ownerCtrl;

                // The colour fields at the end of the class are instance field initialisers, which
                // run before this constructor body, so they already hold their values here.
                this.BackColor = COLOR_ITEM_BACK_NORMAL;

                // The hidden root is expanded so its children are visible rows, and state-fixed so
                // a double-click never toggles it.
                this.rootNode = new FpTreeViewNode
                {
                    State = NodeState.Expanded,
                    StateFixed = true
                };

                // Nodes report changes to the top of their tree, so this single subscription
                // covers every node added below the root.
                this.rootNode.ChildNodeChagned += new EventHandler<NodeEventArgs>(RootNode_ChildNodeChanged);

                this.timer = new Timer();
                this.timer.Interval = GetDoubleClickTime();
                this.timer.Tick += new EventHandler(timer_Tick);

                SetStyle(ControlStyles.DoubleBuffer, true);
            }

            /// <summary>
            /// ユーザー側がアプリケーション上で操作するノードの親ノードを取得します。
            /// ユーザーはこのノードから階層構造の編集を行ったりできます。
            /// 通常の使用では親ノードが null になるノードで（このクラスからは見えないが）実態は存在しています。
            /// </summary>
            public FpTreeViewNode RootNode
            {
                get { return this.rootNode; }
            }

            /// <summary>
            /// 現在選択ノードになっているノードを取得もしくは設定します。
            /// 選択ノードが変更されると SelectedNodeChanged イベントが起動されます。
            /// </summary>
            public FpTreeViewNode SelectedNode
            {
                get { return this.selectedNode; }

                set
                {
                    // Reference comparison: assigning the current node again, including null to
                    // null, neither repaints nor raises the event.
                    if (!Object.ReferenceEquals(this.selectedNode, value))
                    {
                        this.selectedNode = value;

                        Invalidate();

                        OnSelectedNodeChanged(new NodeEventArgs(this.selectedNode));
                    }
                }
            }

            /// <summary>
            /// ノードの高さを変更します
            /// </summary>
            public int ItemHeight
            {
                get { return itemHeight; }
                // Stores only; the owner recalculates layout and scroll bars and repaints after
                // setting it.
                set { itemHeight = value; }
            }

            /// <summary>
            /// ノードの最大幅を取得します
            /// </summary>
            public int ItemMaxWidth
            {
                get { return this.itemMaxWidth; }
            }

            /// <summary>
            /// ノードの最大幅を再計算します
            /// </summary>
            public void RecalcItemMaxWidth()
            {
                int newMaxWidth = 0;
                using (System.Drawing.Graphics g = CreateGraphics())
                {
                    // Starting the root at level 0 gives its children level 1 and no indent, the
                    // same (level - 1) rule that DrawItem uses for positions.
                    newMaxWidth = RootNode.RecalcMaxTextWidthWithHierarchyShiftMargin(g, this.Font, 0);
                }

                if (null != imageList)
                {
                    // Adds the icon column because DrawItem shifts text right by ICON_WIDTH
                    // whenever an ImageList exists.
                    newMaxWidth += ICON_WIDTH;
                }

                this.itemMaxWidth = newMaxWidth;
            }

            /// <summary>
            /// 表示中の総ノード数を取得します。
            /// </summary>
            public int ItemCount
            {
                get { return this.rootNode.NodeCountInView; }
            }

            /// <summary>
            /// ノードに表示するアイコンのImageList
            /// </summary>
            public ImageList ImageList
            {
                get { return this.imageList; }
                set { this.imageList = value; }
            }

            /// <summary>
            /// コントロールの幅
            /// </summary>
            public new int Width
            {
                get { return base.Width; }
                set
                {
                    // Hides Control.Width so that assignments through this type also repaint.
                    base.Width = value;
                    this.Invalidate();
                }
            }

            /// <summary>
            /// コントロールの高さ
            /// </summary>
            public new int Height
            {
                get { return base.Height; }
                set
                {
                    base.Height = value;
                    this.Invalidate();
                }
            }
            /// <summary>
            /// Maps the click to a visible row, selects it, and detects double-clicks with the
            /// timer instead of a double-click event.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);

                // The scroll value is a pixel offset, so adding the click Y and dividing by the
                // row height gives the row. Example: value 50, Y 10 and height 32 give row 60 / 32
                // = 1.
                int itemIndex = (ownerCtrl.VScrollBar.Value + e.Y) / ownerCtrl.ItemHeight;
                if (itemIndex < 0 || itemIndex >= ItemCount)
                {
                    // A click below the last row clears the stored node, so the next click on a
                    // node cannot pair with an earlier one.
                    previousSelectedNode = null;
                    return;
                }

                SelectedNode = GetNodeFromItemIndex(itemIndex);

                // The first click starts the timer; a click on the same node while it runs stops
                // it and raises the double-click. A click on a different node while it runs
                // neither fires nor restarts the timer.
                if (timer.Enabled)
                {
                    if (Object.ReferenceEquals(SelectedNode, previousSelectedNode))
                    {
                        timer.Stop();

                        OnNodeDoubleClicked(new NodeEventArgs(SelectedNode));
                    }
                }
                else
                {
                    timer.Start();
                }

                previousSelectedNode = SelectedNode;
            }

            private void OnSelectedNodeChanged(NodeEventArgs e)
            {
                if (this.SelectedNodeChanged != null)
                    this.SelectedNodeChanged(this, e);
            }

            /// <summary>
            /// Toggles the state before notifying, so NodeExpandingChanged and NodeDoubleClicked
            /// handlers already see the new state; the State setter has by then run the root change
            /// handler, which recounts rows and repaints.
            /// </summary>
            private void OnNodeDoubleClicked(NodeEventArgs e)
            {
                FpTreeViewNode node = e.Node;

                // StateFixedの状態のとき、ダブルクリックされても State変更を行わない
                if (!node.StateFixed)
                {
                    node.State = (NodeState.Expanded == node.State ? NodeState.Collapsed : NodeState.Expanded);
                    OnNodeExpandingChanged(new NodeEventArgs(node));
                }

                if (this.NodeDoubleClicked != null)
                    this.NodeDoubleClicked(this, e);
            }

            private void OnNodeExpandingChanged(NodeEventArgs e)
            {
                if (this.NodeExpandingChanged != null)
                    this.NodeExpandingChanged(this, e);
            }

            /// <summary>
            /// Paints only the rows that intersect the visible area, starting the first one above
            /// the top edge by the part already scrolled past.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);

                //まず表示範囲の先頭ノードと終端ノードのインデックスを取得する。
                var offsetVScrollValue = ownerCtrl.VScrollBar.Value;
                _ = ownerCtrl.VScrollBar.LargeChange;

                // Example: scroll value 50, row height 32 and height 200 give rows 1 to (50 + 200
                // + 31) / 32 = 8, the first drawn at Y = -(50 % 32) = -18. The end index may pass
                // the last row; DrawItem skips indexes out of range.
                var startIdx = offsetVScrollValue / ItemHeight;
                var endIdx = (offsetVScrollValue + Height + ItemHeight - 1) / ItemHeight;

                Point dstLoc = new Point(-ownerCtrl.HScrollBar.Value, -(offsetVScrollValue % ItemHeight)); //表示範囲の先頭に含まれるノードの描画は、マイナス座標から始める

                for (var i = startIdx; i <= endIdx; i++)
                {
                    DrawItem(e.Graphics, i, dstLoc);
                    dstLoc.Y += ItemHeight;
                }
            }

            /// <summary>
            /// Fills the row background, then draws the state-dependent icon and the text at the
            /// node's indent, shifted left by the horizontal scroll value held in
            /// dstItemLocation.X.
            /// </summary>
            private void DrawItem(System.Drawing.Graphics g, int itemIndex, Point dstItemLocation)
            {
                if (itemIndex < 0 || itemIndex >= ItemCount)
                {
                    return;
                }

                FpTreeViewNode item = GetNodeFromItemIndex(itemIndex);
                if (null == item)
                {
                    return;
                }

                string text = item.Text;
                // Expanded and collapsed nodes can show different icons; the default index -1, or
                // any index outside the list, draws no icon.
                var imageIndex = (NodeState.Expanded == item.State
                    ? item.ExpandedImageIndex
                    : item.CollapsedImageIndex);
                var hierarchyLevel = item.HierarchyLevel;

                //背景の描画
                var itemRect = new Rectangle(0, dstItemLocation.Y, Width, ItemHeight);
                // The background spans the full control width and ignores horizontal scroll, so
                // the selection highlight covers the whole row.
                if (Object.ReferenceEquals(item, SelectedNode))
                {
                    var brush = new SolidBrush(COLOR_ITEM_BACK_SELECTED);
                    g.FillRectangle(brush, itemRect);
                    brush.Dispose();
                }
                else
                {
                    var brush = new SolidBrush(COLOR_ITEM_BACK_NORMAL);
                    g.FillRectangle(brush, itemRect);
                    brush.Dispose();
                }

                //アイコンの描画
                if (ImageList != null)
                {
                    Image img = null;
                    if (imageIndex >= 0 && imageIndex < ImageList.Images.Count)
                    {
                        img = ImageList.Images[imageIndex];
                    }

                    if (img != null)
                    {
                        Rectangle srcRect = new Rectangle(0, 0, img.Width, img.Height);
                        // Example: a level-2 node with horizontal scroll 0 gets its icon at X =
                        // 32, one pixel shorter than the row.
                        Rectangle dstRect = new Rectangle(
                                                          dstItemLocation.X + (hierarchyLevel - 1) * HIERARCHY_SHIFT_MARGIN,
                                                          dstItemLocation.Y,
                                                          ICON_WIDTH,
                                                          ItemHeight - 1);
                        g.DrawImage(img, dstRect, srcRect, GraphicsUnit.Pixel);
                    }
                }

                //テキストの描画
                if ("" != text)
                {
                    // Text is centred in a rectangle as wide as its own measured width, so it
                    // starts at the indent and is centred vertically in the row.
                    StringFormat strFormat = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    };

                    // TextWidth is the value stored by the last
                    // RecalcMaxTextWidthWithHierarchyShiftMargin; a text change reaches the root
                    // handler, which remeasures before the repaint.
                    Rectangle textRect = new Rectangle(
                                                       dstItemLocation.X + (hierarchyLevel - 1) * HIERARCHY_SHIFT_MARGIN,
                                                       dstItemLocation.Y,
                                                       item.TextWidth,
                                                       ItemHeight);
                    if (ImageList != null)
                    {
                        // Text moves past the icon column whenever an ImageList exists, even if
                        // this node shows no icon.
                        textRect.X += ICON_WIDTH;
                    }

                    var brush = new SolidBrush(ForeColor);
                    g.DrawString(text, Font, brush, textRect, strFormat);
                    brush.Dispose();
                }
            }

            private FpTreeViewNode GetNodeFromItemIndex(int itemIndex)
            {
                // The index is passed by ref because the recursive walk uses it up as it passes
                // rows.
                return RootNode.GetNodeFromItemIndex(ref itemIndex);
            }

            private int GetItemIndexFromNode(FpTreeViewNode node)
            {
                return RootNode.GetItemIndexFromNode(node);
            }

            /// <summary>
            /// Stopping on the tick ends the double-click window, so the next click starts a new
            /// one.
            /// </summary>
            private void timer_Tick(Object sender, EventArgs e)
            {
                timer.Stop();
            }

            /// <summary>
            /// Runs after any text, state or child change in the tree. An empty view clears the
            /// selection, and a selection that is no longer a visible row, whether removed or under
            /// a collapsed node, moves to the first top-level node.
            /// </summary>
            private void RootNode_ChildNodeChanged(object sender, NodeEventArgs e)
            {
                if (ItemCount == 0)
                {
                    SelectedNode = null;
                }
                else if ((null == SelectedNode) || (-1 == GetItemIndexFromNode(SelectedNode)))
                {
                    SelectedNode = rootNode.ChildNodes.FirstOrDefault();
                }

                // Widths are remeasured before the scroll bars are recomputed, because
                // RecalcScrollBar reads ItemMaxWidth.
                RecalcItemMaxWidth();
                ownerCtrl.RecalcScrollBar();
                ownerCtrl.Invalidate();
                Invalidate();
            }

            private readonly Color COLOR_ITEM_BACK_NORMAL = Color.FromArgb(51, 51, 51);
            private readonly Color COLOR_ITEM_BACK_SELECTED = Color.FromArgb(0, 110, 223);

            #endregion
        }
        #endregion

        #region クラス FpTreeViewNode
        /// <summary>
        /// FpTreeViewを構成するノードクラスです。
        /// </summary>
        public class FpTreeViewNode
        {
            /// <summary>
            /// Node that stores display data and an ordered list of children; text, state and
            /// child-list changes are reported to the top node of its tree, and the control's rows
            /// follow this list order.
            /// </summary>
            private readonly List<FpTreeViewNode> childs = new List<FpTreeViewNode>();
            /// <summary>
            /// Set by the add, insert, remove and clear methods; null for the hidden root and for
            /// detached nodes.
            /// </summary>
            private FpTreeViewNode parent;
            private string text = "";
            /// <summary>
            /// -1 means no icon; DrawItem draws none for any index outside the ImageList.
            /// </summary>
            private int collapsedImageIndex = -1;
            private int expandedImageIndex = -1;
            private Object tag;
            private NodeState state;
            private bool stateFixed;

            /// <summary>
            /// Measured pixel width of Text, refreshed only by
            /// RecalcMaxTextWidthWithHierarchyShiftMargin.
            /// </summary>
            private int textWidth;

            /// <summary>
            /// This class raises it only on the node that RootNode returns, and the control
            /// subscribes only on its hidden root.
            /// </summary>
            public event EventHandler<NodeEventArgs> ChildNodeChagned;

            public FpTreeViewNode ParentNode
            {
                get
                {
                    return this.parent;
                }

                set
                {
                    // Changes only the parent link; child lists are maintained by AddChild,
                    // InsertChild, RemoveChild and ClearChilds.
                    if (!Object.ReferenceEquals(this.parent, value))
                    {
                        this.parent = value;
                    }
                }
            }

            public FpTreeViewNode RootNode
            {
                get
                {
                    // Follows parent links up to a node without a parent: the hidden root for
                    // nodes in the control, or the top of a detached subtree.
                    FpTreeViewNode parent = this;
                    while (parent.ParentNode != null)
                    {
                        parent = parent.ParentNode;
                    }

                    return parent;
                }
            }

            public IEnumerable<FpTreeViewNode> ChildNodes
            {
                get { return this.childs.AsEnumerable(); }
            }

            public string Text
            {
                get
                {
                    return this.text;
                }

                set
                {
                    if (this.text != value)
                    {
                        text = value;
                        // A text change alters the measured width, so the root handler remeasures
                        // and repaints.
                        RootNode.OnChildNodeChagned(new NodeEventArgs(this));
                    }
                }
            }

            public int TextWidth
            {
                get
                {
                    return this.textWidth;
                }
            }

            public int CollapsedImageIndex
            {
                get
                {
                    return this.collapsedImageIndex;
                }

                set
                {
                    if (this.collapsedImageIndex != value)
                    {
                        this.collapsedImageIndex = value;
                    }
                }
            }

            public int ExpandedImageIndex
            {
                get
                {
                    return this.expandedImageIndex;
                }

                set
                {
                    if (this.expandedImageIndex != value)
                    {
                        this.expandedImageIndex = value;
                    }
                }
            }

            public object Tag
            {
                get { return tag; }
                set { tag = value; }
            }

            public NodeState State
            {
                get
                {
                    return this.state;
                }

                set
                {
                    if (this.state != value)
                    {
                        this.state = value;

                        // Expanding or collapsing changes the visible row count, so the root
                        // handler recounts, repairs the selection and resizes the scroll range.
                        RootNode.OnChildNodeChagned(new NodeEventArgs(this));
                    }
                }
            }

            public bool StateFixed
            {
                get
                {
                    return this.stateFixed;
                }

                set
                {
                    // Read only by the double-click toggle; assigning State directly still changes
                    // a fixed node.
                    this.stateFixed = value;
                }
            }

            /// <summary>
            /// 見たまんまの階層
            /// 親ノードを遡っていき、RootNodeを起算点とした際の階層
            /// ＝RootNode自身は0
            /// ＝RootNode直下は1
            /// </summary>
            public int HierarchyLevel
            {
                get
                {
                    // Example: the hidden root gives 0, its child 1 and a grandchild 2; a detached
                    // node gives 0.
                    int level = 0;
                    FpTreeViewNode parent = this.parent;
                    while (null != parent)
                    {
                        level++;
                        parent = parent.parent;
                    }

                    return level;
                }
            }

            /// <summary>
            /// Counts the rows shown below this node: each child is one row plus its own visible
            /// rows if it is expanded. Example: A expanded with 2 collapsed children and B
            /// collapsed with 3 children give 1 + 2 + 1 = 4.
            /// </summary>
            public int NodeCountInView
            {
                get
                {
                    int count = 0;
                    foreach (FpTreeViewNode node in this.childs)
                    {
                        count++;
                        if (NodeState.Expanded == node.State)
                        {
                            count += node.NodeCountInView;
                        }
                    }

                    return count;
                }
            }

            public void AddChild(FpTreeViewNode child)
            {
                // The event carries this parent node, and it is raised on this node's top node.
                child.parent = this;
                this.childs.Add(child);

                this.RootNode.OnChildNodeChagned(new NodeEventArgs(this));
            }

            /// <summary>
            /// The whole list is added with a single notification instead of one per child.
            /// </summary>
            public void AddChilds(List<FpTreeViewNode> childs)
            {
                foreach (FpTreeViewNode node in childs)
                {
                    node.parent = this;
                }

                this.childs.AddRange(childs);

                this.RootNode.OnChildNodeChagned(new NodeEventArgs(this));
            }

            public void InsertChild(int index, FpTreeViewNode child)
            {
                child.parent = this;

                // An index below 0 or above the count appends instead of throwing; an index equal
                // to the count also appends, through Insert.
                if (index < 0 || index > childs.Count())
                {
                    this.childs.Add(child);
                }
                else
                {
                    this.childs.Insert(index, child);
                }

                this.RootNode.OnChildNodeChagned(new NodeEventArgs(this));
            }

            public void RemoveChild(FpTreeViewNode child)
            {
                // Nothing is notified when the node was not a direct child.
                if (this.childs.Remove(child))
                {
                    child.parent = null;

                    this.RootNode.OnChildNodeChagned(new NodeEventArgs(this));
                }
            }

            /// <summary>
            /// Checks direct children only, not deeper descendants.
            /// </summary>
            public bool IsChild(FpTreeViewNode child)
            {
                return this.childs.Contains(child);
            }

            /// <summary>
            /// 全子ノードを削除します
            /// </summary>
            public void ClearChilds()
            {
                // Each removed node's parent link is cleared, so its later changes no longer reach
                // this tree's root.
                foreach (FpTreeViewNode node in childs)
                {
                    node.parent = null;
                }

                childs.Clear();

                RootNode.OnChildNodeChagned(new NodeEventArgs(this));
            }

            /// <summary>
            /// Measures every node's text in the subtree and stores it as TextWidth, returning the
            /// widest text plus indent among this node and the rows shown below it. Children under
            /// a collapsed node are still measured, but count only when this node is expanded.
            /// Example: a level-2 node 100 pixels wide yields 100 + 32 = 132.
            /// </summary>
            internal int RecalcMaxTextWidthWithHierarchyShiftMargin(System.Drawing.Graphics g, Font font, int level)
            {
                textWidth = (int)Math.Ceiling(g.MeasureString(Text, font).Width);
                // (level - 1) matches DrawItem's indent; at level 0 the root's own value is its
                // text width minus 32, so its children normally decide the result.
                int maxTextWidthWithHierarchyShiftMargin = textWidth + (level - 1) * HIERARCHY_SHIFT_MARGIN;

                foreach (FpTreeViewNode node in childs)
                {
                    int childTextWidthWithHierarchyShiftMargin = node.RecalcMaxTextWidthWithHierarchyShiftMargin(g, font, level + 1);
                    if (NodeState.Expanded == State)
                    {
                        if (maxTextWidthWithHierarchyShiftMargin < childTextWidthWithHierarchyShiftMargin)
                        {
                            maxTextWidthWithHierarchyShiftMargin = childTextWidthWithHierarchyShiftMargin;
                        }
                    }
                }
                return maxTextWidthWithHierarchyShiftMargin;
            }

            /// <summary>
            /// Walks visible rows in order and decrements the shared index for each row passed; a
            /// null return with a smaller index lets the caller continue with its next child.
            /// Example: A expanded (A1, A2) then B, index 3: A takes it to 2, A1 to 1, A2 to 0, and
            /// B is returned.
            /// </summary>
            internal FpTreeViewNode GetNodeFromItemIndex(ref int itemIndex)
            {
                foreach (FpTreeViewNode node in childs)
                {
                    if (itemIndex == 0)
                    {
                        return node;
                    }

                    itemIndex--;

                    if (NodeState.Expanded == node.State)
                    {
                        FpTreeViewNode retNode = node.GetNodeFromItemIndex(ref itemIndex);
                        if (null != retNode)
                        {
                            return retNode;
                        }
                    }
                }

                return null;
            }

            /// <summary>
            /// Returns the node's visible row index relative to this node's children, or -1 for
            /// null, for a node not below here, or for one hidden under a collapsed node.
            /// </summary>
            internal int GetItemIndexFromNode(FpTreeViewNode node)
            {
                if (null == node)
                {
                    return -1;
                }

                var itemIndex = 0;
                foreach (FpTreeViewNode child in childs)
                {
                    if (ReferenceEquals(node, child))
                    {
                        return itemIndex;
                    }

                    itemIndex++;

                    if (NodeState.Expanded == child.State)
                    {
                        // A match inside the child's subtree is offset by the rows counted so far;
                        // otherwise that child's visible rows are skipped. Example: with A
                        // expanded (A1, A2) then B, B's index is 1 + 2 = 3.
                        var unknowOrAdd = child.GetItemIndexFromNode(node);
                        if (unknowOrAdd != -1)
                        {
                            return itemIndex + unknowOrAdd;
                        }

                        itemIndex += child.NodeCountInView;
                    }
                }

                return -1;
            }

            /// <summary>
            /// Raises only this node's event; every caller in the class calls it on RootNode.
            /// </summary>
            private void OnChildNodeChagned(NodeEventArgs e)
            {
                if (this.ChildNodeChagned != null)
                    this.ChildNodeChagned(this, e);
            }
        }
        #endregion
    }
}
