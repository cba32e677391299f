/*
 * Finds one USB device, matched by a fixed vendor and product ID, along two separate paths at
 * construction. The first path uses the winmm joystick list, and the index it finds is used later
 * to read buttons. The second uses the SetupDi HID interface list, and the handle it opens later
 * carries LED commands. GetState wraps the joystick index in a PanelState whose buttons property
 * polls joyGetPosEx on every read. SetLED checks the key range and passes the key and LED values
 * to SetParameter, which sends a three-byte HID feature report. Either lookup can fail on its own;
 * button reads then return all false, or LED writes are skipped.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

namespace Cytaria.StartupManager
{
	// 鍵に対するLEDの状態
	public enum LED
	{
		Off,
		Red,
		Green,
		Yellow,
		/// <summary>
		/// On is an alias with the same value 3 as Yellow, so both send the same byte to the panel.
		/// </summary>
		On = Yellow,
	}

	/// <summary>
	/// スイッチ情報取得クラス
	/// </summary>
	class FpInputCls
	{
		#region 構造体

		// HID デバイスの属性を含む構造体
		private struct HIDD_ATTRIBUTES
		{
			public int Size;
			public readonly ushort VendorID;
			public readonly ushort ProductID;
			public readonly ushort VersionNumber;
		}
		// HID デバイスの機能を格納する構造体
		private struct HIDP_CAPS
		{
			public readonly short Usage;
			public readonly short UsagePage;
			public readonly short InputReportByteLength;
			public readonly short OutputReportByteLength;
			public readonly short FeatureReportByteLength;
			/// <summary>
			/// Fixed inline array of 17 shorts so the marshaled layout keeps the later count fields
			/// at their native offsets.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
			public readonly short[] Reserved;
			public readonly short NumberLinkCollectionNodes;
			public readonly short NumberInputButtonCaps;
			public readonly short NumberInputValueCaps;
			public readonly short NumberInputDataIndices;
			public readonly short NumberOutputButtonCaps;
			public readonly short NumberOutputValueCaps;
			public readonly short NumberOutputDataIndices;
			public readonly short NumberFeatureButtonCaps;
			public readonly short NumberFeatureValueCaps;
			public readonly short NumberFeatureDataIndices;
		}
		/// <summary>
		/// Pack = 1 keeps the fields adjacent; the struct is passed to joyGetDevCaps together with
		/// its marshaled size as cbjc.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct JOYCAPS
		{
			public ushort     wMid;
			public ushort     wPid;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string    szPname;
			public uint      wXmin;
			public uint      wXmax;
			public uint      wYmin;
			public uint      wYmax;
			public uint      wZmin;
			public uint      wZmax;
			public uint      wNumButtons;
			public uint      wPeriodMin;
			public uint      wPeriodMax;
			public uint      wRmin;
			public uint      wRmax;
			public uint      wUmin;
			public uint      wUmax;
			public uint      wVmin;
			public uint      wVmax;
			public uint      wCaps;
			public uint      wMaxAxes;
			public uint      wNumAxes;
			public uint      wMaxButtons;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string    szRegKey;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string    szOEMVxD;
		}
		/// <summary>
		/// dwSize must hold the marshaled size and dwFlags must hold JOY_RETURNBUTTONS before
		/// joyGetPosEx, as both callers here set; dwButtons then holds one bit per button.
		/// </summary>
		public struct JOYINFOEX
		{
			public Int32 dwSize;
			public Int32 dwFlags;
			public Int32 dwXpos;
			public Int32 dwYpos;
			public Int32 dwZpos;
			public Int32 dwRpos;
			public Int32 dwUpos;
			public Int32 dwVpos;
			public Int32 dwButtons;
			public Int32 dwButtonNumber;
			public Int32 dwPOV;
			public Int32 dwReserved1;
			public Int32 dwReserved2;
		}
		/// <summary>SECURITY_ATTRIBUTES構造体</summary>
		private struct SECURITY_ATTRIBUTES
		{
			public int nLength;
			public IntPtr lpSecurityDescriptor;
			public IntPtr bInheritHandle;
		}
		//SP_INTERFACE_DEVICE_DATA構造体の定義
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private struct SP_INTERFACE_DEVICE_DATA
		{
			public int Size;
			public readonly Guid InterfaceClassGuid;
			public readonly int Flags;
			public readonly IntPtr Reserved;
		}
		// SET Class Device列挙フラグ
		private const int DIGCF_PRESENT = 0x00000002;
		private const int DIGCF_DEVICEINTERFACE = 0x00000010;

		#endregion

		#region API

		// joystick API
		[DllImport("winmm.dll")][SuppressUnmanagedCodeSecurity]
		private static extern int joyGetNumDevs();
		[DllImport("winmm.dll")][SuppressUnmanagedCodeSecurity]
		private static extern int joyGetDevCaps(UIntPtr uJoyID, ref JOYCAPS pjc, int cbjc);
		[DllImport("winmm.dll")][SuppressUnmanagedCodeSecurity]
		private static extern int joyGetPosEx(int uJoyID, ref JOYINFOEX pji);

		// HID API
		[DllImport("hid.dll", SetLastError = true)]
		private static extern void HidD_GetHidGuid(out Guid gHid);
		[DllImport("hid.dll")]
		private static extern byte HidD_GetAttributes(IntPtr HidDeviceObject, ref HIDD_ATTRIBUTES Attributes);
		[DllImport("hid.dll")]
		private static extern byte HidD_SetOutputReport(IntPtr HidDeviceObject, ref byte lpReportBuffer, int ReportBufferLength);
		[DllImport("hid.dll")]
		private static extern byte HidD_GetFeature(IntPtr HidDeviceObject, ref byte lpReportBuffer, int ReportBufferLength);
		[DllImport("hid.dll")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool HidD_SetFeature(IntPtr HidDeviceObject, ref byte lpReportBuffer, int ReportBufferLength);

		// SetupDi API
		[DllImport("setupapi.dll",SetLastError=true)] 
		private static extern IntPtr SetupDiGetClassDevs(ref Guid gClass, 
			[MarshalAs(UnmanagedType.LPStr)]  String strEnumerator,
			IntPtr hParent, 
			uint nFlags); 
		[DllImport("setupapi.dll",SetLastError=true)] 
		private static extern int SetupDiDestroyDeviceInfoList( 
			IntPtr lpInfoSet); 
		[DllImport("setupapi.dll",SetLastError=true)] 
		private static extern bool SetupDiEnumDeviceInterfaces( 
			IntPtr lpDeviceInfoSet, 
			IntPtr nDeviceInfoData,
			ref Guid gClass, 
			uint nIndex, 
			ref SP_INTERFACE_DEVICE_DATA oInterfaceData); 
		/// <summary>
		/// The constructor calls this twice: first with a null buffer to learn RequiredSize, then
		/// with a buffer of that size.
		/// </summary>
		[DllImport("setupapi.dll", CharSet = CharSet.Auto)] 
		private static extern bool SetupDiGetDeviceInterfaceDetail( 
			IntPtr lpDeviceInfoSet, 
			ref SP_INTERFACE_DEVICE_DATA DeviceInterfaceData, 
			IntPtr DeviceInterfaceDetailData,  
			int DeviceInterfaceDetailDataSize, out int RequiredSize,
			IntPtr DeviceInfoData);

		//CreateFile
		[DllImport("kernel32.dll", CharSet = CharSet.Auto)] 
		static extern IntPtr CreateFile( 
			string lpFileName, 
			uint dwDesiredAccess, 
			uint dwShareMode, 
			ref SECURITY_ATTRIBUTES lpSecurityAttributes, 
			int dwCreationDisposition, 
			uint dwFlagsAndAttributes, 
			IntPtr hTemplateFile); 
		//CloseHandle
		[DllImport("kernel32.dll")] 
		static extern int CloseHandle( 
			IntPtr hObject); 

		#endregion

		/// <summary>
		/// The HID handle is opened for reading and writing while still letting other handles read
		/// and write the same device.
		/// </summary>
		const uint GENERIC_READ = 0x80000000;
		const uint GENERIC_WRITE = 0x40000000;
		const uint FILE_SHARE_READ    = 0x00000001;
		const uint FILE_SHARE_WRITE   = 0x00000002;
		const short OPEN_EXISTING       = 3;
		private static readonly IntPtr INVALID_HANDLE_VALUE = (IntPtr)(-1);

		// 対象デバイスのベンダーID、プロダクトID
		const ushort USB_VENDOR_ID = 0x05F0;
		const ushort USB_PRODUCT_ID = 0xA011;

		/// <summary>
		/// Stays INVALID_HANDLE_VALUE when no matching HID interface was opened; SetParameter then
		/// sends nothing.
		/// </summary>
		private readonly IntPtr HidHandle = INVALID_HANDLE_VALUE;
		/// <summary>
		/// Stays -1 when no joystick matches; GetState still passes it to PanelState.
		/// </summary>
		private readonly int		joyId = -1;

		/// <summary>
		/// Holds only the joystick index and caches no button data, so each buttons read queries
		/// the device again.
		/// </summary>
		public class PanelState
		{
			private readonly int jid;
			public PanelState(int id)
			{
				this.jid = id;
			}
			public bool[] buttons
			{
				get {
					// Ten entries start false and stay false whenever joyGetPosEx returns nonzero.
					bool[] ret = new bool[10] {false, false, false, false, false,
                           false, false, false, false, false};
					JOYINFOEX ji = new JOYINFOEX();
					ji.dwSize = Marshal.SizeOf(typeof(JOYINFOEX));
					ji.dwFlags = JOY_RETURNBUTTONS;
					if (joyGetPosEx(jid, ref ji) == 0) {
						for (int i = 0; i < ret.Length; i++) {
							// Bit i of dwButtons maps to ret[i]; for dwButtons = 0x5, buttons 0
							// and 2 are true. Bits from 10 upward are ignored.
							ret[i] = ((ji.dwButtons & (1 << i)) != 0);
						}
					}
					return ret;
				}
			}
		};

		const int JOY_RETURNBUTTONS = 0x80;

		public FpInputCls()
		{
			JOYCAPS caps = new JOYCAPS();
			JOYINFOEX ji = new JOYINFOEX();
			ji.dwSize = Marshal.SizeOf(ji);
			ji.dwFlags = JOY_RETURNBUTTONS;
			// Scans every joystick id; a match needs both calls to return 0 and both caps IDs to
			// equal the target. There is no break, so if several ids match, the last one is kept.
			for (int id = 0, num = joyGetNumDevs(); id < num; id++) {
				if (joyGetDevCaps((UIntPtr)id, ref caps, Marshal.SizeOf(caps)) == 0
					&& joyGetPosEx(id, ref ji) == 0
					&& caps.wMid == USB_VENDOR_ID
					&& caps.wPid == USB_PRODUCT_ID) {
					// 該当デバイスと判定
					this.joyId = id;
				}
			}

			Guid G;
			HidD_GetHidGuid(out G); 

			// Limits the list to present devices that expose the HID interface class.
			IntPtr hInfo = SetupDiGetClassDevs(ref G, null, 
				IntPtr.Zero, (DIGCF_PRESENT | DIGCF_DEVICEINTERFACE)
				); 

			SP_INTERFACE_DEVICE_DATA DeviceInterfaceData = new SP_INTERFACE_DEVICE_DATA();
			DeviceInterfaceData.Size = Marshal.SizeOf(DeviceInterfaceData);
			int nDevice = 0;         // ループカウンタ初期化

			// The loop ends when no interface exists at index nDevice, or when a matching handle
			// triggers the break below.
			while (SetupDiEnumDeviceInterfaces(hInfo, IntPtr.Zero, ref G,               // デバイスに関する情報を取得
				(uint)nDevice, ref DeviceInterfaceData)) { 
				int nBufferSize = 0; 
				// With a null buffer this call is expected to fail and report the needed size in
				// nBufferSize; only that failing path goes on to read the path.
				if (!SetupDiGetDeviceInterfaceDetail(hInfo, ref DeviceInterfaceData, 
					IntPtr.Zero, 0, out nBufferSize, IntPtr.Zero)) {       // デバイス詳細情報を取得の試み
					// デバイス IDの取得 
					IntPtr pDevInfoDetail = Marshal.AllocHGlobal(nBufferSize); 
					// cbSize of the detail struct is the fixed header size the setup API expects
					// (8 on 64-bit, 6 on 32-bit), not the buffer length.
					Marshal.WriteInt32(pDevInfoDetail, IntPtr.Size == 8 ? 8 : 6);  // 詳細情報を格納するための領域確保

					if (SetupDiGetDeviceInterfaceDetail(hInfo, ref DeviceInterfaceData, 
						pDevInfoDetail, nBufferSize, out nBufferSize, IntPtr.Zero)) { // デバイスの詳細情報を取得
						// The device path string starts right after the 4-byte cbSize field.
						string pDevicePath = Marshal.PtrToStringAuto(pDevInfoDetail+4); // オフセットは4バイト(4*8=32bit)

						SECURITY_ATTRIBUTES sa = new SECURITY_ATTRIBUTES();
						sa.lpSecurityDescriptor = IntPtr.Zero;  // デフォルト値
						// Marks the opened handle as inheritable by child processes.
						sa.bInheritHandle = (IntPtr)1; 
						sa.nLength = Marshal.SizeOf(sa); 

						IntPtr HidHandle1;
						//CreateFile関数 ファイルI/O
						//https://msdn.microsoft.com/ja-jp/library/cc433218.aspx
						HidHandle1 = CreateFile(pDevicePath, 
							(GENERIC_READ | GENERIC_WRITE), 
							(FILE_SHARE_READ | FILE_SHARE_WRITE), 
							ref sa, OPEN_EXISTING, 0, IntPtr.Zero); 

						if (HidHandle1 != INVALID_HANDLE_VALUE) {
							HIDD_ATTRIBUTES Attributes = new HIDD_ATTRIBUTES(); 
							// Size has to be set before HidD_GetAttributes fills in the IDs.
							Attributes.Size = Marshal.SizeOf(Attributes);

							HidD_GetAttributes(HidHandle1, ref Attributes);

							if (Attributes.VendorID == USB_VENDOR_ID
								&& Attributes.ProductID == USB_PRODUCT_ID) {
								// The first matching interface stays open as the device handle; a
								// handle that does not match is closed at once.
								HidHandle = HidHandle1;
							}
							else {
								//CloseHandle
								CloseHandle(HidHandle1);
							}
						}
					}
					// The detail buffer is freed before the break, so no iteration leaves it
					// allocated.
					Marshal.FreeHGlobal(pDevInfoDetail);  // 領域開放
					// Stopping at the first match keeps later interfaces from being opened or
					// replacing the kept handle.
					if (HidHandle != INVALID_HANDLE_VALUE) {
						break;
					}
				}
				nDevice++;                               // ループカウンタ加算
			} 

			// The info list is released on every path out of the loop; the kept HidHandle is a
			// separate handle and stays open.
			SetupDiDestroyDeviceInfoList(hInfo);
		}

		// LEDをセット。
		public void SetLED(KeySw swNo, LED ledNo)
		{
			// Accepts key values 1 (SHTL) through 13 (Sw6_10), including the group values All,
			// Sw1_5 and Sw6_10; any other value throws.
			if (swNo < KeySw.SHTL || swNo > KeySw.Sw6_10) {
				throw new NotSupportedException();
			}
			SetParameter((int)swNo, (int)ledNo);
		}

		// フット操作パネルのスイッチ、LED状態取得
		public PanelState GetState()
		{
			// Builds a new wrapper on each call; no device read happens until buttons is accessed.
			return new PanelState(joyId);
		}

		// パネルに送る
		private void SetParameter(int function, int value)
		{
			if (HidHandle != INVALID_HANDLE_VALUE) {
				Byte[] TxDataBuffer = new Byte[3];
				// Byte 0 is report ID 0, byte 1 the key number and byte 2 the LED state;
				// SetLED(KeySw.PLAY, LED.Green) sends {0, 7, 2}.
				TxDataBuffer[0] = 0;
				TxDataBuffer[1] = (Byte)function;
				TxDataBuffer[2] = (Byte)value;

				// Passing the first element by ref gives the native call the start of the whole
				// 3-byte buffer.
				HidD_SetFeature(HidHandle, ref TxDataBuffer[0], 3);
			}
		}
	}
}
