/*
 * Shows two CynodorScrollBarCtrl bars over a target control's right and bottom edges, kept in step
 * with the target's native scroll state. UpdateParentChange adds both bars to the target's parent.
 * UpdateScrollbar then reads the native vertical and horizontal SCROLLINFO and uses it to size,
 * place, show or hide each bar and set its range and value. When a bar moves, its handler posts
 * WM_VSCROLL or WM_HSCROLL with SB_THUMBPOSITION to the target so the native control scrolls too.
 * UpdateScrollbar must run again after the target moves, resizes or changes content, or the bars
 * go stale.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
    internal class ScrollBarHelper
    {
        // ---- Win32 Scroll Bar define
        private const int SB_LINELEFT = 0;
        private const int SB_LINERIGHT = 1;
        private const int SB_PAGELEFT = 2;
        private const int SB_PAGERIGHT = 3;
        private const int SB_THUMBPOSITION = 4;
        private const int SB_THUMBTRACK = 5;
        private const int SB_LEFT = 6;
        private const int SB_RIGHT = 7;
        private const int SB_ENDSCROLL = 8;
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;
        private const int SBS_HORZ = 0;
        private const int SBS_VERT = 1;
        private const int SB_HORZ = 0;
        private const int SB_VERT = 1;

        private const int SIF_RANGE = 0x0001;
        private const int SIF_PAGE = 0x0002;
        private const int SIF_POS = 0x0004;
        private const int SIF_TRACKPOS = 0x0010;
        /// <summary>
        /// The sum of the four flags is 0x17, asking GetScrollInfo for range, page, position and
        /// track position at once.
        /// </summary>
        private const int SIF_ALL = (SIF_RANGE + SIF_PAGE + SIF_POS + SIF_TRACKPOS);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr Handle, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetScrollInfo(IntPtr hWnd, int n, ref ScrollInfoStruct lpScrollInfo);

        [DllImport("user32.dll")]
        static extern int SetScrollInfo(IntPtr hwnd, int fnBar, ref ScrollInfoStruct lpsi, bool fRedraw);

        public enum OrientationMode { VERTICAL, HORIZONTAL };

        private readonly Control ctrlTarget = null;
        /// <summary>
        /// Both bars are created once per helper and live on the target's parent, not on the
        /// target.
        /// </summary>
        private readonly CynodorScrollBarCtrl vScrollbar = new CynodorScrollBarCtrl() { Orientation = CynodorScrollBarCtrl.OrientationMode.VERTICAL };
        private readonly CynodorScrollBarCtrl hScrollbar = new CynodorScrollBarCtrl() { Orientation = CynodorScrollBarCtrl.OrientationMode.HORIZONTAL };
        /// <summary>
        /// One struct is reused for both GetScrollInfo calls, so its mask and size set before the
        /// vertical call still hold for the horizontal one.
        /// </summary>
        private ScrollInfoStruct si;

        /// <summary>
        /// Bar thickness in pixels, used both for sizing and for offsetting the bars inside the
        /// target's edges.
        /// </summary>
        private const int SCROLLBAR_V_WIDTH = 18;
        private const int SCROLLBAR_H_HEIGHT = 18;

        public ScrollBarHelper(Control _ctrlTarget)
        {
            this.ctrlTarget = _ctrlTarget;

            vScrollbar.OnScrollChanged += new ScrollEventHandler(vScrollBar_Change);

            hScrollbar.OnScrollChanged += new ScrollEventHandler(hScrollBar_Change);

        }

        /// <summary>
        /// Position is in the parent's client coordinates; UpdateScrollbar overwrites it on its
        /// next call.
        /// </summary>
        public void SetLocation(OrientationMode type, Point position)
        {
            if (type == OrientationMode.VERTICAL)
            {
                vScrollbar.Location = position;
            }
            else if (type == OrientationMode.HORIZONTAL)
            {
                hScrollbar.Location = position;
            }
        }

        /// <summary>
        /// Sets only the length along the bar; UpdateScrollbar recomputes it from the target's size
        /// on its next call.
        /// </summary>
        public void SetLength(OrientationMode type, int length)
        {
            if (type == OrientationMode.VERTICAL)
            {
                vScrollbar.Size = new Size(SCROLLBAR_V_WIDTH, length);
            }
            else if (type == OrientationMode.HORIZONTAL)
            {
                hScrollbar.Size = new Size(length, SCROLLBAR_H_HEIGHT);
            }
        }

        public void UpdateScrollbar()
        {
            // With no parent the bars have nowhere to live, so nothing is measured or moved.
            if (ctrlTarget.Parent == null)
            {
                return;
            }

            vScrollbar.Size = new Size(SCROLLBAR_V_WIDTH, ctrlTarget.Height);
            // Takes the target's top-right strip as a screen point and converts it into the
            // parent's coordinates, where the bar is placed.
            Point pointV = ctrlTarget.PointToScreen(new Point(ctrlTarget.Width - SCROLLBAR_V_WIDTH, 0));
            pointV = ctrlTarget.Parent.PointToClient(pointV);
            vScrollbar.Location = pointV;

            hScrollbar.Size = new Size(ctrlTarget.Width, SCROLLBAR_H_HEIGHT);
            Point pointH = ctrlTarget.PointToScreen(new Point(0, ctrlTarget.Height - SCROLLBAR_H_HEIGHT));
            pointH = ctrlTarget.Parent.PointToClient(pointH);
            hScrollbar.Location = pointH;

            si.fMask = SIF_ALL;
            // GetScrollInfo needs cbSize set to the struct's size before it fills the fields named
            // in fMask.
            si.cbSize = Marshal.SizeOf(si);
            GetScrollInfo(ctrlTarget.Handle, SB_VERT, ref si);

            // A bar is hidden when the content fits: nMax 9 with nPage 10 hides it, as does an
            // nMax or nPage of 0.
            if ((si.nMax < si.nPage) || (si.nMax == 0) || (si.nPage == 0))
            {
                vScrollbar.Visible = false;
            }
            else
            {
                vScrollbar.Visible = true;
                vScrollbar.BringToFront();

                if (si.nPage > 0)
                {
                    // Maps the native range to the bar's reachable positions: nMin 0, nMax 99,
                    // nPage 10 gives Maximum 90 and LargeChange 99 / 10 = 9.
                    vScrollbar.Maximum = si.nMax - si.nPage + 1;
                    vScrollbar.Minimum = si.nMin;
                    vScrollbar.Value = si.nPos;
                    vScrollbar.LargeChange = si.nMax / si.nPage;
                }
            }

            // Reads the horizontal bar's info into the same struct, overwriting the vertical
            // values already used.
            GetScrollInfo(ctrlTarget.Handle, SB_HORZ, ref si);
            if ((si.nMax < si.nPage) || (si.nMax == 0) || (si.nPage == 0))
            {
                hScrollbar.Visible = false;
            }
            else
            {
                hScrollbar.Visible = true;
                hScrollbar.BringToFront();

                if (si.nPage > 0)
                {
                    hScrollbar.Maximum = si.nMax - si.nPage + 1;
                    hScrollbar.Minimum = si.nMin;
                    hScrollbar.Value = si.nPos;
                    hScrollbar.LargeChange = si.nMax / si.nPage;
                }
            }

            {
                int visiblewidth = ctrlTarget.Width;
                int visibleheight = ctrlTarget.Height;

                // When both bars show, each is shortened by the other's thickness so they meet at
                // the corner: a 200 x 100 target gives a 182-wide horizontal bar and an 82-tall
                // vertical bar.
                if (vScrollbar.Visible)
                {
                    visiblewidth -= vScrollbar.Width;
                    hScrollbar.Size = new Size(visiblewidth, SCROLLBAR_H_HEIGHT);
                }

                if (hScrollbar.Visible)
                {
                    visibleheight -= hScrollbar.Height;
                    vScrollbar.Size = new Size(SCROLLBAR_V_WIDTH, visibleheight);
                }
            }            
        }

        public void UpdateParentChange()
        {
            if (ctrlTarget.Parent == null)
            {
                return;
            }

            // The bars must be children of the parent so they can overlap the target's edges; call
            // this after the target gets a parent.
            ctrlTarget.Parent.Controls.Add(vScrollbar);
            ctrlTarget.Parent.Controls.Add(hScrollbar);
        }

        protected void vScrollBar_Change(object sender, ScrollEventArgs e)
        {
            if (ctrlTarget != null)
            {
                // wParam carries the request in its low word and the position in its high word:
                // value 5 gives 4 + 0x50000 = 0x50004.
                PostMessage(ctrlTarget.Handle, WM_VSCROLL, new IntPtr(SB_THUMBPOSITION + 0x10000 * vScrollbar.Value), IntPtr.Zero);
            }
        }

        protected void hScrollBar_Change(object sender, ScrollEventArgs e)
        {
            if (ctrlTarget != null)
            {
                PostMessage(ctrlTarget.Handle, WM_HSCROLL, new IntPtr(SB_THUMBPOSITION + 0x10000 * hScrollbar.Value), IntPtr.Zero);
            }
        }

        /// <summary>
        /// Field order and types must match Win32 SCROLLINFO, since sequential layout marshals the
        /// fields by position.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct ScrollInfoStruct
        {
            public int cbSize;
            public int fMask;
            public int nMin;
            public int nMax;
            public int nPage;
            public int nPos;
            public int nTrackPos;
        }
    }
}
