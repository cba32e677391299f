using System;

namespace Cytaria.Engine {
public class GpiTriggers : IDisposable {
	private readonly msclr.com.SequenceBodyHandle m_spBody;

	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
				if (m_spBody.op_Implicit() != null) m_spBody.Release();
			} finally {
				((IDisposable)m_spBody).Dispose();
			}
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

/// <summary>
/// FileSequence works as a wrapper for the file SyncList where playlist data is stored.
/// FileSequence notifies the information of current playback progress. It provides current 
/// filename, timecode, and other information.
///</summary>
public class FileSequence : IDisposable {
	private readonly msclr.com.SequenceBodyHandle m_spBody;
	private GpiTriggers m_gcGpiTriggers;

	/// <summary>
	/// The triggers are disposed and the field cleared before the body is released, so the
	/// GpiTriggers getter returns null once disposal has run.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
				if (m_gcGpiTriggers != null) {
					((IDisposable)m_gcGpiTriggers).Dispose();
					m_gcGpiTriggers = null;
				}
				if (m_spBody.op_Implicit() != null) m_spBody.Release();
			} finally {
				((IDisposable)m_spBody).Dispose();
			}
		}
	}
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Returns the instance this FileSequence owns and disposes. It is null after Dispose.
	/// </summary>
	public GpiTriggers GpiTriggers {
		get {
			GpiTriggers retPtr = m_gcGpiTriggers;
			return retPtr;
		}
	}
}
}
