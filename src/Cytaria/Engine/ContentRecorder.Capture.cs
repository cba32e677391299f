/*
 * Drives one recording channel of a capture board. The constructor queries the board's native
 * interfaces and builds the configuration objects. Activate opens the selected stream in the
 * selected format and wires up a Capture object, Record and Stop start and end writing to the
 * target's media file, and Inactivate undoes Activate. Recorder state, the recorded range and the
 * native pointers are shared under m_gcLockObject, and callers must Activate before Record. Frame
 * counts arrive through OnFrameCaptured and go out as video update events, while state changes go
 * out through the state-change notifier.
 */
using System;
using System.Collections.Generic;
using Third;
using Third.Common;
using Third.Common.Application;
using Third.Core;
using TestIo;

namespace Cytaria.Engine
{
	// Managed half of the recorder: opens the input stream of the board device in the chosen
	// format, records through the board's record core into the target file and reports the
	// recorded length, the state and the frames captured.
	public partial class ContentRecorder
	{
		/// <summary>
		/// Starts as Inactive. SetState changes it, and so does Stop directly; Record, Stop and
		/// OnFrameCaptured all branch on whether it is Recording.
		/// </summary>
		private RecorderState m_state = RecorderState.Inactive;
		private Boolean m_isActive;
		/// <summary>
		/// Holds the delegate subscribed in Activate, so Inactivate unsubscribes that same
		/// delegate.
		/// </summary>
		private Action<Int64> m_gcFrameCapturedHandler;
		/// <summary>
		/// This is the source GetNdiSource reports until SetNdiSource is called.
		/// </summary>
		private NdiSource m_ndiSource = new NdiSource("None", "");
		private UInt32 m_ndiBandwidth;

		/// <summary>
		/// Chains to the single-pointer constructor first, so all board setup runs before the
		/// generic media I/O pointer is stored.
		/// </summary>
		protected internal unsafe ContentRecorder(IntPtr cHalPtr, IntPtr genericMediaIoPtr)
			: this(cHalPtr)
		{
			m_pGenericMediaIo = (ICHal*)genericMediaIoPtr;
		}

		protected internal unsafe ContentRecorder(IntPtr chalPtr)
			: base("Cytaria.Engine.ContentRecorder")
		{
			m_gcLockObject = new object();
			m_ahRecordEngineEventCallback = new msclr.EngineCallbackHandle();
			m_ahRecordExporterEventCallback = new msclr.ExporterCallbackHandle();
			m_ahRecordCaptureUpdateCallback = new msclr.CaptureUpdateCallbackHandle();
			m_ahRecordCaptureEventCallback = new msclr.CaptureCallbackHandle();
			m_streamList = new List<Third.Core.Stream>();
			m_streamInfoList = new List<Third.Core.StreamInfo>();
			m_formatList = new List<Third.Core.Format>();

			// Each notifier gets this recorder as its sender. The second argument is true for the
			// control events and false for the video, audio, buffer-status and data-rate updates.
			m_gcActivatedEventNotifier = new EventNotifier<EventArgs>(this, true);
			m_gcInactivatedEventNotifier = new EventNotifier<EventArgs>(this, true);
			m_gcRecorderStateChangeEventNotifier = new EventNotifier<RecorderStateChangeEventArgs>(this, true);
			m_gcFileCreatedEventNotifier = new EventNotifier<FileCreatedEventArgs>(this, true);
			m_gcBufferLimitEventNotifier = new EventNotifier<BufferLimitEventArgs>(this, true);
			m_gcDataDroppedEventNotifier = new EventNotifier<DataDroppedEventArgs>(this, true);
			m_gcErrorEventNotifier = new EventNotifier<ErrorEventArgs>(this, true);
			m_gcVideoUpdateEventNotifier = new EventNotifier<VideoUpdateEventArgs>(this, false);
			m_gcAudioUpdateEventNotifier = new EventNotifier<AudioUpdateEventArgs>(this, false);
			m_gcMarkerPositionEventNotifier = new EventNotifier<MarkerPositionEventArgs>(this, true);
			m_gcBufferStatusEventNotifier = new EventNotifier<BufferStatusEventArgs>(this, false);
			m_gcDataRateEventNotifier = new EventNotifier<DataRateEventArgs>(this, false);

			// A new recorder starts with an empty recorded range, fixed-length capture and the
			// original time code.
			m_bound = new Range(0, 0);
			m_captureMode = CaptureMode.FixedLength;
			m_timeCodeSource = TimeCodeSource.Original;

			m_pCHal = (ICHal*)chalPtr;
			BoardDevice device = m_pCHal->Target;
			m_gcName = device.Name;
			m_pTalsadexHal = NativeLibrary.Query<ITalsadexHal>(device.Params);
			m_pPreviewContainer = NativeLibrary.Query<IPreviewContainer>(device.Preview);
			// Builds one StreamInfo per board stream, and the locally queried stream interface is
			// released as soon as its StreamInfo is built.
			foreach (BoardStream stream in device.Streams)
			{
				ICHalStream* pStream = NativeLibrary.Query<ICHalStream>(stream);
				m_streamInfoList.Add(new Third.Core.StreamInfo(pStream));
				NativeInterface.Release(pStream);
			}
			m_gcRecorderConfiguration = new Third.Core.RecorderConfiguration(NativeLibrary.Query<ITalsadexParam2>(device.Params));
			// The remote configuration starts at 30000/1001, about 29.97 frames per second, and
			// GPI control starts on channel 1.
			m_gcRemoteConfiguration = new RemoteConfiguration(NativeLibrary.Query<ITalsadexHal>(device.Params), new Fraction(30000, 1001));
			m_gcGpiConfiguration = new GpiConfiguration(NativeLibrary.Query<ITalsadexGpi>(device.Gpi), GpiChannel.Channel1);
		}

