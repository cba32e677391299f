/*
 * Declares the callback delegate fields held by three partial holder classes, and a disposable
 * handle whose GetCallback returns the lower-callback delegate it stores.
 */
using System;
using Third.Core;

namespace Interop.Handles
{
	// The callback each holder keeps referenced for as long as the board may call it.

	internal partial class DeviceEmulationCallbackHolder
	{
		private RemoteConfiguration.DeviceEmulationCallback m_handle;
	}

	internal partial class RemoteDeviceExtensionCallbackHolder
	{
		private RemoteConfiguration.RemoteDeviceExtensionCallback m_handle;
	}

	internal partial class GpiTriggerCallbackHolder
	{
		private GpiConfiguration.GpiTriggerCallback m_handle;
	}

	internal class LowerCallbackHandle : IDisposable
	{
		private VDCPConfiguration.RemoteDeviceLowerCallback m_handle;

		public LowerCallbackHandle()
		{
			m_handle = null;
		}

		public VDCPConfiguration.RemoteDeviceLowerCallback GetCallback()
		{
			return m_handle;
		}

		public void Dispose()
		{
			// Dispose releases nothing itself; it only tells the garbage collector to skip
			// finalizing this instance.
			GC.SuppressFinalize(this);
		}
	}
}
