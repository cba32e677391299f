using System;
using System.Collections.Generic;
using System.Threading;
using Interop.Handles;
using Third.Common;
using Third.Common.Application;
using TestIo;

namespace Third.Core
{
	// Managed half of the player: builds the play-out chain on the board device (source,
	// renderer, engine), drives its transport and turns the transport's reports into the
	// player's state, video and audio events. The end of the bound is handled here by the
	// EndFrame and Loop rules.
	public sealed partial class ContentPlayer
	{
		/// <summary>Longest wait of the blocking Pause/ShowStill calls.</summary>
		private const Int32 BlockingTimeoutMilliseconds = 3000;

		private Boolean m_etoe;
		private Action<Transport.State> m_gcTransportStateHandler;
		private Action<Int64> m_gcFrameHandler;
		private Action<Int64> m_gcEdgeHandler;
		private readonly Dictionary<Int64, String> m_markers = new Dictionary<Int64, String>();

		internal unsafe ContentPlayer(ICHal* pCHal)
		{
			m_gcLockObject = new Object();
			m_gcPlayerStateLock = new Object();
			m_streamList = new List<StreamInfo>();
			m_waitEvents = new List<WaitPacket>();
			m_gcPauseWaitEvent = new AutoResetEvent(false);
			m_gcShowStillWaitEvent = new AutoResetEvent(false);
			m_ndiOutputSources = new Dictionary<String, Boolean>();
			m_ndiOutputSourcesSlave = new Dictionary<String, Boolean>();
			m_gcNdiLockObject = new Object();

			m_ahEventCallbackEntry = new PlayoutCallbackHolder();
			m_ahVideoUpdateCallbackEntry = new VideoUpdateCallbackHolder();
			m_ahAudioUpdateCallbackEntry = new AudioUpdateCallbackHolder();
			m_ahTimeCodeStatusEventCallback = new TimeCodeStatusCallbackHolder();

			m_ahPlayerConfiguration = new PlayerConfigurationHandle();
			m_ahRemoteConfiguration = new RemoteConfigurationHandle();
			m_ahGpiConfiguration = new GpiConfigurationHandle();
			m_ahGpiOutputTiming = new GpiOutputTimingHandle();

			// State changes are all delivered in order; for the per-frame updates only the latest
			// one waiting is delivered.
			m_ahActivateEventNotifier = NewNotifier(new EventNotifier<EventArgs>(false));
			m_ahInactivateEventNotifier = NewNotifier(new EventNotifier<EventArgs>(false));
			m_ahDelayDetectEventNotifier = NewNotifier(new EventNotifier<EventArgs>(false));
			m_ahSourceUpdatedEventNotifier = NewNotifier(new EventNotifier<EventArgs>(false));
			m_ahStateChangeEventNotifier = new PlayerStateChangeNotifierHandle();
			m_ahStateChangeEventNotifier.reset(new EventNotifier<PlayerStateChangeEventArgs>(false));
			m_ahVideoUpdateEventNotifier = new VideoUpdateNotifierHandle();
			m_ahVideoUpdateEventNotifier.reset(new EventNotifier<VideoUpdateEventArgs>(true));
			m_ahAudioUpdateEventNotifier = new AudioUpdateNotifierHandle();
			m_ahAudioUpdateEventNotifier.reset(new EventNotifier<AudioUpdateEventArgs>(true));
			m_ahCoreErrorEventNotifier = new CoreErrorNotifierHandle();
			m_ahCoreErrorEventNotifier.reset(new EventNotifier<CoreErrorEventArgs>(false));
			m_ahBufferCountEventNotifier = new BufferCountNotifierHandle();
			m_ahBufferCountEventNotifier.reset(new EventNotifier<BufferCountEventArgs>(true));
			m_ahTimeCodeStatusUpdateEventNotifier = new TimeCodeStatusUpdateNotifierHandle();
			m_ahTimeCodeStatusUpdateEventNotifier.reset(new EventNotifier<TimeCodeStatusUpdateEventArgs>(true));

			m_gcSequence = new ContentSequence();
			m_bound = new Range(0, 0);
			m_speedRatio = new Fraction(1, 1);
			m_accuratePlayUpper = new Fraction(1, 1);
			m_accuratePlayLower = new Fraction(-1, 1);
			m_endFrame = EndFrame.Freeze;
			m_playerState = PlayerState.Stop;
			m_channel = ChannelType.P1;
			m_streamCount = 1;
			m_transition = TransitionType.Cut;

			m_pCHal = pCHal;
			InitHal();
		}

