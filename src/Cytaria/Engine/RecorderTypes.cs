namespace Cytaria.Engine
{
	// Taken from 008's MediaEngineEnums (which stays out of the build): the recorder types this
	// part uses and does not declare itself, with the member names the callers use.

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
		InternalSystem = 0,
		Vitc = 1,
		Ltc = 2,
	}

	public enum TransportId
	{
		tidStop = 4,
		tidPlay = 1,
		tidRecord = 2,
		tidPause = 16,
		tidFastForward = 5,
		tidRewind = 6,
		tidEject = 23,
		tidStep = 17,
		tidRevStep = 14,
		Record = tidRecord,
		Stop = tidStop,
	}

	public enum SpeedMode : uint
	{
		SPEED_NORMAL = 0,
		SPEED_VARIABLE = 1,
		SPEED_SHUTTLE = 2,
		SPEED_JOGGING = 3,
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
