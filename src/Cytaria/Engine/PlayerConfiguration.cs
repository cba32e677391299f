/*
 * Exposes player settings as typed properties, each backed by one engine parameter key that is
 * read through GetParam and written through SetParam as a uint. Enum-typed properties cast that
 * number to their enum and int-typed ones cast it to int, so the properties keep no value of their
 * own. Disposing the object releases the single HAL handle it holds.
 */
using System;

namespace Cytaria.Engine {
/// <summary>
/// PlayerConfiguration contains all configurable parameter information about player.
///  </summary>
public partial class PlayerConfiguration : IDisposable {
	/// <summary>
	/// Enum values cross the boundary as their underlying number, so a value that matches no
	/// defined member still casts without error in either direction.
	/// </summary>
	public ComponentType ComponentType {
		get {
			return (ComponentType)GetParam(ITalsadexHal.Param.ENG_COMPONENT_TYPE);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_COMPONENT_TYPE, (uint)value);
		}
	}
	public Scaling Scaling {
		get {
			return (Scaling)GetParam(ITalsadexHal.Param.ENG_SCALING);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_SCALING, (uint)value);
		}
	}
	public SpecialFormat SpecialFormat {
		get {
			return (SpecialFormat)GetParam(ITalsadexHal.Param.ENG_SPECIAL_FORMAT);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_SPECIAL_FORMAT, (uint)value);
		}
	}
	public MonitorChannel MonitorChannel {
		get {
			return (MonitorChannel)GetParam(ITalsadexHal.Param.ENG_MONITOR_CHANNEL);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_MONITOR_CHANNEL, (uint)value);
		}
	}
	public MonitorOSD MonitorOSD {
		get {
			return (MonitorOSD)GetParam(ITalsadexHal.Param.ENG_MONITOR_OSD);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_MONITOR_OSD, (uint)value);
		}
	}
	public SyncSource SyncSource {
		get {
			return (SyncSource)GetParam(ITalsadexHal.Param.ENG_SYNC_SOURCE);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_SYNC_SOURCE, (uint)value);
		}
	}
	/// <summary>
	/// Int settings are sent as uint. In C#'s default unchecked context, a negative value such as
	/// -1 becomes 4294967295 on the way in and casts back to -1 on the way out, so signed values
	/// round-trip.
	/// </summary>
	public int SyncTriPhase {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_SYNC_TRI_PHASE);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_SYNC_TRI_PHASE, (uint)value);
		}
	}
	public int SyncSDBBPhase {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_SYNC_SD_BB_PHASE);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_SYNC_SD_BB_PHASE, (uint)value);
		}
	}
	public int SyncHDBBPhase {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_SYNC_HD_BB_PHASE);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_SYNC_HD_BB_PHASE, (uint)value);
		}
	}
	public AudioMonitorNumber AudioMonitorNumber {
		get {
			return (AudioMonitorNumber)GetParam(ITalsadexHal.Param.ENG_AUDIO_MONITOR_NUMBER);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_AUDIO_MONITOR_NUMBER, (uint)value);
		}
	}
	public int AudioGainL {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_AUDIO_GAIN_L);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_AUDIO_GAIN_L, (uint)value);
		}
	}
	public int AudioGainR {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_AUDIO_GAIN_R);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_AUDIO_GAIN_R, (uint)value);
		}
	}
	/// <summary>
	/// This uses the MonitorChannel enum but a different parameter key, so the headphone channel
	/// and the monitor channel are set independently.
	/// </summary>
	public MonitorChannel HeadphoneChannel {
		get {
			return (MonitorChannel)GetParam(ITalsadexHal.Param.ENG_HEADPHONE_CHANNEL);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_HEADPHONE_CHANNEL, (uint)value);
		}
	}
	public RS422Mode RS422Mode {
		get {
			return (RS422Mode)GetParam(ITalsadexHal.Param.ENG_RS422_MODE);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_RS422_MODE, (uint)value);
		}
	}
	public int RS422StartDelay {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_RS422_START_DELAY);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_RS422_START_DELAY, (uint)value);
		}
	}
	public SetupLevel SetupLevel {
		get {
			return (SetupLevel)GetParam(ITalsadexHal.Param.ENG_SETUP_LEVEL);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_SETUP_LEVEL, (uint)value);
		}
	}
	public int VideoGainY {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_VIDEOGAIN_Y);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_VIDEOGAIN_Y, (uint)value);
		}
	}
	public int VideoGainC {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_VIDEOGAIN_C);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_VIDEOGAIN_C, (uint)value);
		}
	}
	public int Hue {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_HUE);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_HUE, (uint)value);
		}
	}
	public int BlackLevel {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_BLACK_LEVEL);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_BLACK_LEVEL, (uint)value);
		}
	}
	public int VideoOutputLevel {
		get {
			return (int)GetParam(ITalsadexHal.Param.ENG_VIDEO_OUTPUT_LEVEL);
		}
		set {
			SetParam(ITalsadexHal.Param.ENG_VIDEO_OUTPUT_LEVEL, (uint)value);
		}
	}

	/// <summary>
	/// This is the only native reference the disposal path handles.
	/// </summary>
	private readonly TalsadexHalHandle m_spTalsadexHal;

	/// <summary>
	/// Release runs only when the handle currently wraps a non-null pointer. The wrapper's own
	/// Dispose sits in finally, so it still runs if Release throws.
	/// </summary>
	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
				if (m_spTalsadexHal.op_Implicit() != null) m_spTalsadexHal.Release();
			} finally {
				((IDisposable)m_spTalsadexHal).Dispose();
			}
		}
	}
	/// <summary>
	/// This calls Dispose(true) and then suppresses finalization, so cleanup happens through this
	/// explicit call.
	/// </summary>
	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
