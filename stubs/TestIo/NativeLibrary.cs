// Stand-in for the entry points of the board's native libraries: the device manager factory,
// the play-out and record cores the engine creates on an opened device, and the preview window.
using System;

namespace TestIo
{
	internal static unsafe class NativeLibrary
	{
		private static readonly Board s_board = new Board();

		internal static IThdDeviceManager* CreateDeviceManager()
		{
			return NativeInterface.Create<IThdDeviceManager>(s_board);
		}

		/// <summary>Opens a device by name; null when the board has no such device.</summary>
		internal static ICHal* OpenDevice(IThdDeviceManager* manager, string name, DeviceKind kind)
		{
			BoardDevice device = manager->Target.Open(name, kind);
			return device == null ? null : NativeInterface.Create<ICHal>(device);
		}

		internal static T* Query<T>(object target) where T : unmanaged
		{
			return NativeInterface.Create<T>(target);
		}
	}
}
