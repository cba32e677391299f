/*
 * Wraps a chain of native playout objects (the HAL handles, core, engine, importer, renderer and
 * preview container) together with their callbacks, and exposes the player's state as properties.
 * Nearly every accessor reads or writes its field inside a using block that holds a lock on
 * m_gcLockObject, so the state is shared safely between threads. The selected stream and format
 * can be changed only while IsActive reports false, and choosing a stream clears the format and
 * calls ResetFormatList. Events are forwarded to one notifier object each. Disposal runs
 * ReleaseResources and then disposes every handle in a chain of nested finally blocks, so a
 * throwing Dispose does not skip the ones after it.
 */
using System;
using msclr;

namespace Cytaria.Engine
{
    public partial class ContentPlayer : IDisposable
    {
        /// <summary>
        /// Guards the state below: the properties, and both setters, read or write their field only
        /// inside a using block that locks this object.
        /// </summary>
        private object m_gcLockObject;

        /// <summary>
        /// Callback handles whose only shown use is in Dispose(true), where they are disposed last,
        /// after every other handle.
        /// </summary>
        private readonly EngineEventCallbackHandle m_ahPlayoutEngineEventCallback;
        private readonly RendererEventCallbackHandle m_ahPlayoutRendererEventCallback;
        private readonly RendererUpdateCallbackHandle m_ahPlayoutRendererUpdateCallback;

        /// <summary>
        /// Read by Name without taking the lock, unlike the other fields.
        /// </summary>
        private string m_gcName;

        /// <summary>
        /// Supported streams and formats. The CurrentStream and CurrentFormat setters accept only
        /// values that Equals an entry here, and ReleaseResources disposes every entry and then
        /// empties both lists.
        /// </summary>
        private readonly System.Collections.Generic.List<Stream> m_streamList;
        private readonly System.Collections.Generic.List<Format> m_formatList;

        /// <summary>
        /// Owned by the player: ReleaseResources disposes each of these and sets it to null.
        /// </summary>
        private AudioMixer m_gcAudioMixer;

        private PlayerConfiguration m_gcPlayerConfiguration;
        private RemoteConfiguration m_gcRemoteConfiguration;
        private GpiConfiguration m_gcGpiConfiguration;

        /// <summary>
        /// One notifier per public event. ReleaseResources disposes them in the reverse of this
        /// declaration order and sets each to null.
        /// </summary>
        private EventNotifier<EventArgs> m_gcActivatedEventNotifier;
        private EventNotifier<EventArgs> m_gcInactivatedEventNotifier;

        private EventNotifier<PlayerStateChangeEventArgs> m_gcPlayerStateChangeEventNotifier;
        private EventNotifier<SyncModeChangeEventArgs> m_gcSyncModeChangeEventNotifier;
        private EventNotifier<EventArgs> m_gcDelayDetectEventNotifier;
        private EventNotifier<ErrorEventArgs> m_gcErrorEventNotifier;
        private EventNotifier<VideoUpdateEventArgs> m_gcVideoUpdateEventNotifier;
        private EventNotifier<AudioUpdateEventArgs> m_gcAudioUpdateEventNotifier;

        /// <summary>
        /// Always null or an instance taken from m_streamList or m_formatList by the setters, never
        /// the caller's own object, so these are disposed through the lists.
        /// </summary>
        private Stream m_gcCurrentStream;
        private Format m_gcCurrentFormat;

        private FileSequence m_gcSource;
        private Cytaria.Common.Range m_bound;

        private bool m_syncMode;
        private EndEffect m_endEffect;

        private TimeCodeSource m_timeCodeSource;
        private Cytaria.Common.TimeCode m_firstTimeCode;

        private uint m_preloadFrameCount;
        private uint m_remainFrameCount;
        private uint m_totalBufferLimit;
        private uint m_chalBufferLimit;

        /// <summary>
        /// Native handles declared from the lowest layer up. ReleaseResources releases them in
        /// exactly the reverse order, from m_spPreviewContainer down to m_spCHal, and Dispose(true)
        /// later disposes them in that same reverse order.
        /// </summary>
        private readonly CHalPointer m_spCHal;
        private readonly TalsadexHalHandle m_spTalsadexHal;
        private readonly PlayoutCoreHandle m_spPlayoutCore;
        private readonly PlayoutEngineHandle m_spPlayoutEngine;
        private readonly PlayoutImporterHandle m_spPlayoutImporter;
        private readonly PlayoutRendererHandle m_spPlayoutRenderer;
        private readonly PreviewContainerHandle m_spPreviewContainer;

