/*
 * Wraps engine objects in IDisposable holder classes, each with one m_handle field that starts as
 * null. The three callback holders expose their delegate through GetHandle, and their Dispose
 * releases nothing, so it only suppresses finalization. The configuration, timing and notifier
 * holders own what they hold. reset swaps in a new object and disposes the previous one unless it
 * is the same reference. Dispose() calls Dispose(true), which calls ReleaseHandle to dispose the
 * current one. GetHandle or op_MemberSelection lends the held object while the holder keeps
 * ownership of it.
 */
using Cytaria.Engine2;
using System;

namespace msclr
{
    partial class PlayoutEventCallbackHandle : IDisposable
    {
        /// <summary>
        /// Starts empty, so valid() is false and GetHandle returns null until m_handle is given a
        /// delegate.
        /// </summary>
        public PlayoutEventCallbackHandle()
        {
            m_handle = null;
        }

        /// <summary>
        /// Returns the held delegate as it is, possibly null; the holder keeps the reference after
        /// returning it.
        /// </summary>
        public ContentPlayer.PlayoutEventCallback GetHandle()
        {
            return m_handle;
        }

        /// <summary>
        /// Only tests m_handle for null; it has no effect on Dispose, which has nothing to release
        /// in this class.
        /// </summary>
        bool valid()
        {
            return m_handle != null;
        }

        /// <summary>
        /// Empty for the callback holders: whatever p is, disposing neither clears m_handle nor
        /// releases the delegate. A derived class can override it to add its own cleanup.
        /// </summary>
        protected virtual void Dispose(bool p)
        {
        }

        /// <summary>
        /// Standard dispose entry: runs the overridable cleanup with p set to true, then asks the
        /// GC to skip finalizing this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }
    }

    partial class VideoUpdateCallbackHandle : IDisposable
    {
        /// <summary>
        /// Same layout as the playout holder but for the video update delegate; m_handle starts as
        /// null.
        /// </summary>
        public VideoUpdateCallbackHandle()
        {
            m_handle = null;
        }

        public ContentPlayer.VideoUpdateCallback GetHandle()
        {
            return m_handle;
        }

        bool valid()
        {
            return m_handle != null;
        }

        /// <summary>
        /// Releases nothing, so Dispose() only suppresses finalization, and GetHandle keeps
        /// returning the same delegate afterwards.
        /// </summary>
        protected virtual void Dispose(bool p)
        {
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }
    }

    partial class AudioUpdateCallbackHandle : IDisposable
    {
        public AudioUpdateCallbackHandle()
        {
            m_handle = null;
        }

        /// <summary>
        /// Hands out the audio update delegate, or null while none is held.
        /// </summary>
        public ContentPlayer.AudioUpdateCallback GetHandle()
        {
            return m_handle;
        }

        bool valid()
        {
            return m_handle != null;
        }

