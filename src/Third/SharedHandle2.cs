/*
 * Reference-counted wrapper that lets several holders share one handle. Holders made with the copy
 * constructor or the wrapper form of op_Assign share one boxed counter and the same handle. Each
 * release decrements that counter, and the handle is disposed when the count reaches zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Third
{
	public class SharedHandle2<T> : IDisposable
	{
		private long AddRef()
		{
			return Interlocked.Increment(ref this.m_shared.Value);
		}

		private long Release()
		{
			long num = Interlocked.Decrement(ref this.m_shared.Value);
			// When the last holder releases, the wrapped value is disposed if it implements
			// IDisposable.
			if (num == 0L)
			{
				IDisposable disposable = this.m_handle as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
				num = Interlocked.Exchange(ref this.m_shared.Value, 0L);
			}
			return num;
		}

		public SharedHandle2()
		{
			this.m_handle = default(T);
			this.m_shared = new StrongBox<long>(0L);
		}

		public SharedHandle2(T handle)
		{
			this.m_handle = handle;
			this.m_shared = new StrongBox<long>(1L);
		}

		public SharedHandle2(SharedHandle2<T> rHandle)
		{
			this.m_handle = rHandle.m_handle;
			this.m_shared = rHandle.m_shared;
			Interlocked.Increment(ref this.m_shared.Value);
		}

		private void ReleaseHandle()
		{
			this.Release();
		}

		[SpecialName]
		public SharedHandle2<T> op_Assign(SharedHandle2<T> rHandle)
		{
			// Incrementing the source count before releasing our own keeps the handle alive when
			// both wrappers already share one counter.
			Interlocked.Increment(ref rHandle.m_shared.Value);
			this.Release();
			this.m_handle = rHandle.m_handle;
			this.m_shared = rHandle.m_shared;
			return this;
		}

		[SpecialName]
		public SharedHandle2<T> op_Assign(T handle)
		{
			this.Release();
			this.m_handle = handle;
			// A raw handle gets a fresh counter starting at 1, detached from former sharers.
			this.m_shared = new StrongBox<long>(1L);
			return this;
		}

		public T Get()
		{
			return this.m_handle;
		}

		public override string ToString()
		{
			return this.m_handle.ToString();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Only the Dispose() path releases this holder's share.
				this.Release();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private T m_handle;

		private StrongBox<long> m_shared;
	}
}
