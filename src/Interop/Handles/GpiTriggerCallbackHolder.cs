/*
 * Holds a GPI trigger callback reference for interop code; GetCallback returns the stored
 * delegate, and Dispose only suppresses finalization without releasing it.
 */
using System;
using System.Runtime.InteropServices;
using Third.Core;

namespace Interop.Handles
{
	internal partial class GpiTriggerCallbackHolder : IDisposable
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

		public GpiTriggerCallbackHolder()
		{
			m_handle = null;
		}

		public GpiConfiguration.GpiTriggerCallback GetCallback() { return m_handle; }
	}
}