        /// <summary>
        /// As in the other callback holders, p is ignored and no state changes.
        /// </summary>
        protected virtual void Dispose(bool p)
        {
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Owns one PlayerConfiguration: reset replaces it and disposes the old one, and Dispose
    /// disposes the current one. The held type must implement IDisposable for the assignments to
    /// IDisposable below to compile.
    /// </summary>
    class PlayerConfigurationHandle : IDisposable
    {
        /// <summary>
        /// Null until the first reset; this is the only object the holder disposes.
        /// </summary>
        private PlayerConfiguration m_handle;

        public PlayerConfigurationHandle()
        {
            m_handle = null;
        }

        /// <summary>
        /// Lends the held configuration without giving up ownership; the holder still disposes it
        /// on Dispose or on the next reset with a different object.
        /// </summary>
        public PlayerConfiguration GetHandle()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            // There is nothing to release when the holder is empty, so Dispose on a holder that
            // was never reset does nothing.
            if (valid())
            {
                // Dispose is called through the interface; the null test below repeats valid() and
                // passes whenever valid() did.
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        bool valid()
        {
            // The result reduces to m_handle != null; the int flag only carries that answer to the
            // return.
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        protected virtual void Dispose(bool p)
        {
            // Only the p == true path releases; a call with false leaves the held object alone.
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            // Called after the release so the GC does not also finalize this holder.
            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(PlayerConfiguration _new_ptr)
        {
            // Compares references through object, which bypasses any == overload on the
            // configuration type. Passing the object already held changes nothing, so that object
            // is not disposed while still in use; for example, reset(a) followed by reset(a)
            // leaves a alive.
            if ((object)m_handle != (object)_new_ptr)
            {
                // The old object is disposed before the field is overwritten. reset(a) then
                // reset(b) disposes a and keeps b, and reset(null) disposes the current object and
                // leaves the holder empty.
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                // Ownership of _new_ptr passes to the holder here, including when it is null.
                m_handle = _new_ptr;
            }
        }
    }

    /// <summary>
    /// Same ownership rules as PlayerConfigurationHandle, applied to one RemoteConfiguration.
    /// </summary>
    class RemoteConfigurationHandle : IDisposable
    {
        private RemoteConfiguration m_handle;

        public RemoteConfigurationHandle()
        {
            m_handle = null;
        }

        public RemoteConfiguration GetHandle()
        {
            return m_handle;
        }

        /// <summary>
        /// Returns the same reference as GetHandle; neither checks for null, so callers get null
        /// before the first reset.
        /// </summary>
        public RemoteConfiguration op_MemberSelection()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            // For an empty holder, Dispose returns without touching anything.
            if (valid())
            {
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        bool valid()
        {
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(RemoteConfiguration _new_ptr)
        {
            // The reference test comes first: reset with the held object changes nothing, and any
            // other value, null included, disposes the held object and then stores the new one.
            if ((object)m_handle != (object)_new_ptr)
            {
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                m_handle = _new_ptr;
            }
        }
    }

    /// <summary>
    /// Owns one GpiConfiguration under the same reset and Dispose rules.
    /// </summary>
    class GpiConfigurationHandle : IDisposable
    {
        private GpiConfiguration m_handle;

        public GpiConfigurationHandle()
        {
            m_handle = null;
        }

        /// <summary>
        /// The only accessor in this holder; returns the owned object or null.
        /// </summary>
        public GpiConfiguration GetHandle()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            if (valid())
            {
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        bool valid()
        {
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        /// <summary>
        /// With p false the owned object is not disposed.
        /// </summary>
        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(GpiConfiguration _new_ptr)
        {
            // Example: while holding c1, reset(c2) disposes c1 and stores c2; calling reset(c2)
            // after that does nothing.
            if ((object)m_handle != (object)_new_ptr)
            {
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                m_handle = _new_ptr;
            }
        }
    }

    /// <summary>
    /// Owns one GpiOutputTiming; besides GetHandle it offers op_MemberSelection, which returns the
    /// same reference.
    /// </summary>
    class GpiOutputTimingHandle : IDisposable
    {
        private GpiOutputTiming m_handle;

        public GpiOutputTimingHandle()
        {
            m_handle = null;
        }

        public GpiOutputTiming GetHandle()
        {
            return m_handle;
        }

        public GpiOutputTiming op_MemberSelection()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            // Disposes the timing object only if one is held.
            if (valid())
            {
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        bool valid()
        {
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(GpiOutputTiming _new_ptr)
        {
            // The object cast avoids any equality overload; an identical reference means no
            // dispose and no store.
            if ((object)m_handle != (object)_new_ptr)
            {
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                m_handle = _new_ptr;
            }
        }
    }

    /// <summary>
    /// Owns one EventNotifier&lt;EventArgs&gt;. Unlike the configuration holders it has no
    /// GetHandle, so op_MemberSelection is the only way to reach the notifier.
    /// </summary>
    class EventNotifierHandle : IDisposable
    {
        private EventNotifier<EventArgs> m_handle;

        public EventNotifierHandle()
        {
            m_handle = null;
        }

        /// <summary>
        /// Returns null until reset gives the holder a notifier.
        /// </summary>
        public EventNotifier<EventArgs> op_MemberSelection()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            if (valid())
            {
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        bool valid()
        {
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(EventNotifier<EventArgs> _new_ptr)
        {
            // Replacing a notifier disposes the previous one first, so it is already disposed by
            // the time the new one is stored.
            if ((object)m_handle != (object)_new_ptr)
            {
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                m_handle = _new_ptr;
            }
        }
    }

    /// <summary>
    /// Holds an EventNotifier&lt;PlayerStateChangeEventArgs&gt; under the same reset and dispose
    /// rules as EventNotifierHandle; only the event argument type differs.
    /// </summary>
    class PlayerStateChangeNotifierHandle : IDisposable
    {
        private EventNotifier<PlayerStateChangeEventArgs> m_handle;

        public PlayerStateChangeNotifierHandle()
        {
            m_handle = null;
        }

        public EventNotifier<PlayerStateChangeEventArgs> op_MemberSelection()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            if (valid())
            {
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        bool valid()
        {
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        /// <summary>
        /// The release happens on the Dispose() path, which passes true.
        /// </summary>
        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(EventNotifier<PlayerStateChangeEventArgs> _new_ptr)
        {
            // The old notifier is disposed only when it is a different, non-null reference.
            if ((object)m_handle != (object)_new_ptr)
            {
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                m_handle = _new_ptr;
            }
        }
    }

    /// <summary>
    /// Video update counterpart of the notifier holders; it owns an
    /// EventNotifier&lt;VideoUpdateEventArgs&gt;.
    /// </summary>
    class VideoUpdateNotifierHandle : IDisposable
    {
        private EventNotifier<VideoUpdateEventArgs> m_handle;

        public VideoUpdateNotifierHandle()
        {
            m_handle = null;
        }

        public EventNotifier<VideoUpdateEventArgs> op_MemberSelection()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            if (valid())
            {
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        /// <summary>
        /// Reduces to a null test on m_handle; ReleaseHandle and reset both use it to skip an empty
        /// holder.
        /// </summary>
        bool valid()
        {
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(EventNotifier<VideoUpdateEventArgs> _new_ptr)
        {
            // Same identity rule: handing back the held notifier keeps it undisposed.
            if ((object)m_handle != (object)_new_ptr)
            {
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                m_handle = _new_ptr;
            }
        }
    }

    /// <summary>
    /// Audio update counterpart; it owns an EventNotifier&lt;AudioUpdateEventArgs&gt;.
    /// </summary>
    class AudioUpdateNotifierHandle : IDisposable
    {
        private EventNotifier<AudioUpdateEventArgs> m_handle;

        public AudioUpdateNotifierHandle()
        {
            m_handle = null;
        }

        public EventNotifier<AudioUpdateEventArgs> op_MemberSelection()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            if (valid())
            {
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        bool valid()
        {
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(EventNotifier<AudioUpdateEventArgs> _new_ptr)
        {
            // Same identity test as the other holders; reset(null) on a full holder disposes the
            // notifier and leaves the holder empty.
            if ((object)m_handle != (object)_new_ptr)
            {
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                m_handle = _new_ptr;
            }
        }
    }

    /// <summary>
    /// Owns the EventNotifier&lt;CoreErrorEventArgs&gt; under the same reset and dispose rules.
    /// </summary>
    class CoreErrorNotifierHandle : IDisposable
    {
        private EventNotifier<CoreErrorEventArgs> m_handle;

        public CoreErrorNotifierHandle()
        {
            m_handle = null;
        }

        public EventNotifier<CoreErrorEventArgs> op_MemberSelection()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            if (valid())
            {
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        bool valid()
        {
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(EventNotifier<CoreErrorEventArgs> _new_ptr)
        {
            // A different reference, null included, triggers disposal of the current core error
            // notifier before it is replaced.
            if ((object)m_handle != (object)_new_ptr)
            {
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                m_handle = _new_ptr;
            }
        }
    }

    /// <summary>
    /// Owns the EventNotifier&lt;BufferCountEventArgs&gt;, built on the same pattern as the other
    /// notifier holders.
    /// </summary>
    class BufferCountNotifierHandle : IDisposable
    {
        private EventNotifier<BufferCountEventArgs> m_handle;

        public BufferCountNotifierHandle()
        {
            m_handle = null;
        }

        public EventNotifier<BufferCountEventArgs> op_MemberSelection()
        {
            return m_handle;
        }

        /* Safe shutdown, delete native object. */

        void ReleaseHandle()
        {
            if (valid())
            {
                IDisposable untracked = m_handle;

                if (untracked != null)
                {
                    untracked.Dispose();
                }
            }
        }

        bool valid()
        {
            int ok;

            if (m_handle != null)
            {
                ok = 1;
            }
            else
            {
                ok = 0;
            }

            return ok != 0;
        }

        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandle();
            }
        }

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /* Assignment destroys old native object (if not same object). */

        public void reset(EventNotifier<BufferCountEventArgs> _new_ptr)
        {
            // Passing the notifier already held returns at once, so the notifier is neither
            // disposed nor stored again.
            if ((object)m_handle != (object)_new_ptr)
            {
                if (valid())
                {
                    IDisposable untracked = m_handle;

                    if (untracked != null)
                    {
                        untracked.Dispose();
                    }
                }

                // Stores the new notifier even when it is null; after that, valid() reflects the
                // new value.
                m_handle = _new_ptr;
            }
        }
    }
}
