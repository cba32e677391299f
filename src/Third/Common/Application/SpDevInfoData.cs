/*
 * Mirrors SetupAPI's SP_DEVINFO_DATA with sequential layout for P/Invoke; callers set Size before
 * use.
 */
using System;
using System.Runtime.InteropServices;

namespace Third.Common.Application
{
    [StructLayout(LayoutKind.Sequential)]
    public struct SpDevInfoData
    {
        public Int32 Size;
        public Guid ClassGuid;
        public Int32 DevInst;   // DEVINST handle
        private IntPtr Reserved;
    }
}
