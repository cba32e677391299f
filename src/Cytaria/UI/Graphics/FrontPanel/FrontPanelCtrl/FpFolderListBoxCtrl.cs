/*
 * Shows a folder list whose first row is a parent-folder entry, drawn by an inner owner-drawn
 * control and scrolled by two custom scroll bars set inside a one-pixel bitmap frame. The outer
 * control forwards item calls to the inner list. After changes to items, sizes or the image list,
 * it lays out the three children in RecalcLayout, sizes the scroll ranges in RecalcScrollBar and
 * repaints. The inner list keeps the items and reads the owner's scroll bar values when it paints
 * and hit-tests, so row r sits at pixel r * ItemHeight minus the vertical value. Pressing,
 * dragging and releasing over a row raises ParentFolderSelected for row 0, or ItemSelected with
 * the row minus one; the outer control re-raises both with itself as sender.
 */
namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class FpFolderListBoxCtrl : UserControl
	{
		/// <summary>
		/// Inset in pixels between the control edge and its children. It matches the one-pixel
		/// frame that OnPaint draws with DrawEdgeImage, so the frame stays visible around the list
		/// and the scroll bars.
		/// </summary>
		private const int EDGE_MARGIN = 1;

		/// <summary>
		/// Pixels moved per small horizontal scroll step; vertical steps use ItemHeight instead.
		/// </summary>
		private const int H_SCROLLBAR_SMALL_CHANGE = 16;

		/// <summary>
		/// Inner list that holds and paints the items; it keeps a back reference to this control so
		/// it can read the scroll bar values.
		/// </summary>
		private readonly FpFolderListBoxBase listBoxBase;
		private readonly FpVScrollBarCtrl vScrollBar;
		private readonly FpHScrollBarCtrl hScrollBar;

		#region  Events

		/// <summary>
		/// Carries a zero-based index into the added items that does not count the parent folder
		/// row, because the inner list subtracts one from the released row before raising.
		/// </summary>
		public class ItemSelectedEventArgs : EventArgs
		{
			private readonly int index;

			public ItemSelectedEventArgs(int index)
			{
				this.index = index;
			}

			public int Index
			{
				get { return (this.index); }
			}
		}

		/// <summary>
		/// ItemSelected is raised on mouse release over an item row; ParentFolderSelected is raised
		/// on release over row 0, only when ParentFolderSelectable is true.
		/// </summary>
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		public event EventHandler ParentFolderSelected;

		private void listBoxBase_ItemSelected(object sender, FpFolderListBoxCtrl.ItemSelectedEventArgs e)
		{
			Third.Common.Logger.Operation.Info("FpFolderListBoxCtrl::listBoxBase_ItemSelected()");

			// Re-raised with a new args object so that subscribers see this control, not the inner
			// list, as sender.
			this.OnItemSelected(new ItemSelectedEventArgs(e.Index));
		}

		private void listBoxBase_ParentFolderSelected(object sender, EventArgs e)
		{
			// The inner list raises this with null args, so handlers here also receive null for e.
			this.OnParentFolderSelected(e);
		}

		private void vScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
		{
			// The inner list reads the scroll values while painting, so a repaint is all that is
			// needed to show the new position.
			this.listBoxBase.Invalidate();
		}

		private void hScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
		{
			this.listBoxBase.Invalidate();
		}

		#endregion

		#region Public properties

		public bool HScrollBarVisible
		{
			set
			{
				this.hScrollBar.Visible = value;
				// Layout depends on visibility: a visible horizontal bar shortens the list and the
				// vertical bar by its height, which changes the list height that RecalcScrollBar
				// uses as the vertical page size.
				this.RecalcLayout();
				this.RecalcScrollBar();
				this.Invalidate();
				this.listBoxBase.Invalidate();
			}
			get { return (this.hScrollBar.Visible); }
		}

		public int ItemHeight
		{
			set
			{
				// Row height sets the vertical range and step and the row math in the inner list,
				// so the scroll bars are recalculated after the change.
				this.listBoxBase.ItemHeight = value; ;
				this.RecalcLayout();
				this.RecalcScrollBar();
				this.listBoxBase.Invalidate();
			}
			get { return (this.listBoxBase.ItemHeight); }
		}

		public int ItemCount
		{
			get { return (this.listBoxBase.ItemCount); }
		}

		public bool ParentFolderSelectable
		{
			// When false, row 0 does not raise ParentFolderSelected and keeps its normal color
			// while pressed.
			set { this.listBoxBase.ParentFolderSelectable = value; }
			get { return (this.listBoxBase.ParentFolderSelectable); }
		}

		#endregion

		#region Public inherit properties

		/// <summary>
		/// Hides UserControl.Font so that the font goes to the inner list. Text widths are measured
		/// with the font in effect when an item is added or its text is set.
		/// </summary>
		public new Font Font
		{
			set { this.listBoxBase.Font = value; }
			get { return (this.listBoxBase.Font); }
		}

		#endregion

		#region Internal properties

		/// <summary>
		/// Exposed so the inner list can read Value and LargeChange, and can move Value to bring a
		/// row into view.
		/// </summary>
		internal FpVScrollBarCtrl VScrollBar
		{
			get { return (this.vScrollBar); }
		}

		internal FpHScrollBarCtrl HScrollBar
		{
			get { return (this.hScrollBar); }
		}

		#endregion

		public FpFolderListBoxCtrl()
		{
			// The inner list gets this control as its owner because it reads the scroll bars and
			// calls RecalcScrollBar through it.
			this.listBoxBase = new FpFolderListBoxBase(this);
			this.vScrollBar = new FpVScrollBarCtrl();
			this.hScrollBar = new FpHScrollBarCtrl();

			this.listBoxBase.ItemSelected += new EventHandler<FpFolderListBoxCtrl.ItemSelectedEventArgs>(this.listBoxBase_ItemSelected);
			this.listBoxBase.ParentFolderSelected += new EventHandler(this.listBoxBase_ParentFolderSelected);
			this.vScrollBar.ScrollChanged += new FpScrollBarCtrl.ScrollChangedEventHandler(this.vScrollBar_ScrollChanged);
			this.hScrollBar.ScrollChanged += new FpScrollBarCtrl.ScrollChangedEventHandler(this.hScrollBar_ScrollChanged);

			// Children are added before InitializeComponent; their final positions come from
			// RecalcLayout in OnLoad and OnResize.
			this.Controls.Add(this.listBoxBase);
			this.Controls.Add(this.vScrollBar);
			this.Controls.Add(this.hScrollBar);
			this.InitializeComponent();
		}

		#region Public methods

		public string GetItemText(int itemIndex)
		{
			// Indexes here skip the parent row, so 0 is the first added item. Out-of-range indexes
			// return null (or -1 for the image index), and the setters do nothing for them.
			return (this.listBoxBase.GetItemText(itemIndex));
		}

		public void SetItemText(int itemIndex, string text)
		{
			this.listBoxBase.SetItemText(itemIndex, text);
			// The new text can change the widest item, and the widest item sets the horizontal
			// range.
			this.RecalcScrollBar();
			this.listBoxBase.Invalidate();
		}

		public int GetItemImageIndex(int itemIndex)
		{
			return (this.listBoxBase.GetItemImageIndex(itemIndex));
		}

		public void SetItemImageIndex(int itemIndex, int imageIndex)
		{
			this.listBoxBase.SetItemImageIndex(itemIndex, imageIndex);
			this.RecalcScrollBar();
			this.listBoxBase.Invalidate();
		}

		public object GetItemTag(int itemIndex)
		{
			return (this.listBoxBase.GetItemTag(itemIndex));
		}

		public void SetItemTag(int itemIndex, object tag)
		{
			// Tags are not drawn, so no repaint or scroll update follows.
			this.listBoxBase.SetItemTag(itemIndex, tag);
		}

		public void AddItem(FpListBoxItem item)
		{
			// The inner list measures the item's text width on add; the scroll bars are then
			// resized so the vertical range takes in the new row.
			this.listBoxBase.AddItem(item);
			this.RecalcScrollBar();
			this.Invalidate();
			this.listBoxBase.Invalidate();
		}

		public void AddItems(FpListBoxItem[] items)
		{
			this.listBoxBase.AddItems(items);
			this.RecalcScrollBar();
			this.Invalidate();
			this.listBoxBase.Invalidate();
		}

		public void RemoveItem(FpListBoxItem item)
		{
			// Removing the widest item makes the inner list rescan for a new maximum, which can
			// shrink the horizontal range.
			this.listBoxBase.RemoveItem(item);
			this.RecalcScrollBar();
			this.Invalidate();
			this.listBoxBase.Invalidate();
		}

		public void ClearItems()
		{
			// With no items the vertical range still covers one row, the parent folder row,
			// because RecalcScrollBar counts ItemCount + 1.
			this.listBoxBase.ClearItems();
			this.RecalcScrollBar();
			this.Invalidate();
			this.listBoxBase.Invalidate();
		}

		#endregion

		public ImageList ImageList
		{
			get { return (this.listBoxBase.ImageList); }
			set
			{
				// A non-null image list adds ICON_WIDTH to ItemMaxWidth, so the horizontal range
				// changes with it.
				this.listBoxBase.ImageList = value;
				this.RecalcScrollBar();
				this.Invalidate();
			}
		}

		public int ParentFolderImageIndex
		{
			get { return (this.listBoxBase.ParentFolderImageIndex); }
			set { this.listBoxBase.ParentFolderImageIndex = value; }
		}

		public string ParentFolderText
		{
			get { return (this.listBoxBase.ParentFolderText); }
			// The inner setter remeasures the text and updates the owner's scroll bars itself when
			// the value changes.
			set { this.listBoxBase.ParentFolderText = value; }
		}

		#region Protected inherit methods

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Layout runs before the scroll ranges because RecalcScrollBar reads the list's width
			// and height as page sizes.
			this.RecalcLayout();
			this.RecalcScrollBar();
			this.Invalidate();
			this.listBoxBase.Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			// A larger page after a resize can pull the current scroll value back into range, so
			// the layout must be final before RecalcScrollBar runs.
			this.RecalcLayout();
			this.RecalcScrollBar();
			this.Invalidate();
			this.listBoxBase.Invalidate();
		}

		private void OnItemSelected(ItemSelectedEventArgs e)
		{
			if (this.ItemSelected != null)
			{
				this.ItemSelected(this, e);
			}
		}

		private void OnParentFolderSelected(EventArgs e)
		{
			if (this.ParentFolderSelected != null)
			{
				this.ParentFolderSelected(this, e);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Bitmap ctrlBackGround = Properties.Resources.fp_list_view_back;
			Rectangle imgRect = new Rectangle(0, 0, ctrlBackGround.Width, ctrlBackGround.Height);
			Rectangle ctrlRect = new Rectangle(0, 0, this.Width, this.Height);

			#region Draw HScroll Restangle

			if (this.hScrollBar.Visible == true)
			{
				// Fills the square where the two scroll bars meet, one pixel in from the
				// bottom-right edge, with the list background; no child control covers this
				// square.
				Rectangle hScrollRect = new Rectangle(this.Width - 1 - this.vScrollBar.Width, this.Height - 1 - this.hScrollBar.Height, this.vScrollBar.Width, this.hScrollBar.Height);
				System.Drawing.Brush brush = new System.Drawing.SolidBrush(listBoxBase.BackColor);
				e.Graphics.FillRectangle(brush, hScrollRect);
				brush.Dispose();
			}
			#endregion Draw HScroll Restangle

			// Draws only the one-pixel border from the background bitmap; the interior is left to
			// the children, which are inset by EDGE_MARGIN.
			DrawEdgeImage(e.Graphics, ctrlBackGround, ctrlRect, imgRect, 1, 1, 1, 1);
		}

		/// <summary>
		/// Draws a nine-slice style frame. The four corners are copied at fixed size, the four
		/// edges are stretched to the destination length, and the centre is never drawn. Pieces go
		/// clockwise from the top-left corner. Example: a 3x3 source drawn into a 200x150 rectangle
		/// with all edges 1 copies the top edge from source (1,0,1,1) to (1,0,198,1).
		/// </summary>
		private void DrawEdgeImage(Graphics g, Image image, Rectangle destinationRect, Rectangle sourceRect,
				int fixedImageEdgeLeft, int fixedImageEdgeRight, int fixedImageEdgeTop, int fixedImageEdgeBottom)
		{
			Rectangle srcRect = new Rectangle(sourceRect.X, sourceRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
			Rectangle dstRect = new Rectangle(destinationRect.X, destinationRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
			g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);

			srcRect = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y,
							sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);
			dstRect = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y,
							destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);

			g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);

			srcRect = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y,
							fixedImageEdgeRight, fixedImageEdgeTop);
			dstRect = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y,
							fixedImageEdgeRight, fixedImageEdgeTop);

			g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);

			// Right edge: the source column between the corners is stretched vertically to the
			// destination height less the top and bottom corners.
			srcRect = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + fixedImageEdgeTop,
							fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
			dstRect = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + fixedImageEdgeTop,
							fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
			g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);

			srcRect = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
							fixedImageEdgeRight, fixedImageEdgeBottom);
			dstRect = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
							fixedImageEdgeRight, fixedImageEdgeBottom);
			g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);

			srcRect = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
							sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
			dstRect = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
							destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
			g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);

			srcRect = new Rectangle(sourceRect.X, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom,
							fixedImageEdgeLeft, fixedImageEdgeBottom);
			dstRect = new Rectangle(destinationRect.X, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom,
							fixedImageEdgeLeft, fixedImageEdgeBottom);
			g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);

			// Left edge, the last piece, stretched the same way as the right edge.
			srcRect = new Rectangle(sourceRect.X, sourceRect.Y + fixedImageEdgeTop,
							fixedImageEdgeLeft, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
			dstRect = new Rectangle(destinationRect.X, destinationRect.Y + fixedImageEdgeTop,
							fixedImageEdgeLeft, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
			g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Places the list and the vertical bar side by side inside the margin. The horizontal bar
		/// is always positioned under them, but the list and the vertical bar give up its height
		/// only when it is visible. Example: a 200x150 control with both bars 16 pixels thick and
		/// the horizontal bar visible gives a 182x132 list at (1,1).
		/// </summary>
		private void RecalcLayout()
		{
			if (this.hScrollBar.Visible == true)
			{
				this.listBoxBase.Location = new Point(EDGE_MARGIN, EDGE_MARGIN);
				this.listBoxBase.Size = new Size(this.Width - 2 * EDGE_MARGIN - this.vScrollBar.Width, this.Height - 2 * EDGE_MARGIN - this.hScrollBar.Height);

				this.hScrollBar.Location = new Point(EDGE_MARGIN, this.Height - this.hScrollBar.Height - EDGE_MARGIN);
				this.hScrollBar.Size = new Size(this.Width - 2 * EDGE_MARGIN - this.vScrollBar.Width, this.hScrollBar.Height);

				this.vScrollBar.Location = new Point(this.Width - this.vScrollBar.Width - EDGE_MARGIN, EDGE_MARGIN);
				this.vScrollBar.Size = new Size(this.vScrollBar.Width, this.Height - 2 * EDGE_MARGIN - this.hScrollBar.Height);
			}
			else
			{
				this.listBoxBase.Location = new Point(EDGE_MARGIN, EDGE_MARGIN);
				this.listBoxBase.Size = new Size(this.Width - 2 * EDGE_MARGIN - this.vScrollBar.Width, this.Height - 2 * EDGE_MARGIN);

				this.hScrollBar.Location = new Point(EDGE_MARGIN, this.Height - this.hScrollBar.Height - EDGE_MARGIN);
				this.hScrollBar.Size = new Size(this.Width - 2 * EDGE_MARGIN - this.vScrollBar.Width, this.hScrollBar.Height);

				this.vScrollBar.Location = new Point(this.Width - this.vScrollBar.Width - EDGE_MARGIN, EDGE_MARGIN);
				this.vScrollBar.Size = new Size(this.vScrollBar.Width, this.Height - 2 * EDGE_MARGIN);
			}
		}

		/// <summary>
		/// Sets both ranges in pixels and clamps the current values so the page never runs past the
		/// end; the highest reachable value is max + 1 - largeChange.
		/// </summary>
		private void RecalcScrollBar()
		{
			int min;
			int max;
			int value;
			int smallChange;
			int largeChange;

			#region Set VScrollBar parameter

			min = 0;
			// Adds one extra row for the parent folder entry. Example: 4 items at 32 pixels give
			// max 159, a 160-pixel range. With a 100-pixel list the value is held to 0..60; with a
			// list 160 pixels or taller it is forced to 0.
			max = ((this.listBoxBase.ItemCount + 1) * this.listBoxBase.ItemHeight) - 1;
			smallChange = this.listBoxBase.ItemHeight;
			largeChange = this.listBoxBase.Height;

			value = this.vScrollBar.Value;
			// Content that fits within the page has nothing to scroll, so the value is reset
			// instead of keeping an old offset.
			if (value < min || (max - min + 1) <= largeChange)
			{
				value = min;
			}
			else if (value > (max + 1 - largeChange))
			{
				value = max + 1 - largeChange;
			}

			vScrollBar.SetAllParam(value, min, max, smallChange, largeChange);
			#endregion Set VScrollBar parameter

			#region Set HScrollBar parameter

			min = 0;
			// ItemMaxWidth already includes the icon column when an image list is set. With no
			// items and a parent text width of 0, max is -1, the range is empty and the value is
			// reset to 0.
			max = this.listBoxBase.ItemMaxWidth - 1;
			smallChange = H_SCROLLBAR_SMALL_CHANGE;
			largeChange = this.listBoxBase.Width;

			value = this.hScrollBar.Value;
			if (value < min || (max - min + 1) <= largeChange)
			{
				value = min;
			}
			else if (value > (max + 1 - largeChange))
			{
				value = max + 1 - largeChange;
			}
			hScrollBar.SetAllParam(value, min, max, smallChange, largeChange);
			#endregion Set HScrollBar parameter
		}

		/// <summary>
		/// Sends every dialog key, such as Tab or an arrow key, to the front-panel shortcut
		/// handler, with the key code split from the Shift, Control and Alt flags. Returning true
		/// marks the key as handled, so base dialog key processing never runs for this control.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			FrontPanelShortcutHelper.OnKeyDown(
				keyData & Keys.KeyCode,
				(keyData & Keys.Shift) == Keys.Shift,
				(keyData & Keys.Control) == Keys.Control,
				(keyData & Keys.Alt) == Keys.Alt
			);

			return true;
		}

		#endregion

		#region FPのFolderを表示するFpFolderListBoxCtrlの部品
		/// <summary>
		/// Owner-drawn list where row 0 is the parent folder entry and row r &gt;= 1 is items[r -
		/// 1]. It caches each item's measured text width, and the largest one in stringMaxWidth, so
		/// ItemMaxWidth can be read without measuring. Selection exists only while the mouse button
		/// is held: selectedIndex is set on press, follows the pointer while dragging and is reset
		/// to -1 on release.
		/// </summary>
		internal class FpFolderListBoxBase : Control
		{
			#region  Constants

			/// <summary>
			/// Row height in pixels until the owner sets ItemHeight.
			/// </summary>
			private const int DEFAULT_ITEM_HEGHT = 32;

			/// <summary>
			/// Width reserved at the left of each row whenever an image list is set, whether or not
			/// that row has an image.
			/// </summary>
			private const int ICON_WIDTH = 32;

			#endregion

			/// <summary>
			/// Normal row background, also used as the control's BackColor; a pressed parent row
			/// that is not selectable keeps this color.
			/// </summary>
			private readonly Color COLOR_LISTBOX_ITEM_BACK_NORMAL = Color.FromArgb(0x33, 0x33, 0x33);

			private readonly Color COLOR_LISTBOX_ITEM_BACK_SELECTED = Color.FromArgb(0x00, 0x6E, 0xDF);

			#region Event

			public event EventHandler<ItemSelectedEventArgs> ItemSelected;

			public event EventHandler ParentFolderSelected;
			#endregion

			#region Private property

			private readonly List<FpListBoxItem> items;

			private ImageList imageList;

			/// <summary>
			/// Pixel width of the parent text; it is set only when ParentFolderText changes value
			/// and stays 0 until then.
			/// </summary>
			private int parentFolderTextWidth;
			private int itemHeight = DEFAULT_ITEM_HEGHT;
			private int parentFolderImageIndex = -1;
			private string parentFolderText = "..";
			/// <summary>
			/// Largest StringWidth among the items, kept in step by add, remove, set-text and
			/// clear.
			/// </summary>
			private int stringMaxWidth;
			private bool parentFolderSelectable;
			/// <summary>
			/// Row under the pressed mouse, counting the parent row as 0, or -1 when nothing is
			/// pressed.
			/// </summary>
			private int selectedIndex = -1;
			private readonly FpFolderListBoxCtrl ownerCtrl;
			/// <summary>
			/// True from a press on a valid row until the release; mouse move and mouse up ignore
			/// input otherwise.
			/// </summary>
			private bool isMouseDown;

			#endregion

			#region Public property

			/// <summary>
			/// 親フォルダが選択可能完了かを判定
			/// </summary>
			public bool ParentFolderSelectable
			{
				set { this.parentFolderSelectable = value; }
				get { return (this.parentFolderSelectable); }
			}

			/// <summary>
			/// 1Itemの高さを設定
			/// </summary>
			public int ItemHeight
			{
				set { this.itemHeight = value; }
				get { return (this.itemHeight); }
			}

			/// <summary>
			/// 画像もしくはフォルダ名の最大のWidthを返す
			/// </summary>
			public int ItemMaxWidth
			{
				get
				{
					// Example: items up to 120 pixels wide and parent text 15 pixels wide, with an
					// image list set, give 152.
					int itemMaxWidth = (this.stringMaxWidth > this.parentFolderTextWidth ? this.stringMaxWidth : this.parentFolderTextWidth);

					//Iconありの画面の場合
					if (this.imageList != null)
					{
						itemMaxWidth += ICON_WIDTH;
					}

					return (itemMaxWidth);
				}
			}

			/// <summary>
			/// 現在保持してるフォルダ数を返す
			/// </summary>
			public int ItemCount
			{
				get { return (this.items.Count); }
			}

			public ImageList ImageList
			{
				get { return (this.imageList); }
				set { this.imageList = value; }
			}

			/// <summary>
			/// はコントロールの親フォルダのイメージのインデックス値を取得または設定します
			/// </summary>
			public int ParentFolderImageIndex
			{
				get { return (this.parentFolderImageIndex); }
				set { this.parentFolderImageIndex = value; }
			}

			/// <summary>
			/// コントロールの親フォルダに表示するテキストを取得または設定
			/// </summary>
			public string ParentFolderText
			{
				get { return (this.parentFolderText); }
				set
				{
					if (this.parentFolderText != value)
					{
						this.parentFolderText = value;

						// The text is measured with the current font and rounded up, the same way
						// item widths are measured.
						using (Graphics g = this.CreateGraphics())
						{
							this.parentFolderTextWidth = (int)Math.Ceiling(g.MeasureString(parentFolderText, this.Font).Width);
						}

						// The parent text can be the widest entry, so the owner's horizontal range
						// is recalculated here; the owner's own setter only forwards the value.
						this.ownerCtrl.RecalcScrollBar();
						this.ownerCtrl.Invalidate();
						this.Invalidate();
					}
				}
			}

			/// <summary>
			/// Hides Control.Width and Control.Height so that setting them through this type also
			/// repaints; RecalcScrollBar reads them as page sizes.
			/// </summary>
			public new int Width
			{
				set
				{
					base.Width = value;
					this.Invalidate();
				}
				get { return (base.Width); }
			}

			public new int Height
			{
				set
				{
					base.Height = value;
					this.Invalidate();
				}
				get { return (base.Height); }
			}

			#endregion

			public FpFolderListBoxBase(FpFolderListBoxCtrl ownerCtrl)
			{
				this.ownerCtrl = ownerCtrl;
				this.BackColor = COLOR_LISTBOX_ITEM_BACK_NORMAL;

				this.items = new List<FpListBoxItem>();

				// Paints through an off-screen buffer to reduce flicker during scroll repaints.
				this.SetStyle(ControlStyles.DoubleBuffer, true);
			}

			#region Item manipulations

			public void AddItem(FpListBoxItem item)
			{
				#region 文字数を取得
				// The width is stored on the item so that removal and text changes can recompute
				// the maximum without measuring again.
				using (Graphics g = this.CreateGraphics())
				{
					item.StringWidth = (int)Math.Ceiling(g.MeasureString(item.Text, this.Font).Width);

					if (item.StringWidth > this.stringMaxWidth)
					{
						this.stringMaxWidth = item.StringWidth;
					}
				}
				#endregion

				this.items.Add(item);
				this.Invalidate();
			}

			public void AddItems(FpListBoxItem[] items)
			{
				#region 文字数を取得
				// One Graphics object serves the whole batch; items are measured and appended in
				// array order.
				using (Graphics g = this.CreateGraphics())
				{
					foreach (FpListBoxItem item in items)
					{
						item.StringWidth = (int)Math.Ceiling(g.MeasureString(item.Text, this.Font).Width);

						if (item.StringWidth > this.stringMaxWidth)
						{
							this.stringMaxWidth = item.StringWidth;
						}

						this.items.Add(item);
					}
				}
				#endregion

				this.Invalidate();
			}

			public void RemoveItem(FpListBoxItem item)
			{
				// The width is read before removal so the check below can tell whether the widest
				// item has left.
				int tempMaxStringWidth = item.StringWidth;

				this.items.Remove(item);

				#region 文字数の最大値取得
				//今回削除する文字数が最大文字数だったら
				if (tempMaxStringWidth == this.stringMaxWidth)
				{
					// Rescans from zero, so an empty list ends with a maximum of 0. Example: with
					// widths 80, 120 and 60, removing the 120 item leaves a maximum of 80.
					this.stringMaxWidth = 0;

					for (int i = 0; i < this.ItemCount; i++)
					{
						if (this.items[i].StringWidth > this.stringMaxWidth)
						{
							this.stringMaxWidth = this.items[i].StringWidth;
						}
					}
				}
				#endregion

				this.Invalidate();
			}

			public void ClearItems()
			{
				this.items.Clear();
				this.stringMaxWidth = 0;

				this.Invalidate();
			}

			public string GetItemText(int itemIndex)
			{
				if (itemIndex >= 0 && itemIndex < ItemCount)
				{
					return (this.items[itemIndex].Text);
				}

				return (null);
			}

			public void SetItemText(int itemIndex, string text)
			{
				if (itemIndex >= 0 && itemIndex < ItemCount)
				{
					this.items[itemIndex].Text = text;

					int tempMaxStringWidth = this.items[itemIndex].StringWidth;
					#region 文字数を再取得
					using (Graphics g = CreateGraphics())
					{
						this.items[itemIndex].StringWidth = (int)Math.Ceiling(g.MeasureString(this.items[itemIndex].Text, this.Font).Width);
					}

					// Rescans when the old width was the maximum, since it may have shrunk, or
					// when the new width exceeds it. Example: with widths 80 and 120, changing the
					// 120 item to text 50 pixels wide rescans to 80.
					if (tempMaxStringWidth == stringMaxWidth || this.items[itemIndex].StringWidth > this.stringMaxWidth)
					{
						this.stringMaxWidth = 0;

						for (int i = 0; i < this.ItemCount; i++)
						{
							if (this.items[i].StringWidth > this.stringMaxWidth)
							{
								this.stringMaxWidth = this.items[i].StringWidth;
							}
						}
					}
					#endregion

					this.Invalidate();
				}
			}

			public int GetItemImageIndex(int itemIndex)
			{
				if (itemIndex >= 0 && itemIndex < ItemCount)
				{
					return (this.items[itemIndex].ImageIndex);
				}

				return (-1);
			}

			public void SetItemImageIndex(int itemIndex, int imageIndex)
			{
				if (itemIndex >= 0 && itemIndex < ItemCount)
				{
					this.items[itemIndex].ImageIndex = imageIndex;

					this.Invalidate();
				}
			}

			public object GetItemTag(int itemIndex)
			{
				if (itemIndex >= 0 && itemIndex < ItemCount)
				{
					return (this.items[itemIndex].Tag);
				}

				return (null);
			}

			public void SetItemTag(int itemIndex, object tag)
			{
				if (itemIndex >= 0 && itemIndex < ItemCount)
				{
					this.items[itemIndex].Tag = tag;
				}
			}

			/// <summary>
			/// Moves the owner's vertical value by the smallest amount that shows the whole
			/// selected row. Example: with Value 100, list height 100 and ItemHeight 32, row 1
			/// (32..64) lowers Value by 68 to 32, and row 7 (224..256) raises Value by 56 to 156.
			/// </summary>
			public void ScrollSelectedItemIntoView()
			{
				if (this.selectedIndex != -1)
				{
					int vScrollValue = this.ownerCtrl.VScrollBar.Value;

					int visibleHeight = vScrollValue + this.Height;
					int selHeight = this.selectedIndex * this.ItemHeight;
					int selEndHeight = selHeight + this.ItemHeight;

					if (selHeight < vScrollValue)
					{
						this.ownerCtrl.VScrollBar.Value -= (vScrollValue - selHeight);
					}
					else if (selEndHeight > visibleHeight)
					{
						this.ownerCtrl.VScrollBar.Value += (selEndHeight - visibleHeight);
					}
				}
			}

			#endregion

			#region Control events

			protected override void OnMouseDown(MouseEventArgs e)
			{
				Third.Common.Logger.Operation.Info("FpFolderListBoxCtrl::FpFolderListBoxBase::OnMouseDown()");

				base.OnMouseDown(e);

				// Converts the pointer to a row through the scrolled offset. Example: Value 40, Y
				// 10 and ItemHeight 32 give 50 / 32 = row 1, the first added item. The bound is >
				// ItemCount because rows run from 0 to ItemCount with the parent row counted.
				int tempSelectedIndex = (this.ownerCtrl.VScrollBar.Value + e.Y) / this.ownerCtrl.ItemHeight;

				#region ListViewの周囲がクリックされた場角
				if (tempSelectedIndex < 0 || tempSelectedIndex > this.ItemCount)
				{
					// A press below the last row clears the selection and returns before
					// isMouseDown is set, so the following move and release are ignored.
					this.selectedIndex = -1;
					return;
				}
				#endregion

				this.selectedIndex = tempSelectedIndex;
				this.ScrollSelectedItemIntoView();

				this.isMouseDown = true;

				// Captures the mouse so that move and release events still arrive when the pointer
				// leaves the list.
				this.Capture = true;

				this.Invalidate();
			}

			protected override void OnMouseMove(MouseEventArgs e)
			{
				base.OnMouseMove(e);

				#region クリックしている間
				if (this.isMouseDown == true)
				{
					// Dragging outside the client area clears the highlight; moving back in
					// restores it.
					if (this.ClientRectangle.Contains(e.Location) == true)
					{
						Point mousePos = new Point(e.X, e.Y);

						int tempSelectedIndex = (this.ownerCtrl.VScrollBar.Value + mousePos.Y) / this.ownerCtrl.ItemHeight;
						#region 今移動したところがListView内で無かった場合
						if (tempSelectedIndex < 0 || tempSelectedIndex > this.ItemCount)
						{
							this.selectedIndex = -1;

							this.Invalidate();
						}
						#endregion
						else
						{
							#region マウスを押した記憶が無い行からスクロールを始めたとき
							// Scrolls and repaints only when the row changes, so moves within one
							// row do no work.
							if (this.selectedIndex != tempSelectedIndex)
							{
								this.selectedIndex = tempSelectedIndex;
								this.ScrollSelectedItemIntoView();

								this.Invalidate();
							}
							#endregion
						}
					}
					else
					{
						this.selectedIndex = -1;
						this.Invalidate();
					}
				}
				#endregion
			}

			protected override void OnMouseUp(MouseEventArgs e)
			{
				base.OnMouseUp(e);

				if (this.isMouseDown == true)
				{
					// A release outside the client area ends the press without raising any event.
					if (this.ClientRectangle.Contains(e.Location) == true)
					{
						Point mousePos = new Point(e.X, e.Y);

						int tempSelectedIndex = (this.ownerCtrl.VScrollBar.Value + mousePos.Y) / this.ownerCtrl.ItemHeight;
						#region マウスのあった場所がListViewの中の場合
						if (tempSelectedIndex >= 0 && tempSelectedIndex <= this.ItemCount)
						{
							if (this.selectedIndex != tempSelectedIndex)
							{
								this.selectedIndex = tempSelectedIndex;
								this.ScrollSelectedItemIntoView();
							}
						#endregion

							#region 親フォルダをクリックしたときかどうか
							// Row 0 is the parent entry; any other row maps to item index row - 1.
							if (this.selectedIndex == 0)
							{
								if (this.ParentFolderSelectable == true)
								{
									this.OnParentFolderSelected(null);
								}
							}
							else
							{
								this.OnItemSelected(new ItemSelectedEventArgs(this.selectedIndex - 1));
							}
							#endregion
						}
					}

					// The selection is cleared on every release, so the highlight shows only while
					// the button is held.
					this.selectedIndex = -1;
					this.isMouseDown = false;

					this.Capture = false;

					this.Invalidate();
				}
			}

			private void OnParentFolderSelected(EventArgs e)
			{
				if (this.ParentFolderSelected != null)
				{
					this.ParentFolderSelected(this, e);
				}
			}

			private void OnItemSelected(ItemSelectedEventArgs e)
			{
				if (this.ItemSelected != null)
				{
					this.ItemSelected(this, e);
				}
			}
			#endregion

			/// <summary>
			/// Paints one row with its top-left at dstItemLocation, which already includes both
			/// scroll offsets. Rows outside 0..ItemCount are skipped, which lets OnPaint loop past
			/// the last row.
			/// </summary>
			private void DrawItem(Graphics g, int listIndex, Point dstItemLocation)
			{
				if (listIndex < 0 || listIndex > this.ItemCount)
				{
					return;
				}

				// Row 0 shows ParentFolderText and ParentFolderImageIndex; the other rows read
				// items[listIndex - 1].
				string itemText = (listIndex == 0 ? this.ParentFolderText : this.GetItemText(listIndex - 1));
				int imageIndex = (listIndex == 0 ? this.ParentFolderImageIndex : this.GetItemImageIndex(listIndex - 1));

				#region Background

				// The background spans the full control width from x 0, ignoring the horizontal
				// offset, so scrolling sideways never exposes unpainted space.
				Rectangle rect = new Rectangle(0, dstItemLocation.Y, this.Width, this.ItemHeight);

				if (listIndex == this.selectedIndex)
				{
					// A pressed parent row that is not selectable keeps its normal color.
					if (this.selectedIndex == 0 && this.ParentFolderSelectable == false)
					{
						Brush brushBlue = new SolidBrush(COLOR_LISTBOX_ITEM_BACK_NORMAL);
						g.FillRectangle(brushBlue, rect);
						brushBlue.Dispose();
					}
					else
					{
						Brush brushBlue = new SolidBrush(COLOR_LISTBOX_ITEM_BACK_SELECTED);
						g.FillRectangle(brushBlue, rect);
						brushBlue.Dispose();
					}
				}
				else
				{
					Brush brush = new SolidBrush(COLOR_LISTBOX_ITEM_BACK_NORMAL);
					g.FillRectangle(brush, rect);
					brush.Dispose();
				}

				#endregion

				#region Icon
				if (this.ImageList != null)
				{
					Image image = null;

					// Out-of-range image indexes, such as the default -1, draw no icon, but the
					// icon column is still reserved.
					if (imageIndex >= 0 && imageIndex < this.ImageList.Images.Count)
					{
						image = this.ImageList.Images[imageIndex];
					}

					if (image != null)
					{

						Rectangle srcRect = new Rectangle(0, 0, image.Width, image.Height);
						// The icon is scaled to ICON_WIDTH wide and one pixel less than the row
						// height.
						Rectangle dstRect = new Rectangle(dstItemLocation.X, dstItemLocation.Y, ICON_WIDTH, ItemHeight - 1);
						g.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);
					}
				}
				#endregion

				#region Text
				if (itemText != "")
				{
					StringFormat stringFormat = new StringFormat();
					#region 親フォルダの場合は左よせ。それ以外はセンタリングする

					stringFormat.Alignment = (listIndex == 0 ? StringAlignment.Near : StringAlignment.Center);
					#endregion
					stringFormat.LineAlignment = StringAlignment.Center;

					#region 親フォルダの場合はWidthをparentFolderTextWidth, それ以外はItems[listIndex].StringWidth

					// The text box is exactly the measured width, so centering within it keeps the
					// text at the left of the row's text area; the parent row uses
					// parentFolderTextWidth.
					Rectangle textRect = new Rectangle(dstItemLocation.X, dstItemLocation.Y,
											(listIndex == 0 ? this.parentFolderTextWidth : this.items[listIndex - 1].StringWidth)
											, this.ItemHeight);

					#endregion

					#region Iconありの場合は右にずらす
					if (this.ImageList != null)
					{
						textRect.X += ICON_WIDTH;
					}
					#endregion

					Brush brush = new SolidBrush(this.ForeColor);
					g.DrawString(itemText, this.Font, brush, textRect, stringFormat);
					brush.Dispose();
				}
				#endregion
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);

				// firstIndex is the vertical scroll value in pixels, not a row number.
				int firstIndex = this.ownerCtrl.VScrollBar.Value;
				int pageItemCount = this.ownerCtrl.VScrollBar.LargeChange;

				int dispStartIndex = firstIndex / ItemHeight;
				// Rounds up so that a partly shown last row is drawn. Example: Value 40, height
				// 100 and ItemHeight 32 draw rows 1 through (40 + 100 + 31) / 32 = 5.
				int dispEndIndex = (firstIndex + this.Height + (ItemHeight - 1)) / ItemHeight;

				// The first row starts above the top by the part already scrolled past, in the
				// example 40 % 32 = 8 pixels, and every row shifts left by the horizontal value.
				Point dstPosition = new Point(-this.ownerCtrl.HScrollBar.Value, -(firstIndex % ItemHeight));

				for (int index = dispStartIndex; index <= dispEndIndex; index++)
				{
					this.DrawItem(e.Graphics, index, dstPosition);
					dstPosition.Y += ItemHeight;
				}
			}
		}

		#endregion  FPのFolderを表示するFpFolderListBoxCtrlの部品
	}
}
