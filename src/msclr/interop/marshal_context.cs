/*
 * Wrappers that own native memory and free it on disposal. marshal_context disposes each
 * IDisposable held in its clean-up list, in list order. NativeBuffer releases its pointer through
 * Module1.cix. UnmanagedString copies a managed string into UTF-16 global memory, hands that
 * pointer to the caller and frees it with FreeHGlobal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		private void ReleaseAll()
		{
			LinkedList<object>.Enumerator enumerator = this._clean_up_list.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					// Entries that are not IDisposable are skipped without error.
					IDisposable obj = enumerator.Current as IDisposable;
					if (obj != null)
					{
						obj.Dispose();
					}
				}
				while (enumerator.MoveNext());
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only an explicit Dispose releases the list; the finalizer path does nothing.
			if (disposing)
			{
				this.ReleaseAll();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public class CleanUpScope
		{
		}
	}

	internal class NativeBuffer : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private unsafe void ReleaseBuffer()
		{
			sbyte* ptr = this._ptr;
			if (ptr != null)
			{
				Module1.cix(ptr);
			}
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				sbyte* ptr = this._ptr;
				if (ptr != null)
				{
					Module1.cix(ptr);
				}
			}
			else
			{
				this.ReleaseBuffer();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class UnmanagedString : context_node_base, IDisposable
	{
		private IntPtr _ip;

		/// <summary>
		/// The pointer written to the caller stays valid only until this object is disposed.
		/// </summary>
		public unsafe UnmanagedString(char** _to_object, string _from_object)
		{
			IntPtr intPtr = Marshal.StringToHGlobalUni(_from_object);
			this._ip = intPtr;
			*_to_object = (char*)this._ip.ToPointer();
		}

		private void FreeString()
		{
			if (this._ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(this._ip);
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this._ip != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(this._ip);
					// Zeroing the handle keeps a second Dispose from freeing the same block again.
					this._ip = IntPtr.Zero;
				}
			}
			else
			{
				this.FreeString();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
