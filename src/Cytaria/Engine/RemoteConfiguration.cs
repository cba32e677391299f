using System;
using System.Threading;

namespace Cytaria.Engine {
/// <summary>
/// RemoteConfiguration provides redundant playback configuration. When user configures a parameter,
/// it is automatically configured also on the mirrored player. 
/// </summary>
public class RemoteConfiguration : IDisposable {
	/// <summary> Gets player which configuration commands are mirrored. </summary>
	public IDeviceEmulation Target {
		// Reads under m_gcLockObject. Dispose sets the field to null, so after disposal this
		// returns null.
		get {
			Monitor.Enter(m_gcLockObject);
			try {
				return m_gcTarget;
			} finally {
				Monitor.Exit(m_gcLockObject);
			}
		}
	}
	/// <summary> Gets player which is controlling the mirrored player. </summary>
	public IDeviceEmulation Source {
		// Read under the same lock as Target. This also returns null after Dispose.
		get {
			Monitor.Enter(m_gcLockObject);
			try {
				return m_gcSource;
			} finally {
				Monitor.Exit(m_gcLockObject);
			}
		}
	}

	private delegate uint DeviceEmulationCallback(
		IntPtr msgPtr,
		IntPtr paramPtr);
	private readonly msclr.DeviceEmulationCallbackRoot m_ahDeviceEmulationCallback;
	private readonly msclr.com.CHalStreamHandle m_spCHalStream;
	private readonly msclr.com.CHalDeviceControlHandle m_spSourceCHalDeviceControl;
	private readonly TalsadexHalHandle m_spTalsadexHal;
	private object m_gcLockObject;
	private IDeviceEmulation m_gcSource;
	private TargetDeviceEmulation m_gcTarget;

	/// <summary>
	/// The target emulation is disposed before the stream, the source device control and the HAL
	/// are released. Each wrapper is disposed in its own nested finally, so a throw in one still
	/// disposes the rest, and the callback root goes last.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
				m_gcSource = null;
				if (m_gcTarget != null) ((IDisposable)m_gcTarget).Dispose();
				m_gcTarget = null;
				if (m_spCHalStream.op_Implicit() != null) m_spCHalStream.Release();
				if (m_spSourceCHalDeviceControl.op_Implicit() != null) m_spSourceCHalDeviceControl.Release();
				if (m_spTalsadexHal.op_Implicit() != null) m_spTalsadexHal.Release();
			} finally {
				try {
					((IDisposable)m_spTalsadexHal).Dispose();
				} finally {
					try {
						((IDisposable)m_spSourceCHalDeviceControl).Dispose();
					} finally {
						try {
							((IDisposable)m_spCHalStream).Dispose();
						} finally {
							((IDisposable)m_ahDeviceEmulationCallback).Dispose();
						}
					}
				}
			}
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
