using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Cytaria.Engine {
/// <summary>
/// Each pin holds its own HAL handle. Dispose releases it when set, then disposes the wrapper in
/// finally.
/// </summary>
public class GpiInputPin : IDisposable {
	private object m_gcLockObject;
	private int m_index;
	private readonly TalsadexHalHandle m_spTalsadexHal;

	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
				if (m_spTalsadexHal.op_Implicit() != null) m_spTalsadexHal.Release();
			} finally {
				((IDisposable)m_spTalsadexHal).Dispose();
			}
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

/// <summary>
/// GpiInputConfiguration is used to configure player to deal with GPI input signal. You can
/// specify inputs of the GPI to be used as trigger for next file during playback.
///  </summary>
public class GpiInputConfiguration : IDisposable {
	private object m_gcLockObject;
	private readonly TalsadexHalHandle m_spTalsadexHal;
	private readonly List<GpiInputPin> m_pinList;

	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
				foreach (GpiInputPin pin in m_pinList) pin.Dispose();
				if (m_spTalsadexHal.op_Implicit() != null) m_spTalsadexHal.Release();
			} finally {
				((IDisposable)m_spTalsadexHal).Dispose();
			}
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// AsReadOnly wraps m_pinList without copying it. Callers cannot add or remove pins, but later
	/// changes to the list still show through.
	/// </summary>
	public ReadOnlyCollection<GpiInputPin> Pins {
		get {
			ReadOnlyCollection<GpiInputPin> retPtr = m_pinList.AsReadOnly();
			return retPtr;
		}
	}
}
}
