using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Cytaria.UI.FrontPanel
{
	// フロントパネルの鍵番号 (the keys whose LEDs the programs set so far)
	public enum KeySw
	{
		MAINTE,
		COPY,
	}

	// 鍵に対するLEDの状態: the values sent to the panel (0 off, 1 blinking)
	public enum LED
	{
		OFF = 0,
		BLINK = 1,
	}

	/// <summary>
	/// The front panel (USB HID device VID 0x05F0 / PID 0xA011): finds it once, when first used, and
	/// sets the LEDs of its keys. With no panel attached IsInitialized stays false and SetLED does
	/// nothing.
	/// </summary>
	public class Manager
	{
		// 対象デバイスのベンダーID、プロダクトID
		private const ushort USB_VENDOR_ID = 0x05F0;
		private const ushort USB_PRODUCT_ID = 0xA011;

		private const int DIGCF_PRESENT = 0x00000002;
		private const int DIGCF_DEVICEINTERFACE = 0x00000010;
		private const uint GENERIC_READ = 0x80000000;
		private const uint GENERIC_WRITE = 0x40000000;
		private const uint FILE_SHARE_READ = 0x00000001;
		private const uint FILE_SHARE_WRITE = 0x00000002;
		private const int OPEN_EXISTING = 3;
		private static readonly IntPtr INVALID_HANDLE_VALUE = (IntPtr)(-1);

		// After INVALID_HANDLE_VALUE: static fields are set in the order they are written.
		private static readonly Manager manager = new Manager();

		public static Manager Instance { get { return manager; } }

		private struct HIDD_ATTRIBUTES
		{
			public int Size;
			public readonly ushort VendorID;
			public readonly ushort ProductID;
			public readonly ushort VersionNumber;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private struct SP_INTERFACE_DEVICE_DATA
		{
			public int Size;
			public readonly Guid InterfaceClassGuid;
			public readonly int Flags;
			public readonly IntPtr Reserved;
		}

		[DllImport("hid.dll")]
		private static extern void HidD_GetHidGuid(out Guid gHid);
		[DllImport("hid.dll")]
		private static extern byte HidD_GetAttributes(IntPtr HidDeviceObject, ref HIDD_ATTRIBUTES Attributes);
		[DllImport("hid.dll")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool HidD_SetFeature(IntPtr HidDeviceObject, ref byte lpReportBuffer, int ReportBufferLength);
		[DllImport("setupapi.dll", SetLastError = true)]
		private static extern IntPtr SetupDiGetClassDevs(ref Guid gClass, [MarshalAs(UnmanagedType.LPStr)] string strEnumerator, IntPtr hParent, uint nFlags);
		[DllImport("setupapi.dll", SetLastError = true)]
		private static extern int SetupDiDestroyDeviceInfoList(IntPtr lpInfoSet);
		[DllImport("setupapi.dll", SetLastError = true)]
		private static extern bool SetupDiEnumDeviceInterfaces(IntPtr lpDeviceInfoSet, IntPtr nDeviceInfoData, ref Guid gClass, uint nIndex, ref SP_INTERFACE_DEVICE_DATA oInterfaceData);
		[DllImport("setupapi.dll", CharSet = CharSet.Auto)]
		private static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr lpDeviceInfoSet, ref SP_INTERFACE_DEVICE_DATA DeviceInterfaceData, IntPtr DeviceInterfaceDetailData, int DeviceInterfaceDetailDataSize, out int RequiredSize, IntPtr DeviceInfoData);
		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);
		[DllImport("kernel32.dll")]
		private static extern int CloseHandle(IntPtr hObject);

		/// <summary>The opened HID interface of the panel, or INVALID_HANDLE_VALUE.</summary>
		private readonly IntPtr hidHandle = INVALID_HANDLE_VALUE;

		private Manager()
		{
			Guid hidGuid;
			HidD_GetHidGuid(out hidGuid);
			IntPtr hInfo = SetupDiGetClassDevs(ref hidGuid, null, IntPtr.Zero, DIGCF_PRESENT | DIGCF_DEVICEINTERFACE);
			SP_INTERFACE_DEVICE_DATA interfaceData = new SP_INTERFACE_DEVICE_DATA();
			interfaceData.Size = Marshal.SizeOf(interfaceData);
			for (uint index = 0; hidHandle == INVALID_HANDLE_VALUE && SetupDiEnumDeviceInterfaces(hInfo, IntPtr.Zero, ref hidGuid, index, ref interfaceData); index++)
			{
				int size;
				// The first call only reports the size of the detail data (a DWORD cbSize, then the path).
				SetupDiGetDeviceInterfaceDetail(hInfo, ref interfaceData, IntPtr.Zero, 0, out size, IntPtr.Zero);
				IntPtr detail = Marshal.AllocHGlobal(size);
				Marshal.WriteInt32(detail, IntPtr.Size == 8 ? 8 : 4 + Marshal.SystemDefaultCharSize);
				if (SetupDiGetDeviceInterfaceDetail(hInfo, ref interfaceData, detail, size, out size, IntPtr.Zero))
				{
					IntPtr handle = CreateFile(Marshal.PtrToStringAuto(detail + 4), GENERIC_READ | GENERIC_WRITE, FILE_SHARE_READ | FILE_SHARE_WRITE, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
					if (handle != INVALID_HANDLE_VALUE)
					{
						HIDD_ATTRIBUTES attributes = new HIDD_ATTRIBUTES();
						attributes.Size = Marshal.SizeOf(attributes);
						HidD_GetAttributes(handle, ref attributes);
						if (attributes.VendorID == USB_VENDOR_ID && attributes.ProductID == USB_PRODUCT_ID)
						{
							hidHandle = handle;
						}
						else
						{
							CloseHandle(handle);
						}
					}
				}
				Marshal.FreeHGlobal(detail);
			}
			SetupDiDestroyDeviceInfoList(hInfo);
		}

		/// <summary>Whether the panel was found.</summary>
		public bool IsInitialized
		{
			get { return hidHandle != INVALID_HANDLE_VALUE; }
		}

		/// <summary>The bounds of the screen the panel's program shows on.</summary>
		public Rectangle ScreenBounds { get; set; }

		// LEDをセット: report 0 carrying the key number and the LED state.
		public void SetLED(KeySw key, LED led)
		{
			if (IsInitialized)
			{
				byte[] report = { 0, (byte)key, (byte)led };
				HidD_SetFeature(hidHandle, ref report[0], report.Length);
			}
		}
	}
}
