/*
 * Declares Win32 message, show-window and z-order constants, the MSG and POINT structures and
 * P/Invoke entry points. They cover window display and placement, carets, image-list drag images,
 * drive types, icon extraction and a manual message pump. The image-list drag calls follow the
 * Win32 order: ImageList_BeginDrag, then ImageList_DragEnter, ImageList_DragMove while moving,
 * ImageList_DragLeave, and ImageList_EndDrag to finish.
 */
using System;
using System.Runtime.InteropServices;
/// <summary>

/// 导入系统方法

/// </summary>

namespace ObmeZo
{
    public class Win32Api
    {
        //常量定义
        public const int WM_PAINT = 0xF;
        public const int WM_ERASEBKGND = 0x14;
        /// <summary>
        /// Sent when Windows computes a window's client area inside its non-client frame.
        /// </summary>
        public const int WM_NCCALCSIZE = 0x83;
        public const int WM_NCPAINT = 0x85;
        public const int WM_HSCROLL = 0x114;
        public const int WM_VSCROLL = 0x115;
        public const int WM_CTLCOLOREDIT = 0x133;
        public const int WM_CTLCOLORLISTBOX = 0x134;
        /// <summary>
        /// WM_MOUSEFIRST and WM_MOUSELAST bound the mouse message range, usable as the filter
        /// limits of PeekMessage.
        /// </summary>
        public const int WM_MOUSEFIRST = 0x200;
        public const int WM_MOUSELAST = 0x209;
        /// <summary>
        /// Passed as hWndInsertAfter to SetWindowPos, which takes an int here, to place a window
        /// above all non-topmost windows.
        /// </summary>
        public const int HWND_TOPMOST = -1;
        /// <summary>
        /// SetWindowPos flag that keeps the repositioned window from being activated.
        /// </summary>
        public const int SWP_NOACTIVATE = 0x10;
        /// <summary>
        /// The SW_ values are nCmdShow arguments for ShowWindow; several names share a value, such
        /// as SW_NORMAL and SW_SHOWNORMAL.
        /// </summary>
        public const int SW_HIDE = 0;
        public const int SW_SHOWNORMAL = 1;
        public const int SW_NORMAL = 1;
        public const int SW_SHOWMINIMIZED = 2;
        public const int SW_SHOWMAXIMIZED = 3;
        public const int SW_MAXIMIZE = 3;
        public const int SW_SHOWNOACTIVATE = 4;
        public const int SW_SHOW = 5;
        public const int SW_MINIMIZE = 6;
        public const int SW_SHOWMINNOACTIVE = 7;
        public const int SW_SHOWNA = 8;
        public const int SW_RESTORE = 9;
        public const int SW_SHOWDEFAULT = 10;
        public const int SW_FORCEMINIMIZE = 11;
        /// <summary>
        /// Equals SW_FORCEMINIMIZE, the highest show command.
        /// </summary>
        public const int SW_MAX = 11;

        /// <summary>
        /// Mirrors the Win32 MSG structure field by field; sequential layout marshals by position,
        /// so the order must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MSG
        {
            public IntPtr HWnd;
            public int Msg;
            public IntPtr WParam;
            public IntPtr LParam;
            public int Time;
            /// <summary>
            /// Cursor position in screen coordinates when the message was posted.
            /// </summary>
            public POINTAPI Pt;
        }

