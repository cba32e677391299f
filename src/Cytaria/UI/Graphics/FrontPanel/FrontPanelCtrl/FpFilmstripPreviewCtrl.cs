/*
 * Shows a material's filmstrip as six images in a 3-by-2 grid inside a rounded frame, loading the
 * images on a background thread. StartLoading records the requested material and starts
 * loadingThreadFunc. If a load is already running, it instead sets a flag so the running loop
 * starts over with the newest request. The thread moves the event subscriptions to the new clip or
 * playlist, puts each image into its cell's NextImage and invalidates that cell. OnPaint, holding
 * a lock on the same cell object, swaps NextImage into CurrentImage and draws it. Size properties
 * and resizes go through RecalcSize, which sets the control size, the cell rectangles and the
 * frame path together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
	/// <summary>
	/// フロントパネル画面のフィルムストリッププレビュー。
	/// </summary>
	public class FpFilmstripPreviewCtrl : Control
	{
		/// <summary>
		/// デフォルトのイメージ横幅。
		/// </summary>
		private const int DEFAULT_IMAGE_WIDTH = 96;

		/// <summary>
		/// デフォルトのイメージ縦幅。
		/// </summary>
		private const int DEFAULT_IMAGE_HEIGHT = 54;

		/// <summary>
		/// デフォルトの枠横幅。
		/// </summary>
		private const int DEFAULT_FRAME_WIDTH = 3;

		/// <summary>
		/// デフォルトの枠角丸半径。
		/// </summary>
		private const int DEFAULT_FRAME_CORNER_RADIUS = 5;

		/// <summary>
		/// イメージ数。
		/// </summary>
		private const int IMAGE_COUNT = 6;

		private Color frameColor;
		private readonly Color DEFAULT_FRAME_COLOR = Color.FromArgb(98, 155, 194);

		private int imageWidth = DEFAULT_IMAGE_WIDTH;
		private int imageHeight = DEFAULT_IMAGE_HEIGHT;
		private int frameWidth = DEFAULT_FRAME_WIDTH;
		private int frameCornerRadius = DEFAULT_FRAME_CORNER_RADIUS;

		/// <summary>
		/// One entry per grid cell, indexed row*3+column; the constructor creates all six, so none
		/// is null.
		/// </summary>
		private readonly ImageInfo[] imageInfo = new ImageInfo[IMAGE_COUNT];

		/// <summary>
		/// 枠のパス。
		/// このパスに合わせて表示が行われるので自前描画に設定する必要有り。
		/// </summary>
		private GraphicsPath framePath;

		/// <summary>
		/// 現在の素材情報を保持する。
		/// </summary>
		private Material currentContent;

		/// <summary>
		/// 次回の素材情報を保持する。
		/// </summary>
		private Material nextContent;

		private Thread loadingThread;

		/// <summary>
		/// isLoading is true while a loader thread runs, and isChangedLoading asks that thread to
		/// restart; both flags, together with nextContent, are changed under syncLoading.
		/// </summary>
		private bool isLoading;
		private bool isChangedLoading;
		private readonly object syncLoading = new object();

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// 画像情報。
		/// </summary>
		private class ImageInfo
		{
			/// <summary>
			/// 現在の表示画像。
			/// </summary>
			Image currentImage;
			public Image CurrentImage { get { return currentImage; } set { currentImage = value; } }

			/// <summary>
			/// 次回の表示画像。
			/// </summary>
			Image nextImage;
			/// <summary>
			/// Written by the loader thread and swapped into CurrentImage by OnPaint; after a swap
			/// it holds the image that was shown before.
			/// </summary>
			public Image NextImage { get { return nextImage; } set { nextImage = value; } }

			/// <summary>
			/// 現在の表示画像と次回の表示画像が異なるならtrue.
			/// </summary>
			bool isChanged;
			/// <summary>
			/// Set by the loader and cleared by OnPaint, always while holding a lock on this
			/// object.
			/// </summary>
			public bool IsChanged { get { return isChanged; } set { isChanged = value; } }

			/// <summary>
			/// 画像の描画矩形。
			/// </summary>
			Rectangle imageRect;
			public Rectangle ImageRect { get { return imageRect; } set { imageRect = value; } }
		}

		//------------------------------------------------------------------------
		// プロパティ
		//------------------------------------------------------------------------

		/// <summary>
		/// イメージの横幅。
		/// </summary>
		public int ImageWidth
		{
			get { return imageWidth; }
			set
			{
				imageWidth = value;

				// Each size setter resizes the control and rebuilds the rectangles and the frame
				// path, so setting several values in turn recomputes once per value.
				RecalcSize();

				Invalidate();
			}
		}

		/// <summary>
		/// イメージの縦幅。
		/// </summary>
		public int ImageHeight
		{
			get { return imageHeight; }
			set
			{
				imageHeight = value;

				RecalcSize();

				Invalidate();
			}
		}

		/// <summary>
		/// 枠の横幅。
		/// </summary>
		public int FrameWidth
		{
			get { return frameWidth; }
			set
			{
				frameWidth = value;

				RecalcSize();

				Invalidate();
			}
		}

		/// <summary>
		/// 枠の角丸半径。
		/// </summary>
		public int FrameCornerRadius
		{
			get { return frameCornerRadius; }
			set
			{
				frameCornerRadius = value;

				RecalcSize();

				Invalidate();
			}
		}

		/// <summary>
		/// 枠の描画色。
		/// </summary>
		public Color FrameColor
		{
			get { return frameColor; }
			set
			{
				frameColor = value;

				Invalidate();
			}
		}

		/// <summary>
		/// 枠のパス。
		/// </summary>
		public GraphicsPath FramePath
		{
			get
			{
				return (framePath);
			}
		}

		//------------------------------------------------------------------------
		// public関数
		//------------------------------------------------------------------------
		/// <summary> 
		/// コンストラクタ。
		/// </summary>
		public FpFilmstripPreviewCtrl()
		{
			// The cells must exist before any resize, because RecalcSize writes their rectangles.
			for (int i = 0; i < IMAGE_COUNT; ++i)
			{
				this.imageInfo[i] = new ImageInfo();
			}

			frameColor = DEFAULT_FRAME_COLOR;

			InitializeComponent();

			// ダブルバッファリング処理を行い、ちらつきを防止する。
			this.SetStyle(
				ControlStyles.DoubleBuffer, true);

			// 自前描画の設定。
			this.SetStyle(
				ControlStyles.UserPaint,
				true);

			// 描画時に使用するスレッドを一つのみに変更。
			this.SetStyle(
				ControlStyles.AllPaintingInWmPaint, 
				true);
		}

		/// <summary>
		/// 素材情報読み込みの開始。
		/// </summary>
		/// <param name="material">読み込む素材情報。</param>
		public void StartLoading(Material material)
		{
			lock (syncLoading)
			{
				// 読み込み中の場合。
				if (isLoading)
				{
					// While a load runs, only the latest material is kept and no second thread
					// starts; the running thread sees the flag and loads again.
					this.isChangedLoading = true;
					this.nextContent = material;
					return;
				}

				// 新しい素材情報を保持。
				this.nextContent = material;
				this.isLoading = true;

				// Waits for the previous thread to exit, since it may still be running its last
				// steps after clearing isLoading under the lock.
				if (loadingThread != null)
				{
					// 終了を待つ。
					while (loadingThread.IsAlive)
					{
						Thread.Sleep(1);
					}
				}

				// スレッドの作成。
				loadingThread = new Thread(loadingThreadFunc);

				// スレッドの優先度を下げる。
				loadingThread.Priority = ThreadPriority.Lowest;
				loadingThread.Start();
			}
		}

		//------------------------------------------------------------------------
		// private関数
		//------------------------------------------------------------------------
		/// <summary> 
		/// ファイルの読み込み部分。
		/// 別スレッドにて実行される。
		/// </summary>
		private void loadingThreadFunc()
		{
			// Each pass loads the latest nextContent, repeats while isChangedLoading was set
			// during the pass, and exits after clearing isLoading.
			while (true)
			{
				// 表示更新を行っている場合に描画中に素材が変更されることを検知するため、
				// 描画中に処理で利用する可能性のあるものは
				// 処理中に変更しないようにローカル変数に持っておく。

				Material material = null;
				bool isUpdate = false;

				// コンテンツの更新を確認する。
				lock (syncLoading)
				{
					// This compares references, so asking for the same material again skips
					// resubscribing and clearing, though its filmstrip is still read again below.
					if (currentContent != nextContent)
					{
						material = nextContent;
						isUpdate = true;
					}
				}

				// 素材情報を設定する場合。
				if (isUpdate)
				{
					// コンテンツの通知を受け取っていない場合は削除する
					if (currentContent != null)
					{
						// Handlers come off the old material and its builder before being added to
						// the new one, so events from a material no longer shown stop starting
						// loads.
						Clip clip = currentContent as Clip;
						if (clip != null)
						{
							clip.FilmstripCreated -= new EventHandler(Clip_FilmstripCreated);
							clip.FilmstripUpdated -= new EventHandler(Clip_FilmstripUpdated);
							ClipBuilder.Instance.Updated -= new EventHandler(Clip_Updated);
						}
						else
						{
							Playlist playlist = currentContent as Playlist;
							if (playlist != null)
							{
								playlist.FilmstripCreated -= new EventHandler(Playlist_FilmstripCreated);
								playlist.FilmstripUpdated -= new EventHandler(Playlist_FilmstripUpdated);
								PlaylistBuilder.Instance.Updated -= new EventHandler(Playlist_Updated);
							}
						}
					}

					// The frame colour follows the material's colour, or falls back to the default
					// when the material is null.
					currentContent = material;

					// フレーム枠の色。
					FrameColor = currentContent != null
						? FrontPanelConfigHelper.GetThumbnailColor(currentContent.Color()) : FrontPanelConfigHelper.DEFAULT_THUMBNAIL_COLOR;

					// 後で切り替わるイメージの描画矩形を含めて消去する。
					this.Invalidate();

					// コンテンツを通知するようにする。
					if (currentContent != null)
					{
						// コンテンツが変更されたことを通知する。
						Clip clip = currentContent as Clip;
						if (clip != null)
						{
							clip.FilmstripCreated += new EventHandler(Clip_FilmstripCreated);
							clip.FilmstripUpdated += new EventHandler(Clip_FilmstripUpdated);
							ClipBuilder.Instance.Updated += new EventHandler(Clip_Updated);
						}
						else
						{
							Playlist playlist = currentContent as Playlist;
							if (playlist != null)
							{
								playlist.FilmstripCreated += new EventHandler(Playlist_FilmstripCreated);
								playlist.FilmstripUpdated += new EventHandler(Playlist_FilmstripUpdated);
								PlaylistBuilder.Instance.Updated += new EventHandler(Playlist_Updated);
							}
						}
					}

					// 各イメージに対して差し替え候補を空に設定。
					for (int i = 0; i < imageInfo.Count(); ++i)
					{
						// Pending images are dropped and every cell is marked changed, so the next
						// paint swaps in null and shows black; each dropped image is disposed
						// outside the lock.
						Image deleteImage = null;
						var info = imageInfo[i];
						lock (info)
						{
							// 差し替え候補を削除。
							if (imageInfo[i].NextImage != null)
							{
								deleteImage = imageInfo[i].NextImage;
								imageInfo[i].NextImage = null;
							}

							// 状態を変更。
							imageInfo[i].IsChanged = true;

							// 描画矩形を再描画通知。
							this.Invalidate(imageInfo[i].ImageRect);
						}

						// 画像情報を破棄。
						if (deleteImage != null)
						{
							deleteImage.Dispose();
						}
					}
				}

				// イメージ差し替え候補を持つ。
				Bitmap[] images = null;

				// 素材情報からフィルムストリップを取得する場合。
				if (currentContent != null)
				{
					// No filmstrip is read while any current recorder's status names this material
					// as its current material, so the cells keep the state set above.
					if( ! Manager.Instance.GetCurrentRecorders().Any(x => x?.Status != null && (currentContent == (x.Status.CurrentMaterial))))
					{
						images = currentContent.Filmstrip();
					}
				}

				// 素材情報からフィルムストリップが取得できた場合。
				if (images != null)
				{
					// 切り替え画像を更新。
					for (int i = 0; i < IMAGE_COUNT; ++i)
					{
						// 読み込みの更新により中断する場合。
						if (this.isChangedLoading)
						{
							// A newer request stops the filling of cells early; the check under
							// the lock below then restarts the loop.
							break;
						}

						Image item = null;
						// When the filmstrip has fewer than six images, or holds null entries,
						// those cells are left as they are.
						if (i < images.Count())
						{
							item = images[i];
						}

						if (item != null)
						{
							var info = imageInfo[i];
							lock (info)
							{
								// 差し替え候補に設定。
								imageInfo[i].NextImage = item;

								// 状態を変更。
								imageInfo[i].IsChanged = true;

								// 描画矩形を再描画通知。
								this.Invalidate(imageInfo[i].ImageRect);
							}
						}
					}
				}

				// 読み込みの中断が有るかの確認。
				lock (syncLoading)
				{
					// 中断が有ったら再度処理を行う。
					if (this.isChangedLoading)
					{
						// The restart is decided under the same lock StartLoading uses, so a
						// request either sets the flag before this check or finds isLoading false
						// and starts a new thread.
						this.isChangedLoading = false;
						continue;
					}

					// 読み込みを中断する。
					this.isLoading = false;
				}

				// スレッドを中断する。
				break;
			}
		}

		/// <summary>
		/// 描画時の処理。
		/// </summary>
		/// <param name="pe">PaintEventArgs</param>
		protected override void OnPaint(PaintEventArgs pe)
		{
			// 内部でのイベント通知を行う。
			base.OnPaint(pe);

			// スムージングモードを設定。
			pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// バックカラーで背景を消去する。
			using (Brush bgBrush = new SolidBrush(this.BackColor))
			{
				// フレーム色のブラシ
				using (Brush frameBrush = new SolidBrush(this.FrameColor))
				{
					// バックカラーで背景を消去する。
					pe.Graphics.FillRectangle(bgBrush, this.ClientRectangle);

					// フレーム色で枠の塗りつぶし。
					pe.Graphics.FillPath(frameBrush, this.framePath);
				}
			}

			// イメージ表示用ブラシ。
			// イメージ読み込み前の状態は黒で描画する。
			using (Brush imageBrush = new SolidBrush(Color.Black))
			{
				// Each cell is filled black first, so a cell with no image shows black.
				foreach (var info in this.imageInfo)
				{
					// イメージ表示の矩形を描画する。
					pe.Graphics.FillRectangle(imageBrush, info.ImageRect);
					
					// このタイミングでイメージの差し替えを行う。
					lock (info)
					{
						// The swap runs on the paint thread under the cell lock; the replaced
						// image stays in NextImage until the loader clears or overwrites it.
						if (info.IsChanged)
						{
							// 状態の初期化。
							info.IsChanged = false;

							// 表示イメージの切り替え。
							Image temp = info.CurrentImage;
							info.CurrentImage = info.NextImage;
							info.NextImage = temp;
						}
					}

					// 表示イメージがある場合。
					if (info.CurrentImage != null)
					{
						// イメージを表示する。
						pe.Graphics.DrawImage(info.CurrentImage, info.ImageRect);
					}
				}
			}
		}

		/// <summary>
		/// リサイズ時の処理。
		/// </summary>
		/// <param name="e">イベント引数。</param>
		protected override void OnResize(EventArgs e)
		{
			// 内部でのイベント通知を行う。
			base.OnResize(e);

			// 横幅・縦幅の再計算。
			this.RecalcSize();
		}

		/// <summary>
		/// 横幅・縦幅の再計算処理。
		/// 横幅・縦幅・半径の変更時に実行される。
		/// </summary>
		private void RecalcSize()
		{
			// コントロールの横幅と縦幅の設定。
			this.Width = FrameWidth * 4 + ImageWidth * 3;
			// With the defaults 3, 96 and 54, the width is 3*4+96*3=300 and the height is
			// 3*3+54*2=117, leaving a frame strip around and between the cells.
			this.Height = FrameWidth * 3 + ImageHeight * 2;

			// イメージの矩形位置を再計算。
			for (int i = 0; i < 2; ++i)
			{
				for (int j = 0; j < 3; ++j)
				{
					// Cell (i,j) starts at x=FrameWidth*(j+1)+ImageWidth*j; with the defaults, the
					// columns start at 3, 102 and 201 and the rows at 3 and 60.
					imageInfo[i * 3 + j].ImageRect = new Rectangle(
						FrameWidth * (j + 1) + ImageWidth * j,
						FrameWidth * (i + 1) + ImageHeight * i,
						ImageWidth,
						ImageHeight);
				}
			}

			// 枠のパスを再計算。
			this.framePath = new GraphicsPath();
			int cornerRadius = FrameCornerRadius;
			// Four quarter arcs of radius FrameCornerRadius, clockwise from the top left, close
			// into a rounded rectangle the size of the control; it is filled before the cells, so
			// the frame colour shows only around and between them.
			this.framePath.AddArc(0, 0, cornerRadius * 2, cornerRadius * 2, 180, 90);
			this.framePath.AddArc(this.Width - cornerRadius * 2, 0, cornerRadius * 2, cornerRadius * 2, 270, 90);
			this.framePath.AddArc(this.Width - cornerRadius * 2, this.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
			this.framePath.AddArc(0, this.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
			this.framePath.CloseFigure();
		}

		private void Clip_FilmstripCreated(object sender, EventArgs e)
		{
			FilmstripEventArgs args = e as FilmstripEventArgs;
			if (args != null)
			{
				// Loads the material found by the event's id without comparing it with
				// currentContent.
				StartLoading(ClipBuilder.Instance.Get(args.Id));
			}
		}

		private void Clip_FilmstripUpdated(object sender, EventArgs e)
		{
			FilmstripEventArgs args = e as FilmstripEventArgs;
			if (args != null)
			{
				StartLoading(ClipBuilder.Instance.Get(args.Id));
			}
		}

		private void Clip_Updated(object sender, EventArgs e)
		{
			Clip clip = sender as Clip;
			if (clip != null)
			{
				// ClipBuilder's Updated event can fire for any clip; only the clip currently shown
				// is reloaded.
				if (clip == currentContent)
				{
					StartLoading(clip);
				}
			}
		}

		private void Playlist_FilmstripCreated(object sender, EventArgs e)
		{
			FilmstripEventArgs args = e as FilmstripEventArgs;
			if (args != null)
			{
				StartLoading(PlaylistBuilder.Instance.Get(args.Id));
			}
		}

		private void Playlist_FilmstripUpdated(object sender, EventArgs e)
		{
			FilmstripEventArgs args = e as FilmstripEventArgs;
			if (args != null)
			{
				StartLoading(PlaylistBuilder.Instance.Get(args.Id));
			}
		}

		private void Playlist_Updated(object sender, EventArgs e)
		{
			// The playlist update carries only an id, so the playlist is looked up and reloaded
			// only if it is the one shown.
			PlaylistEventArgs args = e as PlaylistEventArgs;
			if (args != null)
			{
				Playlist playlist = PlaylistBuilder.Instance.Get(args.PlaylistId);
				if (playlist != null)
				{
					if (playlist == currentContent)
					{
						StartLoading(playlist);
					}
				}
			}
		}
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
