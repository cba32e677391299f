/*
 * Delivers event notifications on a dedicated background thread, so callers of Request never run
 * the handlers themselves. Request queues a sender/args pair under a shared lock and sets a
 * manual-reset event. The worker loop waits on that event or a shutdown event, takes one request
 * at a time, and calls the combined handler delegate outside the lock. In notify-all mode each
 * Request throws away any requests not yet delivered, so only the newest one is kept. Shutdown and
 * Dispose both set the shutdown event, which ends the loop, and Dispose also waits for the thread
 * to finish.
 */
using System;
using System.Collections.Generic;
using System.Threading;
namespace Cytaria.Engine2
{
	internal class EventNotifier<TEventArgs> : IDisposable
		where TEventArgs : EventArgs
	{
		public EventNotifier(bool notifyAll)
		{
			m_requestQueue = new Queue<NotifyRequest>();
			m_notifyAll = notifyAll;
			m_gcShutdownEvent = new ManualResetEvent(false);
			m_gcPutEvent = new ManualResetEvent(false);
			m_gcThread = new Thread(new ThreadStart(DoRunning));
			// A background thread does not keep the process alive on its own.
			m_gcThread.IsBackground = true;
			m_gcLockObject = new object();
			m_gcThread.Start();
		}

		~EventNotifier()
		{
			Dispose(false);
		}

		private void DisposeManaged()
		{
			StopThread();
		}

		private void StopThread()
		{
			m_gcShutdownEvent.Set();
			// Join blocks the caller until DoRunning returns, which it does once the shutdown
			// event wins the wait.
			m_gcThread.Join();
		}

		private void DoRunning()
		{
			EventHandler<TEventArgs> gcEventHandler;
			NotifyRequest gcRequest;

			gcRequest = null;
			gcEventHandler = null;

			WaitHandle[] gcWaitHandles = new WaitHandle[2];
			gcWaitHandles[0] = m_gcShutdownEvent;
			gcWaitHandles[1] = m_gcPutEvent;

			int index;
			do
			{
				// WaitAny returns the lowest signalled index, so shutdown (0) wins over a pending
				// put (1), and any requests still queued at that point are not delivered.
				index = WaitHandle.WaitAny(gcWaitHandles);
				if (index == 1)
				{
					lock (m_gcLockObject)
					{
						if (m_requestQueue.Count > 0)
						{
							gcRequest = m_requestQueue.Dequeue();
						}

						// The event is reset only once the queue is empty, so it stays set and the
						// loop keeps waking while requests remain.
						if (m_requestQueue.Count == 0)
						{
							m_gcPutEvent.Reset();
						}

						// The delegate is copied under the lock, and because delegates are
						// immutable, Add/RemoveEventHandler calls made while it runs do not change
						// this copy.
						gcEventHandler = m_gcEventHandler;
					}

					// Event handler may block for arbitrary amount of time.
					// Execute it outside of the lock block.
					if (gcRequest != null && gcEventHandler != null)
					{
						gcRequest.ExecuteHandler(gcEventHandler);
					}
				}

			} while (index >= 1);
		}

		public void Shutdown()
		{
			m_gcShutdownEvent.Set();
		}

		public void Request(object gcSender, TEventArgs gcEventArgs)
		{
			lock (m_gcLockObject)
			{
				// Example: three Requests arrive before the worker wakes; with notifyAll only the
				// third is delivered, and without it all three are delivered in order.
				if (m_notifyAll)
				{
					m_requestQueue.Clear();
				}

				m_requestQueue.Enqueue(new NotifyRequest(gcSender, gcEventArgs));
				m_gcPutEvent.Set();
			}
		}

		public void AddEventHandler(EventHandler<TEventArgs> gcEventHandler)
		{
			lock (m_gcLockObject)
			{
				m_gcEventHandler = (EventHandler<TEventArgs>)Delegate.Combine(m_gcEventHandler, gcEventHandler);
			}
		}

		public void RemoveEventHandler(EventHandler<TEventArgs> gcEventHandler)
		{
			lock (m_gcLockObject)
			{
				m_gcEventHandler = (EventHandler<TEventArgs>)Delegate.Remove(m_gcEventHandler, gcEventHandler);
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisposeManaged();
			}
			else
			{
				StopThread();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private class NotifyRequest : IDisposable
		{
			public NotifyRequest(object gcSender, TEventArgs gcEventArgs)
			{
				this.m_gcSender = gcSender;
				this.m_gcEventArgs = gcEventArgs;
			}

			public void ExecuteHandler(EventHandler<TEventArgs> gcHandler)
			{
				gcHandler(m_gcSender, m_gcEventArgs);
			}

			protected virtual void Dispose(bool disposing)
			{
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			private object m_gcSender;
			private TEventArgs m_gcEventArgs;
		}

		private EventHandler<TEventArgs>       m_gcEventHandler;
		//This is known as "produce and consume" problem. Not it's easier for me
		//at least to use queue for that:)
		private readonly Queue<NotifyRequest>  m_requestQueue;
		private bool                           m_notifyAll;
		private ManualResetEvent               m_gcShutdownEvent;
		private ManualResetEvent               m_gcPutEvent;
		private Thread                         m_gcThread;
		private object                         m_gcLockObject;
	}
}
