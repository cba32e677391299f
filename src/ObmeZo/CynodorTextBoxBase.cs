/*
 * A TextBox subclass that recolors its background from a skin on each paint message and draws its
 * own gray caret. On every WM_PAINT it looks up the skin for the current SkinGetMode and sets
 * BackColor to the read-only or normal color before the default handling runs. On focus gain it
 * builds, once, a one-pixel-wide gray bitmap as tall as the font, then creates and shows a caret
 * from it; on focus loss it hides the caret. The bitmap handle is kept for reuse and is released,
 * together with the caret, when the control is disposed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace ObmeZo
{
    //------------------------------------------------------------------------------
    /// <summary>
    /// Tgvのテキストボックス
    /// </summary>
    public class CynodorTextBoxBase : TextBox
    {
        /// <summary>
        /// Window message number for paint requests, matched in WndProc.
        /// </summary>
        private const int WM_PAINT = 0x000F;

        private SkinGetType m_skinGetType;
        /// <summary>
        /// GDI bitmap handle for the caret; zero means it has not been built yet.
        /// </summary>
        private IntPtr bmpCaret = IntPtr.Zero;

        //==============================================================================
        public CynodorTextBoxBase()
        {
            // Hooks disposal so the unmanaged caret bitmap gets freed.
            Disposed += new EventHandler(CynodorTextBoxBase_Disposed);
        }

        private void CynodorTextBoxBase_Disposed(object sender, EventArgs e)
        {
            // Acts only if a caret bitmap was created, which happens on the first focus gain.
            if (bmpCaret != IntPtr.Zero)
            {
                Win32Api.DeleteObject(bmpCaret);
                Win32Api.DestroyCaret();
            }
        }

        //==============================================================================
        protected override void WndProc(ref Message m) {
            if (m.Msg == WM_PAINT) {      // 描画時にスキンの背景色を反映する
                // The color is set before base.WndProc so the default painting of this message
                // already uses the skin color.
                ImageItemInfo skin = CynodorCtrlManage.GetSkin(m_skinGetType);

                if (this.ReadOnly) {
                    this.BackColor = skin.colorTable.TextBoxBackColor_ReadOnly;
                } else {
                    this.BackColor = skin.colorTable.TextBoxBackColor;
                }
            }

            base.WndProc(ref m);
        }

        //------------------------------------------------------------------------------
        private void ShowCaret()
        {
            // Built once; later focus gains reuse the same handle.
            if (bmpCaret == IntPtr.Zero)
            {
                // The cast truncates, so a font whose GetHeight is 12.5 gives a 1×12 bitmap.
                using ( 
                    Bitmap img = new Bitmap(1, (int)this.Font.GetHeight()))
                {
                    using (Graphics gr = Graphics.FromImage(img))
                    {
                        using (Brush b = new SolidBrush(
                                    Color.FromArgb(152, 152, 152)))
                        {
                            gr.FillRectangle(b, gr.VisibleClipBounds);
                        }
                    }
                    // GetHbitmap returns a separate GDI handle owned by this control, so the
                    // managed Bitmap can be disposed right after.
                    bmpCaret = img.GetHbitmap();
                }
            }

            Win32Api.CreateCaret(Handle, bmpCaret, 0, 0);
            Win32Api.ShowCaret(Handle);
        }

        //------------------------------------------------------------------------------
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            ShowCaret();
        }

        //------------------------------------------------------------------------------
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            // Only hides the caret; the bitmap stays for the next focus gain.
            Win32Api.HideCaret(Handle);
        }


        //------------------------------------------------------------------------------
        /// <summary>
        /// スキンの取得方法
        /// </summary>
        public SkinGetType SkinGetMode {
            get {
                return m_skinGetType;
            }
            set {
                // Repaints only on a real change, and the next WM_PAINT then picks up the new
                // skin's color.
                if (m_skinGetType != value) {
                    m_skinGetType = value;
                    this.Invalidate();
                }
            }
        }


    }
}
