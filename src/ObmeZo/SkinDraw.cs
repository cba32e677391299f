using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
	/// <summary>
	/// スキン画像の描画. 画像は ImageObject.Count 個のパターンを横に並べたもので, パターン番号は 1 から数える.
	/// </summary>
	public static class SkinDraw
	{
		/// <summary>
		/// パターン index の部分をそのまま r に描く (拡大縮小のみ).
		/// </summary>
		public static void DrawRect1(Graphics g, ImageObject obj, Rectangle r, int index)
		{
			if (g == null || obj == null || obj.img == null)
				return;
			Rectangle src = new Rectangle((index - 1) * obj.Width, 0, obj.Width, obj.Height);
			g.DrawImage(obj.img, r, src, GraphicsUnit.Pixel);
		}

		/// <summary>
		/// パターン index の部分を r に伸ばして描く. 四隅は lr の左・上・右・下の余白の大きさのまま残す.
		/// </summary>
		public static void DrawRect2(Graphics g, ImageObject obj, Rectangle r, int index)
		{
			if (g == null || obj == null || obj.img == null)
				return;
			Rectangle src = new Rectangle((index - 1) * obj.Width, 0, obj.Width, obj.Height);
			CmnDrawImage.Draw(g, obj.img, r, src, new Padding(obj.lr.Left, obj.lr.Top, obj.lr.Right, obj.lr.Bottom));
		}

		/// <summary>
		/// 幅 size.Width の矩形を align に従って r の中で左・中央・右に置く (縦は r のまま).
		/// </summary>
		public static Rectangle HAlignWithin(Size size, Rectangle r, ContentAlignment align)
		{
			if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
				r.X = r.Right - size.Width;
			else if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
				r.X += (r.Width - size.Width) / 2;
			r.Width = size.Width;
			return r;
		}

		/// <summary>
		/// 高さ size.Height の矩形を align に従って r の中で上・中央・下に置く (横は r のまま).
		/// </summary>
		public static Rectangle VAlignWithin(Size size, Rectangle r, ContentAlignment align)
		{
			if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
				r.Y = r.Bottom - size.Height;
			else if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
				r.Y += (r.Height - size.Height) / 2;
			r.Height = size.Height;
			return r;
		}
	}
}
