using System;
using msclr;

namespace Cytaria.Engine2
{
    /// <summary>
    /// The global application configuration class, allows access to the globally 
    /// available recorder and players. The recorder and players will only be set
    /// after an initial call to Initialize has succeeded.
    /// </summary>
    public partial class EngineConfiguration : IDisposable
    {
        /// <summary>
        /// Provide access to the singleton instance of this class.
        /// </summary>
        public static EngineConfiguration Singleton
        {
            get
            {
                return m_gcSingleton;
            }
        }

        /// <summary>
        /// Provide access to the recorder via a property.
        /// </summary>
        public ContentRecorder Recorder
        {
            get
            {
                // The lock covers only reading the handle; the returned recorder is used after it
                // is released.
                lock (m_gcLockObject)
                {
                    return m_ahRecorder.GetRecorder();
                }
            }
        }

        /// <summary>
        /// Provide access to the first player via a property.
        /// </summary>
        public ContentPlayer Player1
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_ahPlayer1.GetPlayer();
                }
            }
        }

        /// <summary>
        /// Provide access to the second player via a property.
        /// </summary>
        public ContentPlayer Player2
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_ahPlayer2.GetPlayer();
                }
            }
        }

        /// <summary>
        /// Initializes all singleton instances required by the engine.
        /// </summary>
        public void Initialize()
        {
            InitializeEx(false);
        }

        /// <summary>
        /// Terminates all singleton instances that were initialized via
        /// one of the Initialize methods.
        /// </summary>
        public void Terminate()
        {
            // The whole teardown runs under the same lock as the property getters, so a concurrent
            // reader sees either the live objects or null, never a half-released one. With nothing
            // initialized, every null check fails and only the flag is cleared.
            lock (m_gcLockObject)
            {
                // IMPORTANT: the 'Inactivate' methods are invoked by the device
                // manager when its dispose function is invoked, this was added in the
                // 1.9.1 release of Cytaria.NET as this required for correct resource
                // releasing of recording and play renderers.

                if (m_ahRecorder.GetRecorder() != null)
                    m_ahRecorder.GetRecorder().Inactivate();

                // Players are inactivated only while activated, whereas the recorder is
                // inactivated whenever it exists, so Terminate can be called again without
                // inactivating a player twice.
                if (m_ahPlayer1.GetPlayer() != null && m_ahPlayer1.GetPlayer().IsActivated)
                    m_ahPlayer1.GetPlayer().Inactivate();

                if (m_ahPlayer2.GetPlayer() != null && m_ahPlayer2.GetPlayer().IsActivated)
                    m_ahPlayer2.GetPlayer().Inactivate();

                // clean up the singleton instances

                if (m_ahRecorder.GetRecorder() != null)
                    m_ahRecorder.reset();

                // Handles are reset only after all three objects have been inactivated, so no
                // object is released while another still needs it to inactivate.
                if (m_ahPlayer1.GetPlayer() != null)
                    m_ahPlayer1.reset();

                if (m_ahPlayer2.GetPlayer() != null)
                    m_ahPlayer2.reset();

                // set a local member variable to indicate we are no longer
                // in an initialized state

                m_initialized = false;
            }
        }

        /// <summary>
        /// Releases the recorder and player instances.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After an explicit dispose the finalizer is not needed, so Dispose(false) does not
            // run later.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the recorder and player instances when disposing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // From the finalizer the handles are left alone, because they are managed objects that
            // may already have been finalized.
            if (disposing)
            {
                // The nested finally blocks make sure all three handles are disposed, in the order
                // player 2, player 1, recorder, even if an earlier Dispose throws.
                try
                {
                    ((IDisposable)m_ahPlayer2).Dispose();
                }
                finally
                {
                    try
                    {
                        ((IDisposable)m_ahPlayer1).Dispose();
                    }
                    finally
                    {
                        ((IDisposable)m_ahRecorder).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Instance cleaner.
        /// </summary>
        ~EngineConfiguration()
        {
            Dispose(false);
        }

        /// <summary>
        /// The singleton instance of the recorder, available via 
        /// both a property and a member variable.
        /// </summary>
        private readonly ContentRecorderHandle m_ahRecorder;

        /// <summary>
        /// The singleton instance of the first content player, available via 
        /// both a property and a member variable.
        /// </summary>
        private readonly ContentPlayerHandle m_ahPlayer1;

        /// <summary>
        /// The singleton instance of the second content player, available via 
        /// both a property and a member variable.
        /// </summary>
        private readonly ContentPlayerHandle m_ahPlayer2;

        /// <summary>
        /// The singleton instance of this configuration class this property isn't
        /// exposed.
        /// </summary>
        private static EngineConfiguration m_gcSingleton = new EngineConfiguration();

        /// <summary>
        /// Indicates whether the initialize method has been called.
        /// </summary>
        private bool m_initialized;

        /// <summary>
        /// An instance of a .NET object used for locking all operations on this class.
        /// </summary>
        private object m_gcLockObject;
    }
}
