/*
 * Defines mouse action codes: the low 16 bits name a button action, and the Shift, Control and Alt
 * flags sit above them, so one value carries both.
 */
namespace Cytaria.UI.Graphics.Customize.Mouse
{
    ///<summary>Codes for different mouse action on certain mouse button.</summary>
    public enum MouseCodes
    {
        /// <summary>
        /// Masks the upper 16 bits, where the modifier flags live.
        /// </summary>
        Modifiers = unchecked((int)0xFFFF0000),
        None = unchecked((int)0xFFFF0001),
        /// <summary>
        /// Each button takes two adjacent codes: even for a click, odd for a double click.
        /// </summary>
        LeftClick = 0x0,
        LeftDoubleClick = 0x1,
        RightClick = 0x2,
        RightDoubleClick = 0x3,
        MiddleClick = 0x4,
        MiddleDoubleClick = 0x5,
        XButton1Click = 0x6,
        XButton1DoubleClick = 0x7,
        XButton2Click = 0x8,
        XButton2DoubleClick = 0x9,

        /// <summary>
        /// Masks the action part: for example, RightClick | Control is 0x20002, and 0x20002 &amp;
        /// 0xFFFF gives 0x2, RightClick.
        /// </summary>
        MouseCode = 0xFFFF,
        Shift = 0x10000,
        Control = 0x20000,
        Alt = 0x40000,
    }
}
