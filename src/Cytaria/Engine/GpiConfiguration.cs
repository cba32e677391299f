using System;
using System.Threading;

namespace Cytaria.Engine {
/// <summary>
/// GpiConfiguration is used to configure player to send GPI trigger signal. You can
/// specify inputs of the GPI to be used as trigger for next file during playback. 
///</summary>
public class GpiConfiguration : IDisposable {
	private delegate uint GpiTriggerCallback(
		uint rising,
		uint falling,
		IntPtr paramPtr);
	private readonly msclr.GpiTriggerCallbackRoot m_ahGpiTriggerCallback;
	private readonly TalsadexHalHandle m_spTalsadexHal;
	private readonly msclr.com.GpiTriggerStubHandle m_spGpiTriggerCallback;
	private object m_gcLockObject;
	private IGpiControl m_gcControl;
	private GpiInputConfiguration m_gcGpiInputConfiguration;

	/// <summary>
	/// The HAL is released before the callback stub. The nested finally blocks dispose every
	/// wrapper even if a Release throws, and the callback root is disposed last.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
				if (m_spTalsadexHal.op_Implicit() != null) m_spTalsadexHal.Release();
				if (m_spGpiTriggerCallback.op_Implicit() != null) m_spGpiTriggerCallback.Release();
			} finally {
				try {
					((IDisposable)m_spTalsadexHal).Dispose();
				} finally {
					try {
						((IDisposable)m_spGpiTriggerCallback).Dispose();
					} finally {
						((IDisposable)m_ahGpiTriggerCallback).Dispose();
					}
				}
			}
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Gets and sets the GPI contol which is controlled with this GPI configuration.
	/// This property controls to which player the configuration will be applied.
	/// </summary>
	public IGpiControl Source {
		// Get and set both take m_gcLockObject. The setter stores null as is, with no check.
		get {
			Monitor.Enter(m_gcLockObject);
			try {
				return m_gcControl;
			} finally {
				Monitor.Exit(m_gcLockObject);
			}
		}
		set {
			Monitor.Enter(m_gcLockObject);
			try {
				m_gcControl = value;
			} finally {
				Monitor.Exit(m_gcLockObject);
			}
		}
	}
	/// <summary>
	/// Returns GpiInputConfiguration object with which user can specify input pin configuration.
	/// </summary>
	public GpiInputConfiguration GpiInputConfiguration {
		// Returns the same instance on every call, without taking the lock.
		get {
			return m_gcGpiInputConfiguration;
		}
	}
}
}