        /// <summary>
        /// Callback handles, released in the reverse of this declaration order and always before
        /// the preview container and the other native handles above.
        /// </summary>
        private readonly EngineEventCallbackComHandle m_spPlayoutEngineEventCallback;
        private readonly RendererEventCallbackComHandle m_spPlayoutRendererEventCallback;
        private readonly RendererUpdateCallbackComHandle m_spPlayoutRendererUpdateCallback;
        private readonly PreviewUpdateCallbackHandle m_spPreviewUpdateCallback;

        /// <summary>
        /// Never released in ReleaseResources; it is disposed only in Dispose(true), immediately
        /// after ReleaseResources returns.
        /// </summary>
        private readonly LastPositionDataHandle m_spLastPositionData;
        /// <summary>
        /// Exposed read-only through Master and may be null; nothing shown here assigns it.
        /// </summary>
        private ContentPlayer m_gcMasterPlayer;

        /// <summary>
        /// Delegate shapes that take two raw pointers and return a uint.
        /// </summary>
        delegate uint PlayoutEngineEventCallback(IntPtr eventPtr, IntPtr argPtr);
        delegate uint PlayoutRendererEventCallback(IntPtr eventPtr, IntPtr argPtr);
        delegate uint PlayoutRendererUpdateCallback(IntPtr dataptr, IntPtr argPtr);

        /// <summary>
        /// Tears down in three stages: first the managed notifiers, the configurations and the
        /// audio mixer, then the stream and format lists, and finally the callback and native
        /// handles. Managed objects are set to null after disposal, so a second call skips them.
        /// The readonly handles cannot be nulled, so each of them is checked again on every call.
        /// </summary>
        private void ReleaseResources()
        {
            // Notifiers are disposed from the last declared to the first. Once this block has run,
            // the event accessors below would call a null notifier.
            if (this.m_gcAudioUpdateEventNotifier != null)
            {
                ((IDisposable)this.m_gcAudioUpdateEventNotifier).Dispose();
                this.m_gcAudioUpdateEventNotifier = null;
            }

            if (this.m_gcVideoUpdateEventNotifier != null)
            {
                ((IDisposable)this.m_gcVideoUpdateEventNotifier).Dispose();
                this.m_gcVideoUpdateEventNotifier = null;
            }

            if (this.m_gcErrorEventNotifier != null)
            {
                ((IDisposable)this.m_gcErrorEventNotifier).Dispose();
                this.m_gcErrorEventNotifier = null;
            }

            if (this.m_gcDelayDetectEventNotifier != null)
            {
                ((IDisposable)this.m_gcDelayDetectEventNotifier).Dispose();
                this.m_gcDelayDetectEventNotifier = null;
            }

            if (this.m_gcSyncModeChangeEventNotifier != null)
            {
                ((IDisposable)this.m_gcSyncModeChangeEventNotifier).Dispose();
                this.m_gcSyncModeChangeEventNotifier = null;
            }

            if (this.m_gcPlayerStateChangeEventNotifier != null)
            {
                ((IDisposable)this.m_gcPlayerStateChangeEventNotifier).Dispose();
                this.m_gcPlayerStateChangeEventNotifier = null;
            }

            if (this.m_gcInactivatedEventNotifier != null)
            {
                ((IDisposable)this.m_gcInactivatedEventNotifier).Dispose();
                this.m_gcInactivatedEventNotifier = null;
            }

            if (this.m_gcActivatedEventNotifier != null)
            {
                ((IDisposable)this.m_gcActivatedEventNotifier).Dispose();
                this.m_gcActivatedEventNotifier = null;
            }

            if (this.m_gcGpiConfiguration != null)
            {
                ((IDisposable)this.m_gcGpiConfiguration).Dispose();
                this.m_gcGpiConfiguration = null;
            }

            if (this.m_gcRemoteConfiguration != null)
            {
                ((IDisposable)this.m_gcRemoteConfiguration).Dispose();
                this.m_gcRemoteConfiguration = null;
            }

            if (this.m_gcPlayerConfiguration != null)
            {
                ((IDisposable)this.m_gcPlayerConfiguration).Dispose();
                this.m_gcPlayerConfiguration = null;
            }

            if (this.m_gcAudioMixer != null)
            {
                ((IDisposable)this.m_gcAudioMixer).Dispose();
                this.m_gcAudioMixer = null;
            }

            // Only the references are dropped here. The current stream and format are the same
            // instances held in the lists, so they are disposed by the ForEach calls below, and
            // disposing them here too would dispose them twice.
            this.m_gcSource = null;
            this.m_gcCurrentFormat = null;
            this.m_gcCurrentStream = null;

            // Each entry is disposed before the lists are cleared, because clearing first would
            // lose the only references to them. Any ReadOnlyCollection already handed out by
            // SupportStreams or SupportFormats wraps these same lists and shows them empty
            // afterwards.
            this.m_streamList.ForEach(Module1.DisposeStream);
            this.m_formatList.ForEach(Module1.DisposeFormat);
            this.m_streamList.Clear();
            this.m_formatList.Clear();

            // Callbacks are released before the objects that were given them, starting with the
            // preview callback and ending with the engine callback.
            if (this.m_spPreviewUpdateCallback != null)
            {
                this.m_spPreviewUpdateCallback.Release();
            }
            if (this.m_spPlayoutRendererUpdateCallback != null)
            {
                this.m_spPlayoutRendererUpdateCallback.Release();
            }
            if (this.m_spPlayoutRendererEventCallback != null)
            {
                this.m_spPlayoutRendererEventCallback.Release();
            }
            if (this.m_spPlayoutEngineEventCallback != null)
            {
                this.m_spPlayoutEngineEventCallback.Release();
            }
            // Native objects are released from the top layer down; m_spCHal, declared first, is
            // released last.
            if (this.m_spPreviewContainer != null)
            {
                this.m_spPreviewContainer.Release();
            }
            if (this.m_spPlayoutRenderer != null)
            {
                this.m_spPlayoutRenderer.Release();
            }
            if (this.m_spPlayoutImporter != null)
            {
                this.m_spPlayoutImporter.Release();
            }
            if (this.m_spPlayoutEngine != null)
            {
                this.m_spPlayoutEngine.Release();
            }
            if (this.m_spPlayoutCore != null)
            {
                this.m_spPlayoutCore.Release();
            }
            if (this.m_spTalsadexHal != null)
            {
                this.m_spTalsadexHal.Release();
            }
            if (this.m_spCHal != null)
            {
                this.m_spCHal.Release();
            }

            // Runs the unmanaged stage last, after all managed objects and handles have been
            // released.
            this.ReleaseUnmanaged();
        }

