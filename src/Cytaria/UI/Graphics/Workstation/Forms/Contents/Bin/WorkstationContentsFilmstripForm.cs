/*
 * Shows up to six filmstrip thumbnails for one material in a 3x2 grid and keeps them current while
 * the clip and playlist builders produce or refresh frames. At load it reads the material's frame
 * color and renders every slot. Afterwards the four builder handlers map a clip or playlist ID to
 * a material ID, move onto the UI thread and redraw only the slot whose index arrived.
 * Subscriptions are made in the constructor and removed in OnClosing. The window fades in when
 * shown and fades out when closing, can be dragged with the left button, and closes on
 * double-click, Escape or loss of activation.
 */
using System;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

using static Third.Common.Logger;

using Cytaria.Contents.Database;
using ObmeZo;



namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
	/// <summary>
	/// フィルムストリップを表示する画面
	/// </summary>
	public class WorkstationContentsFilmstripForm : CytariaForm
	{
		/// <summary>
		/// Same signature as UpdateViewFilmstrip, so builder events raised on another thread can
		/// pass through Invoke.
		/// </summary>
		private delegate void UpdateViewFilmstripDelegate(int materialID, int index);

		/// <summary>
		/// Set once in the constructor; UpdateViewFilmstrip ignores events for any other material.
		/// </summary>
		private readonly int m_targetMaterialID = -1;
		/// <summary>
		/// Index 0..5 maps to pictureBox01..06, which the designer places row by row, left to
		/// right, so index 3 is the first cell of the second row.
		/// </summary>
		private readonly PictureBox[] m_pictureBoxList;

		/// <summary>
		/// Cursor position in client coordinates at the left-button press; OnMouseMove uses it as
		/// the drag anchor.
		/// </summary>
		private Point m_mousePoint;
		/// <summary>
		/// White until OnLoad replaces it with the material's configured frame color; each render
		/// copies the current value into the bitmap.
		/// </summary>
		private Color m_colorBorder = Color.White;

		/// <summary>
		/// Number of fade steps; with the 0.01 factor, step 100 gives Opacity 1.0.
		/// </summary>
		private readonly int m_OpacityMax = 100;
		/// <summary>
		/// Milliseconds slept per fade step, so one fade of 101 steps sleeps about 505 ms.
		/// </summary>
		private readonly int m_OpacitySleep = 5;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="materialID"></param>
        public WorkstationContentsFilmstripForm(int materialID)
        {
            InitializeComponent();

			// 最前面に表示
			this.TopMost = true;
			// タスクバーに表示しない
			this.ShowInTaskbar = false;
			// Windowsの中央に配置
            this.StartPosition = FormStartPosition.CenterParent;

			// 透明にする
			this.Opacity = 0;

			// Must come after InitializeComponent, which creates the boxes this array refers to.
			m_pictureBoxList = new PictureBox[]{ this.pictureBox01, this.pictureBox02, this.pictureBox03, this.pictureBox04, this.pictureBox05, this.pictureBox06 };

			// 対象ワークDBのID
			m_targetMaterialID = materialID;

			// フィルムストリップポライベント受信
			ClipBuilder.Instance.FilmstripCreated += OnClipBuilder_FilmstripCreated;
			ClipBuilder.Instance.FilmstripUpdated += OnClipBuilder_FilmstripUpdated;
			PlaylistBuilder.Instance.FilmstripCreated += OnPlaylistBuilder_FilmstripCreated;
			// The builder singletons hold this form through these handlers until OnClosing removes
			// them.
			PlaylistBuilder.Instance.FilmstripUpdated += OnPlaylistBuilder_FilmstripUpdated;
        }

		/// <summary>
		/// 画面
		/// </summary>
		private void ShowFilmstrip()
		{
			// Full redraw: one Filmstrip() call feeds all six slots; if the material no longer
			// exists, nothing is drawn.
			Material material = AfxGetApp.Database.GetMaterial(m_targetMaterialID);
			if(material == null) return;

			// フィルムストリップ
			var bitmaps = material.Filmstrip();

			// 表示
			for(var i=0; i<m_pictureBoxList.Length; i++) {
				ShowFilmstrip(bitmaps, i);
			}
		}

		/// <summary>
		/// Renders one slot into a new bitmap sized to its picture box. Indices past the last box
		/// are dropped, and a null bitmaps array still draws the slot with a null thumbnail.
		/// </summary>
		private void ShowFilmstrip(Bitmap[] bitmaps, int index)
		{
			var count = m_pictureBoxList.Length;
			if(count <= 0 || index >= count) return;

			Bitmap bitmap = null;
			if(bitmaps != null) {
				bitmap = bitmaps[index];
			}

			CynodorImageThumbnailRenderer thumbnailRenderer = new CynodorImageThumbnailRenderer();
			thumbnailRenderer.ShowOuterLine = false;
			thumbnailRenderer.OuterLineCount = 1;
			thumbnailRenderer.OuterLineInterval = 1;
			thumbnailRenderer.LineColor = m_colorBorder;
			thumbnailRenderer.ImageThumbnail = bitmap;

			var pictureBox = m_pictureBoxList[index];
			if(pictureBox == null) return;

            // Drawing goes into an off-screen bitmap that then becomes the box's Image.
            Bitmap newBitmap = new Bitmap(pictureBox.Size.Width, pictureBox.Size.Height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newBitmap))
            {
				thumbnailRenderer.Renderer(g, pictureBox.ClientRectangle);
			}

			pictureBox.Image = newBitmap;
		}

		/// <summary>
		/// Target of every builder event: it filters by m_targetMaterialID, re-reads the whole
		/// filmstrip and redraws only the slot at index. It also returns when MaterialObject is
		/// null, which ShowFilmstrip() does not check.
		/// </summary>
		private void UpdateViewFilmstrip(int materialID, int index)
		{			
			if(materialID != m_targetMaterialID) return;
			Material material = AfxGetApp.Database.GetMaterial(materialID);
			if(material == null || material.MaterialObject == null) return;
			
			Bitmap[] bitmaps = material.Filmstrip();

			// 表示
			ShowFilmstrip(bitmaps, index);
		}

		private void DrawFilmstrip(Panel panel, int index)
		{
		}
		
		/// <summary>
        /// 画面ロード後処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
			base.OnLoad(e);

			// The frame color is read before the first render because each bitmap is drawn with
			// the color current at that time.
			Material material = AfxGetApp.Database.GetMaterial(m_targetMaterialID);
			if(material != null) {
				m_colorBorder = AfxGetApp.Config.GetThumbnailFrameColor(material.Color());
			}

			// 画面表示
			this.ShowFilmstrip();
        }

		/// <summary>
		/// 画面表示後処理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnShown(EventArgs e)
		{
			// ピクチャーボックスを非表示に設定
			foreach(var pictureBox in m_pictureBoxList) {
				// Boxes stay hidden during the fade-in and are shown again once it finishes.
				pictureBox.Visible = false;
			}

			base.OnShown(e);

			// フォームを徐々に表示する
			for(var i = 0; i <= m_OpacityMax; i++) {
				// Example: i = 50 sets Opacity to 0.5; the loop runs on the UI thread between
				// sleeps.
				this.Opacity = 0.01 * i;
				System.Threading.Thread.Sleep(m_OpacitySleep);
			}

			// ピクチャーボックスを表示に設定
			foreach(var pictureBox in m_pictureBoxList) {
				pictureBox.Visible = true;
			}
		}

		/// <summary>
		/// 画面を閉じる時の処理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
			
			// 受信イベント解除
			ClipBuilder.Instance.FilmstripCreated -= OnClipBuilder_FilmstripCreated;
			ClipBuilder.Instance.FilmstripUpdated -= OnClipBuilder_FilmstripUpdated;
			PlaylistBuilder.Instance.FilmstripCreated -= OnPlaylistBuilder_FilmstripCreated;
			PlaylistBuilder.Instance.FilmstripUpdated -= OnPlaylistBuilder_FilmstripUpdated;

			// Runs after the handlers are removed, so no builder event redraws a slot during the
			// fade; counting 100 down to 0 mirrors the fade-in.
			for(int i = m_OpacityMax; i >= 0; i--) {
				this.Opacity = 0.01 * i;
				System.Threading.Thread.Sleep(m_OpacitySleep);
			}
        }

        /// <summary>
        /// マウスダウンイベント処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Operation.Info("WorkstationContentsFilmstripForm::OnMouseDown()");

            base.OnMouseDown(e);

            // Bitwise test, so the anchor is still recorded when other buttons are held as well.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // 移動のために現在のマウス位置を記憶
                m_mousePoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// マウスムーブイベント処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // The form moves by the cursor's offset from the anchor. Moving the form brings the
            // cursor back to the anchor in client coordinates, so the anchor is not updated.
            // Example: anchor (10,10), cursor (14,7) gives Left +4, Top −3.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // マウスの移動量を計算して、Form移動
                this.Left += e.X - m_mousePoint.X;
                this.Top += e.Y - m_mousePoint.Y;
            }
        }

        /// <summary>
        /// マウスダブルクリックイベント処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            Operation.Info("WorkstationContentsFilmstripForm::OnMouseDoubleClick()");

            base.OnMouseDoubleClick(e);

			this.Close();
        }

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			// Activating any other window closes this one.
			this.Close();
		}

		/// <summary>
		/// 親フォームのキー押下イベント取得
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			// エスケープキー
			if(e.KeyData == Keys.Escape) {
				this.Close();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

		//=========================================================================================

		/// <summary>
		/// フィルムストリップ作成
		/// </summary>
		private void OnClipBuilder_FilmstripCreated(object sender, EventArgs e)
		{
			// Events are dropped while the bin contents reports database events as unavailable.
			if(!AfxGetApp.BinContents.IsDBEventAvailable()) return;

			if(e is FilmstripEventArgs) {
				FilmstripEventArgs fe = (FilmstripEventArgs)e;
				// Only positive IDs are converted and applied; zero or negative IDs are ignored.
				if(fe.Id > 0) {
					// Converts the clip ID to a material ID so UpdateViewFilmstrip can compare it
					// with m_targetMaterialID.
					var materialID = AfxGetApp.Database.ConvertClipIDToMaterialID(fe.Id);
					int index = fe.Index;
					if(this.InvokeRequired) {
						// Invoke is synchronous, so the builder's thread waits until the slot has
						// been redrawn.
						this.Invoke(new UpdateViewFilmstripDelegate(UpdateViewFilmstrip), materialID, index);
					} else {
						UpdateViewFilmstrip(materialID, index);
					}
				}
			}
		}

		/// <summary>
		/// フィルムストリップ更新
		/// </summary>
		private void OnClipBuilder_FilmstripUpdated(object sender, EventArgs e)
		{
			if(!AfxGetApp.BinContents.IsDBEventAvailable()) return;

			if(e is FilmstripEventArgs) {
				FilmstripEventArgs fe = (FilmstripEventArgs)e;
				if(fe.Id > 0) {
					var materialID = AfxGetApp.Database.ConvertClipIDToMaterialID(fe.Id);
					int index = fe.Index;
					if(this.InvokeRequired) {
						this.Invoke(new UpdateViewFilmstripDelegate(UpdateViewFilmstrip), materialID, index);
					} else {
						UpdateViewFilmstrip(materialID, index);
					}
				}
			}
		}

		/// <summary>
		/// フィルムストリップ作成
		/// </summary>
		private void OnPlaylistBuilder_FilmstripCreated(object sender, EventArgs e)
		{
			if(!AfxGetApp.BinContents.IsDBEventAvailable()) return;

			if(e is FilmstripEventArgs) {
				FilmstripEventArgs fe = (FilmstripEventArgs)e;
				if(fe.Id > 0) {
					// The playlist handlers differ from the clip handlers only in this ID
					// conversion.
					var materialID = AfxGetApp.Database.ConvertPlaylistIDToMaterialID(fe.Id);
					int index = fe.Index;
					if(this.InvokeRequired) {
						this.Invoke(new UpdateViewFilmstripDelegate(UpdateViewFilmstrip), materialID, index);
					} else {
						UpdateViewFilmstrip(materialID, index);
					}
				}
			}
		}
		/// <summary>
		/// フィルムストリップ更新
		/// </summary>
		private void OnPlaylistBuilder_FilmstripUpdated(object sender, EventArgs e)
		{
			if(!AfxGetApp.BinContents.IsDBEventAvailable()) return;

			if(e is FilmstripEventArgs) {
				FilmstripEventArgs fe = (FilmstripEventArgs)e;
				if(fe.Id > 0) {
					var materialID = AfxGetApp.Database.ConvertPlaylistIDToMaterialID(fe.Id);
					int index = fe.Index;
					if(this.InvokeRequired) {
						this.Invoke(new UpdateViewFilmstripDelegate(UpdateViewFilmstrip), materialID, index);
					} else {
						UpdateViewFilmstrip(materialID, index);
					}
				}
			}
		}
		
		/// <summary>
		/// Disposes the designer container; base.Dispose then disposes the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// A 3x2 table of 403x170 with zero margins fills the client area, so each cell is about
		/// 134x85.
		/// </summary>
		private void InitializeComponent()
		{
			this.tablePanelFilmstrip = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBox06 = new System.Windows.Forms.PictureBox();
			this.pictureBox05 = new System.Windows.Forms.PictureBox();
			this.pictureBox04 = new System.Windows.Forms.PictureBox();
			this.pictureBox03 = new System.Windows.Forms.PictureBox();
			this.pictureBox02 = new System.Windows.Forms.PictureBox();
			this.pictureBox01 = new System.Windows.Forms.PictureBox();
			this.tablePanelFilmstrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox06)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox05)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox04)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox02)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).BeginInit();
			this.SuspendLayout();
			// 
			// tablePanelFilmstrip
			// 
			this.tablePanelFilmstrip.ColumnCount = 3;
			this.tablePanelFilmstrip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tablePanelFilmstrip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tablePanelFilmstrip.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tablePanelFilmstrip.Controls.Add(this.pictureBox06, 2, 1);
			this.tablePanelFilmstrip.Controls.Add(this.pictureBox05, 1, 1);
			this.tablePanelFilmstrip.Controls.Add(this.pictureBox04, 0, 1);
			this.tablePanelFilmstrip.Controls.Add(this.pictureBox03, 2, 0);
			this.tablePanelFilmstrip.Controls.Add(this.pictureBox02, 1, 0);
			this.tablePanelFilmstrip.Controls.Add(this.pictureBox01, 0, 0);
			this.tablePanelFilmstrip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanelFilmstrip.Location = new System.Drawing.Point(0, 0);
			this.tablePanelFilmstrip.Margin = new System.Windows.Forms.Padding(0);
			this.tablePanelFilmstrip.Name = "tablePanelFilmstrip";
			this.tablePanelFilmstrip.RowCount = 2;
			this.tablePanelFilmstrip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablePanelFilmstrip.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tablePanelFilmstrip.Size = new System.Drawing.Size(403, 170);
			this.tablePanelFilmstrip.TabIndex = 0;
			// 
			// pictureBox06
			// 
			this.pictureBox06.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox06.Location = new System.Drawing.Point(268, 85);
			this.pictureBox06.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox06.Name = "pictureBox06";
			this.pictureBox06.Size = new System.Drawing.Size(135, 85);
			this.pictureBox06.TabIndex = 5;
			this.pictureBox06.TabStop = false;
			// 
			// pictureBox05
			// 
			this.pictureBox05.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox05.Location = new System.Drawing.Point(134, 85);
			this.pictureBox05.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox05.Name = "pictureBox05";
			this.pictureBox05.Size = new System.Drawing.Size(134, 85);
			this.pictureBox05.TabIndex = 4;
			this.pictureBox05.TabStop = false;
			// 
			// pictureBox04
			// 
			this.pictureBox04.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox04.Location = new System.Drawing.Point(0, 85);
			this.pictureBox04.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox04.Name = "pictureBox04";
			this.pictureBox04.Size = new System.Drawing.Size(134, 85);
			this.pictureBox04.TabIndex = 3;
			this.pictureBox04.TabStop = false;
			// 
			// pictureBox03
			// 
			this.pictureBox03.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox03.Location = new System.Drawing.Point(268, 0);
			this.pictureBox03.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox03.Name = "pictureBox03";
			this.pictureBox03.Size = new System.Drawing.Size(135, 85);
			this.pictureBox03.TabIndex = 2;
			this.pictureBox03.TabStop = false;
			// 
			// pictureBox02
			// 
			this.pictureBox02.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox02.Location = new System.Drawing.Point(134, 0);
			this.pictureBox02.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox02.Name = "pictureBox02";
			this.pictureBox02.Size = new System.Drawing.Size(134, 85);
			this.pictureBox02.TabIndex = 1;
			this.pictureBox02.TabStop = false;
			// 
			// pictureBox01
			// 
			this.pictureBox01.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox01.Location = new System.Drawing.Point(0, 0);
			this.pictureBox01.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox01.Name = "pictureBox01";
			this.pictureBox01.Size = new System.Drawing.Size(134, 85);
			this.pictureBox01.TabIndex = 0;
			this.pictureBox01.TabStop = false;
			// 
			// WorkstationContentsFilmstripForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(403, 170);
			this.Controls.Add(this.tablePanelFilmstrip);
			this.Name = "WorkstationContentsFilmstripForm";
			this.Text = "WorkstationContentsFilmstripForm";
			this.tablePanelFilmstrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox06)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox05)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox04)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox02)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).EndInit();
			this.ResumeLayout(false);

		}

		#region Component Designer
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tablePanelFilmstrip;
		private System.Windows.Forms.PictureBox pictureBox06;
		private System.Windows.Forms.PictureBox pictureBox05;
		private System.Windows.Forms.PictureBox pictureBox04;
		private System.Windows.Forms.PictureBox pictureBox03;
		private System.Windows.Forms.PictureBox pictureBox02;
		private System.Windows.Forms.PictureBox pictureBox01;
		#endregion
	}
}
