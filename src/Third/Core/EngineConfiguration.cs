/*
 * Keeps one process-wide configuration that lists input, output and plug-in device names and holds
 * the recorders, players and converters made for them, all guarded by a single lock. Callers reach
 * it through CreateProxy: each proxy adds a reference when built and releases it on Dispose. The
 * first reference initializes the device layer and fills the name lists, and dropping the last one
 * terminates it. Each getter also initializes on demand, so reading before any proxy exists still
 * returns filled lists.
 */
using Interop.Handles;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Third.Core
{
	public sealed partial class EngineConfiguration : IDisposable
	{
		/// <summary>
		/// Converters are kept as ContentPlayer objects, in a list separate from the players.
		/// </summary>
		private List<ContentPlayer> m_gcPlayers;
		private List<ContentRecorder> m_gcRecorders;
		private List<ContentPlayer> m_gcConverters;

		private bool m_initialized;
		private object m_gcLockObject;

		private List<string> m_playerNames;
		private List<string> m_recorderNames;
		private List<string> m_converterNames;

		/// <summary>
		/// Counts live proxies: 0 means no proxy holds the configuration.
		/// </summary>
		private UInt32 m_count;

		private static EngineConfiguration m_gcSingleton = new EngineConfiguration();

		private EngineConfiguration()
		{
			m_count = 0;
			m_gcLockObject = new object();
			m_initialized = false;

			m_playerNames = new List<string>();
			m_recorderNames = new List<string>();
			m_converterNames = new List<string>();

			m_gcPlayers = new List<ContentPlayer>();

			m_gcRecorders = new List<ContentRecorder>();

			m_gcConverters = new List<ContentPlayer>();
		}

		/// <summary>
		/// Example: the first call sees 0, initializes, and returns 1; a second call returns 2
		/// without initializing. If a getter already initialized, Initialize only logs a warning.
		/// </summary>
		internal UInt32 AddRef()
		{
			lock (m_gcLockObject)
			{
				if (m_count == 0)
					Initialize();

				return ++m_count;
			}
		}

		/// <summary>
		/// Example: from 2 this returns 1 and keeps everything; from 1 it reaches 0 and runs
		/// Terminate, which clears all objects and names.
		/// </summary>
		internal UInt32 Release()
		{
			lock (m_gcLockObject)
			{
				if (--m_count == 0)
					Terminate();

				return m_count;
			}
		}

		public static EngineConfigurationProxy CreateProxy()
		{
			return new EngineConfigurationProxy(m_gcSingleton);
		}


		public IEnumerable<string> PlayerNames
		{
			get
			{
				// The lock is reentrant, so calling Initialize while holding it on the same thread
				// does not block.
				lock (m_gcLockObject)
				{
					if (!m_initialized)
						Initialize();

					return m_playerNames;
				}
			}
		}
		public ReadOnlyCollection<ContentPlayer> Players
		{
			get
			{
				lock (m_gcLockObject)
				{
					if (!m_initialized)
						Initialize();

					// AsReadOnly wraps the live list, so later creates or clears show through the
					// returned collection.
					return m_gcPlayers.AsReadOnly();
				}
			}
		}

		public IEnumerable<string> RecorderNames
		{
			get
			{
				lock (m_gcLockObject)
				{
					if (!m_initialized)
						Initialize();

					return m_recorderNames;
				}
			}
		}
		public ReadOnlyCollection<ContentRecorder> Recorders
		{
			get
			{
				lock (m_gcLockObject)
				{
					if (!m_initialized)
						Initialize();

					return m_gcRecorders.AsReadOnly();
				}
			}
		}

		public IEnumerable<string> ConverterNames
		{
			get
			{
				lock (m_gcLockObject)
				{
					if (!m_initialized)
						Initialize();

					return m_converterNames;
				}
			}
		}
		public ReadOnlyCollection<ContentPlayer> Converters
		{
			get
			{
				lock (m_gcLockObject)
				{
					if (!m_initialized)
						Initialize();

					return m_gcConverters.AsReadOnly();
				}
			}
		}


		public void ClearPlayers()
		{
			lock (m_gcLockObject)
			{
				// Each child is wrapped in a handle that is disposed right after it, and only
				// activated players are inactivated.
				foreach (var child in m_gcPlayers)
					using (new ContentPlayerHandle(child))
						if (child.IsActivated)
							child.Inactivate();

				m_gcPlayers.Clear();
			}
		}

		public void ClearRecorders()
		{
			lock (m_gcLockObject)
			{
				// Unlike players and converters, every recorder is inactivated without checking
				// whether it is active.
				foreach (var child in m_gcRecorders)
					using (new ContentRecorderHandle(child))
						child.Inactivate();

				m_gcRecorders.Clear();
			}
		}

		public void ClearConverters()
		{
			lock (m_gcLockObject)
			{
				foreach (var child in m_gcConverters)
					using (new ContentPlayerHandle(child))
						if (child.IsActivated)
							child.Inactivate();

				m_gcConverters.Clear();
			}
		}


		public void Initialize()
		{
			lock (m_gcLockObject)
			{
				// Without this guard a second call would AddRange the device names again and
				// duplicate every entry.
				if (m_initialized)
				{
					System.Diagnostics.Trace.TraceWarning("EngineConfiguration has initialized.");
					return;
				}

				DeviceConfiguration.Instance.Initialize();

				// Recorders draw on input devices, players on output devices and converters on
				// plug-in devices.
				m_recorderNames.AddRange(DeviceConfiguration.Instance.GetInputDeviceNames());
				m_playerNames.AddRange(DeviceConfiguration.Instance.GetOutputDeviceNames());
				m_converterNames.AddRange(DeviceConfiguration.Instance.GetPlugInDeviceNames());

				m_initialized = true;
			}
		}

		public void Terminate()
		{
			lock (m_gcLockObject)
			{
				if (!m_initialized)
					return;

				// Objects are inactivated and dropped before DeviceConfiguration is terminated, so
				// inactivation runs while the device layer is still up.
				ClearPlayers();
				ClearRecorders();
				ClearConverters();

				m_playerNames.Clear();
				m_recorderNames.Clear();
				m_converterNames.Clear();

				DeviceConfiguration.Instance.Terminate();

				//	clear any circular references in the object graph;
				//	it helps the garbage collector to reclaim unreferenced objects
				//	during the finalization sweep..
				GC.Collect();

				// Resetting the flag lets a later AddRef or getter initialize again from scratch.
				m_initialized = false;
			}
		}


		#region IDisposable 

		protected void Dispose(bool disposing)
		{
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion


		#region Nested Proxy Class

		public sealed class EngineConfigurationProxy : IDisposable
		{
			private EngineConfiguration m_gcConfiguration;

			/// <summary>
			/// Building a proxy counts as a reference, so the configuration is initialized by the
			/// time the constructor returns.
			/// </summary>
			public EngineConfigurationProxy(EngineConfiguration configuration)
			{
				m_gcConfiguration = configuration;

				configuration.AddRef();
			}


			/// <summary>
			/// Each member forwards to the shared configuration, which takes its own lock.
			/// </summary>
			public IEnumerable<string> PlayerNames
			{
				get
				{
					return m_gcConfiguration.PlayerNames;
				}
			}
			public void CreatePlayer(string name)
			{
				m_gcConfiguration.CreatePlayer(name);
			}
			public ReadOnlyCollection<ContentPlayer> Players
			{
				get
				{
					return m_gcConfiguration.Players;
				}
			}


			public IEnumerable<string> RecorderNames
			{
				get
				{
					return m_gcConfiguration.RecorderNames;
				}
			}
			public void CreateRecorder(string name)
			{
				m_gcConfiguration.CreateRecorder(name);
			}
			public ReadOnlyCollection<ContentRecorder> Recorders
			{
				get
				{
					return m_gcConfiguration.Recorders;
				}
			}


			public IEnumerable<string> ConverterNames
			{
				get
				{
					return m_gcConfiguration.ConverterNames;
				}
			}
			public ContentPlayer CreateConverter(string name)
			{
				return m_gcConfiguration.CreateConverter(name);
			}
			public ReadOnlyCollection<ContentPlayer> Converters
			{
				get
				{
					return m_gcConfiguration.Converters;
				}
			}


			public void ClearPlayers()
			{
				m_gcConfiguration.ClearPlayers();
			}
			public void ClearRecorders()
			{
				m_gcConfiguration.ClearRecorders();
			}
			public void ClearConverters()
			{
				m_gcConfiguration.ClearConverters();
			}


			#region IDisposable 

			/// <summary>
			/// Only an explicit Dispose releases the reference; a proxy that is never disposed
			/// keeps the count above zero.
			/// </summary>
			protected void Dispose(bool disposing)
			{
				if (disposing)
				{
					m_gcConfiguration.Release();
				}
			}
			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			#endregion

		}

		#endregion
	}
}
