/*
 * Mirrors SetupAPI's SP_DRVINFO_DATA for P/Invoke. The description, manufacturer and provider
 * names are inline 256-character strings, and DriverDate and DriverVersion are raw 64-bit values.
 */
using System;
using System.Runtime.InteropServices;

namespace Third.Common.Application
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SpDrvInfoData
    {
        public Int32 Size;
        public DriverType DriverType;
        public IntPtr Reserved;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Description;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string MfgName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string ProviderName;

        public Int64 DriverDate;
        public UInt64 DriverVersion;
    }
}
