using System;
using Third.Common;

#pragma warning disable 1591

// Types of the play-out/record engine that the current callers use under Third.Core. Older
// copies stand under Cytaria.Engine (008) and Cytaria.Engine2 (009); those parts stay out of the
// build, so the types are declared here under the name the callers use.
namespace Third.Core
{
	/// <summary>State of a player, reported by StateChanged.</summary>
	public enum PlayerState
	{
		Unknown = -1,
		Stop = 0,
		Play = 1,
		Pause = 2,
		Cue = 3,
		Recue = 4,
	}

	/// <summary>What a player does when playing reaches the end of its bound.</summary>
	public enum EndFrame
	{
		/// <summary>Holds the last frame of the bound.</summary>
		Freeze = 0,
		/// <summary>Plays on past the bound into the following material.</summary>
		PlayNext = 1,
		/// <summary>Stops and puts out black.</summary>
		Black = 2,
		/// <summary>Plays on to the tail of the loaded material.</summary>
		PlayToTail = 3,
		/// <summary>Holds the frame at the end of a file that is still being recorded.</summary>
		LoopRecord = 4,
	}

	public enum SpeedMode : uint
	{
		Normal = 0,
		Variable = 1,
		Shuttle = 2,
		Jog = 3,
	}

	public enum TransportId
	{
		Undefined = -1,
		Stop = 0,
		Play = 1,
		Cue = 2,
		Fastforward = 3,
		Rewind = 4,
		NextSingleFrame = 5,
		PrevSingleFrame = 6,
		Eject = 7,
		LoopPlay = 8,
		Record = 9,
	}

	/// <summary>Extended (non-transport) commands a remote controller sends.</summary>
	public enum ExtendedCommand
	{
		NextCueUp = 0,
		PrevCueUp = 1,
	}

	public enum MonitorChannel
	{
		Off = 0,
		Left = 1,
		Right = 2,
		Stereo = 3,
		Mixed = 4,
		LTC_R = 5,
		LTC_RL = 6,
		LTC_L = 7,
	}

	public enum MonitorOSD
	{
		Off = 0,
		Current = 1,
		Remain = 2,
		All = 3,
	}

	public enum SyncSource
	{
		Internal = 0,
		External = 1,
		Input = 2,
	}

	public enum RS422Mode
	{
		Off = 0,
		BVW = 1,
		Recorder = 2,
	}

	public enum AudioMonitorNumber
	{
		CH1_CH2 = 0,
		CH3_CH4 = 1,
		CH5_CH6 = 2,
		CH7_CH8 = 3,
		CH9_CH10 = 4,
		CH11_CH12 = 5,
		CH13_CH14 = 6,
		CH15_CH16 = 7,
		AnalogInputOutput1 = 8,
		AnalogInputOutput2 = 9,
		IpInputOutput1 = 10,
		IpInputOutput2 = 11,
		IpInputOutput3 = 12,
		IpInputOutput4 = 13,
		IpInputOutput5 = 14,
		IpInputOutput6 = 15,
	}

	public enum GpiAction : uint
	{
		None = 0,
		Stop = 1,
		Play = 2,
		Record = 3,
		Rewind = 4,
		FastFwd = 5,
		CueStart = 6,
		CueEnd = 7,
		Eject = 8,
		Preview = 9,
		CueNextEvent = 10,
		CuePrevEvent = 11,
		VarPlayback = 12,
		Unknown = 255,
	}

	/// <summary>State of a board stream.</summary>
	public enum StreamState
	{
		Closed = 0,
		Activated = 1,
		Suspended = 2,
		Disabled = 3,
		Active = 4,
		SD = 5,
		DVCPRO = 6,
	}

	public enum TransitionType
	{
		Cut = 0,
		Mix = 1,
	}

	public enum ChannelSelectMode
	{
		None = 0,
		Fill = 1,
		Key = 2,
		KeyWithFill = 3,
		InputVideo1 = 4,
		InputVideo2 = 5,
	}

	public enum ChannelSelectType
	{
		None = 0,
		Fill = 1,
		Key = 2,
		KeyWithFill = 3,
		InputVideo1 = 4,
		InputVideo2 = 5,
	}

	public enum TCChaseMode
	{
		Off = 0,
		On = 1,
	}

	public enum TCChaseRelockMode
	{
		Disable = 0,
		ByTapeDiscontinuity = 1,
	}

	public enum TCChaseStopMode
	{
		Disable = 0,
		FreewheelByCountdown = 1,
	}

	public enum SDI3GLevel
	{
		LevelA = 0,
		LevelB = 1,
	}

	public enum SDIQuadLink
	{
		SquareDivision = 0,
		TwoSampleInterleave = 1,
	}

	public enum LtcMonitorSelect
	{
		LTC_Off = 0,
		Stereo = 1,
	}

	public enum GpiChannel
	{
		Channel1 = 0,
		Channel2 = 1,
		Channel3 = 2,
	}

	[Flags]
	public enum NextPreviewTarget
	{
		None = 0,
		Preview = 1,
		OsdImage = 2,
	}

	public enum MonitorOutputChannel
	{
		Undefined = -1,
		None = 0,
		M1 = 1,
		M2 = 2,
		M3 = 3,
		M4 = 4,
		M5 = 5,
		M6 = 6,
		M7 = 7,
		M8 = 8,
	}

	/// <summary>What a monitor output shows of its channel.</summary>
	[Flags]
	public enum MonitorOutputSource
	{
		None = 0,
		Playout = 1 << 0,
		Next = 1 << 1,
		/// <summary>The picture (Playout or Next) the output shows, the part of the source kept in the settings.</summary>
		Reversed = Playout | Next,
		NextFlag = 1 << 2,
		Osd = 1 << 3,
		Stream = 1 << 4,
		StreamMulti = 1 << 5,
		WorkStation = 1 << 6,
	}