        /// <summary>
        /// Empty body. It is called both at the end of ReleaseResources and on the finalizer path
        /// of Dispose(false), so that path currently does nothing.
        /// </summary>
        private void ReleaseUnmanaged()
        {
        }

        /// <summary>
        /// The name is read without taking m_gcLockObject.
        /// </summary>
        public string Name
        {
            get
            {
                string local = this.m_gcName;
                return local;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<Stream> SupportStreams
        {
            // AsReadOnly returns a wrapper over the live list, not a copy. The lock covers only
            // the creation of that wrapper, so later enumeration runs without the lock and sees
            // any changes, including the Clear in ReleaseResources.
            get
            {
                System.Collections.ObjectModel.ReadOnlyCollection<Stream> local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_streamList.AsReadOnly();
                }
                return local;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<Format> SupportFormats
        {
            get
            {
                System.Collections.ObjectModel.ReadOnlyCollection<Format> local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_formatList.AsReadOnly();
                }
                return local;
            }
        }

        public Stream CurrentStream 
        {
            get
            {
                Stream local;
                using(new @lock(this.m_gcLockObject))
                {
                    local = this.m_gcCurrentStream;
                }
                return local;
            }
            // Validates and stores the new stream under the lock. Clearing the format and calling
            // ResetFormatList happen inside the same lock, so no reader sees the new stream paired
            // with the old format.
            set
            {
                Stream stream;
                using(new @lock(this.m_gcLockObject))
                {
                    // Rejects the change with ApplicationException while IsActive reports true,
                    // before the lists are even looked at.
                    if(this.IsActive())
                    {
                        throw new ApplicationException();
                    }

                    stream = null;
                    // A null value is allowed and clears the selection without a lookup.
                    if(value != null)
                    {
                        // Find with value.Equals returns the list's own element, and the stored
                        // value is that element. For example, a separately built Stream equal to
                        // the second entry stores the second entry itself. A value equal to no
                        // entry throws ArgumentException and leaves the previous selection in
                        // place.
                        stream = m_streamList.Find(value.Equals);
                        if(stream == null)
                        {
                            throw new ArgumentException();
                        }
                    }

                    this.m_gcCurrentStream = stream;
                    // A format picked for the previous stream must not carry over, so it is reset
                    // to null before ResetFormatList runs.
                    this.m_gcCurrentFormat = null;

                    this.ResetFormatList();
                }
            }
        }

        public Format CurrentFormat
        {
            get
            {
                Format local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_gcCurrentFormat;
                }
                return local;
            }
            // Follows the same rules as the CurrentStream setter: it throws ApplicationException
            // while IsActive is true, accepts null, and stores the matching entry of m_formatList.
            // It does not touch the stream, so a caller sets CurrentStream first and CurrentFormat
            // after it.
            set
            {
                Format format;
                using(new @lock(this.m_gcLockObject))
                {
                    if(this.IsActive())
                    {
                        throw new ApplicationException();
                    }

                    format = null;
                    if(value != null)
                    {
                        // The lookup runs against m_formatList as it stands now, after any
                        // ResetFormatList triggered by the last stream change. An unmatched value
                        // throws ArgumentException and leaves the previous format stored.
                        format = m_formatList.Find(value.Equals);
                        if (format == null)
                        {
                            throw new ArgumentException();
                        }
                    }

                    this.m_gcCurrentFormat = format;
                }
            }
        }

        public FileSequence Source
        {
            // This getter and the ones after it down to CHalBufferLimit each copy one field under
            // the lock and have no setter. Reference results such as Source or AudioMixer are null
            // once ReleaseResources has run.
            get
            {
                FileSequence local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_gcSource;
                }
                return local;
            }
        }

