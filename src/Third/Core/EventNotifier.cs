/*
 * Delivers events on a dedicated background thread. Request queues a sender and arguments under a
 * lock and sets the put event. DoRunning waits on that event and the shutdown event, dequeues one
 * request per wake and calls the current handler outside the lock. With notifyAll set, Request
 * clears pending requests first, so only the newest survives. Shutdown signals the loop to exit,
 * and Dispose also joins the thread, so it blocks until a handler already running returns.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Third
{
	namespace Core
	{
		internal partial class EventNotifier<TEventArgs> : IDisposable where TEventArgs : EventArgs
		{
			private EventHandler<TEventArgs> m_gcEventHandler;
			private readonly Queue<NotifyRequest> m_requestQueue;
			private bool m_notifyAll;
			private ManualResetEvent m_gcShutdownEvent;
			private ManualResetEvent m_gcPutEvent;
			private Thread m_gcThread;
			private Object m_gcLockObject;

			#region Constructor / Destructor
			public EventNotifier(bool notifyAll)
			{
				m_requestQueue					= new Queue<NotifyRequest>();
				m_notifyAll						= notifyAll;
				m_gcShutdownEvent				= new ManualResetEvent( false );
				m_gcPutEvent					= new ManualResetEvent( false );
				m_gcThread						= new Thread( new ThreadStart( DoRunning ) );
				m_gcThread.IsBackground		= true;
				m_gcLockObject					= new Object();

				m_gcThread.Start();
			}

			~EventNotifier()
			{
				Dispose(false);
			}

			private void ShutdownAndWait()
			{
				Shutdown();
				m_gcThread.Join();
			}
			#endregion

			#region Main thread method

			private void DoRunning()
			{
				WaitHandle[] gcWaitHandles		= new WaitHandle[ 2 ];
				NotifyRequest gcRequest			= null;

				gcWaitHandles[0]					= m_gcShutdownEvent;
				gcWaitHandles[1]					= m_gcPutEvent;

				while (true)
				{
					EventHandler<TEventArgs> gcEventHandler	= null;

					// WaitAny returns the lowest signalled index. Shutdown at index 0 therefore
					// wins over pending requests, and any queued requests are dropped once it is
					// set.
					int signaledIndex				= WaitHandle.WaitAny( gcWaitHandles );
					if (signaledIndex == 1)
					{
						gcRequest						= null;
						lock (m_gcLockObject)
						{
							if (m_requestQueue.Count > 0)
							{
								gcRequest					= m_requestQueue.Dequeue();
							}

							// The put event is reset only when the queue is empty, so this
							// manual-reset event keeps the loop waking once for each remaining
							// request.
							if (m_requestQueue.Count == 0)
							{
								m_gcPutEvent.Reset();
							}

							// Copying the delegate inside the lock lets the handler run outside
							// it, so Request calls from other threads are not held up while a
							// handler runs.
							gcEventHandler					= m_gcEventHandler;
						}

						if (gcRequest != null)
						{
							if (gcEventHandler != null)
							{
								gcRequest.ExecuteHandler( gcEventHandler );
							}
						}
					}
					else if (signaledIndex < 1)
					{
						break;
					}
				}
			}
			#endregion

			#region Methods

			public void Shutdown()
			{
				m_gcShutdownEvent.Set();
			}

			public void Request(Object gcSender, TEventArgs gcEventArgs)
			{
				lock (m_gcLockObject)
				{
					// Example: with notifyAll true and two requests pending, a third call leaves
					// only itself in the queue.
					if (m_notifyAll)
					{
						m_requestQueue.Clear();
					}
					m_requestQueue.Enqueue( new NotifyRequest( gcSender, gcEventArgs ) );
					m_gcPutEvent.Set();
				}
			}

			public void AddEventHandler(EventHandler<TEventArgs> gcEventHandler)
			{
				lock (m_gcLockObject)
				{
					m_gcEventHandler				+= gcEventHandler;
				}
			}

			public void RemoveEventHandler(EventHandler<TEventArgs> gcEventHandler)
			{
				lock (m_gcLockObject)
				{
					m_gcEventHandler				-= gcEventHandler;
				}
			}
			#endregion

			#region Dispose
			protected virtual void Dispose(bool disposing)
			{
				ShutdownAndWait();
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
