// Stand-in for the native interfaces of the capture/playout board's libraries (capture HAL
// ICHal*, ITalsadexHal/Gpi/Param, IThdDeviceManager, play-out and record cores, preview windows,
// ASIO). The board and its native libraries are not rebuilt: each interface is declared here as a
// small struct that the managed engine reaches through a pointer, as it did with the native one.
// The struct holds a GC handle to the simulated "Test I/O" board object (TestIo namespace) that
// does the work behind it.
using System;
using System.Runtime.InteropServices;

namespace TestIo
{
	/// <summary>Allocates and frees the native interface blocks that point at simulated objects.</summary>
	internal static unsafe class NativeInterface
	{
		internal static T* Create<T>(object target) where T : unmanaged
		{
			IntPtr* p = (IntPtr*)Marshal.AllocHGlobal(IntPtr.Size);
			*p = GCHandle.ToIntPtr(GCHandle.Alloc(target));
			return (T*)p;
		}

		internal static object Target(IntPtr handle)
		{
			return GCHandle.FromIntPtr(handle).Target;
		}

		/// <summary>Frees the block and its handle; a null pointer is ignored.</summary>
		internal static void Release(void* p)
		{
			if (p == null)
				return;
			GCHandle.FromIntPtr(*(IntPtr*)p).Free();
			Marshal.FreeHGlobal((IntPtr)p);
		}
	}
}

internal struct ICHal { private IntPtr m_object; internal TestIo.BoardDevice Target => (TestIo.BoardDevice)TestIo.NativeInterface.Target(m_object); }
internal struct IThdDeviceManager { private IntPtr m_object; internal TestIo.Board Target => (TestIo.Board)TestIo.NativeInterface.Target(m_object); }
internal struct ITalsadexWatchDogTimer { private IntPtr m_object; }
internal struct ITalsadexParam { private IntPtr m_object; internal TestIo.ParamStore Target => (TestIo.ParamStore)TestIo.NativeInterface.Target(m_object); }
internal struct ITalsadexParam2 { private IntPtr m_object; internal TestIo.ParamStore Target => (TestIo.ParamStore)TestIo.NativeInterface.Target(m_object); }
internal struct ITalsadexGpi { private IntPtr m_object; internal TestIo.Gpi Target => (TestIo.Gpi)TestIo.NativeInterface.Target(m_object); }
internal struct ITalsadexGpi2 { private IntPtr m_object; internal TestIo.Gpi Target => (TestIo.Gpi)TestIo.NativeInterface.Target(m_object); }
internal struct ITalsadexGpiCallback { private IntPtr m_object; internal Action<uint, uint> Target => (Action<uint, uint>)TestIo.NativeInterface.Target(m_object); }
internal struct ICHalStream { private IntPtr m_object; internal TestIo.BoardStream Target => (TestIo.BoardStream)TestIo.NativeInterface.Target(m_object); }
internal struct ICHalFormat { private IntPtr m_object; internal TestIo.BoardFormat Target => (TestIo.BoardFormat)TestIo.NativeInterface.Target(m_object); }
internal struct ICHalStreamDataFlow { private IntPtr m_object; internal TestIo.BoardStream Target => (TestIo.BoardStream)TestIo.NativeInterface.Target(m_object); }
internal struct ICHalDeviceControl { private IntPtr m_object; internal TestIo.Transport Target => (TestIo.Transport)TestIo.NativeInterface.Target(m_object); }
internal struct ICHalDeviceCB { private IntPtr m_object; }
internal struct IPlayoutEngine { private IntPtr m_object; internal TestIo.Transport Target => (TestIo.Transport)TestIo.NativeInterface.Target(m_object); }
internal struct IPlayoutSource { private IntPtr m_object; internal TestIo.Transport Target => (TestIo.Transport)TestIo.NativeInterface.Target(m_object); }
internal struct IPlayoutRenderer { private IntPtr m_object; internal TestIo.BoardStream Target => (TestIo.BoardStream)TestIo.NativeInterface.Target(m_object); }
internal struct ISequencePlayoutSourceOption { private IntPtr m_object; internal TestIo.Transport Target => (TestIo.Transport)TestIo.NativeInterface.Target(m_object); }
internal struct IHalPlayoutRendererOption { private IntPtr m_object; internal TestIo.BoardStream Target => (TestIo.BoardStream)TestIo.NativeInterface.Target(m_object); }
internal struct IPlayoutEventCallback { private IntPtr m_object; }
internal struct IPlayoutUpdateCallback { private IntPtr m_object; }
internal struct IPreviewContainer { private IntPtr m_object; internal TestIo.Preview Target => (TestIo.Preview)TestIo.NativeInterface.Target(m_object); }
internal struct IPreviewWindow { private IntPtr m_object; internal TestIo.Preview Target => (TestIo.Preview)TestIo.NativeInterface.Target(m_object); }
internal struct ITalsadexTCStatusCB { private IntPtr m_object; }
internal struct ITalsadexTCStatusCB3
{
	private IntPtr m_object;

