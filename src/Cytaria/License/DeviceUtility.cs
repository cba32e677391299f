/*
 * Detects whether a USB device whose first hardware ID contains a fixed marker string is plugged
 * in but has no class driver installed, and can run a driver installer program. The detection
 * method works on one setupapi device information set. It enumerates present USB devices and stops
 * at the first match. It then sets install flags on that device, builds its class driver list and
 * tests whether the list is empty. It releases the driver list and then the device set before
 * returning. A separate callback gathers file path strings into a static list, and the nested
 * structs, enums and constants describe the setupapi native data the P/Invoke declarations
 * exchange.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.Win32;
using Cytaria.License;

namespace Cytaria.License
{
    /// <summary>
    /// Static helper around setupapi.dll; every public member is static and the class keeps no
    /// instance state, only the shared file list.
    /// </summary>
    class DeviceUtility
    {
        #region DllImport

        #region Const

        /// <summary>
        /// Character counts used as SizeConst for fixed-length string fields in the native structs,
        /// so Marshal.SizeOf and field offsets depend on them.
        /// </summary>
        const int MAX_PATH = 260;
        const int LINE_LEN = 256;
        const int ANYSIZE_ARRAY = 1;
        /// <summary>
        /// Compared against the handle returned by SetupDiGetClassDevs after widening it with
        /// ToInt64, so the check reads -1 the same way in 32-bit and 64-bit processes.
        /// </summary>
        const int INVALID_HANDLE_VALUE = -1;

        /// <summary>
        /// Win32 error codes compared with Marshal.GetLastWin32Error; only ERROR_NO_MORE_ITEMS is
        /// tested, after driver enumeration.
        /// </summary>
        const UInt32 ERROR_INSUFFICIENT_BUFFER = 0x7A;
        const UInt32 ERROR_NO_MORE_ITEMS = 0x103;

        /// <summary>
        /// Driver-list type selector passed to the build, enumerate and destroy driver-list calls;
        /// all three must receive the same value to work on the same list.
        /// </summary>
        const UInt32 SPDIT_NODRIVER = 0x00000000;
        const UInt32 SPDIT_CLASSDRIVER = 0x00000001;
        const UInt32 SPDIT_COMPATDRIVER = 0x00000002;

        /// <summary>
        /// Install function codes accepted by SetupDiCallClassInstaller.
        /// </summary>
        const UInt32 DIF_SELECTDEVICE = 0x00000001;
        const UInt32 DIF_INSTALLDEVICE = 0x00000002;
        const UInt32 DIF_ASSIGNRESOURCES = 0x00000003;
        const UInt32 DIF_PROPERTIES = 0x00000004;
        const UInt32 DIF_REMOVE = 0x00000005;
        const UInt32 DIF_FIRSTTIMESETUP = 0x00000006;
        const UInt32 DIF_FOUNDDEVICE = 0x00000007;
        const UInt32 DIF_SELECTCLASSDRIVERS = 0x00000008;
        const UInt32 DIF_VALIDATECLASSDRIVERS = 0x00000009;
        const UInt32 DIF_INSTALLCLASSDRIVERS = 0x0000000A;
        const UInt32 DIF_CALCDISKSPACE = 0x0000000B;
        const UInt32 DIF_DESTROYPRIVATEDATA = 0x0000000C;
        const UInt32 DIF_VALIDATEDRIVER = 0x0000000D;
        const UInt32 DIF_DETECT = 0x0000000F;
        const UInt32 DIF_INSTALLWIZARD = 0x00000010;
        const UInt32 DIF_DESTROYWIZARDDATA = 0x00000011;
        const UInt32 DIF_PROPERTYCHANGE = 0x00000012;
        const UInt32 DIF_ENABLECLASS = 0x00000013;
        const UInt32 DIF_DETECTVERIFY = 0x00000014;
        const UInt32 DIF_INSTALLDEVICEFILES = 0x00000015;
        const UInt32 DIF_UNREMOVE = 0x00000016;
        const UInt32 DIF_SELECTBESTCOMPATDRV = 0x00000017;
        const UInt32 DIF_ALLOW_INSTALL = 0x00000018;
        const UInt32 DIF_REGISTERDEVICE = 0x00000019;
        const UInt32 DIF_NEWDEVICEWIZARD_PRESELECT = 0x0000001A;
        const UInt32 DIF_NEWDEVICEWIZARD_SELECT = 0x0000001B;
        const UInt32 DIF_NEWDEVICEWIZARD_PREANALYZE = 0x0000001C;
        const UInt32 DIF_NEWDEVICEWIZARD_POSTANALYZE = 0x0000001D;
        const UInt32 DIF_NEWDEVICEWIZARD_FINISHINSTALL = 0x0000001E;
        const UInt32 DIF_UNUSED1 = 0x0000001F;
        const UInt32 DIF_INSTALLINTERFACES = 0x00000020;
        const UInt32 DIF_DETECTCANCEL = 0x00000021;
        const UInt32 DIF_REGISTER_COINSTALLERS = 0x00000022;
        const UInt32 DIF_ADDPROPERTYPAGE_ADVANCED = 0x00000023;
        const UInt32 DIF_ADDPROPERTYPAGE_BASIC = 0x00000024;
        const UInt32 DIF_RESERVED1 = 0x00000025;
        const UInt32 DIF_TROUBLESHOOTER = 0x00000026;
        const UInt32 DIF_POWERMESSAGEWAKE = 0x00000027;
        const UInt32 DIF_ADDREMOTEPROPERTYPAGE_ADVANCED = 0x00000028;
        const UInt32 DIF_UPDATEDRIVER_UI = 0x00000029;
        const UInt32 DIF_FINISHINSTALL_ACTION = 0x0000002A;
        const UInt32 DIF_RESERVED2 = 0x00000030;

        /// <summary>
        /// Flags for SetupScanFileQueue; the USE_CALLBACK variants make the scan report entries
        /// through an SP_FILE_CALLBACK.
        /// </summary>
        const UInt32 SPQ_SCAN_FILE_PRESENCE = 0x00000001;
        const UInt32 SPQ_SCAN_FILE_VALIDITY = 0x00000002;
        const UInt32 SPQ_SCAN_USE_CALLBACK = 0x00000004;
        const UInt32 SPQ_SCAN_USE_CALLBACKEX = 0x00000008;
        const UInt32 SPQ_SCAN_INFORM_USER = 0x00000010;
        const UInt32 SPQ_SCAN_PRUNE_COPY_QUEUE = 0x00000020;
        const UInt32 SPQ_SCAN_USE_CALLBACK_SIGNERINFO = 0x00000040;
        const UInt32 SPQ_SCAN_PRUNE_DELREN = 0x00000080;
        const UInt32 SPQ_SCAN_FILE_PRESENCE_WITHOUT_SOURCE = 0x00000100;
        const UInt32 SPQ_SCAN_FILE_COMPARISON = 0x00000200;
        const UInt32 SPQ_SCAN_ACTIVATE_DRP = 0x00000400;

        #endregion

        #region Struct

        /// <summary>
        /// Every SetupDi call that takes this struct needs cbSize set to Marshal.SizeOf of it
        /// first. The other fields are filled by the native side, which is why they are readonly
        /// here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SP_DEVINFO_DATA
        {
            public UInt32 cbSize;
            public readonly Guid ClassGuid;
            public readonly UInt32 DevInst;
            public readonly IntPtr Reserved;
        }

        /// <summary>
        /// Only cbSize and FlagsEx are writable, because the detection method reads these
        /// parameters, ORs bits into FlagsEx and writes the whole struct back.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SP_DEVINSTALL_PARAMS
        {
            public UInt32 cbSize;
            public readonly DiFlags Flags;
            public DiFlagsEx FlagsEx;
            public readonly IntPtr hwndParent;
            public readonly IntPtr InstallMsgHandler;
            public readonly IntPtr InstallMsgHandlerContext;
            public readonly IntPtr FileQueue;
            public readonly UInt32 ClassInstallReserved;
            public readonly UInt32 Reserved;
            /// <summary>
            /// Inline fixed-length character buffer of MAX_PATH characters, not a pointer, so it
            /// adds to the struct size reported in cbSize.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public readonly String DriverPath;
        }

        /// <summary>
        /// Filled by SetupDiEnumDriverInfo; cbSize must be set before the call, and the three
        /// LINE_LEN strings are inline buffers that make up most of its size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SP_DRVINFO_DATA
        {
            public UInt32 cbSize;
            public readonly UInt32 DriverType;
            public readonly UInt32 Reserved;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = LINE_LEN)]
            public readonly String Description;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = LINE_LEN)]
            public readonly String MfgName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = LINE_LEN)]
            public readonly String ProviderName;
            public readonly UInt32 LowDriverDate;
            public readonly UInt32 HighDriverDate;
            public readonly UInt64 DriverVersion;
        }

        /// <summary>
        /// Native detail record whose HardwareID tail is declared here as a single character, so
        /// the marshaled size covers only the fixed part plus one character.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SP_DRVINFO_DETAIL_DATA
        {
            public readonly UInt32 cbSize;
            public readonly UInt32 LowInfDate;
            public readonly UInt32 HighInfDate;
            public readonly UInt32 CompatIDsOffset;
            public readonly UInt32 CompatIDsLength;
            public readonly UInt32 Reserved;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = LINE_LEN)]
            public readonly String SectionName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public readonly String InfFileName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = LINE_LEN)]
            public readonly String DrvDescription;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ANYSIZE_ARRAY)]
            public readonly String HardwareID;
        }

        #endregion

        #region Property

        /// <summary>
        /// Bit flags for SP_DEVINSTALL_PARAMS.Flags; DI_SHOWALL is the OR of the three DI_SHOW bits
        /// (1 | 2 | 4 = 7).
        /// </summary>
        [FlagsAttribute]
        enum DiFlags : UInt32
        {
            DI_SHOWOEM = 0x00000001,
            DI_SHOWCOMPAT = 0x00000002,
            DI_SHOWCLASS = 0x00000004,
            DI_SHOWALL = 0x00000007,
            DI_NOVCP = 0x00000008,
            DI_DIDCOMPAT = 0x00000010,
            DI_DIDCLASS = 0x00000020,
            DI_AUTOASSIGNRES = 0x00000040,
            DI_NEEDRESTART = 0x00000080,
            DI_NEEDREBOOT = 0x00000100,
            DI_NOBROWSE = 0x00000200,
            DI_MULTMFGS = 0x00000400,
            DI_DISABLED = 0x00000800,
            DI_GENERALPAGE_ADDED = 0x00001000,
            DI_RESOURCEPAGE_ADDED = 0x00002000,
            DI_PROPERTIES_CHANGE = 0x00004000,
            DI_INF_IS_SORTED = 0x00008000,
            DI_ENUMSINGLEINF = 0x00010000,
            DI_DONOTCALLCONFIGMG = 0x00020000,
            DI_INSTALLDISABLED = 0x00040000,
            DI_COMPAT_FROM_CLASS = 0x00080000,
            DI_CLASSINSTALLPARAMS = 0x00100000,
            DI_NODI_DEFAULTACTION = 0x00200000,
            DI_QUIETINSTALL = 0x00800000,
            DI_NOFILECOPY = 0x01000000,
            DI_FORCECOPY = 0x02000000,
            DI_DRIVERPAGE_ADDED = 0x04000000,
            DI_USECI_SELECTSTRINGS = 0x08000000,
            DI_OVERRIDE_INFFLAGS = 0x10000000,
            DI_PROPS_NOCHANGEUSAGE = 0x20000000,
            DI_NOSELECTICONS = 0x40000000,
            DI_NOWRITE_IDS = 0x80000000,
        }

        /// <summary>
        /// Extended flags for SP_DEVINSTALL_PARAMS.FlagsEx; two of these bits are ORed in before
        /// the driver list is built.
        /// </summary>
        [FlagsAttribute]
        enum DiFlagsEx : UInt32
        {
            DI_FLAGSEX_RESERVED2 = 0x00000001,
            DI_FLAGSEX_RESERVED3 = 0x00000002,
            DI_FLAGSEX_CI_FAILED = 0x00000004,
            DI_FLAGSEX_FINISHINSTALL_ACTION = 0x00000008,
            DI_FLAGSEX_DIDINFOLIST = 0x00000010,
            DI_FLAGSEX_DIDCOMPATINFO = 0x00000020,
            DI_FLAGSEX_FILTERCLASSES = 0x00000040,
            DI_FLAGSEX_SETFAILEDINSTALL = 0x00000080,
            DI_FLAGSEX_DEVICECHANGE = 0x00000100,
            DI_FLAGSEX_ALWAYSWRITEIDS = 0x00000200,
            DI_FLAGSEX_PROPCHANGE_PENDING = 0x00000400,
            DI_FLAGSEX_ALLOWEXCLUDEDDRVS = 0x00000800,
            DI_FLAGSEX_NOUIONQUERYREMOVE = 0x00001000,
            DI_FLAGSEX_USECLASSFORCOMPAT = 0x00002000,
            DI_FLAGSEX_RESERVED4 = 0x00004000,
            DI_FLAGSEX_NO_DRVREG_MODIFY = 0x00008000,
            DI_FLAGSEX_IN_SYSTEM_SETUP = 0x00010000,
            DI_FLAGSEX_INET_DRIVER = 0x00020000,
            DI_FLAGSEX_APPENDDRIVERLIST = 0x00040000,
            DI_FLAGSEX_PREINSTALLBACKUP = 0x00080000,
            DI_FLAGSEX_BACKUPONREPLACE = 0x00100000,
            DI_FLAGSEX_DRIVERLIST_FROM_URL = 0x00200000,
            DI_FLAGSEX_RESERVED1 = 0x00400000,
            DI_FLAGSEX_EXCLUDE_OLD_INET_DRIVERS = 0x00800000,
            DI_FLAGSEX_POWERPAGE_ADDED = 0x01000000,
            DI_FLAGSEX_FILTERSIMILARDRIVERS = 0x02000000,
            DI_FLAGSEX_INSTALLEDDRIVER = 0x04000000,
            DI_FLAGSEX_NO_CLASSLIST_NODE_MERGE = 0x08000000,
            DI_FLAGSEX_ALTPLATFORM_DRVSEARCH = 0x10000000,
            DI_FLAGSEX_RESTART_DEVICE_ONLY = 0x20000000,
            DI_FLAGSEX_RECURSIVESEARCH = 0x40000000,
            DI_FLAGSEX_SEARCH_PUBLISHED_INFS = 0x80000000,
        }

        #endregion

        #region Method

        /// <summary>
        /// Filters for SetupDiGetClassDevs. PRESENT limits the set to devices currently attached,
        /// and ALLCLASSES lets the class GUID argument be null.
        /// </summary>
        [FlagsAttribute]
        enum DiGetClassFlags : UInt32
        {
            DIGCF_DEFAULT = 0x00000001,
            DIGCF_PRESENT = 0x00000002,
            DIGCF_ALLCLASSES = 0x00000004,
            DIGCF_PROFILE = 0x00000008,
            DIGCF_DEVICEINTERFACE = 0x00000010,
        }

        /// <summary>
        /// Registry property ordinals for SetupDiGetDeviceRegistryProperty; they are cast to uint
        /// at the call site.
        /// </summary>
        public enum SPDRP
        {
            SPDRP_DEVICEDESC = 0x00000000, // DeviceDesc (R/W)
            SPDRP_HARDWAREID = 0x00000001, // HardwareID (R/W)
            SPDRP_COMPATIBLEIDS = 0x00000002, // CompatibleIDs (R/W)
            SPDRP_NTDEVICEPATHS = 0x00000003, // NTDevicePaths (R)
            SPDRP_SERVICE = 0x00000004, // Service (R/W)
            SPDRP_CONFIGURATION = 0x00000005, // Configuration (R/W)
            SPDRP_CONFIGURATIONVECTOR = 0x00000006, // ConfigurationVector (R/W)
            SPDRP_CLASS = 0x00000007, // Class (R--tied to ClassGUID)
            SPDRP_CLASSGUID = 0x00000008, // ClassGUID (R/W)
            SPDRP_DRIVER = 0x00000009, // Driver (R/W)
            SPDRP_CONFIGFLAGS = 0x0000000A, // ConfigFlags (R/W)
            SPDRP_MFG = 0x0000000B, // Mfg (R/W)
            SPDRP_FRIENDLYNAME = 0x0000000C, // FriendlyName (R/W)
            SPDRP_LOCATION_INFORMATION = 0x0000000D, // LocationInformation (R/W)
            SPDRP_PHYSICAL_DEVICE_OBJECT_NAME = 0x0000000E, // PhysicalDeviceObjectName (R)
            SPDRP_CAPABILITIES = 0x0000000F, // Capabilities (R)
            SPDRP_UI_NUMBER = 0x00000010, // UiNumber (R)
            SPDRP_UPPERFILTERS = 0x00000011, // UpperFilters (R/W)
            SPDRP_LOWERFILTERS = 0x00000012, // LowerFilters (R/W)
            SPDRP_MAXIMUM_PROPERTY = 0x00000013  // Upper bound on ordinals
        }

        #endregion

        #region Callback

        /// <summary>
        /// Its signature matches DeviceDriversCallback. Context is passed by reference so the
        /// callback can count across notifications.
        /// </summary>
        delegate UInt32 SP_FILE_CALLBACK(ref UInt32 Context, UInt32 Notification, IntPtr Param1, IntPtr Param2);

        #endregion

        /// <summary>
        /// The returned handle owns a device information set that must be released with
        /// SetupDiDestroyDeviceInfoList on every path.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr SetupDiGetClassDevs(IntPtr ClassGuid, [MarshalAs(UnmanagedType.LPTStr)] string Enumerator, IntPtr hwndParent, UInt32 Flags);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet, UInt32 MemberIndex, ref SP_DEVINFO_DATA DeviceInfoData);

        /// <summary>
        /// When called with a null buffer and size 0, it fails and writes the byte count needed
        /// into RequiredSize, which makes a two-call pattern possible.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetDeviceRegistryProperty(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, UInt32 Property, ref UInt32 PropertyRegDataType, IntPtr PropertyBuffer, UInt32 PropertyBufferSize, ref UInt32 RequiredSize);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetDeviceInstallParams(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, ref SP_DEVINSTALL_PARAMS DeviceInstallParams);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiSetDeviceInstallParams(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, ref SP_DEVINSTALL_PARAMS DeviceInstallParams);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);

        /// <summary>
        /// Builds a driver list attached to the given device; it must later be released with
        /// SetupDiDestroyDriverInfoList using the same driver type.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiBuildDriverInfoList(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, UInt32 DriverType);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiEnumDriverInfo(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, UInt32 DriverType, UInt32 MemberIndex, ref SP_DRVINFO_DATA DriverInfoData);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetDriverInfoDetail(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, ref SP_DRVINFO_DATA DriverInfoData, ref SP_DRVINFO_DETAIL_DATA DriverInfoDetailData, UInt32 DriverInfoDetailDataSize, ref UInt32 RequiredSize);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiSetSelectedDriver(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, ref SP_DRVINFO_DATA DriverInfoData);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiDestroyDriverInfoList(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, UInt32 DriverType);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr SetupOpenFileQueue();

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiCallClassInstaller(UInt32 InstallFunction, IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupScanFileQueue(IntPtr QueueHandle, UInt32 Flags, IntPtr Window, SP_FILE_CALLBACK CallbackRoutine, ref UInt32 CallbackContext, ref UInt32 Result);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupCloseFileQueue(IntPtr QueueHandle);

        #endregion

        /// <summary>
        /// Shared across calls and filled only by DeviceDriversCallback; nothing shown clears it,
        /// so entries accumulate for the life of the process.
        /// </summary>
        private static readonly List<String> haspKeyDriverFileList = new List<String>();

        //查询驱动文件是否正确安装
        public static bool CheckHaspKeyDeviceExistingAndDriverNotExitsting()
        {
            #region 判断设备应用是否存在32,64

            // Restricting the enumerator to USB, combined with PRESENT | ALLCLASSES, yields every
            // attached device of any setup class enumerated by the USB bus.
            String enumerator = "USB";
            IntPtr foundHandle = SetupDiGetClassDevs(IntPtr.Zero, enumerator, IntPtr.Zero, (uint)(DiGetClassFlags.DIGCF_PRESENT | DiGetClassFlags.DIGCF_ALLCLASSES));
            // An invalid handle means there is no set to destroy, so the method returns straight
            // away.
            if (foundHandle.ToInt64() == INVALID_HANDLE_VALUE)
            {
                return false;
            }
            bool foundDevice = false;

            SP_DEVINFO_DATA foundDevData = new SP_DEVINFO_DATA();
            // The same SP_DEVINFO_DATA instance is reused for every index. After a break it still
            // describes the matched device, and all later calls depend on that.
            foundDevData.cbSize = (UInt32)Marshal.SizeOf(foundDevData);
            UInt32 PropertyBufferSize = 0;

            // The loop ends when SetupDiEnumDeviceInfo returns false past the last device. With no
            // USB devices it never runs and foundDevice stays false.
            for (UInt32 deviceIndex = 0; SetupDiEnumDeviceInfo(foundHandle, deviceIndex, ref foundDevData); deviceIndex++)
            {
                UInt32 regDataType = 0;
                PropertyBufferSize = 0;
                // Size query only: its return value is ignored because with no buffer it is
                // expected to fail, and only the PropertyBufferSize written back matters.
                SetupDiGetDeviceRegistryProperty(foundHandle, ref foundDevData, (uint)SPDRP.SPDRP_HARDWAREID, ref regDataType, IntPtr.Zero, 0, ref PropertyBufferSize);
                // A size of zero means the device has no hardware ID property or the query failed,
                // and that device is skipped.
                if (PropertyBufferSize > 0)
                {
                    // The required byte count is doubled for the allocation. For example, 100
                    // bytes needed gives a 200-byte buffer, which is then passed as the buffer
                    // size.
                    UInt32 lastError = PropertyBufferSize;
                    UInt32 bufferSize = lastError * 2;
                    IntPtr PropertyBuffer = Marshal.AllocHGlobal((int)bufferSize);
                    if (SetupDiGetDeviceRegistryProperty(foundHandle, ref foundDevData, (uint)SPDRP.SPDRP_HARDWAREID, ref regDataType, PropertyBuffer, bufferSize, ref PropertyBufferSize))
                    {
                        // The hardware ID property is a list of null-terminated strings, but
                        // PtrToStringAuto stops at the first null. So only the first ID is tested,
                        // case-insensitively through ToUpper.
                        String Data = Marshal.PtrToStringAuto(PropertyBuffer);
                        if (Data.ToUpper().Contains("HASP"))
                        {
                            foundDevice = true;
                        }
                    }
                    // The unmanaged buffer is freed on both the success and failure paths of the
                    // second query, before the loop can break.
                    Marshal.FreeHGlobal(PropertyBuffer);

                    if (foundDevice)
                    {
                        break;
                    }
                }
            }

            // No matching device: the set is released and the method reports false, meaning there
            // is nothing to install for.
            if (!foundDevice)
            {
                SetupDiDestroyDeviceInfoList(foundHandle);
                return false;
            }

            SP_DEVINSTALL_PARAMS DevInstParams = new SP_DEVINSTALL_PARAMS();
            DevInstParams.cbSize = (UInt32)Marshal.SizeOf(DevInstParams);
            // cbSize was set just above. Without it the native call rejects the struct and the
            // method returns false after releasing the set.
            if (!SetupDiGetDeviceInstallParams(foundHandle, ref foundDevData, ref DevInstParams))
            {
                SetupDiDestroyDeviceInfoList(foundHandle);
                return false;
            }

            // Changed install parameters take effect only once written back by the set call below.
            // They make the driver list build consider just the device's currently installed
            // driver, excluded drivers included.
            DevInstParams.FlagsEx |= DiFlagsEx.DI_FLAGSEX_ALLOWEXCLUDEDDRVS | DiFlagsEx.DI_FLAGSEX_INSTALLEDDRIVER;

            if (!SetupDiSetDeviceInstallParams(foundHandle, ref foundDevData, ref DevInstParams))
            {
                SetupDiDestroyDeviceInfoList(foundHandle);
                return false;
            }

            // Each failure exit from here back to the enumeration destroys the device set first,
            // so no path returns with the handle still open.
            if (!SetupDiBuildDriverInfoList(foundHandle, ref foundDevData, SPDIT_CLASSDRIVER))
            {
                SetupDiDestroyDeviceInfoList(foundHandle);
                return false;
            }

            SP_DRVINFO_DATA drvInfoData = new SP_DRVINFO_DATA();
            drvInfoData.cbSize = (UInt32)Marshal.SizeOf(drvInfoData);

            // Starts true, and only ERROR_NO_MORE_ITEMS at index 0 (an empty driver list) sets it
            // false. Any other enumeration error leaves it true, so the method then returns false.
            bool haspKeyFound = true;

            // Only index 0 is requested, because one driver entry is enough to show a driver is
            // installed.
            if (!SetupDiEnumDriverInfo(foundHandle, ref foundDevData, SPDIT_CLASSDRIVER, 0, ref drvInfoData))
            {
                int lastError = Marshal.GetLastWin32Error();

                if (lastError == ERROR_NO_MORE_ITEMS)
                {
                    haspKeyFound = false;
                }
            }

            // The driver list hangs off the device set, so it is destroyed first and the set after
            // it.
            SetupDiDestroyDriverInfoList(foundHandle, ref foundDevData, SPDIT_CLASSDRIVER);
            SetupDiDestroyDeviceInfoList(foundHandle);

            #endregion

            // Inverted result: true only when the matching device is present and its driver list
            // came back empty.
            return !haspKeyFound;
        }

        //安装驱动文件
        public static bool InstallHaspKeyDriver(string installerFilePath)
        {
            try
            {
                // Runs the given executable directly, not through the shell, with a fixed argument
                // string and no console window.
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = installerFilePath;
                psi.Arguments = "-install -nomsg";
                psi.CreateNoWindow = true;
                psi.UseShellExecute=false ;
                var proc = Process.Start(psi);
                // Blocks the caller until the installer process exits. Success means the process
                // started and finished; its exit code is not read.
                proc.WaitForExit();
            }
            catch
            {
                // Any exception from starting or waiting on the process, such as a missing or
                // non-executable file, is turned into a false result.
                return false;
            }
            return true;
        }

        /// <summary>
        /// These attributes only silence code-analysis rules and have no effect at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#", Justification="To be continue"), 
        SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "0#", Justification="To be continue"),
        SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId="Marshal.StringToHGlobalAuto(System.String)", Justification="To be continue")]
        private static UInt32 DeviceDriversCallback(ref UInt32 context, UInt32 notification, IntPtr param1, IntPtr param2)
        {
            // Notifications with a null first parameter add nothing, so context counts exactly the
            // strings appended to the shared list.
            if (param1 != IntPtr.Zero)
            {
                haspKeyDriverFileList.Add(Marshal.PtrToStringAuto(param1));
                context++;
            }
            // Zero is returned for every notification, whatever its code or the second parameter.
            return 0;
        }
    }
}
