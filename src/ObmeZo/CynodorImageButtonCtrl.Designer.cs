using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
	public class CynodorImageButtonCtrl : System.Windows.Forms.Button
	{
		// ------------------------------------------------------------------------
		// 定数・列挙型
		// ------------------------------------------------------------------------
		// ボタンの状態をあらわす列挙型
		public enum State
		{
			// ----------------------------------------------------------------
			Normal = 1,
			MouseOver = 2,
			MouseDown= 3,
			Disable = 4,
			Default = 5,
			// 画面側で使われている別名 (どれも既存の値と同じ): StateImageNo1～5 に書かれる位置ごとの既定値 Normal, MouseOver, MouseDown, Disable, Default
			STATE_1 = Normal, DisableNormal = Normal, MouseOff = Normal, STATE_2 = MouseOver,
			EnableNormal = MouseOver, Over = MouseOver, On = MouseOver, STATE_3 = MouseDown, ActionClick = MouseDown,
			Push = MouseDown, Pressed = MouseDown, Pushed = MouseDown, Off = MouseDown, STATE_4 = Disable,
			ActionMouseOver = Disable, Disabled = Disable, Hover = Disable, Invalid = Disable, STATE_5 = Default,
			Focused = Default, Focus = Default, Selected = Default, Range = Default, MouseOverFocus = Default,
			ForbiddenOff = Default,
		};
		// ボタンの種類の総数
		private const int BUTTON_TYPE_NUM = 5;

		// ------------------------------------------------------------------------
		// メンバ変数
		// ------------------------------------------------------------------------
		private State m_state = State.Normal;		// ボタンの状態
		private bool m_isEnterButton;					// マウスがボタン上にあるかどうか
		State m_stateImageNo1 = State.Normal;
		State m_stateImageNo2 = State.MouseOver;
		State m_stateImageNo3 = State.MouseDown;
		State m_stateImageNo4 = State.Disable;
		State m_stateImageNo5 = State.Default;
		
		private System.Drawing.Bitmap m_buttonImages;	// ボタンの画像データ
		private System.Drawing.Color  m_colorTransparent = System.Drawing.Color.Empty;			// 透過色

		private System.ComponentModel.IContainer components;

		//==============================================================================
		//==============================================================================
		public CynodorImageButtonCtrl()
		{
			// 画面コントロールの初期化
			this.InitializeComponent();

			// ダブルバッファリングを行うようにする
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			// 背景を透明にできるようにする
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			// ダブルクリックを無効にする
			this.SetStyle(ControlStyles.StandardDoubleClick, false);
			// 選択可能にする
			this.SetStyle(ControlStyles.Selectable, true);
			// 背景を透過させる
			this.BackColor = System.Drawing.Color.Transparent;
		}
		// ------------------------------------------------------------------------
		// 画像の横幅を取得する。
		// ------------------------------------------------------------------------
		internal int getImageWidth()
		{
			if (m_buttonImages == null)
			{
				return base.Width;
			}
			return m_buttonImages.Width / BUTTON_TYPE_NUM;
		}

		// ------------------------------------------------------------------------
		// 画像の高さを取得する。
		// ------------------------------------------------------------------------
		internal int getImageHeight()
		{
			if (m_buttonImages == null)
			{
				return base.Height;
			}
			return m_buttonImages.Height;
		}

		// ------------------------------------------------------------------------
		// ボタン画像を設定する。
		// ------------------------------------------------------------------------
		public void SetImage(System.Drawing.Bitmap buttonImage)
		{
			m_buttonImages = buttonImage;

			// サイズを同じにする
			if (m_buttonImages != null)
			{
				base.Width = this.getImageWidth();
				base.Height = this.getImageHeight();
			}
		}

		// ------------------------------------------------------------------------
		// 透過色の設定
		public void SetColorTransparent()
		{
			this.SetColorTransparent(m_buttonImages.GetPixel(0,0));
		}

		// ------------------------------------------------------------------------
		// 透過色の設定
		// ------------------------------------------------------------------------
		public void SetColorTransparent(Color color)
		{
			if (m_buttonImages != null)
			{
				m_buttonImages.MakeTransparent(color);
			}
		}

		// ------------------------------------------------------------------------
		// 指定したボタンの状態を画像の枚数に変換する。N番目の画像かを返す。
		// ------------------------------------------------------------------------
		public int getImageIndexNo(State state)
		{
			int imageIndexNo = 0; // （初期値＝状態NORMAL）

			if (state == this.m_stateImageNo1)
			{
				imageIndexNo = 0;
			}
			else if (state == this.m_stateImageNo2)
			{
				imageIndexNo = 1;
			}
			else if (state == this.m_stateImageNo3)
			{
				imageIndexNo = 2;
			}
			else if (state == this.m_stateImageNo4)
			{
				imageIndexNo = 3;
			}
			else if (state == this.m_stateImageNo5)
			{
				imageIndexNo = 4;
			}
			return imageIndexNo;
		}

		// ------------------------------------------------------------------------
		// プロパティ定義
		// ------------------------------------------------------------------------
		// ボタンのプロパティ
		public new int Width
		{
			get{return base.Width;}
		}

		public new int Height
		{
			get{return base.Height;}
		}

		[Category("ButtonImage"),
		 Description("1番目の画像のボタンステータスを設定および取得します。")]
		public State StateImageNo1
		{
			set
			{
				this.m_stateImageNo1 = value;
				this.Invalidate();
			}
			get{return this.m_stateImageNo1;}
		}	

		[Category("ButtonImage"),
		 Description("2番目の画像のボタンステータスを設定および取得します。")]
		public State StateImageNo2
		{
			set
			{
				this.m_stateImageNo2 = value;
				this.Invalidate();
			}
			get{return this.m_stateImageNo2;}
		}	

		[Category("ButtonImage"),
		 Description("3番目の画像のボタンステータスを設定および取得します。")]
		public State StateImageNo3
		{
			set
			{
				this.m_stateImageNo3 = value;
				this.Invalidate();
			}
			get{return this.m_stateImageNo3;}
		}	

		[Category("ButtonImage"),
		 Description("4番目の画像のボタンステータスを設定および取得します。")]
		public State StateImageNo4
		{
			set
			{
				this.m_stateImageNo4 = value;
				this.Invalidate();
			}
			get{return this.m_stateImageNo4;}
		}	

		[Category("ButtonImage"),
		 Description("5番目の画像のボタンステータスを設定および取得します。")]
		public State StateImageNo5
		{
			set
			{
				this.m_stateImageNo5 = value;
				this.Invalidate();
			}
			get{return this.m_stateImageNo5;}
		}	

		[Category("ButtonImage"),
		 Description("ボタンのイメージ。（Normal, MouseOver, MouseDown, Disable, Defaultから構成される画像）")]
		public System.Drawing.Bitmap ButtonImages
		{
			set
			{
				m_buttonImages = value;
				SetImage(m_buttonImages);
				this.Invalidate();
			}
			get{return m_buttonImages;}
		}	

		[Category("ButtonImage"),
		 Description("ボタンの透過色を設定および取得する。")]
		public System.Drawing.Color ColorTransparent
		{
			set
			{
				m_colorTransparent = value;
				SetColorTransparent(m_colorTransparent);
				this.Invalidate();
			}
			get{return m_colorTransparent;}
		}	

		// ------------------------------------------------------------------------
		// ------------------------------------------------------------------------
		// 再描画イベント
		protected override void OnPaint(PaintEventArgs pe)
		{
			// ボタン画像がない時は通常の再描画を行い終了する
			if (m_buttonImages ==  null)
			{
				base.OnPaint(pe);
				return;
			}

			// ボタン画像を表示する----------
			// Graphics の取得
			Graphics g = pe.Graphics;
			
			// クリッピング領域の取得
			Rectangle rect = pe.ClipRectangle;

			// 背景を描画する
			this.InvokePaintBackground(this, new PaintEventArgs(pe.Graphics,rect));

			// 描画する状態の変更
			State state = this.m_state;
			if (this.Focused
			&& m_state != State.MouseDown 
			&& m_state != State.MouseOver)
			{
				state = State.Default;
			}
			if(!this.Enabled)
			{
				state = State.Disable;
			}

			// オブジェクト内に収まる大きさにする
			Rectangle dstRect = this.ClientRectangle;
			
			// 元画像の矩形範囲
			Rectangle imgRect;
			imgRect = new Rectangle();
			int imageNo = getImageIndexNo(state);
			imgRect.Location = new Point(imageNo * getImageWidth() ,0);
			imgRect.Size = new Size(getImageWidth(), getImageHeight());
						
			// 元画像からクリッピングして表示を行う
			g.DrawImage(m_buttonImages, dstRect, imgRect, GraphicsUnit.Pixel);
		}
			
		// リサイズイベントが発生した場合
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// デフォルトのサイズを設定する
			base.Width = getImageWidth();
			base.Height = getImageHeight();
		}

		// マウスボタンが押された場合------------------------------//
		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			base.OnMouseDown(mevent);
			// 左クリックの場合
			if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				// 再描画する
				this.m_state =State.MouseDown;
				this.Invalidate();
			}
		}
			
		// マウスボタンが離れた場合
		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			base.OnMouseUp(mevent);
			// 左クリックの場合
			if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				// 再描画する
				if (this.m_isEnterButton)
				{
					this.m_state = State.MouseOver;
				}
				else
				{
					this.m_state = State.Normal;
				}
				this.Invalidate();
			}
		}

		// マウスカーソルがコントロールの中に入った場合
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			this.m_isEnterButton = true;
			// 再描画する
			this.m_state = State.MouseOver;
			this.Invalidate();
		}
			
		// マウスカーソルがコントロールから抜けた場合
		protected override void OnMouseLeave(EventArgs e) 
		{
			base.OnMouseLeave(e);
			this.m_isEnterButton = false;
			// 再描画する
			this.m_state = State.Normal;
			this.Invalidate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
