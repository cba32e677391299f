/*
 * Both counts come from user32 GetGuiResources on the current process handle, the flag choosing
 * GDI (0) or USER (1) objects; a result of 0 can also mean the call failed.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Third.Common
{
    /// <summary>
    /// Counts of the GDI and USER objects this process holds.
    /// </summary>
    public static class MemoryCheck
    {
        private const uint GR_GDIOBJECTS = 0;
        private const uint GR_USEROBJECTS = 1;

        [DllImport("user32.dll")]
        private static extern uint GetGuiResources(System.IntPtr hProcess, uint uiFlags);

        public static uint GetGDIObjects()
        {
            return GetGuiResources(Process.GetCurrentProcess().Handle, GR_GDIOBJECTS);
        }

        public static uint GetUserObjects()
        {
            return GetGuiResources(Process.GetCurrentProcess().Handle, GR_USEROBJECTS);
        }
    }
}
