/*
 * Wraps a native playout engine, its HAL devices and their callbacks as a managed player whose
 * settings, streams and events are reached through properties. Most state is guarded by one lock
 * object, and the player state has a separate lock of its own. Inactivate tears down the engine,
 * then the renderer, then the source, and raises Inactivated. ConnectPlayer pairs two players as
 * sync master and slave, and NDI output sources are kept in per-player dictionaries so they can be
 * disabled and later re-enabled. Disposal stops the player and frees managed objects first, then
 * releases every notifier, configuration and callback handle in a fixed chain.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using Interop.Handles;
using Third.Common;
using Third.Common.Application;

namespace Third.Core
{
	public sealed partial class ContentPlayer
		: IContentPlayer, IContentRenderer, INdiOutput, IDisposable
	{
		/// <summary>
		/// Holders for the native callback entries. They are the last items in the Dispose handle
		/// chain, after the notifiers and configurations that might still raise through them.
		/// </summary>
		private readonly PlayoutCallbackHolder m_ahEventCallbackEntry;
		private readonly VideoUpdateCallbackHolder m_ahVideoUpdateCallbackEntry;
		private readonly AudioUpdateCallbackHolder m_ahAudioUpdateCallbackEntry;
		private readonly TimeCodeStatusCallbackHolder m_ahTimeCodeStatusEventCallback;

		/// <summary>
		/// Each non-null entry is disposed in DisposeManagedResources; callers see it only as the
		/// read-only view from SupportedStreams.
		/// </summary>
		private readonly List<StreamInfo> m_streamList;
		/// <summary>
		/// Guards nearly every field below; properties and event accessors lock it. Nested locking
		/// by the same thread is allowed because Monitor is reentrant, e.g. DisposeManagedResources
		/// calling Inactivate.
		/// </summary>
		private Object m_gcLockObject;

		/// <summary>
		/// Set only at the very end of DisposeManagedResources, after TermHal has run.
		/// </summary>
		private Boolean m_disposed = false;
		private Boolean m_activated = false;
		
		/// <summary>
		/// The current stream is registered with DeviceConfiguration and must be unregistered
		/// before it is disposed.
		/// </summary>
		private Stream				 m_gcCurrentStream;
		private StreamInfo			 m_gcCurrentStreamInfo;
		private StreamDataFlow		 m_gcCurrentStreamDataFlow;
		private Format				 m_gcCurrentFormat;
		private ContentSequence		 m_gcSequence;

		private Range			        m_bound;
		private Fraction		        m_speedRatio;
		private Fraction		        m_accuratePlayUpper;
		private Fraction		        m_accuratePlayLower;
		private EndFrame		        m_endFrame;
		private Boolean			        m_fieldPlay;
		private Boolean			        m_loop;
		private ChannelSelectMode       m_alphaChannel;
		private Boolean			        m_ancDataOut;
									   
		private Boolean			        m_gpiOut;
		private AudioFade		        m_audioFadeIn;
		private AudioFade		        m_audioFadeOut;
		private AudioVolume		        m_audioVolume;
		private BufferSetting	        m_bufferSetting;
		private VideoScalingMethod      m_scalingMethod;
		
		/// <summary>
		/// Wrappers around native configuration objects; the matching properties return GetHandle()
		/// while holding the lock.
		/// </summary>
		private readonly PlayerConfigurationHandle		m_ahPlayerConfiguration;
		private readonly RemoteConfigurationHandle		m_ahRemoteConfiguration;
		private readonly GpiConfigurationHandle			m_ahGpiConfiguration;
		private readonly GpiOutputTimingHandle			m_ahGpiOutputTiming;

		/// <summary>
		/// EnableSlaveNdiOutput and DisableSlaveNdiOutput act on the device only when this flag and
		/// m_syncMaster are both true.
		/// </summary>
		private Boolean m_syncMode;
		private readonly EventNotifierHandle	m_ahActivateEventNotifier;
		private readonly EventNotifierHandle	m_ahInactivateEventNotifier;
		private readonly PlayerStateChangeNotifierHandle m_ahStateChangeEventNotifier;
		private readonly VideoUpdateNotifierHandle		m_ahVideoUpdateEventNotifier;
		private readonly AudioUpdateNotifierHandle		m_ahAudioUpdateEventNotifier;
		private readonly EventNotifierHandle				   m_ahDelayDetectEventNotifier;
		private readonly EventNotifierHandle				   m_ahSourceUpdatedEventNotifier;
		private readonly CoreErrorNotifierHandle		     m_ahCoreErrorEventNotifier;
		private readonly BufferCountNotifierHandle		       m_ahBufferCountEventNotifier;
		private readonly TimeCodeStatusUpdateNotifierHandle		     m_ahTimeCodeStatusUpdateEventNotifier;

		/// <summary>
		/// Set to true by ConnectPlayer on the player it is called on and to false on the partner
		/// player.
		/// </summary>
		private Boolean m_syncMaster;

		/// <summary>
		/// Raw native interface pointers. The finalizer path uses them only through TermHal,
		/// because other managed objects must not be relied on during finalization.
		/// </summary>
		private unsafe ICHal* m_pCHal;
		private unsafe ICHal* m_pGenericMediaIo;
		private unsafe ITalsadexHal* m_pTalsadexHal;
		private unsafe ITalsadexGpi* m_pTalsadexGpi;
		private unsafe IPlayoutEngine* m_pEngine;
		private unsafe IPlayoutSource* m_pSource;
		private unsafe IPlayoutRenderer* m_pRenderer;
		private unsafe ISequencePlayoutSourceOption* m_pSourceOption;
		private unsafe IHalPlayoutRendererOption* m_pRendererOption;
		private unsafe IPreviewContainer* m_pPreviewContainer;
		private unsafe IPlayoutEventCallback* m_pPlayoutEventCallback;
		private unsafe IPlayoutUpdateCallback* m_pPlayoutUpdateCallback;
		private unsafe ICHalDeviceCB* m_pPreviewUpdateCallback;
		private unsafe ITalsadexTCStatusCB* m_pTimeCodeStatusUpdateCallback;
		
		private Boolean m_isStartFirmware = false;
		
		/// <summary>
		/// On a slave, this refers to its master; on a master or an unpaired player it is null.
		/// </summary>
		private ContentPlayer m_gcMasterPlayer = null;
		private String m_gcExportFileName;
		private IExportParameter m_gcExportParameter;
		private Boolean m_isGrowingSequenceMode = false;
		private String m_gcDeviceName;

		private ChannelType m_channel;

		/// <summary>
		/// Separate from m_gcLockObject so that CurrentState can be read without waiting on long
		/// operations that hold the main lock.
		/// </summary>
		private Object m_gcPlayerStateLock;
		private PlayerState m_playerState;
		private Boolean m_isExportingAlphaChannel = false;
		private OsdSetting m_osdSetting;

		private Boolean m_isConnectedMonitorOutput;

		private UInt32 m_currentRenderingCodec;
		
		/// <summary>
		/// Filled in by ConnectPlayer: an unpaired player gets count 1 and index 0, a pair gets
		/// count 2, with index 0 for the master and 1 for the slave.
		/// </summary>
		private UInt32 m_streamCount;
		private UInt32 m_streamIndex;
		/// <summary>
		/// Offset of Channel from ChannelType.P1. For example, a channel whose value is two above
		/// P1 gives 2.
		/// </summary>
		private UInt32 m_halStreamIndex;

		private TransitionType m_transition;
		private UInt32 m_transitionDuration;

		#region 不具合修正用対応
		/// <summary>
		/// A plain multicast delegate with no lock, unlike the notifier-backed events.
		/// </summary>
		private EventHandler<PlayerStateChangeEventArgs> m_gcStateChangeEventHandler;

		/// <summary>
		/// Set only on the master by ConnectPlayer; the slave's field is cleared to null.
		/// </summary>
		private ContentPlayer m_gcSlavePlayer;

		/// <summary>
		/// Pause 動作の Wait イベント取得用スレッド実行制御のイベントオブジェクト
		/// </summary>
		private AutoResetEvent m_gcPauseWaitEvent;
		/// <summary>
		/// ShowStill 動作の Wait イベント取得用スレッド実行制御のイベントオブジェクト
		/// </summary>
		private AutoResetEvent m_gcShowStillWaitEvent;

		/// <summary>
		/// Pairs an event to wait on with the position at which the wait began.
		/// </summary>
		private class WaitPacket
		{
			/// <summary>
			/// Wait を待つ EventObject
			/// </summary>
			public AutoResetEvent m_waitEvent;
			/// <summary>
			/// Wait を開始した Position
			/// </summary>
			public Int64 m_position;

			/// <summary>Initializes a new instance of the <see cref="WaitPacket" /> class.</summary>
			/// <param name="position">The position.</param>
			public WaitPacket(Int64 position)
			{
				// Created unsignaled, so the first WaitOne blocks until another thread calls Set.
				this.m_waitEvent = new AutoResetEvent(false);
				this.m_position = position;
			}
		}

		private List<WaitPacket> m_waitEvents;
		#endregion

		private Boolean m_useHardwareDecoder;

		private Boolean m_ndiOutput;
		private unsafe ICHalStream* m_pNdiPreviewStream;
		private Boolean m_isDirectMode;
		/// <summary>
		/// Maps an NDI source name to its monitor-output flag. Names can stay here while output is
		/// disabled, so they can be enabled again later.
		/// </summary>
		private Dictionary<String, Boolean> m_ndiOutputSources;
		/// <summary>
		/// Same mapping for the slave player's sources. These names are tracked on the master.
		/// </summary>
		private Dictionary<String, Boolean> m_ndiOutputSourcesSlave;
		private Object m_gcNdiLockObject;

		private unsafe IThdDeviceManager* m_pDeviceManager;

		private Boolean m_useNearestNeighborMethod;

		private NextPreviewTarget m_nextPreviewTarget;

		/// <summary>
		/// Inactivates first so the engine stops before the streams, sequence and format it uses
		/// are disposed. TermHal runs last, after every managed object is gone, and only then is
		/// the disposed flag raised.
		/// </summary>
		private void DisposeManagedResources()
		{
			lock (m_gcLockObject)
			{
				// IsActivated takes m_gcLockObject again, which is permitted because the same
				// thread already holds it.
				if (IsActivated)
				{
					Inactivate();
				}

				foreach (StreamInfo gcStreamInfo in m_streamList)
				{
					if (gcStreamInfo != null)
					{
						gcStreamInfo.Dispose();
					}
				}

				// Unregistration comes before the stream's own Dispose below, so the stream is
				// still live while DeviceConfiguration lets it go.
				if (m_gcCurrentStream != null)
				{
					DeviceConfiguration.Instance.UnregisterStream(m_gcCurrentStream);
				}

				if (m_gcSequence != null)
				{
					m_gcSequence.Dispose();
				}

				if (m_gcCurrentStream != null)
				{
					m_gcCurrentStream.Dispose();
				}

				if (m_gcCurrentFormat != null)
				{
					m_gcCurrentFormat.Dispose();
				}

				if (m_gcCurrentStreamDataFlow != null)
				{
					m_gcCurrentStreamDataFlow.Dispose();
				}

				if (m_gcCurrentStreamInfo != null)
				{
					m_gcCurrentStreamInfo.Dispose();
				}

				TermHal();

				m_disposed = true;
			}
		}
		
		/// <summary>
		/// Builds a player on the given HAL and marks it direct mode for export use.
		/// </summary>
		internal static unsafe ContentPlayer CreateContentPlayerToExport(ICHal* pCHal)
		{
			ContentPlayer gcContentPlayer = new ContentPlayer(pCHal);
			gcContentPlayer.m_isDirectMode = true;			

			return gcContentPlayer;
		}

		#region Methods

		#region ContentProvider

		#region Public

		#region Properties

		public bool IsDisposed
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_disposed;
				}
			}
		}

		public bool IsActivated
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_activated;
				}
			}
		}

		#endregion

		#endregion

		#endregion

		#region ContentPlayer

		#region Public

		#region Properties

		/// <summary>
		/// Uses the dedicated state lock rather than m_gcLockObject.
		/// </summary>
		public PlayerState CurrentState
		{
			get
			{
				lock (m_gcPlayerStateLock)
				{
					return m_playerState;
				}
			}
		}

		public StreamInfo CurrentStream
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcCurrentStreamInfo;
				}
			}

			// The stream can be changed only while inactive; otherwise an ApplicationException is
			// thrown. The previous value is replaced without being disposed.
			set
			{
				lock (m_gcLockObject)
				{
					if (m_activated)
					{
						throw new ApplicationException("ContentPlayer has activated.");
					}

					m_gcCurrentStreamInfo = value;
				}
			}
		}

		public Format CurrentFormat
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcCurrentFormat;
				}
			}

			set
			{
				SetCurrentFormat(value);
			}
		}

		public ContentSequence Sequence
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcSequence;
				}
			}
		}

		public Range Bound
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_bound;
				}
			}

			set
			{
				SetBound(value);
			}
		}

		public Fraction SpeedRatio
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_speedRatio;
				}
			}

			set
			{
				SetSpeedRatio(value);
			}
		}

		public Fraction AccuratePlayUpper
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_accuratePlayUpper;
				}
			}
		}

		public Fraction AccuratePlayLower
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_accuratePlayLower;
				}
			}
		}

		public EndFrame EndFrame
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_endFrame;
				}
			}

			set
			{
				SetEndFrame(value);
			}
		}

		public Boolean FieldPlay
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_fieldPlay;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_fieldPlay = value;
				}
			}
		}

		public Boolean Loop
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_loop;
				}
			}

			set
			{
				SetLoop(value);
			}
		}

		/// <summary>
		/// Converts between ChannelSelectType and ChannelSelectMode by casting, which depends on
		/// the two enums sharing underlying values.
		/// </summary>
		public ChannelSelectType AlphaChannel
		{
			get
			{
				lock (m_gcLockObject)
				{
					return (ChannelSelectType)m_alphaChannel;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_alphaChannel = (ChannelSelectMode)value;
				}
			}
		}

		public Boolean AncillaryDataOut
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_ancDataOut;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_ancDataOut = value;
				}
			}
		}

		public Boolean GpiOut
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gpiOut;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_gpiOut = value;
				}
			}
		}

		public AudioFade AudioFadeIn
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_audioFadeIn;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_audioFadeIn = value;
				}
			}
		}

		public AudioFade AudioFadeOut
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_audioFadeOut;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_audioFadeOut = value;
				}
			}
		}
		
		public AudioVolume AudioVolume
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_audioVolume;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_audioVolume = value;
				}
			}
		}
		
		public BufferSetting BufferSetting
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_bufferSetting;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_bufferSetting = value;
				}
			}
		}

		public VideoScalingMethod ScalingMethod
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_scalingMethod;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_scalingMethod = value;
				}
			}
		}

		public PlayerConfiguration PlayerConfiguration
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_ahPlayerConfiguration.GetHandle();
				}
			}
		}

		public RemoteConfiguration RemoteConfiguration
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_ahRemoteConfiguration.GetHandle();
				}
			}
		}

		public GpiConfiguration GpiConfiguration
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_ahGpiConfiguration.GetHandle();
				}
			}
		}

		public GpiOutputTiming GpiOutputTiming
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_ahGpiOutputTiming.GetHandle();
				}
			}
		}

		/// <summary>
		/// AsReadOnly returns a wrapper over m_streamList, so later changes to the list show
		/// through the returned collection.
		/// </summary>
		public ReadOnlyCollection<StreamInfo> SupportedStreams
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_streamList.AsReadOnly();
				}
			}
		}

		public Boolean SyncMode
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_syncMode;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_syncMode = value;
				}
			}
		}

		public Boolean SyncMaster
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_syncMaster;
				}
			}
		}

		/// <summary>
		/// An auto-property that is not guarded by the lock.
		/// </summary>
		public Boolean MultiStream { get; set; }


		public IExportParameter ExportParameter
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcExportParameter;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_gcExportParameter = value;
				}
			}
		}

		public Boolean GrowingSequenceMode
		{
			get
			{
				return m_isGrowingSequenceMode;
			}
		}

		/// <summary>
		/// Reads m_gcCurrentStream without the lock and returns the cast value -1 as a sentinel
		/// when there is no current stream.
		/// </summary>
		public StreamState DeviceStreamState
		{
			get
			{
				if (m_gcCurrentStream != null)
				{
					return m_gcCurrentStream.State;
				}
				else
				{
					return (StreamState)(-1);
				}
			}
		}

		/// <summary>
		/// Values below P1 are rejected. On success, the GPI configuration is rebuilt for the new
		/// channel through reset, replacing the old native object.
		/// </summary>
		public unsafe ChannelType Channel
		{
			get
			{
				return m_channel;
			}
			set 
			{
				if (value < ChannelType.P1)
				{
					throw new Exception(String.Format("Invalid Channel {0}", value));
				}

				m_channel = value;

				if (!m_ahPlayerConfiguration.op_MemberSelection().SetChannel(value))
				{
					throw new Exception(String.Format("Cannot Set Configuration Channel {0}", value));
				}

				m_ahGpiConfiguration.reset(new GpiConfiguration(m_pTalsadexGpi, value));
			}
		}

		public OsdSetting OsdSetting
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_osdSetting;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_osdSetting = value;
				}
			}
		}

		public Boolean IsConnectedMonitorOutput
		{
			get
			{
				return m_isConnectedMonitorOutput;
			}
			set
			{
				m_isConnectedMonitorOutput = value;
			}
		}

		public TransitionType Transition
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_transition;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_transition = value;
				}
			}
		}

		/// <summary>
		/// Stored unsigned, so negative input wraps: setting -1 stores 4294967295, and the getter's
		/// cast then returns -1 again.
		/// </summary>
		public Int32 TransitionFrameCount
		{
			get
			{
				lock (m_gcLockObject)
				{
					return (Int32)m_transitionDuration;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_transitionDuration = (UInt32)value;
				}
			}
		}

		public bool UseHardwareDecoder
		{
			get
			{
				return m_useHardwareDecoder;
			}
			set
			{
				m_useHardwareDecoder = value;
			}
		}

		#endregion

		#region Delegates

		/// <summary>
		/// Native-facing callback signatures: two raw pointers in and a UInt32 status out.
		/// </summary>
		internal delegate UInt32 PlayoutEventCallback(IntPtr eventPtr, IntPtr paramPtr);
		internal delegate UInt32 VideoUpdateCallback(IntPtr dataPtr, IntPtr paramPtr);
		internal delegate UInt32 AudioUpdateCallback(IntPtr dataPtr, IntPtr paramPtr);
		internal delegate UInt32 TimeCodeStatusEventCallback(IntPtr dataPtr, IntPtr paramPtr);

		#endregion

		#region Events

		/// <summary>
		/// Handlers are not kept in a managed delegate; they are registered with the native-side
		/// notifier handle under the lock.
		/// </summary>
		public event EventHandler<EventArgs> Activated
		{
			add
			{
				lock (m_gcLockObject)
				{
					m_ahActivateEventNotifier.op_MemberSelection().AddEventHandler(value);
				}
			}

			remove
			{
				lock (m_gcLockObject)
				{
					m_ahActivateEventNotifier.op_MemberSelection().RemoveEventHandler(value);
				}
			}
		}

		public event EventHandler<EventArgs> Inactivated
		{
			add
			{
				lock (m_gcLockObject)
				{
					m_ahInactivateEventNotifier.op_MemberSelection().AddEventHandler(value);
				}
			}
			
			remove
			{
				lock (m_gcLockObject)
				{
					m_ahInactivateEventNotifier.op_MemberSelection().RemoveEventHandler(value);
				}
			}
		}

		public event EventHandler<PlayerStateChangeEventArgs> StateChanged
		{
			add
			{
				lock (m_gcLockObject)
				{
					m_ahStateChangeEventNotifier.op_MemberSelection().AddEventHandler(value);
				}
			}
			
			remove
			{
				lock (m_gcLockObject)
				{
					m_ahStateChangeEventNotifier.op_MemberSelection().RemoveEventHandler(value);
				}
			}
		}

		#region 不具合修正用対応
		/// <summary>
		/// Unlike the other events, += and -= here are not synchronized, so concurrent
		/// subscriptions can race.
		/// </summary>
		public event EventHandler<PlayerStateChangeEventArgs> StateChanged2
		{
			add
			{
				m_gcStateChangeEventHandler += value;
			}
			
			remove
			{
                m_gcStateChangeEventHandler -= value;
			}
		}

		/// <summary>
		/// Copies the delegate to a local before the null check, so an unsubscribe on another
		/// thread cannot null it between check and call. The sender argument is ignored and this is
		/// always passed.
		/// </summary>
		public void raise_StateChanged2(Object sender, PlayerStateChangeEventArgs gcEventArgs)
		{
			EventHandler<PlayerStateChangeEventArgs> gcHandler = m_gcStateChangeEventHandler;
			if (gcHandler != null)
			{
				gcHandler(this, gcEventArgs);
			}
		}
		#endregion

		public event EventHandler<VideoUpdateEventArgs> VideoUpdated
		{
			add
			{
				lock (m_gcLockObject)
				{
					m_ahVideoUpdateEventNotifier.op_MemberSelection().AddEventHandler(value);
				}
			}
			
			remove
			{
				lock (m_gcLockObject)
				{
					m_ahVideoUpdateEventNotifier.op_MemberSelection().RemoveEventHandler(value);
				}
			}
		}

		public event EventHandler<AudioUpdateEventArgs> AudioUpdated
		{
			add
			{
				lock (m_gcLockObject)
				{
					m_ahAudioUpdateEventNotifier.op_MemberSelection().AddEventHandler(value);
				}
			}

			remove
			{
				lock (m_gcLockObject)
				{
					m_ahAudioUpdateEventNotifier.op_MemberSelection().RemoveEventHandler(value);
				}
			}
		}

		public event EventHandler<EventArgs> DelayDetected
		{
			add
			{
				lock (m_gcLockObject)
				{
					m_ahDelayDetectEventNotifier.op_MemberSelection().AddEventHandler(value);
				}
			}

			remove
			{
				lock (m_gcLockObject)
				{
					m_ahDelayDetectEventNotifier.op_MemberSelection().RemoveEventHandler(value);
				}
			}
		}

		public event EventHandler<CoreErrorEventArgs> CoreError
		{
			add
			{
				lock (m_gcLockObject)
				{
					m_ahCoreErrorEventNotifier.op_MemberSelection().AddEventHandler(value);
				}
			}
			
			remove
			{
				lock (m_gcLockObject)
				{
					m_ahCoreErrorEventNotifier.op_MemberSelection().RemoveEventHandler(value);
				}
			}
		}

		public event EventHandler<BufferCountEventArgs> BufferCount
		{
			add
			{
				lock (m_gcLockObject)
				{
					m_ahBufferCountEventNotifier.op_MemberSelection().AddEventHandler(value);
				}
			}

			remove
			{
				lock (m_gcLockObject)
				{
					m_ahBufferCountEventNotifier.op_MemberSelection().RemoveEventHandler(value);
				}
			}
		}

		public event EventHandler<TimeCodeStatusUpdateEventArgs> TimeCodeStatusUpdate
		{
			add
			{
				lock (m_gcLockObject)
				{
					m_ahTimeCodeStatusUpdateEventNotifier.op_MemberSelection().AddEventHandler(value);
				}
			}

			remove
			{
				lock (m_gcLockObject)
				{
					m_ahTimeCodeStatusUpdateEventNotifier.op_MemberSelection().RemoveEventHandler(value);
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Wraps the native status pointer in event args and hands them to the time-code notifier.
		/// </summary>
		unsafe private void NotifiedTimeCodeStatusEvent(ITalsadexTCStatusCB3.TCChaseStatus3_* pStatus)
		{
			TimeCodeStatusUpdateEventArgs timeCodeStatusUpdateEventArgs = new TimeCodeStatusUpdateEventArgs(
						pStatus);
			m_ahTimeCodeStatusUpdateEventNotifier.op_MemberSelection().Request(this, timeCodeStatusUpdateEventArgs);
		}

		/// <summary>
		/// NDI outputs are disabled with their names kept, so they can be restored. Teardown then
		/// runs engine, renderer, source, in that order, with engine resources released only on
		/// request. The flag is cleared and Inactivated raised while the lock is still held.
		/// </summary>
		public void Inactivate(Boolean isReleaseEngineResources)
		{
			lock (m_gcLockObject)
			{
				DisableAllNdiOutput(true);

				TermEngine();
				TermRenderer();
				TermSource();
				if (isReleaseEngineResources)
				{
					ReleaseEngineResources();
				}
			
				m_activated = false;
				m_ahInactivateEventNotifier.op_MemberSelection().Request(
											this, new EventArgs());
			}
		}
		
		public void Inactivate()
		{
			Inactivate(false);
		}

		// <summary>Creates the preview.</summary>
		// <param name="windowHandle">The window handle.</param>
		// <returns>PreviewPane.</returns>
		unsafe public PreviewPane CreatePreview(IntPtr windowHandle)
		{
			return new PreviewPane(windowHandle, m_pPreviewContainer);
		}

		/// <summary>
		/// Pairing sets both players' sync roles, stream counts, indices and references while
		/// holding only this player's lock. The argument must be a ContentPlayer, or the cast
		/// throws. Passing null resets only this player; a former partner keeps its fields.
		/// </summary>
		public void ConnectPlayer(IContentPlayer gcPlayer)
		{
			lock (m_gcLockObject)
			{
				// gcPlayer が null の場合はマスター/スレーブのペア設定を解除する
				if (gcPlayer == null)
				{
					m_syncMaster = false;
					m_streamCount = 1;
					m_streamIndex = 0;
					m_halStreamIndex = 0;
					m_gcMasterPlayer = null;
					m_gcSlavePlayer = null;
				}
				else
				{
					m_syncMaster = true;
					m_streamCount = 2;
					m_streamIndex = 0;

					m_halStreamIndex = (UInt32)Channel - (UInt32)ChannelType.P1;

					((ContentPlayer)gcPlayer).m_syncMaster = false;
					((ContentPlayer)gcPlayer).m_streamCount = 2;

					((ContentPlayer)gcPlayer).m_streamIndex = 1;

					((ContentPlayer)gcPlayer).m_halStreamIndex = (UInt32)((ContentPlayer)gcPlayer).Channel - (UInt32)ChannelType.P1;

					// 関連付け
					m_gcMasterPlayer = null;
					// The master keeps the slave reference and the slave keeps the master
					// reference, so each side can find the other.
					m_gcSlavePlayer = (ContentPlayer)gcPlayer;
					((ContentPlayer)gcPlayer).m_gcMasterPlayer = this;
					((ContentPlayer)gcPlayer).m_gcSlavePlayer = null;
				}
			}
		}

		/// <summary>
		/// Replaces any marker at the frame by deleting it first and then adding the new comment.
		/// </summary>
		public void UpdateMarker(Int64 frame, String comment)
		{
			DelMarker(frame);
			AddMarker(frame, comment);
		}

		#region NDI出力関連

		/// <summary>
		/// NDI出力機能を有効にします。
		/// </summary>
		/// <param name="sourceName">ソース名</param>
		/// <param name="isMonitorOutput">モニター出力の有無</param>
		public void EnableNdiOutput(String sourceName, Boolean isMonitorOutput)
		{
			lock (m_gcLockObject)
			{
				// A repeated source name overwrites its monitor flag instead of adding a
				// duplicate.
				if (m_ndiOutputSources.ContainsKey(sourceName))
				{
					m_ndiOutputSources[sourceName] = isMonitorOutput;
				}
				else
				{
					m_ndiOutputSources.Add(sourceName, isMonitorOutput);
				}

				EnableNdiOutputInternal(sourceName, isMonitorOutput);
			}
		}

		/// <summary>
		/// NDI出力機能を無効にします。
		/// </summary>
		/// <param name="sourceName">ソース名</param>
		/// <param name="isKeepSourceNames">ソース名の保持の有無 true:保持する false:保持しない</param>
		public void DisableNdiOutput(String sourceName, Boolean isKeepSourceNames)
		{
			lock (m_gcLockObject)
			{
				// When names are kept, the entry stays in the dictionary, so a later enable can
				// restore it.
				if (!isKeepSourceNames)
				{
					if (m_ndiOutputSources.ContainsKey(sourceName))
					{
						m_ndiOutputSources.Remove(sourceName);
					}
				}

				DisableNdiOutputInternal(sourceName);
			}
		}

		/// <summary>
		/// NDI出力機能を全て無効にします。
		/// </summary>
		/// <param name="isKeepSourceNames">ソース名の保持の有無 true:保持する false:保持しない</param>
		public void DisableAllNdiOutput(Boolean isKeepSourceNames)
		{
			lock (m_gcLockObject)
			{
				// Iterates over a copy because DisableNdiOutput may remove entries, and changing a
				// Dictionary during enumeration throws InvalidOperationException.
				foreach (KeyValuePair<String, Boolean> pair in new Dictionary<String, Boolean>(m_ndiOutputSources))
				{
					DisableNdiOutput(pair.Key, isKeepSourceNames);
				}

				foreach (KeyValuePair<String, Boolean> pair in new Dictionary<String, Boolean>(m_ndiOutputSourcesSlave))
				{
					DisableSlaveNdiOutput(pair.Key, isKeepSourceNames);
				}
			}
		}

		/// <summary>
		/// スレーブのNDI出力機能を有効にします。
		/// </summary>
		/// <param name="sourceName">ソース名</param>
		/// <param name="isMonitorOutput">モニター出力の有無</param>
		public void EnableSlaveNdiOutput(String sourceName, Boolean isMonitorOutput)
		{
			// The name is always recorded, but output is applied to the device only when this
			// player is the sync master in sync mode.
			lock (m_gcLockObject)
			{
				if (m_ndiOutputSourcesSlave.ContainsKey(sourceName))
				{
					m_ndiOutputSourcesSlave[sourceName] = isMonitorOutput;
				}
				else
				{
					m_ndiOutputSourcesSlave.Add(sourceName, isMonitorOutput);
				}

				if (!m_syncMode)
				{
					return;
				}

				if (!m_syncMaster)
				{
					return;
				}

				EnableSlaveNdiOutputInternal(sourceName, isMonitorOutput);
			}
		}

		/// <summary>
		/// スレーブのNDI出力機能を無効にします。
		/// </summary>
		/// <param name="sourceName">ソース名</param>
		/// <param name="isKeepSourceNames">ソース名の保持の有無 true:保持する false:保持しない</param>
		public void DisableSlaveNdiOutput(String sourceName, Boolean isKeepSourceNames)
		{
			// Takes no lock of its own; DisableAllNdiOutput calls it while already holding
			// m_gcLockObject.
			if (!isKeepSourceNames)
			{
				if (m_ndiOutputSourcesSlave.ContainsKey(sourceName))
				{
					m_ndiOutputSourcesSlave.Remove(sourceName);
				}
			}

			if (!m_syncMode)
			{
				return;
			}

			if (!m_syncMaster)
			{
				return;
			}

			// Disables by name through the same internal path as this player's own sources.
			DisableNdiOutputInternal(sourceName);
		}

		#endregion

		/// <summary>
		/// Disposing releases managed resources first, and the finally block ensures the handle
		/// chain still runs if that throws. The finalizer path only shuts down the HAL.
		/// </summary>
		protected void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeManagedResources();
				}
				finally
				{
					// Notifiers go first, then configurations, and the callback holders go last.
					DisposeHandles(new IDisposable[]
					{
						m_ahTimeCodeStatusUpdateEventNotifier,
						m_ahBufferCountEventNotifier,
						m_ahCoreErrorEventNotifier,
						m_ahSourceUpdatedEventNotifier,
						m_ahDelayDetectEventNotifier,
						m_ahAudioUpdateEventNotifier,
						m_ahVideoUpdateEventNotifier,
						m_ahStateChangeEventNotifier,
						m_ahInactivateEventNotifier,
						m_ahActivateEventNotifier,
						m_ahGpiOutputTiming,
						m_ahGpiConfiguration,
						m_ahRemoteConfiguration,
						m_ahPlayerConfiguration,
						m_ahTimeCodeStatusEventCallback,
						m_ahAudioUpdateCallbackEntry,
						m_ahVideoUpdateCallbackEntry,
						m_ahEventCallbackEntry
					}, 0);
				}
			}
			else
			{
				TermHal();
			}
		}

		/// <summary>
		/// Recursion inside finally means every handle is disposed even if an earlier one throws.
		/// If several throw, the exception from the latest one replaces the earlier ones. The 18
		/// handles passed from Dispose give a recursion depth of 18.
		/// </summary>
		private static void DisposeHandles(IDisposable[] handles, Int32 index)
		{
			if (index >= handles.Length)
			{
				return;
			}

			try
			{
				handles[index].Dispose();
			}
			finally
			{
				DisposeHandles(handles, index + 1);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Prevents the finalizer from running TermHal a second time after a full dispose.
			GC.SuppressFinalize(this);
		}

		~ContentPlayer()
		{
			Dispose(false);
		}

		#endregion

		#endregion

		#endregion
		#endregion
	}
}
