/*
 * Holds the state of a recorder that is backed by native engine objects, and exposes that state
 * through lock-guarded properties, event accessors and disposal. The supported stream and format
 * lists, the current selection and the recording settings are read under m_gcLockObject. The
 * stream and format setters check that the recorder is not active and that the new value matches
 * one of the listed entries. Event subscriptions are forwarded to one notifier object per event.
 * Dispose(true) runs Cleanup, which disposes the notifiers, configurations and list entries and
 * releases the native pointers, then disposes every native handle and callback handle in a fixed
 * order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Threading;
using Cytaria.Common;

namespace Cytaria.Engine
{
    public partial class ContentRecorder : IDisposable
    {
        /// <summary>
        /// Monitor object taken by every property getter and by the CurrentStream and CurrentFormat
        /// setters. The event accessors and Cleanup don't take it.
        /// </summary>
        private object m_gcLockObject;
        #region Callback
        /// <summary>
        /// Signature for native engine event callbacks: two raw pointers in, an unsigned result
        /// out. The three delegate types below share this shape, and each is paired with its own
        /// handle field.
        /// </summary>
        private delegate uint RecordEngineEventCallback(IntPtr eventPtr, IntPtr paramPtr);
        /// <summary>
        /// Handle for the engine event callback. It and the other three m_ah handles are disposed
        /// at the very end of Dispose(true), after every native pointer, including the callback
        /// pointers, has been disposed.
        /// </summary>
        private readonly EngineEventCallbackHandle2 m_ahRecordEngineEventCallback;

        private delegate uint RecordExporterEventCallback(IntPtr eventPtr, IntPtr paramPtr);
        private readonly ExporterEventCallbackHandle m_ahRecordExporterEventCallback;

        private delegate uint RecordCaptureUpdateCallback(IntPtr eventPtr, IntPtr paramPtr);
        private readonly CaptureUpdateCallbackHandle m_ahRecordCaptureUpdateCallback;

        private delegate uint RecordCaptureEventCallback(IntPtr eventPtr, IntPtr paramPtr);
        private readonly CaptureEventCallbackHandle m_ahRecordCaptureEventCallback;
        #endregion

        /// <summary>
        /// Backing field for Name, which reads it without taking the lock.
        /// </summary>
        private string m_gcName;
        /// <summary>
        /// Streams the recorder supports; CurrentStream can only be set to an element of this list.
        /// The list object itself is never replaced, but Cleanup disposes and clears its entries.
        /// </summary>
        private readonly List<Stream> m_streamList;
        /// <summary>
        /// Formats that CurrentFormat can be set to. The CurrentStream setter calls ResetFormatList
        /// every time it changes the stream.
        /// </summary>
        private readonly List<Format> m_formatList;

        /// <summary>
        /// Configuration objects handed out by their getters. Cleanup disposes each one and sets
        /// the field to null, so a caller still holding a reference after Dispose holds a disposed
        /// object.
        /// </summary>
        private RecorderConfiguration m_gcRecorderConfiguration;
        private RemoteConfiguration m_gcRemoteConfiguration;
        private GpiConfiguration m_gcGpiConfiguration;

        /// <summary>
        /// One notifier per public event; the add and remove accessors of each event forward to
        /// these. Cleanup disposes them in reverse order of declaration and nulls the fields.
        /// </summary>
        private EventNotifier<EventArgs> m_gcActivatedEventNotifier;
        private EventNotifier<EventArgs> m_gcInactivatedEventNotifier;
        private EventNotifier<RecorderStateChangeEventArgs> m_gcRecorderStateChangeEventNotifier;
        private EventNotifier<FileCreatedEventArgs> m_gcFileCreatedEventNotifier;
        private EventNotifier<DataDroppedEventArgs> m_gcDataDroppedEventNotifier;
        private EventNotifier<ErrorEventArgs> m_gcErrorEventNotifier;
        private EventNotifier<VideoUpdateEventArgs> m_gcVideoUpdateEventNotifier;
        private EventNotifier<AudioUpdateEventArgs> m_gcAudioUpdateEventNotifier;

        /// <summary>
        /// The selected stream and format. Each is either null or an element that the setters took
        /// from m_streamList or m_formatList.
        /// </summary>
        private Stream m_gcCurrentStream;
        private Format m_gcCurrentFormat;
        private FileClip m_gcTarget;
        /// <summary>
        /// Length returns this bound's Duration, cast to UInt64.
        /// </summary>
        private Range m_bound;
        private TimeCodeSource m_timeCodeSource;
        private TimeCode m_firstTimeCode;
        private CaptureMode m_captureMode;
        private TimeCode m_startTimeCode;
        private TimeCode m_endTimeCode;
        private bool m_dropFrameCheck;
        private AudioExportOption m_audioExportOption;
        private AudioExportParameter m_audioExportParam;
        private uint m_interleaveLength;
        private uint m_bufferLimit;
        private uint m_writingRateMinimum;
        private uint m_writePendingTimeSpan;
        private bool m_isCreatingNewFileAtDataDropped;

        /// <summary>
        /// Native object pointers. Cleanup calls Release on each one whose implicit conversion is
        /// not null. Dispose(true) then calls Dispose on every one of them, whatever Cleanup did.
        /// </summary>
        private readonly CHalPointer m_spCHal;
        private readonly TalsadexHalHandle m_spTalsadexHal;
        private readonly RecordCorePointer m_spRecordCore;
        private readonly RecordEnginePointer m_spRecordEngine;
        private readonly RecordCapturePointer m_spRecordCapture;
        private readonly RecordExporterPointer m_spRecordExporter;
        private readonly PreviewContainerHandle m_spPreviewContainer;
        private readonly RecordEngineEventCallbackPointer m_spRecordEngineEventCallback;
        private readonly RecordExporterEventCallbackPointer m_spRecordExporterEventCallback;
        private readonly RecordCaptureUpdateCallbackPointer m_spRecordCaptureUpdateCallback;
        private readonly RecordCaptureEventCallbackPointer m_spRecordCaptureEventCallback;
        private readonly PreviewUpdateCallbackHandle m_spPreviewUpdateCallback;
        private readonly LastPositionDataHandle m_spLastPositionData;
        private Thread m_gcLoadingThread;

        /// <summary>
        /// Releases resources in three stages. First the notifiers and configurations are disposed
        /// and nulled. Next the selection is cleared and the list entries are disposed. Last the
        /// native pointers are released: the callback pointers and preview container first, then
        /// the exporter, capture, engine and core, and finally the Talsadex and CHal pointers.
        /// </summary>
        private void Cleanup()
        {
            // Notifiers are disposed in reverse declaration order. After this, any event add or
            // remove call dereferences a null field and throws NullReferenceException.
            if (m_gcAudioUpdateEventNotifier != null) { m_gcAudioUpdateEventNotifier.Dispose(); m_gcAudioUpdateEventNotifier = null; }
            if (m_gcVideoUpdateEventNotifier != null) { m_gcVideoUpdateEventNotifier.Dispose(); m_gcVideoUpdateEventNotifier = null; }
            if (m_gcErrorEventNotifier != null) { m_gcErrorEventNotifier.Dispose(); m_gcErrorEventNotifier = null; }
            if (m_gcFileCreatedEventNotifier != null) { m_gcFileCreatedEventNotifier.Dispose(); m_gcFileCreatedEventNotifier = null; }
            if (m_gcDataDroppedEventNotifier != null) { m_gcDataDroppedEventNotifier.Dispose(); m_gcDataDroppedEventNotifier = null; }
            if (m_gcRecorderStateChangeEventNotifier != null) { m_gcRecorderStateChangeEventNotifier.Dispose(); m_gcRecorderStateChangeEventNotifier = null; }
            if (m_gcInactivatedEventNotifier != null) { m_gcInactivatedEventNotifier.Dispose(); m_gcInactivatedEventNotifier = null; }
            if (m_gcActivatedEventNotifier != null) { m_gcActivatedEventNotifier.Dispose(); m_gcActivatedEventNotifier = null; }

            // Configurations are also disposed last to first, so the three configuration getters
            // return null from here on.
            if (m_gcGpiConfiguration != null) { m_gcGpiConfiguration.Dispose(); m_gcGpiConfiguration = null; }
            if (m_gcRemoteConfiguration != null) { m_gcRemoteConfiguration.Dispose(); m_gcRemoteConfiguration = null; }
            if (m_gcRecorderConfiguration != null) { m_gcRecorderConfiguration.Dispose(); m_gcRecorderConfiguration = null; }


            // Only the reference is dropped; the FileClip itself is not disposed here.
            m_gcTarget = null;


            // The selection is cleared before the list entries are disposed, so the current stream
            // and format fields never point at an object this method has already disposed.
            m_gcCurrentFormat = null;
            m_gcCurrentStream = null;
            // Each entry is disposed through Module1's DisposeStreamOnce or DisposeFormatOnce
            // rather than by calling Dispose directly. The lists are cleared only after both
            // loops, and read-only views returned earlier by SupportStreams and SupportFormats
            // become empty at that point.
            m_streamList.ForEach(delegate(Stream target){ Module1.DisposeStreamOnce(target); });
            m_formatList.ForEach(delegate(Format target){ Module1.DisposeFormatOnce(target); });
            m_streamList.Clear();
            m_formatList.Clear();


            // Each pointer is released only when its implicit conversion yields non-null, so a
            // pointer that was never set is skipped.
            if (m_spPreviewUpdateCallback.op_Implicit() != null) m_spPreviewUpdateCallback.Release();
            if (m_spRecordCaptureUpdateCallback.op_Implicit() != null) m_spRecordCaptureUpdateCallback.Release();
            if (m_spRecordCaptureEventCallback.op_Implicit() != null) m_spRecordCaptureEventCallback.Release();
            if (m_spRecordExporterEventCallback.op_Implicit() != null) m_spRecordExporterEventCallback.Release();
            if (m_spRecordEngineEventCallback.op_Implicit() != null) m_spRecordEngineEventCallback.Release();
            if (m_spPreviewContainer.op_Implicit() != null) m_spPreviewContainer.Release();
            if (m_spRecordExporter.op_Implicit() != null) m_spRecordExporter.Release();
            if (m_spRecordCapture.op_Implicit() != null) m_spRecordCapture.Release();
            if (m_spRecordEngine.op_Implicit() != null) m_spRecordEngine.Release();
            if (m_spRecordCore.op_Implicit() != null) m_spRecordCore.Release();
            if (m_spTalsadexHal.op_Implicit()!= null) m_spTalsadexHal.Release();
            if (m_spCHal.op_Implicit() != null) m_spCHal.Release();

            CleanupNative();
        }
        private void CleanupNative()
        {
        }

        /// <summary>
        /// Returns the backing field directly, without the lock.
        /// </summary>
        public string Name
        {
            get
            {
                return m_gcName;
            }
        }
        /// <summary>
        /// Returns a read-only wrapper over the live list, not a snapshot. The lock covers only the
        /// creation of the wrapper, so later changes to m_streamList, such as Cleanup clearing it,
        /// show through to callers enumerating the wrapper.
        /// </summary>
        public ReadOnlyCollection<Stream> SupportStreams
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_streamList.AsReadOnly();
                }
            }
        }
        /// <summary>
        /// Same kind of live view as SupportStreams, over m_formatList. Its contents follow
        /// whatever ResetFormatList and Cleanup do to the list.
        /// </summary>
        public ReadOnlyCollection<Format> SupportFormats
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_formatList.AsReadOnly();
                }
            }
        }

        public Stream CurrentStream
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_gcCurrentStream;
                }
            }
            // Rejects any change with ApplicationException while IsActive() is true. A null value
            // clears the selection. Otherwise Find(value.Equals) returns the list's own equal
            // element, so the field stores that element rather than the caller's object; a value
            // with no equal entry throws ArgumentException. The current format is then reset to
            // null, even when the new stream equals the one already selected.
            set
            {
                lock (m_gcLockObject)
                {
                    if (IsActive() == true)
                    {
                        throw new ApplicationException();
                    }

                    Stream find = null;
                    if (value != null)
                    {
                        find = m_streamList.Find(value.Equals);
                        if (find == null)
                        {
                            throw new ArgumentException();
                        }
                    }
                    m_gcCurrentStream = find;
                    m_gcCurrentFormat = null;
                    // ResetFormatList runs inside the same lock, after the format has been
                    // cleared, so a lock-taking reader never sees the new stream paired with the
                    // old format.
                    ResetFormatList();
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
            // Applies the same activity check and list lookup as the CurrentStream setter, against
            // m_formatList. The value is matched only against that list; there is no separate
            // check against the current stream.
            set
            {
                lock (m_gcLockObject)
                {
                    if (IsActive() == true)
                    {
                        throw new ApplicationException();
                    }

                    Format find = null;
                    if (value != null)
                    {
                        find = m_formatList.Find(value.Equals);
                        if (find == null)
                        {
                            throw new ArgumentException();
                        }
                    }
                    m_gcCurrentFormat = find;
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
        }
        /// <summary>
        /// Converts the bound's Duration to UInt64 with an explicit cast, under the lock.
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
        }
        /// <summary>
        /// Returns the live configuration object, which Cleanup disposes before replacing the field
        /// with null.
        /// </summary>
        public RecorderConfiguration RecorderConfiguration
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
        /// These getters each return a field under the lock. None of these properties has a setter.
        /// </summary>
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
        public TimeCode FirstTimeCode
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
        public TimeCode StartTimeCode
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_startTimeCode;
                }
            }
        }
        public TimeCode EndTimeCode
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
            get
            {
                lock (m_gcLockObject)
                {
                    return m_dropFrameCheck;
                }
            }
        }
        public AudioExportOption AudioExportOption
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_audioExportOption;
                }
            }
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
        }
        public uint InterleaveLength
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_interleaveLength;
                }
            }
        }
        public uint BufferLimit
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_bufferLimit;
                }
            }
        }
        public Boolean IsCreatingNewFileAtDataDropped
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_isCreatingNewFileAtDataDropped;
                }
            }
        }

        /// <summary>
        /// Handlers go straight to the notifier without the lock. The notifier must still exist, so
        /// subscribing or unsubscribing after Dispose throws NullReferenceException.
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

        /// <summary>
        /// With disposing true, runs Cleanup and then disposes each native and callback handle in a
        /// chain of nested try/finally blocks, so every Dispose call in the chain runs even if
        /// Cleanup or an earlier call throws. If several calls throw, the exception from the last
        /// failing call is the one that propagates, because an exception thrown in a finally block
        /// replaces the one in flight. With disposing false only CleanupNative runs, and managed
        /// fields are left untouched.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing == true)
            {
                try
                {
                    Cleanup();
                }
                finally
                {
                    try
                    {
                        // Cleanup does not touch the last-position data; it is disposed first
                        // here.
                        m_spLastPositionData.Dispose();
                    }
                    finally
                    {
                        try
                        {
                            // Callback pointers are disposed in the same order Cleanup released
                            // them. The preview container, exporter, capture, engine and core
                            // follow.
                            m_spPreviewUpdateCallback.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                m_spRecordCaptureEventCallback.Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    m_spRecordCaptureUpdateCallback.Dispose();
                                }
                                finally
                                {
                                    try
                                    {
                                        m_spRecordExporterEventCallback.Dispose();
                                    }
                                    finally
                                    {
                                        try
                                        {
                                            m_spRecordEngineEventCallback.Dispose();
                                        }
                                        finally
                                        {
                                            try
                                            {
                                                m_spPreviewContainer.Dispose();
                                            }
                                            finally
                                            {
                                                try
                                                {
                                                    m_spRecordExporter.Dispose();
                                                }
                                                finally
                                                {
                                                    try
                                                    {
                                                        m_spRecordCapture.Dispose();
                                                    }
                                                    finally
                                                    {
                                                        try
                                                        {
                                                            m_spRecordEngine.Dispose();
                                                        }
                                                        finally
                                                        {
                                                            try
                                                            {
                                                                m_spRecordCore.Dispose();
                                                            }
                                                            finally
                                                            {
                                                                try
                                                                {
                                                                    // The Talsadex and CHal handles come after the core,
                                                                    // matching Cleanup's release order.
                                                                    m_spTalsadexHal.Dispose();
                                                                }
                                                                finally
                                                                {
                                                                    try
                                                                    {
                                                                        m_spCHal.Dispose();
                                                                    }
                                                                    finally
                                                                    {
                                                                        try
                                                                        {
                                                                            // The four delegate handles are disposed only after
                                                                            // every native pointer, starting with the capture
                                                                            // event handle and ending with the engine event
                                                                            // handle.
                                                                            m_ahRecordCaptureEventCallback.Dispose();
                                                                        }
                                                                        finally
                                                                        {
                                                                            try
                                                                            {
                                                                                m_ahRecordCaptureUpdateCallback.Dispose();
                                                                            }
                                                                            finally
                                                                            {
                                                                                try
                                                                                {
                                                                                    m_ahRecordExporterEventCallback.Dispose();
                                                                                }
                                                                                finally
                                                                                {
                                                                                    m_ahRecordEngineEventCallback.Dispose();
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                CleanupNative();
            }
        }
        /// <summary>
        /// Runs the full managed cleanup, then tells the runtime not to run a finalizer for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Reached only when Dispose(true) returns normally; if any step throws, this line is
            // skipped.
            GC.SuppressFinalize(this);
        }
    }
}
