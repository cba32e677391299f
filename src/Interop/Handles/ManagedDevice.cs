/*
 * Wraps a Device, ContentPlayer or ContentRecorder so that disposing the wrapper disposes the
 * wrapped object; the first two also hand the object back through op_MemberSelection.
 */
using System;
using Third.Core;

#pragma warning disable 1591

namespace Interop.Handles
{
	internal class DeviceHandle : IDisposable
	{
		private Device m_handle;

		public DeviceHandle(Device _ptr)
		{
			m_handle = _ptr;
		}

		public Device op_MemberSelection()
		{
			return m_handle;
		}

		private void DisposeHandle()
		{
			// A null wrapped object is skipped; the field is not cleared afterwards, so each later
			// Dispose call reaches the wrapped object's Dispose again.
			if (m_handle != null)
			{
				IDisposable d = m_handle;
				d.Dispose();
			}
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only a true argument releases the wrapped object; a false argument, as a finalizer
			// would pass, releases nothing.
			if (disposing)
			{
				DisposeHandle();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// The class declares no finalizer, so this call matters only for a derived type that
			// adds one.
			GC.SuppressFinalize(this);
		}
	}

	internal class ContentPlayerHandle : IDisposable
	{
		private ContentPlayer m_handle;

		public ContentPlayerHandle(ContentPlayer _ptr)
		{
			m_handle = _ptr;
		}

		public ContentPlayer op_MemberSelection()
		{
			return m_handle;
		}

		private void DisposeHandle()
		{
			if (m_handle != null)
			{
				IDisposable d = m_handle;
				d.Dispose();
			}
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisposeHandle();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class ContentRecorderHandle : IDisposable
	{
		private ContentRecorder m_handle;

		public ContentRecorderHandle(ContentRecorder _ptr)
		{
			m_handle = _ptr;
		}

		private void DisposeHandle()
		{
			if (m_handle != null)
			{
				IDisposable d = m_handle;
				d.Dispose();
			}
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisposeHandle();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
