/*
 * Wraps a native playout engine, source, renderer and preview container behind a managed player
 * API, with one lock around all of its state. Callers pick CurrentStream and CurrentFormat while
 * the player is inactive. Activate then builds the source, renderer and engine in that order,
 * marks the player active and raises Activated; a failure before that mark tears the three parts
 * back down. Inactivate tears them down in reverse order and raises Inactivated. Events keep no
 * delegates here: add and remove are forwarded to notifier handles, and the configuration
 * properties hand out objects taken from handles.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Cytaria.Common;

namespace Cytaria.Engine2
{
    public unsafe partial class ContentPlayer: IDisposable
    {
        private readonly msclr.PlayoutEventCallbackHandle m_ahEventCallbackEntry;
        private readonly msclr.VideoUpdateCallbackHandle m_ahVideoUpdateCallbackEntry;
        private readonly msclr.AudioUpdateCallbackHandle m_ahAudioUpdateCallbackEntry;
        /// <summary>
        /// Streams the player reports as supported. Cleanup disposes each of them but skips null
        /// entries.
        /// </summary>
        private readonly List<Stream> m_streamList;
        /// <summary>
        /// The single lock taken by every property getter and setter, event accessor, Activate,
        /// Inactivate and CleanupManagedResources.
        /// </summary>
        private Object m_gcLockObject;
        /// <summary>
        /// Set to true only as the last step of CleanupManagedResources. If an earlier cleanup step
        /// throws, it stays false.
        /// </summary>
        private Boolean m_disposed;
        /// <summary>
        /// True only after all three Init calls in Activate have returned, and cleared by
        /// Inactivate. The CurrentStream and CurrentFormat setters check it, and Activate's finally
        /// block reads it as its success flag.
        /// </summary>
        private Boolean m_activated;
        /// <summary>
        /// Activate requires this to be set and throws ApplicationException while it is null.
        /// </summary>
        private Stream m_gcCurrentStream;
        /// <summary>
        /// Activate requires this to be set as well and throws while it is null.
        /// </summary>
        private Format m_gcCurrentFormat;
        private ContentSequence m_gcSequence;
        private Range m_bound;
        private Fraction m_speedRatio;
        private Fraction m_accuratePlayUpper;
        private Fraction m_accuratePlayLower;
        private EndFrame m_endFrame;
        private Boolean m_fieldPlay;
        private Boolean m_loop;
        private Boolean m_alphaChannel;
        private Boolean m_ancDataOut;
        private Boolean m_gpiOut;
        private AudioFade m_audioFadeIn;
        private AudioFade m_audioFadeOut;
        private AudioVolume m_audioVolume;
        private BufferSetting m_bufferSetting;
        private ScalingMethod m_scalingMethod;
        private readonly msclr.PlayerConfigurationHandle m_ahPlayerConfiguration;
        private readonly msclr.RemoteConfigurationHandle m_ahRemoteConfiguration;
        private readonly msclr.GpiConfigurationHandle m_ahGpiConfiguration;
        private readonly msclr.GpiOutputTimingHandle m_ahGpiOutputTiming;
        private Boolean m_syncMode;
        private readonly msclr.EventNotifierHandle m_ahActivateEventNotifier;
        private readonly msclr.EventNotifierHandle m_ahInactivateEventNotifier;
        private readonly msclr.PlayerStateChangeNotifierHandle m_ahStateChangeEventNotifier;
        private readonly msclr.VideoUpdateNotifierHandle m_ahVideoUpdateEventNotifier;
        private readonly msclr.AudioUpdateNotifierHandle m_ahAudioUpdateEventNotifier;
        private readonly msclr.EventNotifierHandle m_ahDelayDetectEventNotifier;
        private readonly msclr.EventNotifierHandle m_ahSourceUpdatedEventNotifier;
        private readonly msclr.CoreErrorNotifierHandle m_ahCoreErrorEventNotifier;
        private readonly msclr.BufferCountNotifierHandle m_ahBufferCountEventNotifier;
        private Boolean m_syncMaster;
        /// <summary>
        /// Raw native interface pointers. The garbage collector does not track what they point to,
        /// so only explicit teardown releases it.
        /// </summary>
        private ICHal* m_pCHal;
        private ITalsadexHal* m_pTalsadexHal;
        private IPlayoutEngine* m_pEngine;
        private IPlayoutSource* m_pSource;
        private IPlayoutRenderer* m_pRenderer;
        private ISequencePlayoutSourceOption* m_pSourceOption;
        private IHalPlayoutRendererOption* m_pRendererOption;
        /// <summary>
        /// Every PreviewPane built by CreatePreview is given this same container pointer.
        /// </summary>
        private IPreviewContainer* m_pPreviewContainer;
        private IPlayoutEventCallback* m_pPlayoutEventCallback;
        private IPlayoutUpdateCallback* m_pPlayoutUpdateCallback;
        private ICHalDataCallback* m_pPreviewUpdateCallback;

        /// <summary>
        /// Runs entirely under the lock: it disposes the streams first, then the sequence, then the
        /// unmanaged parts. Because m_disposed is set only at the end, a throw from any stream or
        /// from the sequence leaves IsDisposed false.
        /// </summary>
        private void CleanupManagedResources()
        {
            lock (m_gcLockObject)
            {
                foreach (Stream stream in m_streamList)
                {
                    if (stream != null)
                    {
                        ((IDisposable)stream).Dispose();
                    }
                }

                if (m_gcSequence != null)
                {
                    ((IDisposable)m_gcSequence).Dispose();
                }

                this.CleanupUnmanagedResources();

                m_disposed = true;
            }
        }

        /// <summary>
        /// A reader that arrives while cleanup holds the lock waits for it to finish and then sees
        /// the final value.
        /// </summary>
        public Boolean IsDisposed
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_disposed;
                }
            }
        }

        public Boolean IsActivated
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_activated;
                }
            }
        }

        /// <summary>
        /// The setter throws ApplicationException while the player is active, so Inactivate must
        /// come first. Null is accepted here, but Activate then throws on it.
        /// </summary>
        public Stream CurrentStream
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_gcCurrentStream;
                }
            }

            set
            {
                lock (m_gcLockObject)
                {
                    if (m_activated)
                    {
                        throw new ApplicationException("ContentPlayer has activated.");
                    }

                    m_gcCurrentStream = value;
                }
            }
        }

        /// <summary>
        /// Same rule as CurrentStream: it can only change while the player is inactive, and null
        /// makes Activate throw.
        /// </summary>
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
                lock (m_gcLockObject)
                {
                    if (m_activated)
                    {
                        throw new ApplicationException("ContentPlayer has activated.");
                    }

                    this.m_gcCurrentFormat = value;
                }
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

        /// <summary>
        /// Each of these read-only properties returns its field under the lock, so a read is
        /// ordered with any write made under that same lock.
        /// </summary>
        public Range Bound
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_bound;
                }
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
        }

        public Boolean AlphaChannel
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_alphaChannel;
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
        }

        public ScalingMethod ScalingMethod
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_scalingMethod;
                }
            }
        }

        /// <summary>
        /// Returns the object obtained from the handle. No copy is made here.
        /// </summary>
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
        /// AsReadOnly wraps the live list rather than copying it. The caller cannot modify it, but
        /// it reflects later changes to m_streamList.
        /// </summary>
        public ReadOnlyCollection<Stream> SupportedStreams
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
        }

        /// <summary>
        /// Each event's add and remove accessors forward the delegate to its notifier handle under
        /// the lock. The notifier, not this class, holds the subscriber list.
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

        /// <summary>
        /// Example: if Activate is called while already active, it throws at the first check,
        /// m_activated stays true, and the finally block leaves the running parts alone. If
        /// InitRenderer throws instead, m_activated is still false, so the finally block calls
        /// TermEngine, TermRenderer and TermSource, undoing InitSource and whatever InitRenderer
        /// had done.
        /// </summary>
        public void Activate()
        {
            try
            {
                lock (m_gcLockObject)
                {
                    if (m_activated)
                    {
                        throw new ApplicationException("ContentPlayer has activated.");
                    }

                    #region Check Parameters

                    // These checks run before ReleaseEngineResources or any Init call, so a
                    // missing stream or format changes nothing before the throw.
                    if (m_gcCurrentStream == null)
                    {
                        throw new ApplicationException("CurrentStream is not set.");
                    }

                    if (m_gcCurrentFormat == null)
                    {
                        throw new ApplicationException("CurrentFormat is not set.");
                    }

                    #endregion

                    // This runs before the three Init calls, so anything it releases is gone
                    // before the new parts are created.
                    this.ReleaseEngineResources();

                    this.InitSource();

                    this.InitRenderer();

                    this.InitEngine();

                    // The flag is set only after every Init call has succeeded. Moving it earlier
                    // would make the finally block skip the rollback after a failed Init.
                    m_activated = true;

                    // Request is called while the lock is still held and after the flag is set. If
                    // it throws, the player stays active and the finally block does no rollback.
                    m_ahActivateEventNotifier.op_MemberSelection().Request(this, new EventArgs());
                }
            }
            finally
            {
                // Rollback runs under the lock. It also runs when a parameter check fails before
                // anything was created, so each Term method must accept parts that were never
                // initialized.
                lock (m_gcLockObject)
                {
                    // Teardown runs in the reverse of the creation order: engine, then renderer,
                    // then source.
                    if (!m_activated)
                    {
                        this.TermEngine();
                        this.TermRenderer();
                        this.TermSource();
                    }
                }
            }
        }

        /// <summary>
        /// There is no check that the player is active, so a second call runs the Term methods
        /// again and raises Inactivated again. If a Term call throws, m_activated stays true and
        /// the stream and format setters keep rejecting changes.
        /// </summary>
        public void Inactivate()
        {
            lock (m_gcLockObject)
            {
                this.TermEngine();
                this.TermRenderer();
                this.TermSource();

                // Cleared only after all three Term calls have returned.
                m_activated = false;

                // Inactivated is requested while the lock is still held, just as Activated is in
                // Activate.
                m_ahInactivateEventNotifier.op_MemberSelection().Request(this, new EventArgs());
            }
        }

        /// <summary>
        /// Creates a pane in Normal mode that draws into the given window through
        /// m_pPreviewContainer. Unlike the other members, it takes no lock.
        /// </summary>
        public PreviewPane CreatePreview(IntPtr windowHandle)
        {
            PreviewPane preview = new PreviewPane(windowHandle, m_pPreviewContainer, PreviewMode.Normal);

            return preview;
        }

        /// <summary>
        /// With disposing true, managed cleanup runs first and is followed by every handle. With
        /// false, only the unmanaged cleanup runs.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    // Streams, the sequence and the unmanaged parts are released before any
                    // notifier or callback handle is disposed.
                    this.CleanupManagedResources();
                }
                finally
                {
                    // Each handle is disposed inside its own try so that a throw from one still
                    // lets the later ones run. If several throw, the exception that escapes is the
                    // last one thrown, because a throw inside a finally replaces the exception
                    // already pending.
                    try
                    {
                        ((IDisposable)m_ahBufferCountEventNotifier).Dispose();
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)m_ahCoreErrorEventNotifier).Dispose();
                        }
                        finally
                        {
                            try
                            {
                                ((IDisposable)m_ahSourceUpdatedEventNotifier).Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    ((IDisposable)m_ahDelayDetectEventNotifier).Dispose();
                                }
                                finally
                                {
                                    try
                                    {
                                        ((IDisposable)m_ahAudioUpdateEventNotifier).Dispose();
                                    }
                                    finally
                                    {
                                        try
                                        {
                                            ((IDisposable)m_ahVideoUpdateEventNotifier).Dispose();
                                        }
                                        finally
                                        {
                                            try
                                            {
                                                ((IDisposable)m_ahStateChangeEventNotifier).Dispose();
                                            }
                                            finally
                                            {
                                                try
                                                {
                                                    ((IDisposable)m_ahInactivateEventNotifier).Dispose();
                                                }
                                                finally
                                                {
                                                    try
                                                    {
                                                        ((IDisposable)m_ahActivateEventNotifier).Dispose();
                                                    }
                                                    finally
                                                    {
                                                        // The configuration handles are disposed after all
                                                        // the notifiers.
                                                        try
                                                        {
                                                            ((IDisposable)m_ahGpiOutputTiming).Dispose();
                                                        }
                                                        finally
                                                        {
                                                            try
                                                            {
                                                                ((IDisposable)m_ahGpiConfiguration).Dispose();
                                                            }
                                                            finally
                                                            {
                                                                try
                                                                {
                                                                    ((IDisposable)m_ahRemoteConfiguration).Dispose();
                                                                }
                                                                finally
                                                                {
                                                                    try
                                                                    {
                                                                        ((IDisposable)m_ahPlayerConfiguration).Dispose();
                                                                    }
                                                                    finally
                                                                    {
                                                                        // The three callback entry handles are disposed
                                                                        // last, after everything above.
                                                                        try
                                                                        {
                                                                            ((IDisposable)m_ahAudioUpdateCallbackEntry).Dispose();
                                                                        }
                                                                        finally
                                                                        {
                                                                            try
                                                                            {
                                                                                ((IDisposable)m_ahVideoUpdateCallbackEntry).Dispose();
                                                                            }
                                                                            finally
                                                                            {
                                                                                try
                                                                                {
                                                                                    ((IDisposable)m_ahEventCallbackEntry).Dispose();
                                                                                }
                                                                                finally
                                                                                {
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
                // This path touches no managed objects and only releases the unmanaged parts.
                this.CleanupUnmanagedResources();
            }
        }

        /// <summary>
        /// Dispose(true) already runs the unmanaged cleanup through CleanupManagedResources, so
        /// finalization is suppressed afterwards.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            GC.SuppressFinalize(this);
        }

        #region Player and Source Specific

        /// <summary>
        /// Callback shapes that take a data or event pointer plus a parameter pointer and return a
        /// UInt32.
        /// </summary>
        private delegate UInt32 AudioUpdateCallback(IntPtr dataPtr, IntPtr paramPtr);
        private delegate UInt32 PlayoutEventCallback(IntPtr eventPtr, IntPtr paramPtr);
        private delegate UInt32 VideoUpdateCallback(IntPtr dataPtr, IntPtr paramPtr);

        #endregion
    }
}
