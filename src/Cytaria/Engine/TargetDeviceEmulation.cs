/*
 * Holds a device-control handle and, on disposal, releases it only if it is non-null, disposing
 * the handle wrapper even if Release throws.
 */
using System;

namespace Cytaria.Engine {
internal partial class TargetDeviceEmulation : IDeviceEmulation, IDisposable {
	private readonly msclr.com.CHalDeviceControlHandle m_spCHalDeviceControl;
	private object m_gcLockObject;

	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
				if (m_spCHalDeviceControl.op_Implicit() != null) m_spCHalDeviceControl.Release();
			} finally {
				((IDisposable)m_spCHalDeviceControl).Dispose();
			}
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
