/*
 * Event data holding one time code passed in at construction. Dispose(bool) is empty, so Dispose
 * only suppresses finalization.
 */
using System;
using Third.Common;

namespace Cytaria.Engine
{
	public class DataDroppedEventArgs : EventArgs, IDisposable
	{
		private TimeCode	m_prevTimeCode;

		internal DataDroppedEventArgs(TimeCode prevTimeCode)
		{
			m_prevTimeCode = prevTimeCode;
		}

		public TimeCode PrevTimeCode
		{
			get
			{
				return m_prevTimeCode;
			}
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
