/*
 * Four holders, one for each recorder callback delegate type, all with the same shape. The handle
 * starts null, the getter returns it as is, and valid reports whether it is set. Dispose(bool) is
 * empty in each, so Dispose only suppresses finalization.
 */
using System;
using Cytaria.Engine;

namespace msclr
{
	internal partial class EngineCallbackHandle : IDisposable
	{
		public EngineCallbackHandle()
		{
			m_handle = null;
		}

		/// <summary>
		/// Returns null until the handle is assigned, so callers must check before invoking.
		/// </summary>
		public ContentRecorder.RecordEngineEventCallback GetEngineCallback()
		{
			return m_handle;
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class ExporterCallbackHandle : IDisposable
	{
		public ExporterCallbackHandle()
		{
			m_handle = null;
		}

		/// <summary>
		/// Like the engine getter, this yields null while nothing has been assigned.
		/// </summary>
		public ContentRecorder.RecordExporterEventCallback GetExporterCallback()
		{
			return m_handle;
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class CaptureUpdateCallbackHandle : IDisposable
	{
		public CaptureUpdateCallbackHandle()
		{
			m_handle = null;
		}

		public ContentRecorder.RecordCaptureUpdateCallback GetCaptureUpdateCallback()
		{
			return m_handle;
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class CaptureCallbackHandle : IDisposable
	{
		public CaptureCallbackHandle()
		{
			m_handle = null;
		}

		/// <summary>
		/// As with the other getters, the result is null until the handle is set.
		/// </summary>
		public ContentRecorder.RecordCaptureEventCallback GetCaptureCallback()
		{
			return m_handle;
		}

		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
