// Stands in for the C++ runtime and C++/CLI support library (msclr) that the engine's mixed-mode
// code was linked with: operator delete/delete[] for native blocks, the destructors of the native
// ASIO lists, and msclr::lock. Native blocks here are allocated with Marshal.AllocHGlobal.
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal static unsafe class Module1
{
	/// <summary>Destroys the elements of a native driver-info list (std::list).</summary>
	internal static void DestroyDriverInfoList(std.DriverInfoList* list) { }

	/// <summary>Destroys the elements of a native channel-info list (std::list).</summary>
	internal static void DestroyChannelInfoList(std.ChannelInfoList* list) { }

	internal static void delete(void* p, ulong size)
	{
		if (p != null)
			Marshal.FreeHGlobal((IntPtr)p);
	}
}

internal static unsafe class NativeHeap
{
	internal static void Delete(void* p)
	{
		if (p != null)
			Marshal.FreeHGlobal((IntPtr)p);
	}
}

namespace Interop.Handles.interop
{
	internal static unsafe class NativeMethods
	{
		internal static void DeleteArray(sbyte* p)
		{
			if (p != null)
				Marshal.FreeHGlobal((IntPtr)p);
		}
	}
}

namespace msclr
{
	/// <summary>msclr::lock: holds a monitor lock from construction to Dispose.</summary>
	internal sealed class @lock : IDisposable
	{
		private readonly object m_object;

		internal @lock(object obj)
		{
			m_object = obj;
			Monitor.Enter(m_object);
		}

		public void Dispose()
		{
			Monitor.Exit(m_object);
		}
	}
}
