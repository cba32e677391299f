/*
 * Owns one GpiInputConfiguration and disposes it when reset replaces it or when the wrapper itself
 * is disposed, like a single-owner smart pointer; GetConfiguration lends the instance without
 * giving up ownership.
 */
using System;
using System.Runtime.InteropServices;
using Third.Core;

namespace Interop.Handles
{
	internal class GpiInputConfigurationPtr : IDisposable
	{
		GpiInputConfiguration m_handle;

		void Release()
		{
			IDisposable configuration = m_handle;
			if (configuration != null)
				configuration.Dispose();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool valid() { return m_handle != null; }

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				Release();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public GpiInputConfigurationPtr()
		{
			m_handle = null;
		}

		public GpiInputConfiguration GetConfiguration() { return m_handle; }

		public void reset(GpiInputConfiguration _new_ptr)
		{
			GpiInputConfiguration old_ptr = m_handle;

			// Resetting to the instance already held does nothing, so a still-stored object is
			// never disposed.
			if (!ReferenceEquals(old_ptr, _new_ptr))
			{
				IDisposable old = old_ptr;
				if (old != null)
				{
					old.Dispose();
				}
				m_handle = _new_ptr;
			}
		}
	}
}