		private static EventNotifierHandle NewNotifier(EventNotifier<EventArgs> gcNotifier)
		{
			EventNotifierHandle handle = new EventNotifierHandle();
			handle.reset(gcNotifier);
			return handle;
		}

		#region Properties

		public unsafe String Name
		{
			get
			{
				return m_gcDeviceName;
			}
		}

		public unsafe String DeviceName
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_pCHal == null ? m_gcDeviceName : m_pCHal->Target.Name;
				}
			}
		}

		public unsafe UInt32 FirmwareRevision
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_pCHal == null ? 0u : m_pCHal->Target.FirmwareRevision;
				}
			}
		}

		public unsafe Boolean IsHardwareErrorDetected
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
				return DeviceConfiguration.Instance.IsReferenceSignalDetected;
			}
		}

		/// <summary>The output runs locked to the reference while the player is active on a board with a reference.</summary>
		public unsafe Boolean IsRefLocked
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_activated && m_pCHal != null && m_pCHal->Target.IsReferenceLocked;
				}
			}
		}

		/// <summary>E-to-E: the output shows the input instead of the played material.</summary>
		public unsafe Boolean EtoE
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_etoe;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_etoe = value;
				}
			}
		}

		/// <summary>Number of output streams the board's I/O terminal setting gives this player.</summary>
		public Int32 OutputStreams { get; set; }

		/// <summary>Number of input streams the board's I/O terminal setting gives this player.</summary>
		public Int32 InputStreams { get; set; }

		#endregion

		#region Activation

		public void Activate()
		{
			Activate(StreamState.Activated);
		}

		/// <summary>
		/// Builds the play-out chain on CurrentStream and CurrentFormat; the stream is opened in
		/// the given state.
		/// </summary>
		public void Activate(StreamState streamState)
		{
			lock (m_gcLockObject)
			{
				if (m_activated)
				{
					throw new ApplicationException("ContentPlayer has activated.");
				}
				if (m_gcCurrentStreamInfo == null)
				{
					throw new ApplicationException("CurrentStream is not set.");
				}
				if (m_gcCurrentFormat == null)
				{
					throw new ApplicationException("CurrentFormat is not set.");
				}

				try
				{
					ReleaseEngineResources();
					InitSource(streamState);
					InitRenderer();
					InitEngine();
					m_activated = true;
				}
				finally
				{
					if (!m_activated)
					{
						TermEngine();
						TermRenderer();
						TermSource();
					}
				}

				m_ahActivateEventNotifier.op_MemberSelection().Request(this, new EventArgs());
			}
			SetState(PlayerState.Stop);
		}

		private unsafe void InitHal()
		{
			BoardDevice device = m_pCHal->Target;
			m_gcDeviceName = device.Name;
			m_pTalsadexHal = NativeLibrary.Query<ITalsadexHal>(device.Params);
			m_pTalsadexGpi = NativeLibrary.Query<ITalsadexGpi>(device.Gpi);
			m_pPreviewContainer = NativeLibrary.Query<IPreviewContainer>(device.Preview);

			foreach (BoardStream stream in device.Streams)
			{
				ICHalStream* pStream = NativeLibrary.Query<ICHalStream>(stream);
				m_streamList.Add(new StreamInfo(pStream));
				NativeInterface.Release(pStream);
			}

			m_ahPlayerConfiguration.reset(new PlayerConfiguration(NativeLibrary.Query<ITalsadexParam>(device.Params)));
			m_ahRemoteConfiguration.reset(new RemoteConfiguration(m_pTalsadexHal));
			m_ahGpiConfiguration.reset(new GpiConfiguration(m_pTalsadexGpi, m_channel));
			m_ahGpiOutputTiming.reset(new GpiOutputTiming());
		}

		private unsafe void TermHal()
		{
			ReleaseEngineResources();
			NativeInterface.Release(m_pPreviewContainer);
			m_pPreviewContainer = null;
			NativeInterface.Release(m_pTalsadexGpi);
			m_pTalsadexGpi = null;
			NativeInterface.Release(m_pTalsadexHal);
			m_pTalsadexHal = null;
			NativeInterface.Release(m_pCHal);
			m_pCHal = null;
		}

		/// <summary>Opens the board stream in the current format and registers it.</summary>
		private unsafe void InitSource(StreamState streamState)
		{
			ICHalStream* pStream = NativeLibrary.Query<ICHalStream>(m_gcCurrentStreamInfo.Body);
			m_gcCurrentStream = new Stream(pStream);
			m_gcCurrentStream.Open(m_gcCurrentFormat, streamState);
			DeviceConfiguration.Instance.RegisterStream(m_gcCurrentStream);
			m_gcCurrentStreamDataFlow = new StreamDataFlow(NativeLibrary.Query<ICHalStreamDataFlow>(m_gcCurrentStreamInfo.Body));
		}

		private unsafe void InitRenderer()
		{
			m_pRenderer = NativeLibrary.Query<IPlayoutRenderer>(m_gcCurrentStreamInfo.Body);
			m_pRendererOption = NativeLibrary.Query<IHalPlayoutRendererOption>(m_gcCurrentStreamInfo.Body);
		}

		/// <summary>Creates the transport at the format's frame rate and loads the sequence.</summary>
		private unsafe void InitEngine()
		{
			Transport transport = new Transport(m_gcCurrentFormat.Body);
			m_pEngine = NativeLibrary.Query<IPlayoutEngine>(transport);
			m_pSource = NativeLibrary.Query<IPlayoutSource>(transport);
			m_pSourceOption = NativeLibrary.Query<ISequencePlayoutSourceOption>(transport);

			m_gcTransportStateHandler = OnTransportStateChanged;
			m_gcFrameHandler = OnFrameShown;
			m_gcEdgeHandler = OnEdgeReached;
			transport.StateChanged += m_gcTransportStateHandler;
			transport.FrameShown += m_gcFrameHandler;
			transport.EdgeReached += m_gcEdgeHandler;

			transport.SetSpeed(m_speedRatio.Numerator, m_speedRatio.Denominator);
			LoadTransportRange();
			m_ahRemoteConfiguration.GetHandle().Attach(transport, m_gcCurrentFormat.FrameRate);
		}

		private unsafe void TermEngine()
		{
			if (m_pEngine != null)
			{
				Transport transport = m_pEngine->Target;
				m_ahRemoteConfiguration.GetHandle().Attach(null, new Fraction(1, 1));
				transport.StateChanged -= m_gcTransportStateHandler;
				transport.FrameShown -= m_gcFrameHandler;
				transport.EdgeReached -= m_gcEdgeHandler;
				transport.Dispose();
			}
			NativeInterface.Release(m_pSourceOption);
			m_pSourceOption = null;
			NativeInterface.Release(m_pSource);
			m_pSource = null;
			NativeInterface.Release(m_pEngine);
			m_pEngine = null;
			SetState(PlayerState.Stop);
		}

		private unsafe void TermRenderer()
		{
			NativeInterface.Release(m_pRendererOption);
			m_pRendererOption = null;
			NativeInterface.Release(m_pRenderer);
			m_pRenderer = null;
		}

		private unsafe void TermSource()
		{
			if (m_gcCurrentStream != null)
			{
				DeviceConfiguration.Instance.UnregisterStream(m_gcCurrentStream);
				m_gcCurrentStream.Dispose();
				m_gcCurrentStream = null;
			}
			if (m_gcCurrentStreamDataFlow != null)
			{
				m_gcCurrentStreamDataFlow.Dispose();
				m_gcCurrentStreamDataFlow = null;
			}
		}

		/// <summary>Releases what an earlier activation left on the board: the NDI preview stream.</summary>
		private unsafe void ReleaseEngineResources()
		{
			NativeInterface.Release(m_pNdiPreviewStream);
			m_pNdiPreviewStream = null;
		}

		#endregion

		#region Transport control

		public unsafe void Start()
		{
			lock (m_gcLockObject)
			{
				Transport transport = GetTransport();
				transport.SetSpeed(m_speedRatio.Numerator, m_speedRatio.Denominator);
				transport.Play();
			}
		}

		public unsafe void Stop()
		{
			lock (m_gcLockObject)
			{
				GetTransport().Stop();
			}
		}

		public unsafe void Pause()
		{
			lock (m_gcLockObject)
			{
				GetTransport().Pause();
			}
		}

		/// <summary>Pauses and waits until the player reports Pause.</summary>
		public void BlockingPause()
		{
			m_gcPauseWaitEvent.Reset();
			Pause();
			if (CurrentState != PlayerState.Pause)
			{
				m_gcPauseWaitEvent.WaitOne(BlockingTimeoutMilliseconds);
			}
		}

		/// <summary>
		/// Stops the transport on the current frame and puts it out as a still; the player is then
		/// paused (Cue is the state of a looping player sent back to its start).
		/// </summary>
		public unsafe void ShowStill()
		{
			lock (m_gcLockObject)
			{
				Transport transport = GetTransport();
				transport.Pause();
				transport.Seek(transport.Position);
			}
		}

		public void BlockingShowStill()
		{
			m_gcShowStillWaitEvent.Reset();
			ShowStill();
			m_gcShowStillWaitEvent.WaitOne(BlockingTimeoutMilliseconds);
		}

		/// <summary>Moves to a frame; the field is given as the fraction numerator/denominator of a frame.</summary>
		public unsafe void Seek(Int64 position, Int32 numerator, Int32 denominator)
		{
			lock (m_gcLockObject)
			{
				GetTransport().Seek(position);
			}
		}

		/// <summary>Loads the sequence again after its entries changed.</summary>
		public void ReloadSequence()
		{
			lock (m_gcLockObject)
			{
				if (m_activated)
				{
					LoadTransportRange();
				}
				m_ahSourceUpdatedEventNotifier.op_MemberSelection().Request(this, new EventArgs());
			}
		}

		/// <summary>Where the frame at the next cue is shown: the preview, the OSD image, both or neither.</summary>
		public unsafe NextPreviewTarget NextPreview
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_nextPreviewTarget;
				}
			}
			set
			{
				lock (m_gcLockObject)
				{
					m_nextPreviewTarget = value;
					if (m_pPreviewContainer != null)
					{
						m_pPreviewContainer->Target.RepaintCount++;
					}
				}
			}
		}

		private void SetCurrentFormat(Format gcFormat)
		{
			lock (m_gcLockObject)
			{
				if (m_activated)
				{
					throw new ApplicationException("ContentPlayer has activated.");
				}
				m_gcCurrentFormat = gcFormat;
			}
		}

		private void SetBound(Range bound)
		{
			lock (m_gcLockObject)
			{
				m_bound = bound;
				if (m_activated)
				{
					LoadTransportRange();
				}
			}
		}

		private void SetEndFrame(EndFrame endFrame)
		{
			lock (m_gcLockObject)
			{
				m_endFrame = endFrame;
				if (m_activated)
				{
					LoadTransportRange();
				}
			}
		}

		private void SetLoop(Boolean loop)
		{
			lock (m_gcLockObject)
			{
				m_loop = loop;
			}
		}

		/// <summary>Sets the play speed; the transport takes it at once while it plays.</summary>
		private unsafe void SetSpeedRatio(Fraction speedRatio)
		{
			if (speedRatio.Denominator == 0)
			{
				throw new ArgumentException("SpeedRatio has a zero denominator.");
			}
			lock (m_gcLockObject)
			{
				m_speedRatio = speedRatio;
				if (m_pEngine != null)
				{
					m_pEngine->Target.SetSpeed(speedRatio.Numerator, speedRatio.Denominator);
				}
			}
		}

		/// <summary>
		/// The frames the transport may play: the bound, or the whole sequence when no bound is
		/// set. With PlayNext and PlayToTail playing goes on past the bound to the sequence end.
		/// </summary>
		internal static Range GetPlayRange(Range bound, Int64 sequenceLength, EndFrame endFrame)
		{
			if (bound.Duration <= 0)
			{
				return new Range(0, sequenceLength);
			}
			if ((endFrame == EndFrame.PlayNext || endFrame == EndFrame.PlayToTail) && sequenceLength > bound.EndPosition)
			{
				return new Range(bound.StartPosition, sequenceLength - bound.StartPosition);
			}
			return bound;
		}

		private unsafe void LoadTransportRange()
		{
			Range range = GetPlayRange(m_bound, m_gcSequence.TotalDuration, m_endFrame);
			m_pSource->Target.Load(range.StartPosition, range.EndPosition);
		}

		private unsafe Transport GetTransport()
		{
			if (!m_activated || m_pEngine == null)
			{
				throw new ApplicationException("ContentPlayer has not activated.");
			}
			return m_pEngine->Target;
		}

		#endregion

		#region Transport reports

		private void OnTransportStateChanged(Transport.State state)
		{
			switch (state)
			{
				case Transport.State.Play:
					SetState(PlayerState.Play);
					break;
				case Transport.State.Pause:
					// A cued player (looping, back at its start) stays in Cue when paused again.
					if (CurrentState != PlayerState.Cue)
					{
						SetState(PlayerState.Pause);
					}
					break;
				default:
					// A cued player is stopped at its start already: the Stop of a loop restart
					// (Stop, then Start) leaves it in Cue.
					if (CurrentState != PlayerState.Cue)
					{
						SetState(PlayerState.Stop);
					}
					break;
			}
		}

		private unsafe void OnFrameShown(Int64 position)
		{
			Fraction frameRate;
			lock (m_gcLockObject)
			{
				if (m_gcCurrentFormat == null)
				{
					return;
				}
				frameRate = m_gcCurrentFormat.FrameRate;
			}
			TimeCode timeCode = ToTimeCode(position, frameRate);
			m_ahVideoUpdateEventNotifier.op_MemberSelection().Request(this, new VideoUpdateEventArgs(position, frameRate, timeCode));
			m_ahAudioUpdateEventNotifier.op_MemberSelection().Request(this, new AudioUpdateEventArgs(new Int32[16]));
			m_gcShowStillWaitEvent.Set();
		}

		/// <summary>
		/// Playing reached the first or last frame the transport may play. Forward, with Loop the
		/// player goes back to the start of the bound and reports Cue; otherwise Black stops and
		/// the other EndFrame values hold the last frame (Pause). Backward it holds the first frame.
		/// </summary>
		private unsafe void OnEdgeReached(Int64 position)
		{
			PlayerState state;
			lock (m_gcLockObject)
			{
				if (m_pEngine == null)
				{
					return;
				}
				Transport transport = m_pEngine->Target;
				state = GetEndState(m_speedRatio, m_loop, m_endFrame);
				switch (state)
				{
					case PlayerState.Cue:
						transport.Pause();
						transport.Seek(m_bound.Duration > 0 ? m_bound.StartPosition : 0);
						break;
					case PlayerState.Stop:
						transport.Stop();
						break;
					default:
						transport.Pause();
						break;
				}
			}
			SetState(state);
		}

		/// <summary>The state a player ends in when playing at the given speed reaches the edge of its range.</summary>
		internal static PlayerState GetEndState(Fraction speedRatio, Boolean loop, EndFrame endFrame)
		{
			Boolean forward = speedRatio.Numerator * (Int64)speedRatio.Denominator > 0;
			if (!forward)
			{
				return PlayerState.Pause;
			}
			if (loop)
			{
				return PlayerState.Cue;
			}
			return endFrame == EndFrame.Black ? PlayerState.Stop : PlayerState.Pause;
		}

		private void SetState(PlayerState state)
		{
			lock (m_gcPlayerStateLock)
			{
				if (m_playerState == state)
				{
					return;
				}
				m_playerState = state;
			}
			PlayerStateChangeEventArgs gcEventArgs = new PlayerStateChangeEventArgs(state);
			m_ahStateChangeEventNotifier.op_MemberSelection().Request(this, gcEventArgs);
			raise_StateChanged2(this, gcEventArgs);
			if (state == PlayerState.Pause)
			{
				m_gcPauseWaitEvent.Set();
			}
		}

		/// <summary>Non-drop-frame time code of a frame count at the given frame rate.</summary>
		internal static TimeCode ToTimeCode(Int64 frames, Fraction frameRate)
		{
			UInt32 framesPerSecond = (UInt32)Math.Ceiling((Double)frameRate.Numerator / frameRate.Denominator);
			UInt64 count = (UInt64)Math.Max(0, frames);
			UInt32 frame = (UInt32)(count % framesPerSecond);
			UInt64 seconds = count / framesPerSecond;
			return new TimeCode(frameRate, (UInt32)(seconds / 3600 % 24), (UInt32)(seconds / 60 % 60), (UInt32)(seconds % 60), frame, false, false);
		}

		#endregion

		#region Markers and NDI

		private void AddMarker(Int64 frame, String comment)
		{
			lock (m_gcLockObject)
			{
				m_markers[frame] = comment;
			}
		}

		private void DelMarker(Int64 frame)
		{
			lock (m_gcLockObject)
			{
				m_markers.Remove(frame);
			}
		}

		private unsafe void EnableNdiOutputInternal(String sourceName, Boolean isMonitorOutput)
		{
			lock (m_gcNdiLockObject)
			{
				m_ndiOutput = true;
				if (m_gcCurrentStreamInfo != null)
				{
					m_gcCurrentStreamInfo.Body.NdiOutput = true;
				}
			}
		}

		private unsafe void EnableSlaveNdiOutputInternal(String sourceName, Boolean isMonitorOutput)
		{
			if (m_gcSlavePlayer != null)
			{
				m_gcSlavePlayer.EnableNdiOutputInternal(sourceName, isMonitorOutput);
			}
		}

		private unsafe void DisableNdiOutputInternal(String sourceName)
		{
			lock (m_gcNdiLockObject)
			{
				m_ndiOutput = m_ndiOutputSources.Count > 0 && m_ndiOutputSources.ContainsKey(sourceName) == false;
				if (m_gcCurrentStreamInfo != null)
				{
					m_gcCurrentStreamInfo.Body.NdiOutput = m_ndiOutput;
				}
			}
		}

		#endregion
	}
}
