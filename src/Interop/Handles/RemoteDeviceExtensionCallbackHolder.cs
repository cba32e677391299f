/*
 * Holds a remote device-extension callback reference for interop code; GetCallback returns the
 * stored delegate, and disposing suppresses finalization but leaves the reference as it is.
 */
using System;
using System.Runtime.InteropServices;
using Third.Core;

namespace Interop.Handles
{
	internal partial class RemoteDeviceExtensionCallbackHolder : IDisposable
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

		public RemoteDeviceExtensionCallbackHolder()
		{
			m_handle = null;
		}

		public RemoteConfiguration.RemoteDeviceExtensionCallback GetCallback() { return m_handle; }
	}
}
