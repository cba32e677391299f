/*
 * Forces a device onto a specific driver version: it opens the device by its instance ID, builds
 * its compatible-driver list, and walks that list until an entry's packed version equals
 * major.minor.build.revision. It then asks DiRollbackDriver to apply that entry without UI. The
 * result is a Win32 error code, and it is 0 after a successful rollback.
 */
using System;
using System.Runtime.InteropServices;

namespace Third.Common.Application
{
    public class DriverControl
    {
        public static int ForceInstallDriver(string deviceId, int major, int minor, int build, int revision)
        {
            SafeDevInfoHandle devInfo = NativeMethods.SetupDiCreateDeviceInfoList(System.IntPtr.Zero, System.IntPtr.Zero);
            SpDevInfoData devdata = new SpDevInfoData();
            // SetupAPI structures must carry their own size before any call that fills them, or
            // the call fails.
            devdata.Size = Marshal.SizeOf(devdata);

            if (!NativeMethods.SetupDiOpenDeviceInfo(devInfo, deviceId, IntPtr.Zero, 0, ref devdata))
            {
                return Marshal.GetLastWin32Error();
            }

            if (!NativeMethods.SetupDiBuildDriverInfoList(devInfo, ref devdata, DriverType.SPDIT_COMPATDRIVER))
            {
                return Marshal.GetLastWin32Error();
            }

            int errorCode = 0;
            UInt32 index = 0U;
            while (true)
            {
                SpDrvInfoData drvdata = new SpDrvInfoData();
                drvdata.Size = Marshal.SizeOf(drvdata);

                // The index climbs from 0, and the first failed enumeration ends the loop; its
                // error becomes the return value when no entry matched.
                if (!NativeMethods.SetupDiEnumDriverInfo(devInfo, ref devdata, DriverType.SPDIT_COMPATDRIVER, index, ref drvdata))
                {
                    errorCode = Marshal.GetLastWin32Error();
                    break;
                }

                // DriverVersion packs four 16-bit fields, highest first, so 0x0001000200030004
                // splits into 1, 2, 3 and 4.
                UInt16 DriverVersion3 = (UInt16)((drvdata.DriverVersion & 0xFFFF000000000000) >> 48);
                UInt16 DriverVersion2 = (UInt16)((drvdata.DriverVersion & 0x0000FFFF00000000) >> 32);
                UInt16 DriverVersion1 = (UInt16)((drvdata.DriverVersion & 0x00000000FFFF0000) >> 16);
                UInt16 DriverVersion0 = (UInt16)((drvdata.DriverVersion & 0x000000000000FFFF) >> 0);

                if ((DriverVersion3 == major) && (DriverVersion2 == minor) && (DriverVersion1 == build) && (DriverVersion0 == revision))
                {
                    bool rebootRequired = false;
                    // The rebootRequired value reported here is not passed back to the caller.
                    if (NativeMethods.DiRollbackDriver(devInfo, ref devdata, System.IntPtr.Zero, RollbackFlag.ROLLBACK_FLAG_NO_UI, ref rebootRequired))
                    {
                        break;
                    }

                    return Marshal.GetLastWin32Error();
                }

                ++index;
            }

            return errorCode;
        }
    }
}
