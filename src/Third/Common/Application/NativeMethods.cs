/*
 * Declarations for a driver rollback: a set handle from SetupDiCreateDeviceInfoList and an
 * SpDevInfoData filled by SetupDiOpenDeviceInfo are passed on to building and enumerating the
 * driver list and to DiRollbackDriver. SetLastError lets a false return be read with
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Third.Common.Application
{
    /// <summary>
    /// The SetupAPI (setupapi.dll) and driver install (newdev.dll) functions DriverControl rolls a
    /// device's driver back with.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern SafeDevInfoHandle SetupDiCreateDeviceInfoList(IntPtr classGuid, IntPtr hwndParent);

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupDiDestroyDeviceInfoList(IntPtr deviceInfoSet);

        /// <summary>
        /// CharSet.Auto picks the Unicode entry point on current Windows, so the device instance ID
        /// is passed as UTF-16.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupDiOpenDeviceInfo(SafeDevInfoHandle deviceInfoSet, string deviceInstanceId, IntPtr hwndParent, int openFlags, ref SpDevInfoData deviceInfoData);

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupDiBuildDriverInfoList(SafeDevInfoHandle deviceInfoSet, ref SpDevInfoData deviceInfoData, DriverType driverType);

        /// <summary>
        /// memberIndex counts from 0; the call returns false once it passes the last driver, which
        /// ends an enumeration.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupDiEnumDriverInfo(SafeDevInfoHandle deviceInfoSet, ref SpDevInfoData deviceInfoData, DriverType driverType, UInt32 memberIndex, ref SpDrvInfoData driverInfoData);

        /// <summary>
        /// needReboot comes back true when the rollback needs a restart to finish.
        /// </summary>
        [DllImport("newdev.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DiRollbackDriver(SafeDevInfoHandle deviceInfoSet, ref SpDevInfoData deviceInfoData, IntPtr hwndParent, RollbackFlag flags, ref bool needReboot);
    }
}
