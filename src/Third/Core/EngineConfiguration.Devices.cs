/*
 * Each Create method takes the instance lock, runs Initialize on first use, opens the named device
 * of the matching kind through the shared DeviceConfiguration, wraps it, and adds the wrapper to
 * the list for that kind before returning it. OpenDevice throws ArgumentException for a name that
 * yields no device, so nothing is wrapped or listed then.
 */
using System;
using TestIo;

namespace Third.Core
{
	// Managed half of the engine configuration: creates players, recorders and converters on
	// the devices the device configuration lists.
	public sealed partial class EngineConfiguration
	{
		public unsafe ContentPlayer CreatePlayer(string name)
		{
			// The initialized check, Initialize and the list Add all run under one lock.
			lock (m_gcLockObject)
			{
				if (!m_initialized)
					Initialize();

				ContentPlayer gcPlayer = new ContentPlayer(OpenDevice(name, DeviceKind.Output));
				m_gcPlayers.Add(gcPlayer);
				return gcPlayer;
			}
		}

		public unsafe ContentRecorder CreateRecorder(string name)
		{
			lock (m_gcLockObject)
			{
				if (!m_initialized)
					Initialize();

				ContentRecorder gcRecorder = new ContentRecorder((IntPtr)OpenDevice(name, DeviceKind.Input));
				m_gcRecorders.Add(gcRecorder);
				return gcRecorder;
			}
		}

		public unsafe ContentPlayer CreateConverter(string name)
		{
			lock (m_gcLockObject)
			{
				if (!m_initialized)
					Initialize();

				ContentPlayer gcConverter = ContentPlayer.CreateContentPlayerToExport(OpenDevice(name, DeviceKind.PlugIn));
				m_gcConverters.Add(gcConverter);
				return gcConverter;
			}
		}

		private static unsafe ICHal* OpenDevice(string name, DeviceKind kind)
		{
			ICHal* pCHal = DeviceConfiguration.Instance.OpenDevice(name, kind);
			if (pCHal == null)
			{
				// A null pointer from DeviceConfiguration is the only failure case handled here.
				throw new ArgumentException("No such device: " + name);
			}
			return pCHal;
		}
	}
}
