/*
 * Owns one TargetDeviceControl and disposes it when reset swaps in a different instance or when
 * the wrapper is disposed; GetTarget and op_MemberSelection both lend that same instance without
 * giving up ownership.
 */
using System;
using System.Runtime.InteropServices;
using Third.Core;

namespace Interop.Handles
{
	internal class TargetDeviceControlPtr : IDisposable
	{
		TargetDeviceControl m_handle;

		void Release()
		{
			IDisposable target = m_handle;
			if (target != null)
				target.Dispose();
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

		public TargetDeviceControlPtr()
		{
			m_handle = null;
		}

		public TargetDeviceControl GetTarget() { return m_handle; }

		public TargetDeviceControl op_MemberSelection() { return m_handle; }

		public void reset(TargetDeviceControl _new_ptr)
		{
			TargetDeviceControl old_ptr = m_handle;

			// Passing the instance already held skips disposal, while passing null disposes the
			// current target and leaves the wrapper empty.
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
