/*
 * Delivers event arguments to subscribers on a single background thread, so callers of Request
 * never run handlers themselves. Request queues an item under the lock and signals the put event.
 * The worker wakes, takes one item, resets the signal once the queue is empty, and calls the
 * handler outside the lock. With notifyAll false, each Request throws away unsent items, so only
 * the newest one is delivered. Setting the shutdown event, through Shutdown or Dispose, ends the
 * worker.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Cytaria.Engine
{
	internal partial class EventNotifier<TEventArgs> : IDisposable where TEventArgs : EventArgs
	{
		private object						m_sender;
		private bool						m_notifyAll;
		private EventHandler<TEventArgs>	m_eventHandler;
		private readonly Queue<TEventArgs>	m_requestQueue;
		private object						m_lockObject;
		private ManualResetEvent			m_shutdownEvent;
		private ManualResetEvent			m_putEvent;
		private Thread						m_thread;

		public EventNotifier(object gcSender, bool notifyAll)
		{
			m_requestQueue	= new Queue<TEventArgs>();
			m_sender		= gcSender;
			m_notifyAll		= notifyAll;
			m_lockObject	= new object();
			m_shutdownEvent	= new ManualResetEvent(false);
			m_putEvent		= new ManualResetEvent(false);
			m_thread		= new Thread(new ThreadStart(DoNotifying));
			// Background, so a worker still waiting does not keep the process alive.
			m_thread.IsBackground = true;
			m_thread.Start();
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Signals the worker to exit before the wait handles it waits on are disposed; the
				// join gives it up to five seconds, and the handles are disposed only once it has left.
				m_shutdownEvent.Set();
				bool exited = m_thread.Join(5 * 1000);

				if (exited && m_putEvent != null)
				{
					m_putEvent.Dispose();
				}
				if (exited && m_shutdownEvent != null)
				{
					m_shutdownEvent.Dispose();
				}

				m_requestQueue.Clear();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void DoNotifying()
		{
			WaitHandle[] handles = new WaitHandle[2];
			handles[0] = m_shutdownEvent;
			handles[1] = m_putEvent;
			while (true)
			{
				// WaitAny returns the lowest signalled index, so shutdown wins over queued items,
				// and those items are then never delivered.
				int handleId = WaitHandle.WaitAny(handles);
				if (handleId == 1)
				{
					TEventArgs args = null;
					EventHandler<TEventArgs> eventHandler;

					lock (m_lockObject)
					{
						if (m_requestQueue.Count > 0)
						{
							args = m_requestQueue.Dequeue();
						}
						// The event is reset only when the queue is empty, so remaining items keep
						// it set and each pass of the loop delivers one more.
						if (m_requestQueue.Count == 0)
						{
							m_putEvent.Reset();
						}
						// The handler is copied under the lock, so an add or remove during
						// invocation does not change this delivery.
						eventHandler = m_eventHandler;
					}

					if (args != null)
					{
						if (eventHandler != null)
						{
							InvokeEventHandler(eventHandler, args);
						}
					}

				}
				else if (handleId < 1)
				{
					break;
				}
			}
		}

		public void Shutdown()
		{
			lock (m_lockObject)
			{
				m_shutdownEvent.Set();
			}
		}

		public void Request(TEventArgs gcEventArgs)
		{
			lock (m_lockObject)
			{
				if (!m_notifyAll)	m_requestQueue.Clear();
				m_requestQueue.Enqueue(gcEventArgs);
				m_putEvent.Set();
			}
		}

		public void AddEventHandler(EventHandler<TEventArgs> gcEventHandler)
		{
			lock (m_lockObject)
			{
				m_eventHandler += gcEventHandler;
			}
		}

		public void RemoveEventHandler(EventHandler<TEventArgs> gcEventHandler)
		{
			lock (m_lockObject)
			{
				m_eventHandler -= gcEventHandler;
			}
		}
	}
}
