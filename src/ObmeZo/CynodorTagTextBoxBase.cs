/*
 * Replaces the text box caret with a gray bitmap caret, one pixel wide and as tall as the font.
 * The bitmap is built on the first focus and turned into a GDI handle that outlives the managed
 * Bitmap. The caret is created and shown on each focus gain and hidden on focus loss, and the
 * handle is deleted when the control is disposed.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ObmeZo;

namespace ObmeZo{
    //２値テキストタグボックスの基底クラス
    internal class CynodorTagTextBoxBase : TagTextBoxCtrl
    {
        //--------フィールド--------
        //キャレットの描画用ビットマップ
        private IntPtr bmpCaret = IntPtr.Zero;

        //--------メソッド--------
        //コンストラクタ
        public CynodorTagTextBoxBase()
        {
            //このコントロールが破棄されたとき...
            Disposed += new EventHandler(CynodorTagTextBoxBase_Disposed);
        }

        //このコントロールが破棄されたとき
        private void CynodorTagTextBoxBase_Disposed(object sender, EventArgs e)
        {
            //カスタムキャレットを使っている場合...
            if (bmpCaret != IntPtr.Zero)
            {
                //ビットマップを破棄する
                Win32Api.DeleteObject(bmpCaret);
                //キャレットを削除する
                Win32Api.DestroyCaret();
            }
        }

        //ウィンドウメッセージを処理する
        protected override void WndProc(ref Message m)
        {
            // The switch has only a default case, so every message reaches base.WndProc unchanged.
            switch (m.Msg)
            {
                default:
                    break;
            }
            base.WndProc(ref m);
        }

        //キャレットを表示する
        private void ShowCaret()
        {
            //カスタムキャレットを使っていない場合...
            if (bmpCaret == IntPtr.Zero)
            {
                //ビットマップを作成する
                using (Bitmap bmp = new Bitmap(1, (int)Font.GetHeight()))
                {
                    //グラフィックスを取得する
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        //グレーのブラシを作成する
                        using (Brush br = new SolidBrush(Color.FromArgb(152, 152, 152)))
                        {
                            //グラフィックスのクリッピング範囲を矩形で塗り潰す
                            g.FillRectangle(br, g.VisibleClipBounds);
                        }
                    }
                    //ビットマップのハンドルを取得する
                    bmpCaret = bmp.GetHbitmap();
                }
            }
            //キャレットを作成する
            Win32Api.CreateCaret(Handle, bmpCaret, 0, 0);
            //キャレットを表示する
            Win32Api.ShowCaret(Handle);
        }

        //フォーカスを得たとき
        protected override void OnGotFocus(EventArgs e)
        {
            // The caret is created after the base handler runs; CreateCaret replaces any caret the
            // thread already has. Its bitmap stays the one made on the first focus, even if Font
            // changes later.
            base.OnGotFocus(e);
            //キャレットを表示して…
            ShowCaret();
        }

        //フォーカスを失ったとき
        protected override void OnLostFocus(EventArgs e)
        {
            // This only hides the caret; the bitmap handle is kept for the next focus and freed on
            // Disposed.
            base.OnLostFocus(e);
            //キャレットを隠す
            Win32Api.HideCaret(Handle);
        }
    }
}