	/// <summary>Time-code chase status block: one chase state and time code per channel.</summary>
	internal struct TCChaseStatus3_
	{
		internal uint Ltc;
		internal uint P1;
		internal uint P2;
		internal uint P3;
	}
}
internal struct ITalsadexRemoteDeviceExtensionCB { private IntPtr m_object; }
internal struct ITalsadexRemoteDeviceExtension { private IntPtr m_object; }
internal struct ITalsadexAsio
{
	private IntPtr m_object;

	internal struct tagDriverInfo
	{
		internal int asioVersion;
	}
}
internal struct IContentSequence { private IntPtr m_object; }
internal struct IContentEntry { private IntPtr m_object; }
internal struct IContentItem { private IntPtr m_object; }
internal struct IMovieItem { private IntPtr m_object; }
internal struct IFrozenFrameItem { private IntPtr m_object; }
internal struct IDataPrimitive { private IntPtr m_object; }
internal struct IPlaybackDataAttribute { private IntPtr m_object; }
internal struct IRecordCore { private IntPtr m_object; }
internal struct IRecordEngine { private IntPtr m_object; internal TestIo.Capture Target => (TestIo.Capture)TestIo.NativeInterface.Target(m_object); }
internal struct IRecordCapture { private IntPtr m_object; internal TestIo.Capture Target => (TestIo.Capture)TestIo.NativeInterface.Target(m_object); }
internal struct IRecordEngineEventCallback { private IntPtr m_object; }
internal struct IRecordExporterEventCallback { private IntPtr m_object; }
internal struct IRecordCaptureUpdateCallback { private IntPtr m_object; }
internal struct IRecordCaptureEventCallback { private IntPtr m_object; }
internal struct IPositionData { private IntPtr m_object; }
internal struct IFileClip { private IntPtr m_object; }

namespace ATL
{
	internal struct SoundDataStruct { private long m_reserved; }
	internal struct TrackSlot { private long m_reserved; }
	internal struct TrackMeta { private long m_reserved; }
}

namespace std
{
	internal struct ChannelInfoList { private long m_reserved; }
	internal struct DriverInfoList { private long m_reserved; }
}

internal struct ITalsadexHal
{
	private IntPtr m_object;
	internal TestIo.ParamStore Target => (TestIo.ParamStore)TestIo.NativeInterface.Target(m_object);

	/// <summary>Parameter numbers of the board's parameter store.</summary>
	internal enum Param : uint
	{
		REFERENCE1_PLAYACK = 0x100,
		AUDIO_SOURCE1,
		AUDIO_MONITOR1,
		RS422_MODE,
		SDI_QUADLINK1,
		SSofar_MonitorChannel = 0x200,
		SSofar_MonitorOSD,
		SSofar_SyncSource,
		SSofar_VideoVShift,
		SSofar_VideoHShift,
		SSofar_AudioMonitorNumber,
		SSofar_HeadphoneChannel,
		SSofar_RS422Mode,
		SSofar_RS422StartDelay,
		SSofar_RS422StopDelay,
		SSofar_TCChaseMode,
		SSofar_TCChaseDelay,
		SSofar_TCChaseRelockMode,
		SSofar_TCChaseStopMode,
		SSofar_TCChaseTolerance,
		SSofar_LTCMonitorSelect,
		SSofar_AudioMonitorChannel,
		SSofar_SDI3GLevel,
		SSofar_SDIQuadLink,
		SSofar_LtcOutputChannel1,
		SSofar_LtcOutputChannel2,
	}
}