	/// <summary>The monitor output the HDMI output shows.</summary>
	public enum HDMIOutputSource
	{
		A = 0,
		B = 1,
		C = 2,
		D = 3,
		E = 4,
		F = 5,
		G = 6,
		H = 7,
	}

	/// <summary>
	/// Where a player draws its on-screen display. The names None, Preview, MonitorOutput,
	/// SdiOutputAndPreview, MonitorOutputAndPreview and All are the ones the settings store
	/// (Third.Config.OsdTarget); ChannelMask covers the bits kept per channel.
	/// </summary>
	[Flags]
	public enum OsdTarget
	{
		None = 0,
		Preview = 0x01,
		Output = 0x02,
		VideoMonitor = 0x04,
		Monitor = 0x08,
		MonitorOutput = 0x10,
		Input = 0x20,
		Content = 0x40,
		ChannelMask = Preview | Output | VideoMonitor,
		SdiOutputAndPreview = Output | Preview,
		MonitorOutputAndPreview = MonitorOutput | Preview,
		All = Preview | Output | VideoMonitor | Monitor | MonitorOutput,
	}

	/// <summary>Position of the on-screen display; the names are those of Third.Config.OsdPosition.</summary>
	public enum OsdPosition
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight,
	}

	/// <summary>Size of the on-screen display; the names are those of Third.Config.OsdSize.</summary>
	public enum OsdSize
	{
		Large,
		Medium,
		Small,
	}

	/// <summary>Items the on-screen display shows.</summary>
	[Flags]
	public enum OsdOption
	{
		None = 0,
		CurrentTimeCode = 0x001,
		RemainTimeCode = 0x002,
		AudioLevelMeter = 0x004,
		UnderScan = 0x008,
		Background = 0x010,
		ContentName = 0x020,
		SourceFileName = ContentName,
		ChannelIndicator = 0x080,
		Preview = 0x100,
		PreviewTopbarItemName = Preview,
	}

	/// <summary>How the on-screen display counts time code frames at high frame rates.</summary>
	public enum OsdTimecodeMode
	{
		ActualMediaFps,
		HighRate,
	}

	public struct RGBColor
	{
		public int R { get; set; }
		public int G { get; set; }
		public int B { get; set; }
	}

	/// <summary>Where and how a player draws its on-screen display.</summary>
	public struct OsdSetting
	{
		public OsdTarget Target { get; set; }
		public OsdPosition Position { get; set; }
		public OsdSize Size { get; set; }
		public OsdOption Option { get; set; }
		public OsdTimecodeMode TcMode { get; set; }
		public uint DisplayStartChannel { get; set; }
		public RGBColor PreviewBorderColor { get; set; }
	}


	public enum DiscontinuousTimeCodeAction
	{
		Ignore = 0,
		CreateNewFile = 1,
	}

	public class StreamChangedEventArgs : EventArgs
	{
		public StreamChangedEventArgs(Stream stream)
		{
			Stream = stream;
			Name = stream.ToString();
		}

		public Stream Stream { get; }

		/// <summary>Name of the stream that was opened or closed.</summary>
		public string Name { get; }
	}

	public interface IDeviceEmulation
	{
		void SendTransportCommand(TransportId cmdId);
		void CueUp(TimeCode timeCode, TransportId id);
		void SetSpeed(Fraction speed, SpeedMode mode);
		void GetSpeed(ref Fraction speed, ref SpeedMode mode);
		void GetCurrentTrasportStatus(ref TransportId id);
		void GetCurrentTC(Fraction frameRate, ref TimeCode timeCode);
		void Abort();
	}

	public interface IGpiControl
	{
		void ReceiveGpiTrigger(uint rising, uint falling);
	}

	public interface IRemoteDeviceExtension
	{
		void ReceiveCommand(ExtendedCommand command);
	}

	public interface IRemoteDeviceExtension2
	{
		void EnablePort();
		void DisablePort();
	}

	public interface IRemoteDeviceLower
	{
	}

	public interface IExportParameter
	{
	}

	public interface IFormat
	{
	}

	public interface IStreamInfo
	{
	}

	public interface IMonitorOutputConfiguration
	{
	}

	public interface IContentPlayer : IDisposable
	{
		System.Collections.ObjectModel.ReadOnlyCollection<StreamInfo> SupportedStreams { get; }
		bool IsDisposed { get; }
		bool IsActivated { get; }
		bool IsRefLocked { get; }
	}

	public interface IContentRenderer
	{
	}

	public interface INdiOutput
	{
		void EnableNdiOutput(string sourceName, bool isMonitorOutput);
		void DisableNdiOutput(string sourceName, bool isKeepSourceNames);
	}
}

namespace Briteto.Engine
{
	/// <summary>Reports the progress of a render.</summary>
	public interface IUpdateNotifier
	{
		event EventHandler<RenderUpdateEventArgs> Updated;
	}

	public class RenderUpdateEventArgs : EventArgs
	{
		public RenderUpdateEventArgs(long total, long current)
		{
			Total = total;
			Current = current;
		}

		/// <summary>Frames to render.</summary>
		public long Total { get; }

		/// <summary>Frames rendered so far.</summary>
		public long Current { get; }
	}
}

namespace Briteto
{
	/// <summary>A render operation (import, export, still clip) that runs until done or stopped.</summary>
	public interface ITask : IOperation, System.IDisposable
	{
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool Start();

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool Stop();

		string LastError { get; }

		void AddMarker(long frame, string comment);

		void DelMarker(long frame);

		void UpdateMarker(long frame, string comment);
	}
}
