/*
 * Builds a scrollable list from an inner item-drawing child and a vertical and a horizontal scroll
 * bar, arranged inside a one-pixel frame painted from a bitmap resource. Items, selection and
 * measured text widths live in the nested FpListBoxBase. The outer control forwards calls to it,
 * then reruns RecalcLayout and RecalcScrollBar so the scroll ranges match the content. The inner
 * control keeps no scroll offset of its own: painting and hit testing read the owner's scroll bar
 * values, so a scroll change only needs a repaint. Selection and item mouse events from the inner
 * control are raised again with the outer control as sender.
 */
using Cytaria.UI.Graphics.FrontPanel.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    //FPanel界面形式的ListBoxCtrl控件
    
    /// <summary>
    /// FPanel界面形式的ListBoxCtrl控件
    /// </summary>
    public class FpListBoxCtrl : UserControl
    {
        #region 常量
        //背景图片上下左右预留的距离
        //我们设计背景图片时没有采用9宫格形式，而且采用固定尺寸的背景图片。
        //因此，我们只能将背景图片上下左右预留一个像素的距离，然后将中间的部分拉伸绘制
        private const int EDGE_MARGIN = 1;

        //水平滚动条的小步选取数
        private const int H_SCROLLBAR_SMALL_CHANGE = 16;
        #endregion
                
        #region 构造函数
        /// <summary>
        /// FPanel界面形式的ListBoxCtrl控件构造函数
        /// </summary>
        public FpListBoxCtrl()
        {
            // The inner list gets a reference to this control because its painting, hit testing
            // and ScrollSelectedItemIntoView read and move the scroll bars exposed through
            // VScrollBar and HScrollBar.
            this.listBoxBase = new FpListBoxBase(this);
            this.vScrollBar = new FpVScrollBarCtrl();
            this.hScrollBar = new FpHScrollBarCtrl();

            // The inner control's selection and item mouse events are raised again from this
            // control, so subscribers see this control as sender rather than the internal child.
            this.listBoxBase.SelectedIndexChanged += new SelectedIndexChangedEventHandler(this.listBoxBase_SelectedIndexChanged);
            this.listBoxBase.ItemMouseDown += new ItemMouseEventHander(this.listBoxBase_ItemMouseDown);
            this.listBoxBase.ItemMouseUp += new ItemMouseEventHander(this.listBoxBase_ItemMouseUp);
            // A scroll bar change only triggers a repaint of the list; the new offset is read from
            // the bar's Value during the next paint.
            this.vScrollBar.ScrollChanged += new FpScrollBarCtrl.ScrollChangedEventHandler(this.vScrollBar_ScrollChanged);
            this.hScrollBar.ScrollChanged += new FpScrollBarCtrl.ScrollChangedEventHandler(this.hScrollBar_ScrollChanged);

            // The children get their positions and sizes later, from RecalcLayout, which runs from
            // OnLoad, OnResize, HScrollBarVisible and ItemHeight.
            this.Controls.Add(this.listBoxBase);
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.hScrollBar);

            this.InitializeComponent();
        }
        #endregion

        #region 事件处理函数(private)
        /// <summary>
        /// 转发下层选中项目变更的事件并加以通知
        /// </summary>
        /// <param name="sender">事件通知源</param>
        /// <param name="e">选中项目变更的事件参数</param>
        private void listBoxBase_SelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
        {
            // OldIndex and NewIndex pass through unchanged. A -1 on either side means no
            // selection, as when something is first selected in an empty selection state or the
            // list is cleared.
            this.OnSelectedIndexChanged(
                new SelectedIndexChangedEventArgs(e.OldIndex, e.NewIndex));
        }

        /// <summary>
        /// 转发下层项目鼠标按下事件并加以通知
        /// </summary>
        /// <param name="sender">事件通知源</param>
        /// <param name="e">项目鼠标的事件参数</param>
        private void listBoxBase_ItemMouseDown(object sender, ItemMouseEventArgs e)
        {
            // The inner control raises this only for a row index in [0, ItemCount), so handlers
            // receive a valid position.
            this.OnItemMouseDown(
                new ItemMouseEventArgs(e.ItemIndex));
        }

        /// <summary>
        /// 转发下层项目鼠标抬起事件并加以通知
        /// </summary>
        /// <param name="sender">事件通知源</param>
        /// <param name="e">项目鼠标的事件参数</param>
        private void listBoxBase_ItemMouseUp(object sender, ItemMouseEventArgs e)
        {
            // This is raised only when the button is released over a valid row, after a press that
            // started on a row.
            this.OnItemMouseUp(
                new ItemMouseEventArgs(e.ItemIndex));
        }

        /// <summary>
        /// 垂直滚动条位置变更的处理函数(因位置变更，需要进行重绘)
        /// </summary>
        /// <param name="sender">垂直滚动条</param>
        /// <param name="e">滚动位置变更的事件参数</param>
        private void vScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            // No scroll state is copied here; FpListBoxBase.OnPaint reads VScrollBar.Value to find
            // the first visible row and its pixel offset.
            this.listBoxBase.Invalidate();            
        }

        /// <summary>
        /// 水平滚动条位置变更的处理函数(因位置变更，需要进行重绘)
        /// </summary>
        /// <param name="sender">水平滚动条</param>
        /// <param name="e">滚动位置变更的事件参数</param>
        private void hScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            // The horizontal offset enters painting as a starting X of -HScrollBar.Value for every
            // row's icon and text.
            this.listBoxBase.Invalidate();
        }
        #endregion

        #region 基本属性
        /// <summary>
        /// 水平滚动条可见性属性
        /// </summary>
        public Boolean HScrollBarVisible
        {
            set
            {
                this.hScrollBar.Visible = value;

                // The order matters. Layout must see the new visibility to decide whether to
                // reserve the bottom strip, and RecalcScrollBar uses the list's resized Height and
                // Width as its page sizes.
                this.RecalcLayout();
                this.RecalcScrollBar();
                // The outer control is repainted as well because OnPaint fills the corner square
                // under the vertical bar only while the horizontal bar is visible.
                this.Invalidate();
                this.listBoxBase.Invalidate();
            }

            get
            {
                return this.hScrollBar.Visible;
            }
        }

        /// <summary>
        /// 项目高度属性
        /// </summary>
        public int ItemHeight
        {
            set
            {
                // Row height drives the vertical range (ItemCount * ItemHeight) and the inner
                // paint and hit-test math, which divide by it, so it must be positive.
                this.listBoxBase.ItemHeight = value;

                this.RecalcLayout();
                this.RecalcScrollBar();
                this.listBoxBase.Invalidate();
            }

            get
            {
                return this.listBoxBase.ItemHeight;
            }
        }

        /// <summary>
        /// 项目总数量属性
        /// </summary>
        public int ItemCount
        {
            get
            {
                return this.listBoxBase.ItemCount;
            }
        }

        /// <summary>
        /// 选中项目的索引号属性
        /// </summary>
        public int SelectedIndex
        {
            set
            {
                // The value is stored as given on the inner control, which raises
                // SelectedIndexChanged only when it differs. Unlike a mouse press, this does not
                // scroll the row into view.
                this.listBoxBase.SelectedIndex = value;
            }

            get
            {
                return this.listBoxBase.SelectedIndex;
            }
        }

        /// <summary>
        /// 可否被选中的属性
        /// </summary>
        public Boolean Selectable
        {
            set
            {
                // This only controls whether the selected row is drawn highlighted. Mouse presses
                // still change SelectedIndex and raise events while it is false.
                this.listBoxBase.Selectable = value;
            }

            get
            {
                return this.listBoxBase.Selectable;
            }
        }

        /// <summary>
        /// 在鼠标按下后的移动过程中，是否选中鼠标滑过的项目
        /// </summary>
        public Boolean SelectableInMouseDownMove
        {
            set
            {
                // When true, dragging with the button held moves the selection to the row under
                // the pointer, and the release selects the row it ends on.
                this.listBoxBase.SelectableInMouseDownMove = value;
            }

            get
            {
                return this.listBoxBase.SelectableInMouseDownMove;
            }
        }

        /// <summary>
        /// 因为是否需要自动排序属性
        /// </summary>
        public Boolean AutoSort
        {
            set
            {
                // The setter only stores the flag. Sorting by item text happens inside the next
                // AddItem or AddItems call, so turning it on leaves the current order as it is
                // until then.
                this.listBoxBase.AutoSort = value;
            }

            get
            {
                return this.listBoxBase.AutoSort;
            }
        }

        /// <summary>
        /// 字体属性
        /// </summary>
        public new Font Font
        {
            set
            {
                // The inner control measures item text with this font when items are added or
                // their text is set.
                this.listBoxBase.Font = value;
            }

            get
            {
                return this.listBoxBase.Font;
            }
        }
        #endregion

        #region 附加属性与方法
        /// <summary>
        /// 垂直滚动条附加属性
        /// </summary>
        internal FpVScrollBarCtrl VScrollBar
        {
            get
            {
                // Exposed internally so FpListBoxBase can read the offset during paint and hit
                // tests and move it in ScrollSelectedItemIntoView.
                return this.vScrollBar;
            }
        }

        /// <summary>
        /// 水平滚动条附加属性
        /// </summary>
        internal FpHScrollBarCtrl HScrollBar
        {
            get
            {
                return this.hScrollBar;
            }
        }

        /// <summary>
        /// 获取一个项目的显示文字
        /// </summary>
        /// <param name="itemIndex">指定的项目索引号</param>
        /// <returns>指定项目的显示文字</returns>
        public string GetItemText(int itemIndex)
        {
            // Returns null for an index outside [0, ItemCount).
            return this.listBoxBase.GetItemText(itemIndex);
        }

        /// <summary>
        /// 设置一个项目的显示文字
        /// </summary>
        /// <param name="itemIndex">指定的项目索引号</param>
        /// <param name="text">指定的显示文字</param>
        public void SetItemText(int itemIndex, string text)
        {
            // The new text can change the widest item, so the horizontal range is recomputed
            // before repainting.
            this.listBoxBase.SetItemText(itemIndex, text);
            this.RecalcScrollBar();
            this.listBoxBase.Invalidate();
        }

        /// <summary>
        /// 获取一个项目的图像序列号
        /// </summary>
        /// <param name="itemIndex">指定的项目索引号</param>
        /// <returns>指定项目的图像序列号</returns>
        public int GetItemImageIndex(int itemIndex)
        {
            // Returns -1 for an index outside [0, ItemCount).
            return this.listBoxBase.GetItemImageIndex(itemIndex);
        }

        /// <summary>
        /// 设置一个项目的图像序列号
        /// </summary>
        /// <param name="itemIndex">指定的项目索引号</param>
        /// <param name="imageIndex">指定的图像序列号</param>
        public void SetItemImageIndex(int itemIndex, int imageIndex)
        {
            this.listBoxBase.SetItemImageIndex(itemIndex, imageIndex);
            this.RecalcScrollBar();
            this.listBoxBase.Invalidate();
        }

        /// <summary>
        /// 获取一个项目的标签
        /// </summary>
        /// <param name="itemIndex">指定的项目索引号</param>
        /// <returns>指定项目的标签</returns>
        public object GetItemTag(int itemIndex)
        {
            // Returns null for an index outside the list; null can also be a stored tag.
            return this.listBoxBase.GetItemTag(itemIndex);
        }

        /// <summary>
        /// 设置一个项目的标签
        /// </summary>
        /// <param name="itemIndex">指定的项目索引号</param>
        /// <param name="tag">指定的标签</param>
        public void SetItemTag(int itemIndex, object tag)
        {            
            // Tags are never drawn, so no scroll recalculation or repaint follows.
            this.listBoxBase.SetItemTag(itemIndex, tag);
        }

        /// <summary>
        /// 添加一个项目
        /// </summary>
        /// <param name="item">指定的项目</param>
        public void AddItem(FpListBoxItem item)
        {
            // AddItem measures the item and may sort it into place. The ranges are recalculated
            // afterwards because both ItemCount and ItemMaxWidth may have grown.
            this.listBoxBase.AddItem(item);
            this.RecalcScrollBar();
            this.Invalidate();
            this.listBoxBase.Invalidate();                     
        }

        /// <summary>
        /// 一次性添加多个项目
        /// </summary>
        /// <param name="items">指定的多个项目</param>
        public void AddItems(FpListBoxItem[] items)
        {
            // This follows the same sequence as AddItem, but the scroll bars are recalculated once
            // for the whole batch.
            this.listBoxBase.AddItems(items);
            this.RecalcScrollBar();
            this.Invalidate();
            this.listBoxBase.Invalidate();
        }

        /// <summary>
        /// 移除一个项目
        /// </summary>
        /// <param name="item">指定的项目</param>
        public void RemoveItem(FpListBoxItem item)
        {
            // A removal can shrink the content height and the widest text, and may clamp
            // SelectedIndex. RecalcScrollBar then pulls a scroll value that is now too large back
            // into the smaller range.
            this.listBoxBase.RemoveItem(item);
            this.RecalcScrollBar();
            this.Invalidate();
            this.listBoxBase.Invalidate();
        }

        /// <summary>
        /// 清除所有项目
        /// </summary>
        public void ClearItems()
        {
            // With no items the vertical content height is 0, so the vertical value resets to 0.
            // The horizontal content width drops to 0, or to ICON_WIDTH when an ImageList is set.
            this.listBoxBase.ClearItems();
            this.RecalcScrollBar();
            this.Invalidate();
            this.listBoxBase.Invalidate();
        }

        /// <summary>
        /// 图片集
        /// </summary>
        public ImageList ImageList
        {
            get
            {
                return this.listBoxBase.ImageList;
            }
            
            set
            {
                // Setting or clearing the ImageList adds or removes ICON_WIDTH in ItemMaxWidth and
                // shifts all text, so the horizontal range is recalculated.
                this.listBoxBase.ImageList = value;
                this.RecalcScrollBar();
                this.Invalidate();
            }
        }
        #endregion

        #region 虚拟函数调用(protected)
        /// <summary>
        /// 装载时的虚拟函数调用
        /// </summary>
        /// <param name="e">装载时的事件参数</param>
        protected override void OnLoad(EventArgs e)
        {
            // Layout must run before RecalcScrollBar, because the page sizes of the scroll bars
            // are the list's Height and Width, which RecalcLayout assigns.
            base.OnLoad(e);

            this.RecalcLayout();
            this.RecalcScrollBar();
            this.Invalidate();
            this.listBoxBase.Invalidate();
        }

        /// <summary>
        /// 窗体大小调整时的虚拟函数调用
        /// </summary>
        /// <param name="e">窗体大小调整时的事件参数</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Every resize redistributes space between the list and the bars and changes the
            // visible page, so the scroll values are clamped again to the new ranges.
            this.RecalcLayout();
            this.RecalcScrollBar();
            this.Invalidate();
            this.listBoxBase.Invalidate();
        }
        #endregion

        #region 监听事件(public)
        /// <summary>
        /// 当前项目变更时的事件处理器
        /// </summary>
        public event SelectedIndexChangedEventHandler SelectedIndexChanged;

        /// <summary>
        /// 分发当前项目变更事件
        /// </summary>
        /// <param name="e">当前项目变更的事件参数</param>
        private void OnSelectedIndexChanged(SelectedIndexChangedEventArgs e)
        {
            // Handlers receive this outer control as sender; nothing happens when none are
            // attached.
            if (null != this.SelectedIndexChanged)
            {
                this.SelectedIndexChanged(this, e);
            }
        }

        /// <summary>
        /// 项目的鼠标事件处理器
        /// </summary>
        public event ItemMouseEventHander ItemMouseDown;

        /// <summary>
        /// 分发项目的鼠标按下事件
        /// </summary>
        /// <param name="e">项目的鼠标事件参数</param>
        private void OnItemMouseDown(ItemMouseEventArgs e)
        {
            if (null != this.ItemMouseDown)
            {
                this.ItemMouseDown(this, e);
            }
        }

        /// <summary>
        /// 项目的鼠标事件处理器
        /// </summary>
        public event ItemMouseEventHander ItemMouseUp;

        /// <summary>
        /// 分发项目的鼠标抬起事件
        /// </summary>
        /// <param name="e">项目的鼠标事件参数</param>
        private void OnItemMouseUp(ItemMouseEventArgs e)
        {
            if (null != this.ItemMouseUp)
            {
                this.ItemMouseUp(this, e);
            }
        }
        #endregion

        #region 用户界面相关处理函数(private)
        /// <summary>
        /// 重绘控件的处理函数
        /// </summary>
        /// <param name="e">绘制所使用的绘图元</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the one-pixel border of the resource bitmap is copied. The interior is covered
            // by the child controls that RecalcLayout places.
            Bitmap image = Resources.fp_list_view_back;

            Rectangle imageSourceRect = new Rectangle(0, 0, image.Width, image.Height);

            Rectangle ctrlRect = new Rectangle(0, 0, this.Width, this.Height);

            //绘制控件背景
            if (this.hScrollBar.Visible)
            {
                // With the horizontal bar visible, the square below the vertical bar is covered by
                // no child, so it is filled with the list background. For example, a 200x150
                // control with 16-pixel bars gets a 16x16 square filled at (183,133).
                Rectangle rectRightDown = new Rectangle(this.Width - 1 - this.vScrollBar.Width, this.Height - 1 - this.hScrollBar.Height,
                    this.vScrollBar.Width, this.hScrollBar.Height);

                Brush rectRightDownBrush = new SolidBrush(this.listBoxBase.BackColor);

                e.Graphics.FillRectangle(rectRightDownBrush, rectRightDown);

                rectRightDownBrush.Dispose();
            }

            // The four 1s give a one-pixel fixed edge on every side, matching the EDGE_MARGIN
            // inset that RecalcLayout leaves around the children.
            this.DrawEdgeImage(e.Graphics, image, ctrlRect,
                imageSourceRect, 1, 1, 1, 1);
        }

        /// <summary>
        /// 绘制边缘图像
        /// </summary>
        /// <param name="g">绘制所使用的绘图元</param>
        /// <param name="image">背景图像</param>
        /// <param name="destinationRect">图像外框</param>
        /// <param name="sourceRect">背景图像外框</param>
        /// <param name="fixedImageEdgeLeft">背景图像左边预留距离</param>
        /// <param name="fixedImageEdgeRight">背景图像右边预留距离</param>
        /// <param name="fixedImageEdgeTop">背景图像上边预留距离</param>
        /// <param name="fixedImageEdgeBottom">背景图像下边预留距离</param>
        private void DrawEdgeImage(System.Drawing.Graphics g, Image image, Rectangle destinationRect, Rectangle sourceRect,
            int fixedImageEdgeLeft, int fixedImageEdgeRight, int fixedImageEdgeTop, int fixedImageEdgeBottom)
        {
            //绘制左上角
            {
                // The image border is copied onto destinationRect in eight pieces: corners at
                // fixed size and edges stretched along one axis; the image centre is not drawn.
                // Example with margins of 1, a 10x10 image and a 200x150 target: the top edge
                // copies source (1,0,8,1) into (1,0,198,1), and the right edge copies (9,1,1,8)
                // into (199,1,1,148).
                Rectangle cropRect = new Rectangle(sourceRect.X,
                    sourceRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);

                Rectangle exportRect = new Rectangle(destinationRect.X,
                    destinationRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);

                // GraphicsUnit.Pixel makes cropRect read in source image pixels, so the margins
                // count image pixels.
                g.DrawImage(image, exportRect, cropRect, GraphicsUnit.Pixel);
            }

            //绘制上边
            {
                Rectangle cropRect = new Rectangle(sourceRect.X + fixedImageEdgeLeft,
                    sourceRect.Y, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);

                Rectangle exportRect = new Rectangle(destinationRect.X + fixedImageEdgeLeft,
                    destinationRect.Y, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);

                // The top edge is stretched horizontally across the destination width minus both
                // corner widths.
                g.DrawImage(image, exportRect, cropRect, GraphicsUnit.Pixel);
            }

            //绘制右上角
            {
                Rectangle cropRect = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                    sourceRect.Y, fixedImageEdgeRight, fixedImageEdgeTop);

                Rectangle exportRect = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                    destinationRect.Y, fixedImageEdgeRight, fixedImageEdgeTop);

                g.DrawImage(image, exportRect, cropRect, GraphicsUnit.Pixel);
            }

            //绘制右边
            {
                Rectangle cropRect = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                    sourceRect.Y + fixedImageEdgeTop, fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

                Rectangle exportRect = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                    destinationRect.Y + fixedImageEdgeTop, fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

                // The right edge is stretched vertically between the top-right and bottom-right
                // corners.
                g.DrawImage(image, exportRect, cropRect, GraphicsUnit.Pixel);
            }

            //绘制右下角
            {
                Rectangle cropRect = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight,
                    sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, fixedImageEdgeRight, fixedImageEdgeBottom);

                Rectangle exportRect = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight,
                    destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, fixedImageEdgeRight, fixedImageEdgeBottom);

                g.DrawImage(image, exportRect, cropRect, GraphicsUnit.Pixel);
            }

            //绘制下边
            {
                Rectangle cropRect = new Rectangle(sourceRect.X + fixedImageEdgeLeft,
                    sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);

                Rectangle exportRect = new Rectangle(destinationRect.X + fixedImageEdgeLeft,
                    destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);

                // The bottom edge is stretched like the top edge, along the last destination row.
                g.DrawImage(image, exportRect, cropRect, GraphicsUnit.Pixel);
            }

            //绘制左下角
            {
                Rectangle cropRect = new Rectangle(sourceRect.X,
                    sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, fixedImageEdgeLeft, fixedImageEdgeBottom);

                Rectangle exportRect = new Rectangle(destinationRect.X,
                    destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, fixedImageEdgeLeft, fixedImageEdgeBottom);

                g.DrawImage(image, exportRect, cropRect, GraphicsUnit.Pixel);
            }

            //绘制左边
            {
                Rectangle cropRect = new Rectangle(sourceRect.X,
                    sourceRect.Y + fixedImageEdgeTop, fixedImageEdgeLeft, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

                Rectangle exportRect = new Rectangle(destinationRect.X,
                    destinationRect.Y + fixedImageEdgeTop, fixedImageEdgeLeft, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);

                // The left edge is stretched vertically along the first destination column, like
                // the right edge.
                g.DrawImage(image, exportRect, cropRect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// 重计算控件内部的布局
        /// </summary>
        private void RecalcLayout()
        {
            // Example with a 200x150 control and 16-pixel bars: the list sits at (1,1) sized
            // 182x132, the horizontal bar at (1,133) sized 182x16, and the vertical bar at (183,1)
            // sized 16x132. Space for the vertical bar is always reserved, and each bar keeps its
            // own thickness; only the lengths are set here.
            if (this.hScrollBar.Visible)
            {
                //控件相关
                this.listBoxBase.Location = new Point(EDGE_MARGIN, EDGE_MARGIN);
                this.listBoxBase.Size = new Size(this.Width - 2 * EDGE_MARGIN - this.vScrollBar.Width, this.Height - 2 * EDGE_MARGIN - this.hScrollBar.Height);

                //滚动条相关
                this.hScrollBar.Location = new Point(EDGE_MARGIN, this.Height - this.hScrollBar.Height - EDGE_MARGIN);
                this.hScrollBar.Size = new Size(this.Width - 2 * EDGE_MARGIN - this.vScrollBar.Width, this.hScrollBar.Height);
                this.vScrollBar.Location = new Point(this.Width - this.vScrollBar.Width - EDGE_MARGIN, EDGE_MARGIN);
                this.vScrollBar.Size = new Size(this.vScrollBar.Width, this.Height - 2 * EDGE_MARGIN - this.hScrollBar.Height);
            }
            else
            {
                //控件相关
                this.listBoxBase.Location = new Point(EDGE_MARGIN, EDGE_MARGIN);
                // Without the horizontal bar, the list and the vertical bar take the full inner
                // height, 148 in the same example. The hidden horizontal bar is still positioned
                // and sized as above.
                this.listBoxBase.Size = new Size(this.Width - 2 * EDGE_MARGIN - this.vScrollBar.Width, this.Height - 2 * EDGE_MARGIN);

                //滚动条相关
                this.hScrollBar.Location = new Point(EDGE_MARGIN, this.Height - this.hScrollBar.Height - EDGE_MARGIN);
                this.hScrollBar.Size = new Size(this.Width - 2 * EDGE_MARGIN - this.vScrollBar.Width, this.hScrollBar.Height);
                this.vScrollBar.Location = new Point(this.Width - this.vScrollBar.Width - EDGE_MARGIN, EDGE_MARGIN);
                this.vScrollBar.Size = new Size(this.vScrollBar.Width, this.Height - 2 * EDGE_MARGIN);
            }
        }

        /// <summary>
        /// 重计算控件垂直和水平滚动条滚动
        /// </summary>
        private void RecalcScrollBar()
        {
            /* 垂直滚动条 */
            {
                // The vertical range is in pixels, not rows. The content height is ItemCount *
                // ItemHeight and one page is the list's Height, which is why this must run after
                // RecalcLayout.
                int minimum = 0;
                int maximum = this.listBoxBase.ItemCount * this.listBoxBase.ItemHeight - 1;
                int value;
                int smallChange = this.listBoxBase.ItemHeight;
                int largeChange = this.listBoxBase.Height;

                /*
                 * 调整value, 以确保其在[minimum, maximum - largeChange]范围内
                 * 当maximum - minimum + 1 <= largeChange时，也就是滚动区域 <= 可滚动部分
                 * 则直接将Value置为Minimum
                 */
                value = this.vScrollBar.Value;

                // Value is clamped to [0, content - page]. Example: 10 rows of 32 give a maximum
                // of 319. With a 132-pixel list, a stored 250 becomes 320 - 132 = 188, while 3
                // rows (96 pixels) fit on one page and reset it to 0. An empty list gives maximum
                // -1 and value 0.
                if (value < minimum || maximum - minimum + 1 <= largeChange)
                {
                    value = minimum;
                }
                else if (value > maximum + 1 - largeChange)
                {
                    value = maximum + 1 - largeChange;
                }

                this.vScrollBar.SetAllParam(value, minimum, maximum, smallChange, largeChange);
            }

            /* 水平滚动条 */
            {
                int minimum = 0;
                // The horizontal content width is the widest measured text, plus ICON_WIDTH when
                // an ImageList is set; one small step is 16 pixels.
                int maximum = this.listBoxBase.ItemMaxWidth - 1;
                int value;
                int smallChange = H_SCROLLBAR_SMALL_CHANGE;
                int largeChange = this.listBoxBase.Width;

                /*
                 * 调整value, 以确保其在[minimum, maximum - largeChange]范围内
                 * 当maximum - minimum + 1 <= largeChange时，也就是滚动区域 <= 可滚动部分
                 * 则直接将Value置为Minimum
                 */
                value = this.hScrollBar.Value;

                // This is the same clamp as for the vertical bar. When the widest row fits within
                // the list's Width, the offset is forced to 0.
                if (value < minimum || maximum - minimum + 1 <= largeChange)
                {
                    value = minimum;
                }
                else if (value > maximum + 1 - largeChange)
                {
                    value = maximum + 1 - largeChange;
                }

                this.hScrollBar.SetAllParam(value, minimum, maximum, smallChange, largeChange);
            }
        }

        /// <param name="keyData">按键信息</param>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Each key that reaches dialog processing is split into its key code and the Shift,
            // Control and Alt flags, and passed to FrontPanelShortcutHelper.OnKeyDown.
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode, ((keyData & Keys.Shift) == Keys.Shift) ? true : false, ((keyData & Keys.Control) == Keys.Control) ? true : false, ((keyData & Keys.Alt) == Keys.Alt) ? true : false);

            // base.ProcessDialogKey is never called and true is returned, so the standard dialog
            // handling of these keys does not run for this control.
            return true;
        }
        #endregion 

        #region 事件参数基类
        /// <summary>
        /// 当前项目变更的事件参数类
        /// </summary>
        public class SelectedIndexChangedEventArgs : EventArgs
        {
            /// <summary>
            /// An immutable pair of row positions. OldIndex is -1 when nothing was selected before,
            /// and NewIndex is -1 when the list is cleared or emptied.
            /// </summary>
            public SelectedIndexChangedEventArgs(int oldIndex, int newIndex)
            {            
                this.oldIndex = oldIndex;
                this.newIndex = newIndex;
            }

            public int OldIndex
            {
                get
                {
                    return this.oldIndex;
                }
            }

            public int NewIndex
            {
                get
                {
                    return this.newIndex;
                }
            }

            private readonly int oldIndex;
            private readonly int newIndex;
        }

        /// <summary>
        /// 项目的鼠标事件参数类
        /// </summary>
        public class ItemMouseEventArgs : EventArgs
        {
            /// <summary>
            /// Carries the row index computed by the inner control's hit test, which raises these
            /// args only for indices in [0, ItemCount).
            /// </summary>
            public ItemMouseEventArgs(int itemIndex)
            {
                this.itemIndex = itemIndex;
            }

            public int ItemIndex
            {
                get
                {
                    return this.itemIndex;
                }
            }

            private readonly int itemIndex;
        }
        #endregion

        #region 内部类
        /// <summary>
        /// FPanel界面形式的ListBoxBase子控件
        /// 主要为列表区域用，后续可以进一步抽取其基本功能
        /// </summary>
        internal class FpListBoxBase : Control
        {
            /// <param name="ownerCtrl">拥有此子控件的FpListBoxCtrl控件的引用</param>
            public FpListBoxBase(FpListBoxCtrl ownerCtrl)
            {
                // The owner is only stored here. Its scroll bars are read later, during paint and
                // mouse handling, so they need not exist yet when this constructor runs.
                this.ownerCtrl = ownerCtrl;

                // The normal row colour is also the control background, which the owner's OnPaint
                // uses to fill the corner square.
                this.BackColor = COLOR_LISTBOX_ITEM_BACK_NORMAL;

                this.items = new List<FpListBoxItem>();

                //因为这个控件不止不会闪烁，而且可以提高效率，所以强制赋予其双缓存能力
                this.SetStyle(ControlStyles.DoubleBuffer, true);
            }

            /// <summary>
            /// 当前选中的项目的索引
            /// </summary>
            public int SelectedIndex
            {
                get
                {
                    return this.selectedIndex;
                }

                set
                {
                    int oldIndex;

                    // Only a real change invalidates and raises SelectedIndexChanged, so assigning
                    // the current index raises nothing. The value is stored as given, and -1 means
                    // nothing is selected.
                    if (this.selectedIndex != value)
                    {
                        oldIndex = this.selectedIndex;

                        this.selectedIndex = value;

                        this.Invalidate();

                        // The event fires after the field is updated, so handlers already read the
                        // new SelectedIndex.
                        this.OnSelectedIndexChanged(
                            new SelectedIndexChangedEventArgs(oldIndex, this.selectedIndex));
                    }
                }
            }
            
            /// <summary>
            /// 是否允许选择，影响到了当前项目色的显示
            /// </summary>
            public Boolean Selectable
            {
                set
                {
                    // The control repaints because the highlight of the selected row depends on
                    // this flag.
                    this.selectable = value;
                    this.Invalidate();
                }
                
                get
                {
                    return this.selectable;
                }
            }

            /// <summary>
            /// 在鼠标按下后的移动过程中，是否选中鼠标滑过的项目
            /// </summary>
            public Boolean SelectableInMouseDownMove
            {
                set
                {
                    this.selectableInMouseDownMove = value;
                }

                get
                {
                    return this.selectableInMouseDownMove;
                }
            }

            /// <summary>
            /// 因为是否需要自动排序属性
            /// </summary>
            public Boolean AutoSort
            {
                set
                {
                    this.autoSort = value;
                }

                get
                {
                    return this.autoSort;
                }
            }

            /// <summary>
            /// 所有项目的公共高度属性
            /// </summary>
            public int ItemHeight
            {
                set
                {
                    // Only stored here. The owner's ItemHeight setter reruns layout, the scroll
                    // bars and the repaint afterwards.
                    this.itemHeight = value;
                }
                
                get
                {
                    return this.itemHeight;
                }
            }

            /// <summary>
            /// 所有项目中包含的最大字符串宽度属性
            /// </summary>
            public int ItemMaxWidth
            {
                get
                {
                    // Adds ICON_WIDTH when an ImageList is set, matching DrawItem, which shifts
                    // text right by the same amount whether or not a row has an image. Example:
                    // widest text of 90 pixels with images gives 122.
                    if (this.imageList != null)
                    {
                        return this.stringMaxWidth + ICON_WIDTH;
                    }
                    else
                    {
                        return this.stringMaxWidth;
                    }
                }
            }

            /// <summary>
            /// 所有项目的总数量
            /// </summary>
            public int ItemCount
            {
                get
                {
                    return this.items.Count;
                }
            }

            /// <summary>
            /// 图片集
            /// </summary>
            public ImageList ImageList
            {
                get
                {
                    return this.imageList;
                }
                
                set
                {
                    this.imageList = value;
                }
            }
                  
            /// <summary>
            /// 控件宽度属性，因为需要重绘，所以进行了再定义
            /// </summary>
            public new int Width
            {
                set
                {
                    base.Width = value;

                    this.Invalidate();
                }

                get
                {
                    return base.Width;
                }
            }

            /// <summary>
            /// 控件高属性，因为需要重绘，所以进行了再定义
            /// </summary>
            public new int Height
            {
                set
                {
                    base.Height = value;

                    this.Invalidate();
                }

                get
                {
                    return base.Height;
                }
            }
                        
            /// <summary>
            /// 添加一个项目
            /// </summary>
            /// <param name="item">指定的项目</param>
            public void AddItem(FpListBoxItem item)
            {
                // A temporary Graphics from CreateGraphics measures the text with the current
                // Font. The width is rounded up to a whole pixel, so a measured 57.3 is cached as
                // 58.
                using (System.Drawing.Graphics g = this.CreateGraphics())
                {
                    item.StringWidth = (int)Math.Ceiling(g.MeasureString(item.Text, this.Font).Width);

                    // An add can only widen the list, so comparing against the cached maximum is
                    // enough, with no rescan.
                    if (item.StringWidth > this.stringMaxWidth)
                    {
                        this.stringMaxWidth = item.StringWidth;
                    }
                }

                this.items.Add(item);

                // List.Sort uses FpListBoxItem.CompareTo, which orders by Text. With AutoSort the
                // new item can land at any position, not necessarily at the end.
                if (this.AutoSort)
                {
                    this.items.Sort();
                }

                // When nothing is selected, index 0 becomes selected after the add, which raises
                // SelectedIndexChanged with OldIndex -1.
                if (this.SelectedIndex == -1)
                {
                    this.SelectedIndex = 0;
                }

                this.Invalidate();
            }

            /// <summary>
            /// 一次性添加多个项目
            /// </summary>
            /// <param name="items">指定的多个项目</param>
            public void AddItems(FpListBoxItem[] items)
            {
                // One Graphics serves the whole batch. Each item is measured and folded into
                // stringMaxWidth before it is added.
                using (System.Drawing.Graphics g = this.CreateGraphics())
                {                    
                    foreach (var item in items)
                    {
                        item.StringWidth = (int)Math.Ceiling(g.MeasureString(item.Text, this.Font).Width);

                        if (item.StringWidth > this.stringMaxWidth)
                        {
                            this.stringMaxWidth = item.StringWidth;
                        }

                        this.items.Add(item);

                        // With AutoSort the list ends up ordered by Text once the loop completes.
                        if (this.AutoSort)
                        {
                            this.items.Sort();
                        }
                    }                    
                }

                // Defaulting the selection to index 0 happens once, after the whole batch, so this
                // raises at most one SelectedIndexChanged.
                if (this.SelectedIndex == -1)
                {
                    this.SelectedIndex = 0;
                }

                this.Invalidate();
            }

            /// <summary>
            /// 移除一个项目
            /// </summary>
            /// <param name="item">指定的项目</param>
            public void RemoveItem(FpListBoxItem item)
            {
                // The width is read before removal because the check below needs to know whether
                // the removed item held the maximum.
                int stringWidth = item.StringWidth;

                this.items.Remove(item);

                // A full rescan is needed only when the removed item was as wide as the cached
                // maximum. Example: with widths 40, 90 and 90, removing one 90 rescans and finds
                // 90, while removing the 40 leaves the cache untouched.
                if (stringWidth == this.stringMaxWidth)
                {
                    this.stringMaxWidth = 0;

                    for (int i = 0; i < this.ItemCount; i++)
                    {
                        if (this.items[i].StringWidth > stringMaxWidth)
                        {
                            this.stringMaxWidth = this.items[i].StringWidth;
                        }
                    }                    
                }

                // SelectedIndex is kept inside the shrunk list: an emptied list gets -1, and an
                // index past the end moves to the last item. Example: with 5 items and index 4
                // selected, removing one moves the selection to 3.
                if (ItemCount == 0)
                {
                    this.SelectedIndex = -1;
                }
                else
                {
                    if (this.SelectedIndex >= ItemCount)
                    {
                        this.SelectedIndex = ItemCount - 1;
                    }
                }
                
                this.Invalidate();
            }

            /// <summary>
            /// 清除所有项目
            /// </summary>
            public void ClearItems()
            {
                // Setting -1 raises SelectedIndexChanged unless nothing was already selected. The
                // cached maximum resets because no text remains.
                this.items.Clear();

                this.SelectedIndex = -1;

                this.stringMaxWidth = 0;

                this.Invalidate();
            }

            /// <summary>
            /// 获取一个项目的显示文字
            /// </summary>
            /// <param name="itemIndex">指定的项目索引</param>
            /// <returns>指定项目的显示文字字符串</returns>
            public String GetItemText(int itemIndex)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    return this.items[itemIndex].Text;
                }
                else
                {
                    // An index outside the list yields null rather than an exception.
                    return null;
                }
            }

            /// <summary>
            /// 设置一个项目的显示文字
            /// </summary>
            /// <param name="itemIndex">指定的项目索引</param>
            /// <param name="text">指定的显示文字</param>
            public void SetItemText(int itemIndex, string text)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    // The text is stored first and the old width kept, so the cached maximum can
                    // be updated without a rescan when the text grows.
                    this.items[itemIndex].Text = text;

                    int oldStringWidth = this.items[itemIndex].StringWidth;

                    using (System.Drawing.Graphics g = this.CreateGraphics())
                    {
                        this.items[itemIndex].StringWidth = (int)Math.Ceiling(g.MeasureString(this.items[itemIndex].Text, this.Font).Width);                        
                    }

                    // There are three cases. A width above the maximum becomes the maximum. If
                    // this item was the widest and may have shrunk, all items are rescanned.
                    // Otherwise the maximum is unchanged. Example: with a maximum of 90 from this
                    // item, new text 60 wide triggers a rescan that finds the next widest.
                    if (this.items[itemIndex].StringWidth > this.stringMaxWidth)
                    {
                        this.stringMaxWidth = this.items[itemIndex].StringWidth;
                    }
                    else if (oldStringWidth == this.stringMaxWidth)
                    {
                        this.stringMaxWidth = 0;

                        for (int i = 0; i < this.ItemCount; i++)
                        {
                            if (this.items[i].StringWidth > stringMaxWidth)
                            {
                                this.stringMaxWidth = this.items[i].StringWidth;
                            }
                        }                        
                    }

                    this.Invalidate();
                }
            }

            /// <summary>
            /// 获取一个项目的图像序列号
            /// </summary>
            /// <param name="itemIndex">指定的项目索引</param>
            /// <returns>指定项目的图像序列号</returns>
            public int GetItemImageIndex(int itemIndex)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    return this.items[itemIndex].ImageIndex;
                }
                else
                {
                    // -1 here matches the value that DrawItem treats as having no image.
                    return -1;
                }
            }

            /// <summary>
            /// 设置一个项目的图像序列号
            /// </summary>
            /// <param name="itemIndex">指定的项目索引</param>
            /// <param name="imageIndex">指定的图像序列号</param>
            public void SetItemImageIndex(int itemIndex, int imageIndex)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    // Any integer is accepted; DrawItem draws an image only when the index falls
                    // within the ImageList.
                    this.items[itemIndex].ImageIndex = imageIndex;

                    this.Invalidate();
                }
            }

            /// <summary>
            /// 获取一个项目的标签
            /// </summary>
            /// <param name="itemIndex">指定的项目索引</param>
            /// <returns>指定项目的标签</returns>
            public object GetItemTag(int itemIndex)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    return this.items[itemIndex].Tag;
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// 设置一个项目的标签
            /// </summary>
            /// <param name="itemIndex">指定的项目索引</param>
            /// <param name="tag">指定的标签</param>
            public void SetItemTag(int itemIndex, object tag)
            {
                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    // An index outside the list is ignored.
                    this.items[itemIndex].Tag = tag;
                }
            }

            /// <summary>
            /// 在下层可视区域中显示当前选中的项目(当本控件的宽度或高度小于项目的宽度或者高度时，就会涉及)
            /// </summary>
            public void ScrollSelectedItemIntoView()
            {
                // The view and the rows are in content pixels. The view spans [VScrollBar.Value,
                // Value + Height), and row i spans [i * ItemHeight, (i + 1) * ItemHeight).
                if (this.SelectedIndex != -1)
                {
                    int viewTop = this.ownerCtrl.VScrollBar.Value;
                    int viewBottom = viewTop + this.Height;

                    int selectedItemTop = this.SelectedIndex * ItemHeight;
                    int selectedItemBottom = selectedItemTop + ItemHeight;

                    /*
                     * 如果selectedItemTop < viewTop，则向上微调垂直滚动条使其显露出项目上方的部分
                     * 如果selectedItemBottom > viewBottom，则向下微调垂直滚动条使其显露出项目下方的部分
                     */
                    if (selectedItemTop < viewTop)
                    {
                        // The view scrolls by the smallest amount that shows the whole row.
                        // Example with Value 100, Height 132 and ItemHeight 32: row 2 (64 to 96)
                        // moves Value to 64, and row 7 (224 to 256) passes the bottom 232 by 24,
                        // moving Value to 124.
                        this.ownerCtrl.VScrollBar.Value -= viewTop - selectedItemTop;
                    }
                    else if (selectedItemBottom > viewBottom)
                    {
                        this.ownerCtrl.VScrollBar.Value += selectedItemBottom - viewBottom;
                    }
                }
            }

            /// <summary>
            /// 当前选中的项目发生了变更的事件处理器
            /// </summary>
            public event SelectedIndexChangedEventHandler SelectedIndexChanged;

            /// <summary>
            /// 分发当前选中的项目发生了变更的事件
            /// </summary>
            /// <param name="e">当前选中的项目发生了变更的事件参数</param>
            private void OnSelectedIndexChanged(SelectedIndexChangedEventArgs e)
            {
                // This inner control is the sender here; the owner raises the event again with
                // itself as sender.
                if (null != this.SelectedIndexChanged)
                {
                    this.SelectedIndexChanged(this, e);
                }
            }

            /// <summary>
            /// 项目的鼠标事件处理器
            /// </summary>
            public event ItemMouseEventHander ItemMouseDown;

            /// <summary>
            /// 分发项目的鼠标按下事件
            /// </summary>
            /// <param name="e">项目的鼠标事件参数</param>
            private void OnItemMouseDown(ItemMouseEventArgs e)
            {
                // Raised only by OnMouseDown, after its range check.
                if (null != this.ItemMouseDown)
                {
                    this.ItemMouseDown(this, e);
                }
            }

            /// <summary>
            /// 项目的鼠标事件处理器
            /// </summary>
            public event ItemMouseEventHander ItemMouseUp;

            /// <summary>
            /// 分发项目的鼠标抬起事件
            /// </summary>
            /// <param name="e">项目的鼠标事件参数</param>
            private void OnItemMouseUp(ItemMouseEventArgs e)
            {
                if (null != this.ItemMouseUp)
                {
                    this.ItemMouseUp(this, e);
                }
            }

            /// <summary>
            /// 控件的鼠标笔下的虚拟函数调用
            /// </summary>
            /// <param name="e">鼠标相关的事件参数</param>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);

                // The hit test works in content pixels: it adds the scroll offset to the pointer Y
                // and divides by the row height. Example: Value 100, e.Y 40 and ItemHeight 32 give
                // row 4. A press below the last row gives an index of ItemCount or more, and
                // nothing happens.
                int itemIndex = (this.ownerCtrl.VScrollBar.Value + e.Y) / this.ownerCtrl.ItemHeight;

                if (itemIndex >= 0 && itemIndex < ItemCount)
                {
                    if (this.SelectedIndex != itemIndex)
                    {
                        this.SelectedIndex = itemIndex;
                    }

                    // ItemMouseDown fires after the selection change, so handlers see the clicked
                    // row already selected.
                    this.OnItemMouseDown(
                        new ItemMouseEventArgs(itemIndex));

                    // A partly visible row clicked at the top or bottom edge is scrolled fully
                    // into view.
                    this.ScrollSelectedItemIntoView();

                    this.isMouseDown = true;

                    // Capturing the mouse keeps move and up events coming to this control even
                    // when the pointer leaves it. The capture is released in OnMouseUp.
                    this.Capture = true;
                }
            }

            /// <summary>
            /// 控件的鼠标移动的虚拟函数调用
            /// </summary>
            /// <param name="e">鼠标相关的事件参数</param>
            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);

                if (this.isMouseDown)
                {
                    // While the button is held, moves outside the client area are ignored, so
                    // dragging above or below the list does not change the selection.
                    if (this.ClientRectangle.Contains(e.Location))
                    {
                        int itemIndex = (this.ownerCtrl.VScrollBar.Value + e.Y) / this.ownerCtrl.ItemHeight;

                        if (itemIndex >= 0 && itemIndex < ItemCount)
                        {
                            // Drag selection is optional; without it, moving with the button held
                            // changes nothing.
                            if (this.SelectableInMouseDownMove)
                            {
                                if (this.SelectedIndex != itemIndex)
                                {
                                    this.SelectedIndex = itemIndex;
                                }
                            }                            
                        }
                    }
                }
            }

            /// <summary>
            /// 控件的鼠标抬起的虚拟函数调用
            /// </summary>
            /// <param name="e">鼠标相关的事件参数</param>
            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);

                if (this.isMouseDown)
                {
                    // A release outside the control, or below the last row, raises no ItemMouseUp,
                    // but the press state and capture are still cleared below.
                    if (this.ClientRectangle.Contains(e.Location))
                    {
                        int itemIndex = (this.ownerCtrl.VScrollBar.Value + e.Y) / this.ownerCtrl.ItemHeight;

                        if (itemIndex >= 0 && itemIndex < ItemCount)
                        {
                            if (this.SelectableInMouseDownMove)
                            {
                                if (this.SelectedIndex != itemIndex)
                                {
                                    this.SelectedIndex = itemIndex;
                                }
                            }
                            
                            // ItemMouseUp reports the row under the pointer at release, which can
                            // differ from the row that was pressed.
                            this.OnItemMouseUp(
                                new ItemMouseEventArgs(itemIndex));
                        }                        
                    }

                    this.isMouseDown = false;

                    this.Capture = false;
                }
            }

            /// <summary>
            /// 控件的重绘函数
            /// </summary>
            /// <param name="e">绘制所使用的绘图元</param>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);

                // Only rows that meet the view are drawn. Example with Value 100, Height 132 and
                // ItemHeight 32: rows 3 to 8 are visited, and the first is drawn at Y = -(100 %
                // 32) = -4, so its top 4 pixels are cut off.
                int dstItemTop = this.ownerCtrl.VScrollBar.Value;
                int dstItemBottom = dstItemTop + this.Height;
                int firstItemIndex = dstItemTop / this.ItemHeight;
                int lastItemIndex = (dstItemBottom + this.ItemHeight - 1) / this.ItemHeight;

                // X starts at -HScrollBar.Value, so a horizontal scroll shifts icons and text
                // left. Row backgrounds are still filled from X 0 across the full width.
                Point dstItemLocation = new Point(
                    -this.ownerCtrl.HScrollBar.Value, -(dstItemTop % this.ItemHeight));

                // lastItemIndex can point past the last existing row; DrawItem returns early for
                // such indices.
                for (int i = firstItemIndex; i <= lastItemIndex; i++)
                {
                    this.DrawItem(e.Graphics, i, dstItemLocation);
                    dstItemLocation.Y += this.ItemHeight;
                }
            }

            /// <summary>
            /// 绘制一个项目的函数
            /// </summary>
            /// <param name="g">绘制所使用的绘图元</param>
            /// <param name="itemIndex">指定的项目索引</param>
            /// <param name="dstItemLocation">项目显示出来的坐标</param>
            private void DrawItem(System.Drawing.Graphics g, int itemIndex, Point dstItemLocation)
            {
                if (itemIndex < 0 || itemIndex >= ItemCount)
                {
                    return;
                }

                string text = this.GetItemText(itemIndex);
                int imageIndex = this.GetItemImageIndex(itemIndex);

                Rectangle dstItemBackRect = new Rectangle(0, dstItemLocation.Y, this.Width, this.ItemHeight);

                // The highlight colour is used only when the row is selected and Selectable is
                // true; otherwise the normal colour is used.
                if (itemIndex == this.SelectedIndex && this.Selectable)
                {                    
                    Brush selectedItemBackBrush = new SolidBrush(COLOR_LISTBOX_ITEM_BACK_SELECTED);

                    g.FillRectangle(selectedItemBackBrush, dstItemBackRect);

                    selectedItemBackBrush.Dispose();
                }
                else
                {
                    Brush normalItemBackBrush = new SolidBrush(COLOR_LISTBOX_ITEM_BACK_NORMAL);

                    g.FillRectangle(normalItemBackBrush, dstItemBackRect);

                    normalItemBackBrush.Dispose();
                }

                if (this.ImageList != null)
                {
                    Image image = null;

                    // A row whose image index is outside the list, including the default -1, shows
                    // no image but keeps the ICON_WIDTH text offset.
                    if (imageIndex >= 0 &&
                        imageIndex < this.ImageList.Images.Count)
                    {
                        image = this.ImageList.Images[imageIndex];
                    }

                    if (image != null)
                    {
                        Rectangle imageSourceRect = new Rectangle(0, 0, image.Width, image.Height);
                        // The image is scaled from its full size into a box ICON_WIDTH wide and
                        // ItemHeight - 1 high.
                        Rectangle imageDstRect = new Rectangle(dstItemLocation.X, dstItemLocation.Y, ICON_WIDTH, this.ItemHeight - 1);

                        g.DrawImage(image, imageDstRect, imageSourceRect, GraphicsUnit.Pixel);
                    }
                }

                // Empty text is skipped. GetItemText cannot return null here because the index was
                // range-checked at the top.
                if (text != "")
                {
                    StringFormat format = new StringFormat();

                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    // The text box is exactly the cached measured width, so horizontal centring
                    // places the text near the left of the row, after the icon column. Vertical
                    // centring puts it in the middle of the row.
                    Rectangle dstTextRect = new Rectangle(dstItemLocation.X, dstItemLocation.Y,
                        this.items[itemIndex].StringWidth, this.ItemHeight);
                        
                    if (this.ImageList != null)
                    {
                        dstTextRect.X += ICON_WIDTH;
                    }
                    
                    Brush textBrush = new SolidBrush(this.ForeColor);
                                        
                    g.DrawString(text, this.Font, textBrush, dstTextRect, format);

                    textBrush.Dispose();
                }
            }


            
            /// <summary>
            /// Rows in display order. These positions are the indices used by SelectedIndex, hit
            /// testing and the Get/Set methods.
            /// </summary>
            private readonly List<FpListBoxItem> items;

            /// <summary>
            /// The shared pixel height of every row, 32 by default.
            /// </summary>
            private int itemHeight = DEFAULT_ITEM_HEGHT;

            private ImageList imageList;

            /// <summary>
            /// The widest measured text among all items, in pixels. The add, remove, set-text and
            /// clear methods keep it current, so ItemMaxWidth needs no scan.
            /// </summary>
            private int stringMaxWidth;

            private readonly Color COLOR_LISTBOX_ITEM_BACK_NORMAL = Color.FromArgb(51, 51, 51);
            private readonly Color COLOR_LISTBOX_ITEM_BACK_SELECTED = Color.FromArgb(0, 110, 223);

            /// <summary>
            /// -1 means no selection; the list starts with none.
            /// </summary>
            private int selectedIndex = -1;

            /// <summary>
            /// Highlighting of the selected row is on by default.
            /// </summary>
            private Boolean selectable = true;

            private Boolean selectableInMouseDownMove;

            /// <summary>
            /// Sorting by text on add is on by default.
            /// </summary>
            private Boolean autoSort = true;
            
            private const int DEFAULT_ITEM_HEGHT = 32;
            /// <summary>
            /// The width of each row's icon column; it is also added to ItemMaxWidth while an
            /// ImageList is set.
            /// </summary>
            private const int ICON_WIDTH = 32;

            /// <summary>
            /// The source of the scroll offsets used in paint, hit tests and
            /// ScrollSelectedItemIntoView.
            /// </summary>
            private readonly FpListBoxCtrl ownerCtrl;

            /// <summary>
            /// True from a press that hit a row until the next mouse up. It gates drag selection
            /// and ItemMouseUp.
            /// </summary>
            private Boolean isMouseDown;
        }
        #endregion

        #region 代表
        /// <summary>
        /// 当前项目变更时的事件处理器代表
        /// </summary>
        /// <param name="sender">发送此事件的源</param>
        /// <param name="e">当前项目变更的事件参数</param>
        public delegate void SelectedIndexChangedEventHandler(
            object sender, SelectedIndexChangedEventArgs e);

        /// <summary>
        /// 项目的鼠标事件处理器代表
        /// </summary>
        /// <param name="sender">发送此事件的源</param>
        /// <param name="e">项目的鼠标事件参数</param>
        public delegate void ItemMouseEventHander(
            object sender, ItemMouseEventArgs e);
        #endregion

        #region 用户界面设计生成器相关处理函数
        /// <summary>
        /// 控件销毁处理函数
        /// </summary>
        /// <param name="disposing">是否销毁</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it is present. base.Dispose then releases the
            // control together with its child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FpListBoxCtrl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "FpListBoxCtrl";
            this.ResumeLayout(false);
        }
        

        private System.ComponentModel.IContainer components;
        #endregion

        #region 成员变量
        /// <summary>
        /// 列表子控件变量
        /// </summary>
        private readonly FpListBoxBase listBoxBase;

        /// <summary>
        /// 垂直滚动条子控件变量
        /// </summary>
        private readonly FpVScrollBarCtrl vScrollBar;

        /// <summary>
        /// 水平滚动条子控件变量
        /// </summary>
        private readonly FpHScrollBarCtrl hScrollBar;
        #endregion
    }
}