        public Cytaria.Common.Range Bound
        {
            get
            {
                Cytaria.Common.Range local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_bound;
                }
                return local;
            }
        }

        public AudioMixer AudioMixer
        {
            get
            {
                AudioMixer local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_gcAudioMixer;
                }
                return local;
            }
        }

        public PlayerConfiguration PlayerConfiguration
        {
            get
            {
                PlayerConfiguration local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_gcPlayerConfiguration;
                }
                return local;
            }
        }

        public RemoteConfiguration RemoteConfiguration
        {
            get
            {
                RemoteConfiguration local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_gcRemoteConfiguration;
                }
                return local;
            }
        }

        public GpiConfiguration GpiConfiguration
        {
            get
            {
                GpiConfiguration local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_gcGpiConfiguration;
                }
                return local;
            }
        }

        public ContentPlayer Master
        {
            // Returns null when no master player has been stored.
            get
            {
                ContentPlayer local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_gcMasterPlayer;
                }
                return local;
            }
        }

        public bool SyncMode
        {
            get
            {
                bool local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_syncMode;
                }
                return local;
            }
        }

        public EndEffect EndEffect
        {
            get
            {
                EndEffect local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_endEffect;
                }
                return local;
            }
        }

        public TimeCodeSource TimeCodeSource
        {
            get
            {
                TimeCodeSource local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_timeCodeSource;
                }
                return local;
            }
        }

        public Cytaria.Common.TimeCode FirstTimeCode 
        {
            get
            {
                Cytaria.Common.TimeCode local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_firstTimeCode;
                }
                return local;
            }
        }

        /// <summary>
        /// The four uint counts are each read on their own. Reading two of them takes the lock
        /// twice, so the pair is not guaranteed to be consistent.
        /// </summary>
        public uint PreloadFrameCount
        {
            get {
                uint local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_preloadFrameCount;
                }
                return local;
            }
        }

        public uint RemainFrameCount
        {
            get {
                uint local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_remainFrameCount;
                }
                return local;
            }
        }

        public uint TotalBufferLimit
        {
            get {
                uint local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_totalBufferLimit;
                }
                return local;
            }
        }

        public uint CHalBufferLimit
        {
            get {
                uint local;
                using (new @lock(this.m_gcLockObject))
                {
                    local = this.m_chalBufferLimit;
                }
                return local;
            }
        }

        /// <summary>
        /// Handlers are stored in the notifier instead of a compiler-generated event field. These
        /// accessors do not take m_gcLockObject and call the notifier without a null check, so they
        /// rely on the notifier still being present.
        /// </summary>
        public event EventHandler<EventArgs> Activated
        {
            add
            {
                this.m_gcActivatedEventNotifier.AddEventHandler(value);
            }
            remove
            {
                this.m_gcActivatedEventNotifier.RemoveEventHandler(value);
            }
        }

        public event EventHandler<EventArgs> Inactivated
        {
            add
            {
                this.m_gcInactivatedEventNotifier.AddEventHandler(value);
            }
            remove
            {
                this.m_gcInactivatedEventNotifier.RemoveEventHandler(value);
            }
        }

        public event EventHandler<PlayerStateChangeEventArgs> StateChange
        {
            add
            {
                this.m_gcPlayerStateChangeEventNotifier.AddEventHandler(value);
            }
            remove
            {
                this.m_gcPlayerStateChangeEventNotifier.RemoveEventHandler(value);
            }
        }

        public event EventHandler<SyncModeChangeEventArgs> SyncModeChange
        {
            add
            {
                this.m_gcSyncModeChangeEventNotifier.AddEventHandler(value);
            }
            remove
            {
                this.m_gcSyncModeChangeEventNotifier.RemoveEventHandler(value);
            }
        }

        public event EventHandler<EventArgs> DelayDetect
        {
            add
            {
                this.m_gcDelayDetectEventNotifier.AddEventHandler(value);
            }
            remove
            {
                this.m_gcDelayDetectEventNotifier.RemoveEventHandler(value);
            }
        }

        public event EventHandler<ErrorEventArgs> Error
        {
            add
            {
                this.m_gcErrorEventNotifier.AddEventHandler(value);
            }
            remove
            {
                this.m_gcErrorEventNotifier.RemoveEventHandler(value);
            }
        }

        public event EventHandler<VideoUpdateEventArgs> VideoUpdate
        {
            add
            {
                this.m_gcVideoUpdateEventNotifier.AddEventHandler(value);
            }
            remove
            {
                this.m_gcVideoUpdateEventNotifier.RemoveEventHandler(value);
            }
        }

        public event EventHandler<AudioUpdateEventArgs> AudioUpdate
        {
            add
            {
                this.m_gcAudioUpdateEventNotifier.AddEventHandler(value);
            }
            remove
            {
                this.m_gcAudioUpdateEventNotifier.RemoveEventHandler(value);
            }
        }

        /// <summary>
        /// With true, the managed teardown runs first and then each handle is disposed inside its
        /// own finally, so an exception from one Dispose still lets all the later ones run. The
        /// exception then propagates after the last one finishes. With false, only ReleaseUnmanaged
        /// runs, and managed objects are not touched on that path.
        /// </summary>
        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                try
                {
                    // This must run before the handles below are disposed, because it calls
                    // Release on the same handles.
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        // The only place this handle is cleaned up, since ReleaseResources does
                        // not touch it.
                        m_spLastPositionData.Dispose();
                    }
                    finally
                    {
                        try
                        {
                            // Callback handles are disposed in the same order in which
                            // ReleaseResources released them, preview callback first and engine
                            // callback last.
                            m_spPreviewUpdateCallback.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                m_spPlayoutRendererUpdateCallback.Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    m_spPlayoutRendererEventCallback.Dispose();
                                }
                                finally
                                {
                                    try
                                    {
                                        m_spPlayoutEngineEventCallback.Dispose();
                                    }
                                    finally
                                    {
                                        try
                                        {
                                            // Native handles follow, from the preview container
                                            // down to m_spCHal, again matching the release order
                                            // in ReleaseResources.
                                            m_spPreviewContainer.Dispose();
                                        }
                                        finally
                                        {
                                            try
                                            {
                                                m_spPlayoutRenderer.Dispose();
                                            }
                                            finally
                                            {
                                                try
                                                {
                                                    m_spPlayoutImporter.Dispose();
                                                }
                                                finally
                                                {
                                                    try
                                                    {
                                                        m_spPlayoutEngine.Dispose();
                                                    }
                                                    finally
                                                    {
                                                        try
                                                        {
                                                            m_spPlayoutCore.Dispose();
                                                        }
                                                        finally
                                                        {
                                                            try
                                                            {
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
                                                                        // The m_ah callback handles come last, after every
                                                                        // handle that ReleaseResources released. The engine
                                                                        // event handle sits in the innermost finally and is
                                                                        // disposed even if every earlier step threw.
                                                                        m_ahPlayoutRendererUpdateCallback.Dispose();
                                                                    }
                                                                    finally
                                                                    {
                                                                        try
                                                                        {
                                                                            m_ahPlayoutRendererEventCallback.Dispose();
                                                                        }
                                                                        finally
                                                                        {
                                                                            m_ahPlayoutEngineEventCallback.Dispose();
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
                ReleaseUnmanaged();
            }
        }

        /// <summary>
        /// Cleans up on the managed path and then calls GC.SuppressFinalize. That stops the runtime
        /// from calling a finalizer for this object, so the Dispose(false) path does not run again
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
