/*
 * Each class here owns or holds one reference and releases it through the standard IDisposable
 * pattern. Some hold TimeCodeStatus, configuration or GPI timing objects, and others hold
 * EventNotifier instances for several event argument types. The owning holders start empty, take
 * an object through reset and expose it through GetHandle, op_MemberSelection or both. They
 * dispose the held object when reset replaces it or when the holder itself is disposed. The four
 * callback holders keep only a delegate slot, and their cleanup does nothing.
 */
namespace Interop.Handles
{
  using System;
  using Third.Core;

  /// <summary>
  /// Owns at most one TimeCodeStatus at a time; whatever it holds is disposed by this holder, not
  /// by callers.
  /// </summary>
  internal class TimeCodeStatusHandle : IDisposable
  {
    /// <summary>
    /// True only while a non-null TimeCodeStatus is stored, which after construction means a
    /// non-null reset has happened.
    /// </summary>
    private bool valid()
    {
      return m_handle != null;
    }

    /// <summary>
    /// Disposes the held object but leaves the field pointing at it, so the reference still reads
    /// as non-null afterwards.
    /// </summary>
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    /// <summary>
    /// Only the disposing == true path releases anything; the false path does nothing, because the
    /// finalizer path must not touch other managed objects.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      // Part of the standard dispose pattern; this class declares no finalizer, so the call only
      // matters for a derived class that adds one.
      GC.SuppressFinalize(this);
    }
    public TimeCodeStatusHandle()
    {
      // The default for this reference is null, so a new holder is empty and cleanup is a no-op
      // until reset stores something.
      m_handle = default(TimeCodeStatus);
    }
    public TimeCodeStatus GetHandle()
    {
      // Returns the stored reference without giving up ownership; the object is disposed on the
      // next reset to a different value or on Dispose, so callers must not use it after either.
      return m_handle;
    }
    /// <summary>
    /// Swaps in a new object and disposes the old one. Example: the holder holds A; reset(B)
    /// disposes A and stores B; reset(B) again changes nothing; reset(null) disposes B and leaves
    /// the holder empty.
    /// </summary>
    public void reset(TimeCodeStatus _new_ptr)
    {
      TimeCodeStatus old_ptr = m_handle;

      // Without this guard, passing the current object again would dispose it and then keep the
      // disposed object as the held value.
      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        // Stored only after the old object is disposed; a null argument is accepted and simply
        // empties the holder.
        m_handle = _new_ptr;
      }
    }
    TimeCodeStatus m_handle;
  };

  /// <summary>
  /// Holds a playout event delegate; a delegate needs no disposal, so cleanup is empty and Dispose
  /// only follows the pattern.
  /// </summary>
  internal class PlayoutCallbackHolder : IDisposable
  {
    public PlayoutCallbackHolder()
    {
      // Nothing in this class assigns the field after construction, so GetCallback returns null
      // for holders created here.
      m_handle = default(ContentPlayer.PlayoutEventCallback);
    }

    public ContentPlayer.PlayoutEventCallback GetCallback()
    {
      return m_handle;
    }
    private void cleanup()
    {
    }

    /// <summary>
    /// Reports whether a delegate is stored; given the constructor, this is false unless the field
    /// is set some other way.
    /// </summary>
    private bool valid()
    {
      return (m_handle != null);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    ContentPlayer.PlayoutEventCallback m_handle;
  };

  /// <summary>
  /// Same shape as PlayoutCallbackHolder, but for the video update delegate; disposing it releases
  /// nothing.
  /// </summary>
  internal class VideoUpdateCallbackHolder : IDisposable
  {
    public VideoUpdateCallbackHolder()
    {
      m_handle = default(ContentPlayer.VideoUpdateCallback);
    }

    public ContentPlayer.VideoUpdateCallback GetCallback()
    {
      return m_handle;
    }
    private void cleanup()
    {
    }

    private bool valid()
    {
      return (m_handle != null);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    ContentPlayer.VideoUpdateCallback m_handle;
  };

  /// <summary>
  /// Same shape as PlayoutCallbackHolder, but for the audio update delegate.
  /// </summary>
  internal class AudioUpdateCallbackHolder : IDisposable
  {
    public AudioUpdateCallbackHolder()
    {
      m_handle = default(ContentPlayer.AudioUpdateCallback);
    }

    public ContentPlayer.AudioUpdateCallback GetCallback()
    {
      return m_handle;
    }
    private void cleanup()
    {
    }

    private bool valid()
    {
      return (m_handle != null);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    ContentPlayer.AudioUpdateCallback m_handle;
  };

  /// <summary>
  /// Same shape as PlayoutCallbackHolder, but for the time code status delegate.
  /// </summary>
  internal class TimeCodeStatusCallbackHolder : IDisposable
  {
    public TimeCodeStatusCallbackHolder()
    {
      m_handle = default(ContentPlayer.TimeCodeStatusEventCallback);
    }

    public ContentPlayer.TimeCodeStatusEventCallback GetCallback()
    {
      return m_handle;
    }
    private void cleanup()
    {
    }

    private bool valid()
    {
      return (m_handle != null);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    ContentPlayer.TimeCodeStatusEventCallback m_handle;
  };

  /// <summary>
  /// Owns one PlayerConfiguration under the same rules as TimeCodeStatusHandle: it starts null and
  /// disposes the object on replacement or on Dispose.
  /// </summary>
  internal class PlayerConfigurationHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public PlayerConfigurationHandle()
    {
      m_handle = default(PlayerConfiguration);
    }
    public PlayerConfiguration GetHandle()
    {
      return m_handle;
    }
    /// <summary>
    /// Returns the same reference as GetHandle; ownership stays with the holder either way.
    /// </summary>
    public PlayerConfiguration op_MemberSelection()
    {
      return m_handle;
    }
    /// <summary>
    /// Same replace-then-store order as TimeCodeStatusHandle.reset; passing the held object again
    /// is a no-op.
    /// </summary>
    public void reset(PlayerConfiguration _new_ptr)
    {
      PlayerConfiguration old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    PlayerConfiguration m_handle;
  };

  /// <summary>
  /// Owns one RemoteConfiguration, offering both GetHandle and op_MemberSelection access with the
  /// same disposal rules.
  /// </summary>
  internal class RemoteConfigurationHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public RemoteConfigurationHandle()
    {
      m_handle = default(RemoteConfiguration);
    }
    public RemoteConfiguration GetHandle()
    {
      return m_handle;
    }
    public RemoteConfiguration op_MemberSelection()
    {
      return m_handle;
    }
    /// <summary>
    /// Disposes the previous RemoteConfiguration before storing the new one; null empties the
    /// holder.
    /// </summary>
    public void reset(RemoteConfiguration _new_ptr)
    {
      RemoteConfiguration old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    RemoteConfiguration m_handle;
  };

  /// <summary>
  /// Owns one GpiConfiguration; unlike the other configuration holders, it gives access only
  /// through GetHandle.
  /// </summary>
  internal class GpiConfigurationHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public GpiConfigurationHandle()
    {
      m_handle = default(GpiConfiguration);
    }
    public GpiConfiguration GetHandle()
    {
      return m_handle;
    }
    /// <summary>
    /// Same guard and order as the other reset methods: the old object is disposed only when a
    /// different reference arrives.
    /// </summary>
    public void reset(GpiConfiguration _new_ptr)
    {
      GpiConfiguration old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    GpiConfiguration m_handle;
  };

  /// <summary>
  /// Owns one GpiOutputTiming, reachable through GetHandle or op_MemberSelection.
  /// </summary>
  internal class GpiOutputTimingHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public GpiOutputTimingHandle()
    {
      m_handle = default(GpiOutputTiming);
    }
    public GpiOutputTiming GetHandle()
    {
      return m_handle;
    }
    public GpiOutputTiming op_MemberSelection()
    {
      return m_handle;
    }
    /// <summary>
    /// Replacing the timing object disposes the old one, so any reference a caller kept from
    /// GetHandle becomes a disposed object.
    /// </summary>
    public void reset(GpiOutputTiming _new_ptr)
    {
      GpiOutputTiming old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    GpiOutputTiming m_handle;
  };

  /// <summary>
  /// Owns a notifier for plain EventArgs; op_MemberSelection is the only way to read it.
  /// </summary>
  internal class EventNotifierHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public EventNotifierHandle()
    {
      m_handle = default(EventNotifier<EventArgs>);
    }
    public EventNotifier<EventArgs> op_MemberSelection()
    {
      return m_handle;
    }
    /// <summary>
    /// Disposes the replaced notifier, so the old notifier is disposed at the moment reset hands in
    /// a different one.
    /// </summary>
    public void reset(EventNotifier<EventArgs> _new_ptr)
    {
      EventNotifier<EventArgs> old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    EventNotifier<EventArgs> m_handle;
  };

  /// <summary>
  /// Owns the notifier for PlayerStateChangeEventArgs, with the same reset and Dispose rules as
  /// EventNotifierHandle.
  /// </summary>
  internal class PlayerStateChangeNotifierHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public PlayerStateChangeNotifierHandle()
    {
      m_handle = default(EventNotifier<PlayerStateChangeEventArgs>);
    }
    public EventNotifier<PlayerStateChangeEventArgs> op_MemberSelection()
    {
      return m_handle;
    }
    /// <summary>
    /// The old state-change notifier is disposed before the new one is stored; null leaves the
    /// holder empty.
    /// </summary>
    public void reset(EventNotifier<PlayerStateChangeEventArgs> _new_ptr)
    {
      EventNotifier<PlayerStateChangeEventArgs> old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    EventNotifier<PlayerStateChangeEventArgs> m_handle;
  };

  /// <summary>
  /// Owns the notifier for VideoUpdateEventArgs with the same ownership rules.
  /// </summary>
  internal class VideoUpdateNotifierHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public VideoUpdateNotifierHandle()
    {
      m_handle = default(EventNotifier<VideoUpdateEventArgs>);
    }
    public EventNotifier<VideoUpdateEventArgs> op_MemberSelection()
    {
      return m_handle;
    }
    public void reset(EventNotifier<VideoUpdateEventArgs> _new_ptr)
    {
      EventNotifier<VideoUpdateEventArgs> old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    EventNotifier<VideoUpdateEventArgs> m_handle;
  };

  /// <summary>
  /// Owns the notifier for AudioUpdateEventArgs with the same ownership rules.
  /// </summary>
  internal class AudioUpdateNotifierHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public AudioUpdateNotifierHandle()
    {
      m_handle = default(EventNotifier<AudioUpdateEventArgs>);
    }
    public EventNotifier<AudioUpdateEventArgs> op_MemberSelection()
    {
      return m_handle;
    }
    public void reset(EventNotifier<AudioUpdateEventArgs> _new_ptr)
    {
      EventNotifier<AudioUpdateEventArgs> old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    EventNotifier<AudioUpdateEventArgs> m_handle;
  };

  /// <summary>
  /// Owns the notifier for CoreErrorEventArgs; disposing this holder disposes that notifier.
  /// </summary>
  internal class CoreErrorNotifierHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public CoreErrorNotifierHandle()
    {
      m_handle = default(EventNotifier<CoreErrorEventArgs>);
    }
    public EventNotifier<CoreErrorEventArgs> op_MemberSelection()
    {
      return m_handle;
    }
    public void reset(EventNotifier<CoreErrorEventArgs> _new_ptr)
    {
      EventNotifier<CoreErrorEventArgs> old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    EventNotifier<CoreErrorEventArgs> m_handle;
  };

  /// <summary>
  /// Owns the notifier for BufferCountEventArgs with the same ownership rules.
  /// </summary>
  internal class BufferCountNotifierHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public BufferCountNotifierHandle()
    {
      m_handle = default(EventNotifier<BufferCountEventArgs>);
    }
    public EventNotifier<BufferCountEventArgs> op_MemberSelection()
    {
      return m_handle;
    }
    public void reset(EventNotifier<BufferCountEventArgs> _new_ptr)
    {
      EventNotifier<BufferCountEventArgs> old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    EventNotifier<BufferCountEventArgs> m_handle;
  };

  /// <summary>
  /// Owns the notifier for TimeCodeStatusUpdateEventArgs with the same ownership rules.
  /// </summary>
  internal class TimeCodeStatusUpdateNotifierHandle : IDisposable
  {
    private void cleanup()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.cleanup();
      }
    }
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    public TimeCodeStatusUpdateNotifierHandle()
    {
      m_handle = default(EventNotifier<TimeCodeStatusUpdateEventArgs>);
    }
    public EventNotifier<TimeCodeStatusUpdateEventArgs> op_MemberSelection()
    {
      return m_handle;
    }
    /// <summary>
    /// Same replace logic as the other notifier holders: a different reference disposes the old
    /// notifier, and the same reference changes nothing.
    /// </summary>
    public void reset(EventNotifier<TimeCodeStatusUpdateEventArgs> _new_ptr)
    {
      EventNotifier<TimeCodeStatusUpdateEventArgs> old_ptr = m_handle;

      if (old_ptr != _new_ptr)
      {
        if (old_ptr != null)
        {
          old_ptr.Dispose();
        }

        m_handle = _new_ptr;
      }
    }
    EventNotifier<TimeCodeStatusUpdateEventArgs> m_handle;
  };
}
