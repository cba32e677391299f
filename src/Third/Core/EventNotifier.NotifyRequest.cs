/*
 * Holds one queued notification, the sender and event arguments captured by EventNotifier.Request,
 * until the worker thread passes a handler to ExecuteHandler.
 */
using System;

namespace Third
{
	namespace Core
	{
		internal partial class EventNotifier<TEventArgs> where TEventArgs : EventArgs
		{
			private partial class NotifyRequest : IDisposable
			{
				private Object m_gcSender;
				private TEventArgs m_gcEventArgs;

				#region Constructor / Destructor
				public NotifyRequest(Object gcSender, TEventArgs gcEventArgs)
				{
					m_gcSender					= gcSender;
					m_gcEventArgs				= gcEventArgs;
				}
				#endregion

				#region Dispose
				protected virtual void Dispose(bool disposing)
				{
				}

				public void Dispose()
				{
					Dispose(true);
					GC.SuppressFinalize(this);
				}
				#endregion
			}
		}
	}
}
