/*
 * Holds the process-wide engine configuration as one statically created instance that owns one
 * recorder slot and two player slots. The slot accessors and Terminate share one lock object, so
 * reading a slot never overlaps a shutdown. Terminate inactivates every non-null device, turns off
 * player sync mode, then disposes each device and marks the configuration uninitialized.
 */
using System;

namespace Cytaria.Engine
{
	public partial class EngineConfiguration : IDisposable
	{
		// Singleton instance.
		public static EngineConfiguration Singleton
		{
			get
			{
				return EngineConfiguration.m_gcSingleton;
			}//end get.
		}//end Singleton.

		#region EngineConfiguration::Member Variables
		private object				m_gcLockObject;

		private ContentRecorder[]	m_gcRecorders;
		public ContentRecorder		Recorder
		{
			get
			{
				lock(this.m_gcLockObject)
				{
					return m_gcRecorders[0];
				}
			}//end get.
		}//end Recorder.

		private ContentPlayer[]		m_gcPlayers;
		public ContentPlayer		Player1
		{
			get
			{
				lock(this.m_gcLockObject)
				{
					return m_gcPlayers[0];
				}
			}//end get.
		}//end Player1.
		public ContentPlayer		Player2
		{
			get
			{
				lock(this.m_gcLockObject)
				{
					return m_gcPlayers[1];
				}
			}//end get.
		}//end Player2.

		/// <summary>
		/// Created by the static initializer, so Singleton never returns null once the type is
		/// loaded.
		/// </summary>
		private static EngineConfiguration	m_gcSingleton	= new EngineConfiguration();
		private bool				m_initialized;
		#endregion
		//-------------------------------
		#region EngineConfiguration::(De)Constructors
		private EngineConfiguration()
		{
			this.m_gcLockObject	= new object();
			// Array slots start as null, so Recorder, Player1 and Player2 return null until
			// something fills them, and Terminate skips null entries.
			this.m_gcRecorders	= new ContentRecorder[1];
			this.m_gcPlayers	= new ContentPlayer[2];

			m_initialized			= false;
		}//end Constructor.

		private void DisposeManaged()
		{
			ReleaseUnmanaged();
		}//end DisposeManaged.

		private void ReleaseUnmanaged()
		{
		}//end ReleaseUnmanaged.

		protected virtual void Dispose(bool disposing)
		{
			if(disposing) DisposeManaged();
			else ReleaseUnmanaged();
		}//end Dispose.

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}//end Dispose.
		#endregion
		//----------------------------
		#region EngineConfiguration::Public Methods
		public void Initialize()
		{
				InitializeEx(false);
		}//end Initialize.
		//-------------------
		public void Terminate()
		{
			lock(this.m_gcLockObject)
			{
						foreach(ContentRecorder recorder in this.m_gcRecorders) if(recorder != null) recorder.Inactivate();
						foreach(ContentPlayer   player   in this.m_gcPlayers)   if(player != null)   player.Inactivate();

						// Sync mode is cleared only after every device is inactivated and before
						// any is disposed, so no player is disposed while still synced.
						foreach(ContentPlayer player in this.m_gcPlayers)
						{
							if(player != null && (player.SyncMode)) player.SyncMode = false;
						}//end foreach.
						foreach(ContentRecorder recorder in this.m_gcRecorders) if(recorder != null) recorder.Dispose();
						foreach(ContentPlayer player in this.m_gcPlayers)		  if(player != null)	player.Dispose();

						this.m_initialized		= false;
			}
		}//end Terminate.
		#endregion
	}//end EngineConfiguration.
}//end namespace.
