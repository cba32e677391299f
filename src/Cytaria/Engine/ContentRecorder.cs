/*
 * ContentRecorder wraps a native recording engine, reached through the raw interface pointers and
 * the four callback handles below, behind locked managed properties and event notifiers. Callers
 * choose a stream from SupportStreams and then a format from that stream's formats, and both
 * choices are fixed once the recorder is active. Dispose(true) runs delete(), which inactivates
 * the recorder, disposes every notifier, configuration, current selection and stream entry, and
 * then frees native resources, before the callback handles are disposed. The finalizer path only
 * calls ReleaseNativeResources. Most getters and setters serialize on m_gcLockObject.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using Third;
using Third.Common;
using Third.Common.Application;
using Third.Core;


namespace Cytaria.Engine
{
	public partial class ContentRecorder : TraceHelper, IDisposable
	{
		/// <summary>
		/// The lock taken by most property accessors and by DisableAllNdiOutput; it guards the
		/// selection, bounds and settings fields.
		/// </summary>
		private object m_gcLockObject;
		/// <summary>
		/// The four callback handles are disposed only on the Dispose(true) path, each in its own
		/// finally after delete() has run.
		/// </summary>
		private readonly msclr.EngineCallbackHandle m_ahRecordEngineEventCallback;
		private readonly msclr.ExporterCallbackHandle m_ahRecordExporterEventCallback;
		private readonly msclr.CaptureUpdateCallbackHandle m_ahRecordCaptureUpdateCallback;
		private readonly msclr.CaptureCallbackHandle m_ahRecordCaptureEventCallback;
		private String m_gcName;
		/// <summary>
		/// Both lists are disposed item by item and then cleared in delete(), so SupportStreams is
		/// empty afterwards.
		/// </summary>
		private readonly List<Third.Core.Stream> m_streamList;
		private readonly List<Third.Core.StreamInfo> m_streamInfoList;
		/// <summary>
		/// Replaced by the CurrentStream setter with the chosen stream's SupportedFormats;
		/// SupportFormats and the CurrentFormat setter cast it to List&lt;Format&gt; before use.
		/// </summary>
		private ICollection<Third.Core.Format> m_formatList;
		private EventNotifier<EventArgs> m_gcActivatedEventNotifier;
		private EventNotifier<EventArgs> m_gcInactivatedEventNotifier;
		private EventNotifier<RecorderStateChangeEventArgs> m_gcRecorderStateChangeEventNotifier;
		private EventNotifier<FileCreatedEventArgs> m_gcFileCreatedEventNotifier;
		private EventNotifier<BufferLimitEventArgs> m_gcBufferLimitEventNotifier;
		private EventNotifier<DataDroppedEventArgs> m_gcDataDroppedEventNotifier;
		private EventNotifier<ErrorEventArgs> m_gcErrorEventNotifier;
		private EventNotifier<VideoUpdateEventArgs> m_gcVideoUpdateEventNotifier;
		private EventNotifier<AudioUpdateEventArgs> m_gcAudioUpdateEventNotifier;
		private EventNotifier<MarkerPositionEventArgs> m_gcMarkerPositionEventNotifier;
		private EventNotifier<BufferStatusEventArgs> m_gcBufferStatusEventNotifier;
		private EventNotifier<DataRateEventArgs> m_gcDataRateEventNotifier;
		private Third.Core.RecorderConfiguration m_gcRecorderConfiguration;
		private RemoteConfiguration m_gcRemoteConfiguration;
		private GpiConfiguration m_gcGpiConfiguration;
		private Third.Core.Stream m_gcCurrentStream;
		private Third.Core.StreamInfo m_gcCurrentStreamInfo;
		private Third.Core.Format m_gcCurrentFormat;
		private FileClip m_gcTarget;
		/// <summary>
		/// Built by the Length setter as a range that starts at 0, so Length reads back as its
		/// Duration.
		/// </summary>
		private Third.Common.Range m_bound;
		private TimeCodeSource m_timeCodeSource;
		private Third.Common.TimeCode m_firstTimeCode;
		private CaptureMode m_captureMode;
		private Third.Common.TimeCode m_startTimeCode;
		private Third.Common.TimeCode m_endTimeCode;
		private bool m_dropFrameCheck;
		private AudioExportParameter m_audioExportParam;
		private IExportParameter m_gcExportParameter;
		private UInt32 m_bufferLimit;
		private DiscontinuousTimeCodeAction m_discontinuousTimeCodeAction;
		private bool m_isCreatingNewFileAtDataDropped;
		unsafe private ICHal * m_pCHal;
		unsafe private ITalsadexHal * m_pTalsadexHal;
		unsafe private ICHal * m_pGenericMediaIo;
		unsafe private ICHalStream * m_pNdiPreviewStream;
		unsafe private IRecordCore * m_pRecordCore;
		unsafe private IRecordEngine * m_pRecordEngine;
		unsafe private IRecordCapture* m_pRecordCapture;
		unsafe private IPreviewContainer* m_pPreviewContainer;
		unsafe private IRecordEngineEventCallback * m_pRecordEngineEventCallback;
		unsafe private IRecordExporterEventCallback * m_pRecordExporterEventCallback;
		unsafe private IRecordCaptureUpdateCallback* m_pRecordCaptureUpdateCallback;
		unsafe private IRecordCaptureEventCallback* m_pRecordCaptureEventCallback;
		unsafe private ICHalDeviceCB* m_pPreviewUpdateCallback;
		unsafe private IPositionData * m_pLastPositionData;
		private System.Threading.Thread m_gcLoadingThread;
		private Boolean m_isStartFirmware;
		private StreamDataFlow m_gcCurrentStreamDataFlow;
		private Boolean m_canCaptureBreak = true;
		private Boolean m_useNdiPreview;
		private String m_ndiPreviewSourceName;
		private String m_ndiSourceMachine;
		private String m_ndiSourceChannel;
		unsafe IThdDeviceManager* m_pDeviceManager;

		/// <summary>
		/// A public mutable map keyed by output name; DisableAllNdiOutput walks its keys.
		/// </summary>
		public Dictionary<String, Boolean> m_ndiOutputSources = new Dictionary<String, Boolean>();

		/// <summary>
		/// All four callback delegates share one shape: two native pointers in and a UInt32 status
		/// out.
		/// </summary>
		internal delegate UInt32 RecordCaptureEventCallback(IntPtr eventPtr, IntPtr paramPtr);

		internal delegate UInt32 RecordCaptureUpdateCallback(IntPtr eventPtr, IntPtr paramPtr);

		internal delegate UInt32 RecordEngineEventCallback(IntPtr eventPtr, IntPtr paramPtr);

		internal delegate UInt32 RecordExporterEventCallback(IntPtr eventPtr, IntPtr paramPtr);

		/// <summary>
		/// The nested try/finally blocks make each callback handle get disposed even if delete() or
		/// an earlier handle's Dispose throws.
		/// </summary>
		virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					delete();
				}
				finally
				{
					try
					{
						((IDisposable)m_ahRecordCaptureEventCallback).Dispose();
					}
					finally
					{
						try
						{
							((IDisposable)m_ahRecordCaptureUpdateCallback).Dispose();
						}
						finally
						{
							try
							{
								((IDisposable)m_ahRecordExporterEventCallback).Dispose();
							}
							finally
							{
								((IDisposable)m_ahRecordEngineEventCallback).Dispose();
							}
						}
					}
				}
			}
			else
			{
				// The finalizer reaches here, and only native resources are released because other
				// managed objects may already have been finalized.
				ReleaseNativeResources();
			}
		}

		unsafe private void delete()
		{
			base.TraceInformation("delete. [Cytaria::Engine::ContentRecorder]");
			// Inactivate runs before any notifier or configuration is disposed, so those objects
			// still exist while it runs.
			if (IsActive())
			{
				Inactivate();
			}
			if (m_gcAudioUpdateEventNotifier != null)
			{
				m_gcAudioUpdateEventNotifier.Dispose();
				// Each notifier is disposed and nulled, so adding or removing an event handler
				// after Dispose dereferences null and throws NullReferenceException.
				m_gcAudioUpdateEventNotifier = null;
			}
			if (m_gcVideoUpdateEventNotifier != null)
			{
				m_gcVideoUpdateEventNotifier.Dispose();
				m_gcVideoUpdateEventNotifier = null;
			}
			if (m_gcErrorEventNotifier != null)
			{
				m_gcErrorEventNotifier.Dispose();
				m_gcErrorEventNotifier = null;
			}
			if (m_gcFileCreatedEventNotifier != null)
			{
				m_gcFileCreatedEventNotifier.Dispose();
				m_gcFileCreatedEventNotifier = null;
			}
			if (m_gcBufferLimitEventNotifier != null)
			{
				m_gcBufferLimitEventNotifier.Dispose();
				m_gcBufferLimitEventNotifier = null;
			}
			if (m_gcDataDroppedEventNotifier != null)
			{
				m_gcDataDroppedEventNotifier.Dispose();
				m_gcDataDroppedEventNotifier = null;
			}
			if (m_gcRecorderStateChangeEventNotifier != null)
			{
				m_gcRecorderStateChangeEventNotifier.Dispose();
				m_gcRecorderStateChangeEventNotifier = null;
			}
			if (m_gcMarkerPositionEventNotifier != null)
			{
				m_gcMarkerPositionEventNotifier.Dispose();
				m_gcMarkerPositionEventNotifier = null;
			}
			if (m_gcBufferStatusEventNotifier != null)
			{
				m_gcBufferStatusEventNotifier.Dispose();
				m_gcBufferStatusEventNotifier = null;
			}
			if (m_gcDataRateEventNotifier != null)
			{
				m_gcDataRateEventNotifier.Dispose();
				m_gcDataRateEventNotifier = null;
			}
			if (m_gcInactivatedEventNotifier != null)
			{
				m_gcInactivatedEventNotifier.Dispose();
				m_gcInactivatedEventNotifier = null;
			}
			if (m_gcActivatedEventNotifier != null)
			{
				m_gcActivatedEventNotifier.Dispose();
				m_gcActivatedEventNotifier = null;
			}
			if (m_gcGpiConfiguration != null)
			{
				m_gcGpiConfiguration.Dispose();
				m_gcGpiConfiguration = null;
			}
			if (m_gcRemoteConfiguration != null)
			{
				m_gcRemoteConfiguration.Dispose();
				m_gcRemoteConfiguration = null;
			}
			if (m_gcRecorderConfiguration != null)
			{
				m_gcRecorderConfiguration.Dispose();
				m_gcRecorderConfiguration = null;
			}
			// The current target, format, stream, data flow and stream info are disposed here and
			// all set to null together below, so a getter never returns a disposed selection.
			if (m_gcTarget != null)
			{
				m_gcTarget.Dispose();
			}
			if (m_gcCurrentFormat != null)
			{
				m_gcCurrentFormat.Dispose();
			}
			if (m_gcCurrentStream != null)
			{
				m_gcCurrentStream.Dispose();
			}
			if (m_gcCurrentStreamDataFlow != null)
			{
				m_gcCurrentStreamDataFlow.Dispose();
			}
			if (m_gcCurrentStreamInfo != null)
			{
				m_gcCurrentStreamInfo.Dispose();
			}
			m_gcTarget = null;
			m_gcCurrentFormat = null;
			m_gcCurrentStream = null;
			m_gcCurrentStreamInfo = null;
			m_gcCurrentStreamDataFlow = null;
			// Each stream and stream info is disposed before the lists are cleared; clearing first
			// would leave nothing to dispose.
			m_streamList.ForEach((Third.Core.Stream a) =>
			{
				a.Dispose();
			});
			m_streamInfoList.ForEach((Third.Core.StreamInfo a) =>
			{
				a.Dispose();
			});
			m_streamList.Clear();
			m_streamInfoList.Clear();
			// Native resources are released last, after every managed wrapper has been disposed.
			ReleaseNativeResources();
		}

		~ContentRecorder()
		{
			this.Dispose(false);
		}

		/// <summary>
		/// SuppressFinalize stops the finalizer from calling ReleaseNativeResources a second time
		/// after this full dispose.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public string Name
		{
			get
			{
				return m_gcName;
			}
		}

		/// <summary>
		/// AsReadOnly returns a wrapper over the live list, so the lock only covers creating the
		/// wrapper, and later changes to m_streamInfoList show through it.
		/// </summary>
		public ReadOnlyCollection<Third.Core.StreamInfo> SupportStreams
		{
	        get
			{
				lock (m_gcLockObject)
				{
					return m_streamInfoList.AsReadOnly();
				}
			}
		}

		public ReadOnlyCollection<Third.Core.Format> SupportFormats
	    {
	        get
			{
				lock (m_gcLockObject)
				{
					return ((List<Third.Core.Format>)m_formatList).AsReadOnly();
				}
			}
		}

		public Third.Core.StreamInfo CurrentStream
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcCurrentStreamInfo;
				}
			}

			// Throws ApplicationException while active. A non-null value is matched by Equals
			// against m_streamInfoList, and the list's own instance is stored; no match throws
			// ArgumentException. Null clears the selection but leaves m_formatList holding the
			// previous stream's formats. The current format is always reset, so CurrentFormat must
			// be set after CurrentStream.
			set
			{
				lock (m_gcLockObject)
				{
					if(IsActive())
					{
						throw new ApplicationException();
					}
					Third.Core.StreamInfo streamInfo = null;
					if(value != null)
					{
						streamInfo = m_streamInfoList.Find(value.Equals);

						if(streamInfo == null)
						{
							throw new ArgumentException();
						}
					}
					m_gcCurrentStreamInfo = streamInfo;
					m_gcCurrentFormat = null;
					if(streamInfo != null)
					{
						m_formatList = streamInfo.SupportedFormats;
					}
				}
			}
		}

		public Third.Core.Format CurrentFormat
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcCurrentFormat;
				}
			}

			// Same rules as CurrentStream: rejected while active, matched by Equals against the
			// formats of the selected stream, ArgumentException when absent, and null clears the
			// selection.
			set
			{
				lock (m_gcLockObject)
				{
					if(IsActive())
					{
						throw new ApplicationException();
					}
					Third.Core.Format format = null;
					if(value != null)
					{
						format = ((List<Third.Core.Format>)m_formatList).Find(value.Equals);

						if(format == null)
						{
							throw new ArgumentException();
						}
					}
					m_gcCurrentFormat = format;
				}
			}
		}

		public FileClip Target
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcTarget;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_gcTarget = value;
				}
			}
		}

		/// <summary>
		/// Stored as a range from 0. Under the default unchecked context, a value above
		/// Int64.MaxValue becomes negative in the Int64 cast, so it does not read back unchanged.
		/// </summary>
		public UInt64 Length
		{
			get
			{
				lock (m_gcLockObject)
				{
					return (UInt64)m_bound.Duration;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_bound = new Third.Common.Range(0, (Int64)value);
				}
			}
		}

		public Third.Core.RecorderConfiguration RecorderConfiguration
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcRecorderConfiguration;
				}
			}
		}

		public RemoteConfiguration RemoteConfiguration
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcRemoteConfiguration;
				}
			}
		}

		public GpiConfiguration GpiConfiguration
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcGpiConfiguration;
				}
			}
		}

		/// <summary>
		/// Reads RecorderConfiguration each call without taking the lock; after Dispose that
		/// configuration is null and both accessors throw.
		/// </summary>
		public TimeCodeReference TimeCodeReference
		{
			get
			{
				return RecorderConfiguration.TimeCodeReference;
			}

			set
			{
				RecorderConfiguration.TimeCodeReference = value;
			}
		}

		public TimeCodeSource TimeCodeSource
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_timeCodeSource;
				}
			}
		}

		public Third.Common.TimeCode FirstTimeCode
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_firstTimeCode;
				}
			}
		}

		public CaptureMode CaptureMode
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_captureMode;
				}
			}
		}

		public Third.Common.TimeCode StartTimeCode
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_startTimeCode;
				}
			}
		}

		public Third.Common.TimeCode EndTimeCode
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_endTimeCode;
				}
			}
		}

		public Boolean DropFrameCheck
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				lock (m_gcLockObject)
				{
					return m_dropFrameCheck;
				}
			}
		}

		public AudioType AudioType
		{
			get
			{
				return RecorderConfiguration.AudioType;
			}

			// Written through RecorderConfiguration as well (the recorder's audio input type).
			set
			{
				RecorderConfiguration.AudioType = value;
			}
		}

		/// <summary>
		/// The codec settings of the file the next Record writes (one of the Third.Core.Export.*
		/// parameter classes). The record target of this engine writes its own format and keeps the
		/// parameter only for whoever reads it back.
		/// </summary>
		public IExportParameter ExportParameter
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_gcExportParameter;
				}
			}
		}

		/// <summary>Sets the codec settings of the file the next Record writes.</summary>
		public void SetExportParameter<T>(ref T parameter) where T : IExportParameter
		{
			lock (m_gcLockObject)
			{
				m_gcExportParameter = parameter;
			}
			base.TraceInformation("SetExportParameter. {0}", (object)parameter?.GetType().FullName ?? "(none)");
		}

		public AudioExportParameter AudioExportParameter
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_audioExportParam;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_audioExportParam = value;
				}
			}
		}

		/// <summary>
		/// Plain locked storage; nothing in this class compares it against buffer usage.
		/// </summary>
		public UInt32 BufferLimit
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_bufferLimit;
				}
			}

			set
			{
				lock (m_gcLockObject)
				{
					m_bufferLimit = value;
				}
			}
		}

		public DiscontinuousTimeCodeAction DiscontinuousTimeCodeAction
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_discontinuousTimeCodeAction;
				}
			}
		}

		public Boolean IsCreatingNewFileAtDataDropped
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				lock (m_gcLockObject)
				{
					return m_isCreatingNewFileAtDataDropped;
				}
			}
		}

		/// <summary>
		/// The getter takes the lock, but the setter writes through to RecorderConfiguration
		/// without it.
		/// </summary>
		public ChannelType Channel
		{
			get
			{
				lock (m_gcLockObject)
				{
					return this.RecorderConfiguration.Channel;
				}
			}

			set
			{
				this.RecorderConfiguration.Channel = value;
			}
		}

		public virtual StreamState DeviceStreamState
		{
	        get
	        {
                // The field is read once into a local, so the null check and the State read use
                // the same instance even if another thread replaces m_gcCurrentStream.
                Third.Core.Stream stream = m_gcCurrentStream;  
                if (stream != null)
					return stream.State;
				else
					return (StreamState)(-1);
	        }
		}

		/// <summary>
		/// Each event forwards add and remove to its notifier, which holds the handlers and is
		/// disposed in delete().
		/// </summary>
		public event EventHandler<EventArgs> Activated
		{
	        add
	        {
				m_gcActivatedEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcActivatedEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<EventArgs> Inactivated
		{
	        add
	        {
				m_gcInactivatedEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcInactivatedEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<RecorderStateChangeEventArgs> StateChange
		{
	        add
	        {
				m_gcRecorderStateChangeEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcRecorderStateChangeEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<FileCreatedEventArgs> FileCreated
		{
	        add
	        {
				m_gcFileCreatedEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcFileCreatedEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<BufferLimitEventArgs> BufferLimitExceeded
		{
	        add
	        {
				m_gcBufferLimitEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcBufferLimitEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<DataDroppedEventArgs> DataDropped
		{
	        add
	        {
				m_gcDataDroppedEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcDataDroppedEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<ErrorEventArgs> Error
		{
	        add
	        {
				m_gcErrorEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcErrorEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<VideoUpdateEventArgs> VideoUpdate
		{
	        add
	        {
				m_gcVideoUpdateEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcVideoUpdateEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<AudioUpdateEventArgs> AudioUpdate
		{
	        add
	        {
				m_gcAudioUpdateEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcAudioUpdateEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<MarkerPositionEventArgs> MarkerPositionChanged
		{
	        add
	        {
				m_gcMarkerPositionEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcMarkerPositionEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<BufferStatusEventArgs> CaptureBufferStatus
		{
	        add
	        {
				m_gcBufferStatusEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcBufferStatusEventNotifier.RemoveEventHandler(value);
	        }
		}

		public event EventHandler<DataRateEventArgs> CaptureDataRate
		{
	        add
	        {
				m_gcDataRateEventNotifier.AddEventHandler(value);
	        }

	        remove
	        {
				m_gcDataRateEventNotifier.RemoveEventHandler(value);
	        }
		}

		public void EnableNdiInput()
		{

		}

		/// <summary>
		/// Passes the source name "None" and an empty channel string to SetNdiSource.
		/// </summary>
		public void DisableNdiInput()
		{
			SetNdiSource("None", "");
		}

		public void DisableAllNdiOutput()
		{
			lock (m_gcLockObject)
			{
				// The loop enumerates a snapshot copy, so DisableNdiOutput can change
				// m_ndiOutputSources without breaking enumeration with an
				// InvalidOperationException; the lock is held for the whole loop.
				foreach(var item in new Dictionary<String, Boolean>(m_ndiOutputSources))
				{
					DisableNdiOutput(item.Key);
				}
			}
		}
	}
}
