/*
 * Holds a device-emulation callback reference for interop code; GetCallback returns the stored
 * delegate, and disposing suppresses finalization but neither clears nor releases it.
 */
using System;
using System.Runtime.InteropServices;
using Third.Core;

namespace Interop.Handles
{
	internal partial class DeviceEmulationCallbackHolder : IDisposable
	{
		[return: MarshalAs(UnmanagedType.U1)]
		bool valid() { return m_handle != null; }

		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public DeviceEmulationCallbackHolder()
		{
			m_handle = null;
		}

		public RemoteConfiguration.DeviceEmulationCallback GetCallback() { return m_handle; }
	}
}
