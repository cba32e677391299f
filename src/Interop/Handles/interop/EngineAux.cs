/*
 * Frees unmanaged resources used while marshaling between managed and native code. marshal_context
 * disposes each object queued in its list, NativeBuffer hands its native pointer to
 * NativeMethods.DeleteArray, and UnicodeStringHolder frees a UTF-16 copy of a string that it
 * allocates itself. The VideoInfoHandle and AudioInfoHandle wrappers dispose the object they hold
 * when disposed with a true argument.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Third.Core;

#pragma warning disable 1591

namespace Interop.Handles.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;
	}

	internal class marshal_context : IDisposable
	{
		/// <summary>
		/// Entries are disposed in insertion order, and entries that are not IDisposable are
		/// skipped. CleanUp does not empty the list, so a second Dispose disposes every entry
		/// again.
		/// </summary>
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		// Finalizes the resources
		private void CleanUp()
		{
			foreach (object obj in _clean_up_list)
			{
				IDisposable d = obj as IDisposable;
				if (d != null)
					d.Dispose();
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				CleanUp();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class NativeBuffer : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private unsafe void Release()
		{
			NativeMethods.DeleteArray(_ptr);
		}

		private unsafe void ReleaseOnFinalize()
		{
			NativeMethods.DeleteArray(_ptr);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// The disposing path and the finalizing path release the same pointer in the same way.
			if (disposing)
			{
				Release();
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class UnicodeStringHolder : context_node_base, IDisposable
	{
		private IntPtr _ip;

		/// <summary>
		/// Copies the string into unmanaged memory with Marshal.StringToHGlobalUni and writes its
		/// address into the caller's slot, so that address is valid only until this holder is
		/// disposed. A null string yields IntPtr.Zero, so the slot receives a null pointer and
		/// FreeString later skips it.
		/// </summary>
		public unsafe UnicodeStringHolder(char** _to_object, string _from_object)
		{
			IntPtr _new_from = Marshal.StringToHGlobalUni(_from_object);
			_ip = _new_from;
			*_to_object = (char*)_ip.ToPointer();
		}

		private void Release()
		{
			FreeString();
		}

		private void FreeString()
		{
			// Skips freeing when no buffer was allocated; the field is reset after freeing, so
			// a repeated call does nothing.
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
				_ip = IntPtr.Zero;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				Release();
			}
			else
			{
				FreeString();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace Interop.Handles
{
	internal class VideoInfoHandle : IDisposable
	{
		private VideoInfo m_handle;

		public VideoInfoHandle(VideoInfo _ptr)
		{
			m_handle = _ptr;
		}

		public VideoInfo op_MemberSelection()
		{
			return m_handle;
		}

		private void DisposeHandle()
		{
			// As in the other wrappers, the field is kept after disposal, so repeated Dispose
			// calls repeat the inner Dispose.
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

	internal class AudioInfoHandle : IDisposable
	{
		private AudioInfo m_handle;

		public AudioInfoHandle(AudioInfo _ptr)
		{
			m_handle = _ptr;
		}

		public AudioInfo op_MemberSelection()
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
}