		public unsafe UInt32 FirmwareRevision
		{
			get
			{
				lock (m_gcLockObject)
				{
					// Returns 0 once ReleaseNativeResources has cleared m_pCHal, and
					// HardwareErrorDetected likewise returns false.
					return m_pCHal == null ? 0u : m_pCHal->Target.FirmwareRevision;
				}
			}
		}

		public unsafe Boolean HardwareErrorDetected
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_pCHal != null && m_pCHal->Target.IsHardwareErrorDetected;
				}
			}
		}

		public Boolean IsRefSignalDetected
		{
			get
			{
				// Reads the shared device configuration without taking this recorder's lock.
				return DeviceConfiguration.Instance.IsReferenceSignalDetected;
			}
		}

		public RecorderState CurrentState
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_state;
				}
			}
		}

		/// <summary>A recording can start: the recorder is active and not recording.</summary>
		public Boolean CanCapture
		{
			get
			{
				lock (m_gcLockObject)
				{
					// Besides being active and not recording, the recorder also needs
					// m_canCaptureBreak to be true.
					return m_isActive && m_state != RecorderState.Recording && m_canCaptureBreak;
				}
			}
		}

		public Boolean IsActive()
		{
			lock (m_gcLockObject)
			{
				return m_isActive;
			}
		}

		public void Activate()
		{
			Activate(StreamState.Activated);
		}

		/// <summary>Opens the current input stream in the current format; the stream is opened in the given state.</summary>
		public unsafe void Activate(StreamState streamState)
		{
			lock (m_gcLockObject)
			{
				// A second Activate throws rather than opening another stream, and both the stream
				// info and the format must have been selected beforehand.
				if (m_isActive)
				{
					throw new ApplicationException("ContentRecorder has activated.");
				}
				if (m_gcCurrentStreamInfo == null)
				{
					throw new ApplicationException("CurrentStream is not set.");
				}
				if (m_gcCurrentFormat == null)
				{
					throw new ApplicationException("CurrentFormat is not set.");
				}
				// Wraps a fresh query of the selected stream's body and opens it in the caller's
				// state; the parameterless overload passes Activated. The stream is then added to
				// m_streamList and registered with the device configuration, and Inactivate later
				// unregisters and closes it.
				m_gcCurrentStream = new Third.Core.Stream(NativeLibrary.Query<ICHalStream>(m_gcCurrentStreamInfo.Body));
				m_gcCurrentStream.Open(m_gcCurrentFormat, streamState);
				m_streamList.Add(m_gcCurrentStream);
				DeviceConfiguration.Instance.RegisterStream(m_gcCurrentStream);

				// The Capture object is built from the format body. Its engine and capture
				// interfaces are held until Inactivate releases them.
				Capture capture = new Capture(m_gcCurrentFormat.Body);
				m_gcFrameCapturedHandler = OnFrameCaptured;
				capture.FrameCaptured += m_gcFrameCapturedHandler;
				m_pRecordEngine = NativeLibrary.Query<IRecordEngine>(capture);
				m_pRecordCapture = NativeLibrary.Query<IRecordCapture>(capture);
				m_isActive = true;
				m_gcActivatedEventNotifier.Request(new EventArgs());
			}
			// Runs after the lock is left, so listeners get the Activated event first and then a
			// state change to Stop.
			SetState(RecorderState.Stop);
		}

		public unsafe void Inactivate()
		{
			lock (m_gcLockObject)
			{
				if (!m_isActive)
				{
					return;
				}
				// An active recording is stopped first so its recorded range is fixed before the
				// engine goes away. Stop takes the same lock again, which Monitor allows on the
				// owning thread.
				if (m_state == RecorderState.Recording)
				{
					Stop();
				}
				// Teardown runs in reverse of Activate: unsubscribe, dispose the capture, release
				// both interfaces queried from it, then unregister and close the stream.
				Capture capture = m_pRecordEngine->Target;
				capture.FrameCaptured -= m_gcFrameCapturedHandler;
				capture.Dispose();
				NativeInterface.Release(m_pRecordCapture);
				m_pRecordCapture = null;
				NativeInterface.Release(m_pRecordEngine);
				m_pRecordEngine = null;
				if (m_gcCurrentStream != null)
				{
					DeviceConfiguration.Instance.UnregisterStream(m_gcCurrentStream);
					m_gcCurrentStream.Close();
				}
				m_isActive = false;
				m_gcInactivatedEventNotifier.Request(new EventArgs());
			}
			SetState(RecorderState.Inactive);
		}

		/// <summary>Starts recording into the target's media file; the recorded length starts from zero.</summary>
		public unsafe void Record()
		{
			String mediaFileName;
			String ancillaryFileName;
			lock (m_gcLockObject)
			{
				if (!m_isActive)
				{
					throw new ApplicationException("ContentRecorder has not activated.");
				}
				// A new FileClip has empty names, so MediaFileName must be set before this check
				// passes.
				if (m_gcTarget == null || String.IsNullOrEmpty(m_gcTarget.MediaFileName))
				{
					throw new ApplicationException("Target is not set.");
				}
				// A Record call while already recording returns without restarting or raising any
				// events.
				if (m_state == RecorderState.Recording)
				{
					return;
				}
				mediaFileName = m_gcTarget.MediaFileName;
				// A null ancillary name is reported as an empty string in the FileCreated event.
				ancillaryFileName = m_gcTarget.AncillaryFileName ?? String.Empty;
				// Resets the range to 0..0 before Start, so frame reports from the new take begin
				// from zero.
				m_bound = new Range(0, 0);
				m_pRecordEngine->Target.Start(mediaFileName);
			}
			// The trace, the FileCreated event and the switch to Recording all happen after the
			// lock is released.
			base.TraceInformation("Record. {0}", mediaFileName);
			m_gcFileCreatedEventNotifier.Request(new FileCreatedEventArgs(mediaFileName, ancillaryFileName));
			SetState(RecorderState.Recording);
		}

		public unsafe void Stop()
		{
			lock (m_gcLockObject)
			{
				// Does nothing when not recording, or once Inactivate has released the engine.
				if (m_state != RecorderState.Recording || m_pRecordEngine == null)
				{
					return;
				}
				// The engine returns the frame count, which becomes the recorded range; for
				// example, 300 frames gives Range(0, 300).
				Int64 frames = m_pRecordEngine->Target.Stop();
				m_bound = new Range(0, frames);
				m_state = RecorderState.Stop;
			}
			// Raised directly rather than through SetState, because m_state is already Stop and
			// SetState would skip the event.
			m_gcRecorderStateChangeEventNotifier.Request(new RecorderStateChangeEventArgs(RecorderState.Stop));
		}

		public unsafe PreviewPane CreatePreview(IntPtr windowHandle)
		{
			// The pane queries and releases its own interfaces from the container's target.
			return new PreviewPane(windowHandle, m_pPreviewContainer);
		}

		public void SetNdiSource(String machine, String channel)
		{
			lock (m_gcLockObject)
			{
				// Keeps the NdiSource object and the separate machine and channel strings in step
				// under the lock.
				m_ndiSource = new NdiSource(machine, channel);
				m_ndiSourceMachine = machine;
				m_ndiSourceChannel = channel;
			}
		}

		public NdiSource GetNdiSource()
		{
			lock (m_gcLockObject)
			{
				return m_ndiSource;
			}
		}

		public void SetNdiBandwidth(UInt32 bandwidth)
		{
			lock (m_gcLockObject)
			{
				m_ndiBandwidth = bandwidth;
			}
		}

		public void EnableNdiOutput(String sourceName, Boolean isMonitorOutput)
		{
			lock (m_gcLockObject)
			{
				// Enabling a name again overwrites its monitor flag. The selected stream's NDI
				// output is switched on whenever any source is enabled.
				m_ndiOutputSources[sourceName] = isMonitorOutput;
				if (m_gcCurrentStreamInfo != null)
				{
					m_gcCurrentStreamInfo.Body.NdiOutput = true;
				}
			}
		}

		public void DisableNdiOutput(String sourceName)
		{
			lock (m_gcLockObject)
			{
				m_ndiOutputSources.Remove(sourceName);
				if (m_gcCurrentStreamInfo != null)
				{
					// NDI output stays on while any source remains and turns off with the last
					// one. When no stream is selected, the change only updates the map.
					m_gcCurrentStreamInfo.Body.NdiOutput = m_ndiOutputSources.Count > 0;
				}
			}
		}

		private void OnFrameCaptured(Int64 frames)
		{
			Fraction frameRate;
			lock (m_gcLockObject)
			{
				// Frame reports that arrive before Record or after Stop are dropped.
				if (m_state != RecorderState.Recording)
				{
					return;
				}
				// The reported count becomes the recorded length, read under the lock together
				// with the current frame rate.
				m_bound = new Range(0, frames);
				frameRate = m_gcCurrentFormat.FrameRate;
			}
			// The event is raised outside the lock with field id 0, and the frame count is cast to
			// unsigned as the position.
			m_gcVideoUpdateEventNotifier.Request(new VideoUpdateEventArgs((UInt64)frames, ContentPlayer.ToTimeCode(frames, frameRate), 0));
		}

		private void SetState(RecorderState state)
		{
			lock (m_gcLockObject)
			{
				// Setting the state it already has raises no event, so repeated calls don't notify
				// again.
				if (m_state == state)
				{
					return;
				}
				m_state = state;
			}
			m_gcRecorderStateChangeEventNotifier.Request(new RecorderStateChangeEventArgs(state));
		}

		/// <summary>Releases what the recorder holds on the board; runs on the finalizer path too.</summary>
		public unsafe void ReleaseNativeResources()
		{
			// Runs without the lock. Clearing m_pCHal makes FirmwareRevision and
			// HardwareErrorDetected fall back to 0 and false.
			NativeInterface.Release(m_pPreviewContainer);
			m_pPreviewContainer = null;
			NativeInterface.Release(m_pTalsadexHal);
			m_pTalsadexHal = null;
			NativeInterface.Release(m_pNdiPreviewStream);
			m_pNdiPreviewStream = null;
			NativeInterface.Release(m_pCHal);
			m_pCHal = null;
		}
	}
}
