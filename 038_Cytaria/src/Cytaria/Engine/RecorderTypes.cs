namespace Cytaria.Engine
{
	// Taken from 008's MediaEngineEnums (which stays out of the build): the recorder types this
	// part uses and does not declare itself.

	public enum RecorderState
	{
		Error = -1,
		Shutdown = 0,
		Inactive = 0x0001,
		Stop = 0x0002,
		Recording = 0x0003,
	}

	public enum CaptureMode
	{
		Hybrid = 2,
		TimeCode = 1,
		FixedLength = 0,
	}

	public enum TimeCodeSource : uint
	{
		Original = 0,
		Specified = 1,
		None = 2,
	}

	public enum TimeCodeReference
	{
		Auto = 0,
		VITC = 1,
		LTC_Ext = 2,
		LTC_SDI = 3,
	}

	public enum TransportId
	{
		Unknown = 0,
		CannotControl = -1,
		Playback = 1,
		Record = 2,
		RecordPause = 3,
		Stop = 4,
		FastForward = 5,
		Rewind = 6,
		ReversePlaybackPause = 15,
		PlaybackPause = 16,
		Frame = 17,
		ReverseFrame = 14,
		StandBy = 24,
		Eject = 23,
	}

	public enum SpeedMode : uint
	{
		Normal = 0,
		Variable = 1,
		Shuttle = 2,
		Job = 3,
	}

	public enum GpiAction : uint
	{
		Unknown = 255,
		None = 0,
		Rewind = 4,
		Stop = 1,
		VarPlayback = 12,
		CuePrevEvent = 11,
		CueNextEvent = 10,
		Preview = 9,
		Eject = 8,
		CueEnd = 7,
		CueStart = 6,
		FastFwd = 5,
		Record = 3,
		Play = 2,
	}

	public enum GpiChannel
	{
		Channel1 = 0,
		Channel2 = 1,
		Channel3 = 2,
	}
}

namespace Cytaria.Engine
{
	/// <summary>Serial-port control of the deck a recorder emulates.</summary>
	public interface IRemoteDeviceExtension2
	{
		void EnablePort();
		void DisablePort();
	}
}