        /// <summary>
        /// Mirrors the Win32 POINT structure: two ints, x then y.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct POINTAPI
        {
            public int x;
            public int y;
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        [DllImport("User32.Dll")]
        public static extern int ShowWindow(System.IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindowEx(IntPtr hWnd, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        /// <summary>
        /// hWndInsertAfter is an int so HWND_TOPMOST can be passed directly, and uFlags takes
        /// SetWindowPosFlags values as uint.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(
            IntPtr hWnd,
            int hWndInsertAfter,
            int X,
            int Y,
            int cx,
            int cy,
            uint uFlags);

        /// <summary>
        /// Releases a GDI object handle such as a bitmap, pen or brush.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Creates a caret for a window; SetCaretPos and ShowCaret act on it, and DestroyCaret
        /// removes it.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int CreateCaret(IntPtr hwnd, IntPtr hbm, int cx, int cy);

        [DllImport("user32.dll")]
        public static extern int DestroyCaret();

        [DllImport("user32.dll")]
        public static extern int SetCaretPos(int x, int y);

        [DllImport("user32.dll")]
        public static extern int ShowCaret(IntPtr hwnd);

        /// <summary>
        /// Hide and show calls nest in Win32, so each HideCaret needs a matching ShowCaret before
        /// the caret reappears.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int HideCaret(IntPtr hwnd);

        //ToolTip Drag and Drop Image
        /// <summary>
        /// 方法 ImageList_BeginDrag : 抓住图片进行拖放
        /// </summary>
        [DllImport("comctl32.dll", CharSet = CharSet.Auto)]
        // ImageList的句柄
        // 索引
        // 光标相对于图标的X位移量
        // 光标相对于图标的Y位移量
        public static extern bool ImageList_BeginDrag(
            IntPtr himlTrack,
            int iTrack,
            int dxHotspot,
            int dyHotspot);

        /// <summary>
        /// 方法 ImageList_DragMove : 绘制拖动图片
        /// </summary>
        [DllImport("comctl32.dll", CharSet = CharSet.Auto)]
        // 光标新的X位置
        // 光标新的Y位置
        public static extern bool ImageList_DragMove(
            int x,
            int y);

        /// <summary>
        /// 方法 ImageList_EndDrag : 结束拖放, 释放占用资源
        /// </summary>
        [DllImport("comctl32.dll", CharSet = CharSet.Auto)]

        public static extern void ImageList_EndDrag();

        /// <summary>
        /// 向指定窗口显示拖动图片
        /// </summary>
        [DllImport("comctl32.dll", CharSet = CharSet.Auto)]
        //指定一个窗口句柄用来锁定，通常是拖动图片的窗口句柄。
        public static extern bool ImageList_DragEnter(IntPtr hwndLock, int x, int y);

        /// <summary>
        /// 隐藏拖动图片并解除窗口锁定
        /// </summary>
        [DllImport("comctl32.dll", CharSet = CharSet.Auto)]
        //指定一个窗口句柄用来锁定，通常是拖动图片的窗口句柄。
        public static extern bool ImageList_DragLeave(IntPtr hwndLock);

        // 驱动器类型(是软盘？硬盘？或光盘等等.)
        [DllImport("kernel32")]
        public static extern uint GetDriveType(string lpRootPathName);


        // 图标提取函数
        [DllImport("Shell32.dll", CharSet = CharSet.Auto)]
        public static extern uint ExtractIconEx(
              string lpszFile, //文件路径.
              int nIconIndex, //索引
              IntPtr[] phiconLarge, // 大图标对象指针
              IntPtr[] phiconSmall, // 小图标对象指针
              uint nIcons    // 提取多少图标.
            );

        /// <summary>
        /// PM_NOREMOVE only inspects the next message; PM_REMOVE takes it from the queue.
        /// </summary>
        public enum PeekMsgOption
        {
            PM_NOREMOVE = 0x0000,
            PM_REMOVE = 0x0001
        }

        /// <summary>
        /// Returns false when no message in the filter range waits, so it can poll without
        /// blocking.
        /// </summary>
        [DllImport("User32", SetLastError = true)]
        public static extern bool PeekMessage(ref MSG lpMsg, IntPtr hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMsgOption wRemoveMsg);

        [DllImport("User32", SetLastError = true)]
        public static extern bool TranslateMessage(ref MSG lpMsg);

        /// <summary>
        /// TranslateMessage before DispatchMessage turns key messages into character messages
        /// before the window procedure gets them.
        /// </summary>
        [DllImport("User32", SetLastError = true)]
        public static extern IntPtr DispatchMessage(ref MSG lpMsg);

        /// <summary>
        /// Typed forms of the raw constants, for call sites that want an enum; their values come
        /// from the constants above.
        /// </summary>
        public enum ShowState
        {
            SW_HIDE = Win32Api.SW_HIDE,
            SW_SHOWNA = Win32Api.SW_SHOWNA,
        }

        public enum WindowZOrder
        {
            HWND_TOPMOST = Win32Api.HWND_TOPMOST,
        }

        /// <summary>
        /// Backed by uint to match the uFlags parameter of SetWindowPos.
        /// </summary>
        public enum SetWindowPosFlags : uint
        {
            SWP_NOACTIVATE = Win32Api.SWP_NOACTIVATE,
        }
    }
}
