/*
 * Logger keeps an ordered list of named Writer objects and hands each logging call to a private
 * background thread instead of writing on the caller's thread. A public overload turns its
 * argument into a string on the caller's thread and passes it to Write<T>. Write<T> creates a
 * fresh level object and queues a WriteInfo in AsyncWriter. AsyncWriter's thread dequeues one
 * entry at a time, passes it to every writer through the private Write(WriteInfo), and then raises
 * Logged. The writer list and the stack-trace flag are shared between caller threads and that
 * background thread. Dispose stops the thread once the queue is empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Cytaria.Log
{
    /// <summary>
    /// Dispose only stops the background writer thread. The Writer objects in the list are left as
    /// they are, and the caller still owns them.
    /// </summary>
    public sealed class Logger : IDisposable
    {
        /// <summary>
        /// Created once in the constructor together with its thread. Its callback is this logger's
        /// Write(WriteInfo), so each entry it dequeues reaches every writer in the list.
        /// </summary>
        private readonly AsyncWriter _asyncWriter;
        /// <summary>
        /// Writers are called in the order they were added. Writer(name) searches in the same
        /// order. Nothing stops the same writer or the same name from being added more than once.
        /// </summary>
        private readonly List<Writer> _writerList = new List<Writer>();
        /// <summary>
        /// Read on the caller's thread each time an entry is queued. This decides whether that
        /// entry's WriteInfo captures stack frames.
        /// </summary>
        private bool _isNeedStackTrace;

        /// <summary>
        /// The background thread starts before this constructor returns, so the logger accepts
        /// entries straight away even with no writers. An entry written with an empty list only
        /// raises Logged.
        /// </summary>
        public Logger(string name)
        {
            // Name is checked only here. The setter accepts null, and the thread name is fixed
            // from this first value.
            Name = name ?? throw new ArgumentNullException();
            // The method group Write binds to the Write(WriteInfo) overload because AsyncWriter
            // expects an Action<WriteInfo>. The thread is named from name, for example
            // "AsyncWriter[main]" for a logger named "main".
            _asyncWriter = new AsyncWriter(Write, name);
        }
        /// <summary>
        /// Name is read on the writer thread each time Logged is raised, so a change affects events
        /// for entries written after it.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Blocks until the background thread has written every entry still queued, so a slow
        /// writer delays the caller here.
        /// </summary>
        public void Dispose() { _asyncWriter.Dispose(); }
        /// <summary>
        /// Raised on the background thread. An exception thrown by a handler is caught by the
        /// writer loop and ignored, so the logger keeps running but that failure is not reported.
        /// </summary>
        public event EventHandler Logged;
        /// <summary>
        /// Adding a writer that is already in the list makes it receive every entry twice.
        /// </summary>
        public void AddWriter(Writer writer)
        {
            if (writer == null) { throw new ArgumentNullException(); }
            _writerList.Add(writer);
            // Recomputed on each change, so stacks are captured only while at least one writer's
            // format asks for them. Entries already queued keep the setting they had when they
            // were enqueued.
            _isNeedStackTrace = _writerList.Any(w => w.Format.IsNeedStackTrace);
        }

        /// <summary>
        /// When no writer has this name the list is unchanged. The flag is recomputed anyway and
        /// ends up with the same value.
        /// </summary>
        public void RemoveWriter(string name)
        {
            if (name == null) { throw new ArgumentNullException(); }
            _writerList.RemoveAll(writer => writer.Name == name);
            // RemoveAll removes every writer with this name, not just the first, and the flag is
            // then recomputed from what remains.
            _isNeedStackTrace = _writerList.Any(w => w.Format.IsNeedStackTrace);
        }
        public Writer Writer(string name)
        {
            if (name == null) { throw new ArgumentNullException(); }
            // Writer names need not be unique. This returns the first writer added under the name,
            // or null when none matches.
            var tList = _writerList.Where(e => e.Name == name).ToArray();
            if (!tList.Any())
            {
                return null;
            }
            else
            {
                return tList.First();
            }
        }
        /// <summary>
        /// The returned array is a new copy each time. Removing items from it has no effect on the
        /// logger, but the Writer objects in it are the same ones the logger uses.
        /// </summary>
        public Writer[] Writers(string name)
        {
            if (name == null) { throw new ArgumentNullException(); }
            // Returns null rather than an empty array when nothing matches. The Enabled and
            // Disabled overloads rely on ?? to cover that case.
            var tList = _writerList.Where(e => e.Name == name).ToArray();
            if (!tList.Any())
            {
                return null;
            }
            else
            {
                return tList.ToArray();
            }
        }
        /// <summary>
        /// Hands out the live list. Changing it directly skips the recomputation of the stack-trace
        /// flag.
        /// </summary>
        public List<Writer> Writers() { return _writerList; }
        /// <summary>
        /// Only writers in the list at this moment are changed. Writers added later keep whatever
        /// Level they already had. All writers end up sharing the one Level object passed in.
        /// </summary>
        public void Level(Level level)
        {
            if (level == null) { throw new ArgumentNullException(); }
            foreach (var w in _writerList) { w.Level = level; }
        }
        public void Level(Level.LevelType type)
        {
            // Every writer gets the same instance from Level.Intern for this type, not a new one
            // each time.
            foreach (var w in _writerList) { w.Level = Cytaria.Log.Level.Intern(type); }
        }
        /// <summary>
        /// Changes only the writers present now. A writer added later keeps its own Enabled value.
        /// </summary>
        public void Enabled()
        {
            foreach (var w in _writerList) { w.Enabled = true; }
        }
        public void Enabled(string name)
        {
            if (name == null) { throw new ArgumentNullException(); }
            // The ?? turns Writers' null result into an empty array, so an unknown name does
            // nothing instead of throwing.
            foreach (var w in Writers(name) ?? new Writer[0]) { w.Enabled = true; }
        }
        public void Disabled()
        {
            foreach (var w in _writerList) { w.Enabled = false; }
        }
        public void Disabled(string name)
        {
            if (name == null) { throw new ArgumentNullException(); }
            // As in Enabled(name), only writers whose Name equals name exactly (case-sensitive)
            // are changed.
            foreach (var w in Writers(name) ?? new Writer[0]) { w.Enabled = false; }
        }
        /// <summary>
        /// Each call builds a new T and uses the flag as it stands at this moment.
        /// </summary>
        private void Write<T>() where T : Level, new() { _asyncWriter.Write(new T(), string.Empty, _isNeedStackTrace); }
        /// <summary>
        /// The parameterless overloads reach the other Write&lt;T&gt; with string.Empty, so every
        /// queued entry has a non-null Value. Format.Message throws on a null Value.
        /// </summary>
        private void Write<T>(string value) where T : Level, new() { _asyncWriter.Write(new T(), value, _isNeedStackTrace); }

        /// <summary>
        /// Writers get the entry one after another. If one throws, the writers after it and the
        /// Logged event are skipped for that entry, and the loop goes on with the next entry.
        /// </summary>
        private void Write(WriteInfo info)
        {
            // Runs on the background writer thread, not on the caller's thread. _writerList is
            // read here with no lock, while AddWriter and RemoveWriter change it on other threads.
            foreach (var w in _writerList) { w.Write(info); }
            // Logged is raised once per entry after every writer has run, also on the writer
            // thread. Handlers receive the level's runtime type, not the Level instance.
            OnLogged(this, new LoggerEventArgs(Name, info.Level.GetType()));
        }

        /// <summary>
        /// The data passed with the Logged event for each written entry.
        /// </summary>
        public class LoggerEventArgs : EventArgs
        {
            /// <summary>
            /// No arguments are checked. Logger passes its Name and the runtime type of the entry's
            /// level, for example typeof(Warn) for an entry from a Warn overload.
            /// </summary>
            public LoggerEventArgs(string name, Type level)
            {
                Name = name;
                Level = level;
            }
            public string Name { get; }
            public Type Level { get; }
        }

        /// <summary>
        /// Thread id, time and optional stack are all taken on the calling thread when the entry is
        /// queued.
        /// </summary>
        public class WriteInfo
        {
            /// <summary>
            /// The fields are public and writable. Every writer receives the same WriteInfo object,
            /// so a writer that changes a field changes it for the writers after it.
            /// </summary>
            public int ThreadId;
            public Level Level;
            public DateTime Time;
            public string Value;
            public StackFrame[] StackFrames;

            /// <summary>
            /// This runs inside AsyncWriter.Write's lock on the queue. A stack capture here
            /// therefore holds up other threads that are queuing entries at the same moment.
            /// </summary>
            public WriteInfo(Level level, string value, bool needStack)
            {
                // This is the id of the thread that made the logging call, not of the writer
                // thread that later formats the entry.
                ThreadId = Thread.CurrentThread.ManagedThreadId;
                // Skips four frames so the captured stack starts near the code that called the
                // public logging method. Counted from this constructor: the constructor,
                // AsyncWriter.Write, Logger.Write<T>, then the public overload. The frames are
                // taken on the calling thread because the writer thread's stack would not show the
                // caller.
                StackFrames = needStack ? new StackTrace(4).GetFrames() : null;
                // Local time, so entry times can jump across daylight-saving changes.
                Time = DateTime.Now;
                Level = level;
                Value = value;
            }
        }
        /// <summary>
        /// AsyncWriter pairs one queue with one dedicated thread. _busy stays set while entries may
        /// be waiting, and _cts tells the thread to stop once the queue is empty.
        /// </summary>
        private class AsyncWriter : IDisposable
        {
            /// <summary>
            /// This is a manual-reset event, not an auto-reset one. It stays signalled after
            /// WaitOne returns, which lets the loop take several queued entries without blocking
            /// between them.
            /// </summary>
            private readonly ManualResetEvent _busy = new ManualResetEvent(false);
            /// <summary>
            /// The token is only polled by the loop and never passed to a wait. Dispose must Set
            /// _busy after Cancel so a sleeping thread wakes up and sees it.
            /// </summary>
            private readonly CancellationTokenSource _cts = new CancellationTokenSource();
            private readonly Thread _thread;
            /// <summary>
            /// The queue object is also the lock for every enqueue and dequeue. The count check in
            /// WriterThread's exit test is done outside that lock.
            /// </summary>
            private readonly Queue<WriteInfo> _writeEventQueue = new Queue<WriteInfo>();
            private readonly Action<WriteInfo> _writer;

            /// <summary>
            /// The thread starts at once, so _writer must already be assigned when Start runs. That
            /// is why the assignment comes first.
            /// </summary>
            public AsyncWriter(Action<WriteInfo> writer, string name)
            {
                _writer = writer;
                // A background thread does not keep the process alive, so entries still queued at
                // exit may never be written unless Dispose is called first.
                _thread = new Thread(WriterThread)
                {
                    Name = "AsyncWriter[" + name + "]",
                    IsBackground = true,
                    Priority = ThreadPriority.BelowNormal
                };
                _thread.Start();
            }
            public void Dispose()
            {
                // A second call returns here because the event's handle was closed by the first
                // call. Join must not run again on a thread that has already ended.
                if (_busy.SafeWaitHandle.IsClosed) { return; }
                // Cancel comes before Set, so the woken thread sees the request and leaves the
                // loop once it has written the entries still queued.
                _cts.Cancel();
                _busy.Set();
                // Waits until the thread has left its loop before the event it waits on is
                // disposed.
                _thread.Join();
                _busy.Dispose();
            }
            /// <summary>
            /// Runs on the caller's thread. With 1000 entries waiting a new entry is still
            /// accepted, because the check is greater than 1000. With 1001 waiting it is dropped,
            /// so the queue holds at most 1001 entries.
            /// </summary>
            public void Write(Level level, string value, bool needStack)
            {
                lock (_writeEventQueue)
                {
                    // When more than 1000 entries are waiting, new entries are dropped silently
                    // and the caller gets no signal. The count is checked before the WriteInfo is
                    // built, so a dropped entry never pays for a stack capture.
                    if (_writeEventQueue.Count > 1000) { return; }
                    var w = new WriteInfo(level, value, needStack);
                    _writeEventQueue.Enqueue(w);
                    // The event is set inside the lock. The writer thread resets it only under the
                    // same lock and only after finding the queue empty, so an entry cannot be
                    // enqueued between that check and the reset and then be left waiting.
                    _busy.Set();
                }
            }
            /// <summary>
            /// The loop leaves only through the break on cancellation. Any other exit would leave
            /// Dispose waiting forever in Join.
            /// </summary>
            private void WriterThread()
            {
                while (true)
                {
                    // Everything thrown inside the loop, from writers, Logged handlers or the
                    // queue, is caught and ignored. The entry being written is lost, and the loop
                    // goes back to WaitOne.
                    try
                    {
                        // Blocks while the event is reset. It stays set as long as the queue holds
                        // entries, so the loop drains one entry per pass without waiting again.
                        _busy.WaitOne();
                        // Cancellation ends the loop only once the queue is empty, so entries still
                        // queued when Dispose runs are written first.
                        if (_cts.Token.IsCancellationRequested && _writeEventQueue.Count == 0) { break; }
                        WriteInfo e;
                        lock (_writeEventQueue)
                        {
                            // This branch is reached when a pass wakes up but finds nothing to
                            // take, for example after the last entry has been written.
                            if (_writeEventQueue.Count == 0)
                            {
                                // The event is reset only when the queue is seen empty under the
                                // lock, so the thread sleeps only when nothing is pending.
                                _busy.Reset();
                                // continue goes back to WaitOne. Because the event has just been
                                // reset, the thread now blocks until Write or Dispose sets it
                                // again.
                                continue;
                            }
                            e = _writeEventQueue.Dequeue();
                        }
                        // The writers are called outside the lock, so callers can keep enqueuing
                        // while a slow writer works.
                        _writer.Invoke(e);
                    }
                    catch
                    {
                        //nop
                    }
                }
            }
        }
        #region Public OnLogged Method

        /// <summary>
        /// Public, so outside code can raise Logged directly. It then runs on that caller's thread,
        /// not the writer thread. The ?. reads the delegate once, so a handler removed at the same
        /// moment does not cause a null call.
        /// </summary>
        public void OnLogged(object sender, EventArgs e) { Logged?.Invoke(sender, e); }

        #endregion

        #region All

        /// <summary>
        /// Queues an All entry whose message text is empty. What a writer prints for it depends on
        /// its Format template.
        /// </summary>
        public void All() { Write<All>(); }
        /// <summary>
        /// Strings built by bool, int, long, uint and ulong use the current culture, while decimal,
        /// double and float use the invariant culture.
        /// </summary>
        public void All(bool value) { Write<All>(value.ToString()); }
        /// <summary>
        /// A single char becomes a one-character message, for example 'x' gives "x".
        /// </summary>
        public void All(char value) { Write<All>(value.ToString()); }
        /// <summary>
        /// The whole buffer is copied into a new string on the caller's thread. Later changes to
        /// the array do not affect the queued entry.
        /// </summary>
        public void All(char[] buffer)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            Write<All>(new string(buffer));
        }
        public void All(decimal value)
        {
            Write<All>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void All(double value)
        {
            Write<All>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void All(float value)
        {
            Write<All>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void All(int value) { Write<All>(value.ToString()); }
        public void All(long value) { Write<All>(value.ToString()); }
        /// <summary>
        /// ToString runs on the caller's thread before queuing. An exception it throws reaches the
        /// caller, and the text reflects the object's state at the moment of the call.
        /// </summary>
        public void All(object value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<All>(value.ToString());
        }
        public void All(string value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<All>(value);
        }
        public void All(uint value) { Write<All>(value.ToString()); }
        public void All(ulong value) { Write<All>(value.ToString()); }
        public void All(string format, object arg0)
        {
            // Null format arguments are rejected here, even though string.Format itself would
            // print them as empty text.
            if (format == null || arg0 == null) { throw new ArgumentNullException(); }
            Write<All>(string.Format(format, arg0));
        }
        /// <summary>
        /// Only the array itself is checked. Null elements inside it are passed on to
        /// string.Format, which prints them as empty text.
        /// </summary>
        public void All(string format, params object[] arg)
        {
            if (format == null || arg == null) { throw new ArgumentNullException(); }
            Write<All>(string.Format(format, arg));
        }
        public void All(char[] buffer, int index, int count)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            // A negative count makes the array allocation throw. An index or count outside the
            // buffer makes Array.Copy throw. Both throw on the caller's thread.
            var cs = new char[count];
            Array.Copy(buffer, index, cs, 0, count);
            Write<All>(new string(cs));
        }
        /// <summary>
        /// string.Format runs on the caller's thread, so a bad format such as "{2}" with two
        /// arguments throws FormatException there and no entry is queued.
        /// </summary>
        public void All(string format, object arg0, object arg1)
        {
            if (format == null || arg0 == null || arg1 == null) { throw new ArgumentNullException(); }
            Write<All>(string.Format(format, arg0, arg1));
        }
        public void All(string format, object arg0, object arg1, object arg2)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null) { throw new ArgumentNullException(); }
            Write<All>(string.Format(format, arg0, arg1, arg2));
        }
        public void All(string format, object arg0, object arg1, object arg2, object arg3)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null) { throw new ArgumentNullException(); }
            Write<All>(string.Format(format, arg0, arg1, arg2, arg3));
        }

        #endregion

        #region Trace

        /// <summary>
        /// The Trace overloads match the All set one for one apart from the level type. Keep the
        /// eight level regions in step when one of them changes.
        /// </summary>
        public void Trace() { Write<Trace>(); }
        public void Trace(bool value) { Write<Trace>(value.ToString()); }
        public void Trace(char value) { Write<Trace>(value.ToString()); }
        public void Trace(char[] buffer)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            Write<Trace>(new string(buffer));
        }
        public void Trace(decimal value)
        {
            Write<Trace>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Trace(double value)
        {
            Write<Trace>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Trace(float value)
        {
            Write<Trace>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Trace(int value) { Write<Trace>(value.ToString()); }
        public void Trace(long value) { Write<Trace>(value.ToString()); }
        public void Trace(object value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Trace>(value.ToString());
        }
        public void Trace(string value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Trace>(value);
        }
        public void Trace(uint value) { Write<Trace>(value.ToString()); }
        public void Trace(ulong value) { Write<Trace>(value.ToString()); }
        /// <summary>
        /// Example: Trace("step {0}", 4) queues the text "step 4" at Trace level.
        /// </summary>
        public void Trace(string format, object arg0)
        {
            if (format == null || arg0 == null) { throw new ArgumentNullException(); }
            Write<Trace>(string.Format(format, arg0));
        }
        public void Trace(string format, params object[] arg)
        {
            if (format == null || arg == null) { throw new ArgumentNullException(); }
            Write<Trace>(string.Format(format, arg));
        }
        /// <summary>
        /// Example: for the buffer "abcdef", index 1 and count 3 copy "bcd". The copy is made
        /// before queuing, so the buffer may be reused once this returns.
        /// </summary>
        public void Trace(char[] buffer, int index, int count)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            var cs = new char[count];
            Array.Copy(buffer, index, cs, 0, count);
            Write<Trace>(new string(cs));
        }
        public void Trace(string format, object arg0, object arg1)
        {
            if (format == null || arg0 == null || arg1 == null) { throw new ArgumentNullException(); }
            Write<Trace>(string.Format(format, arg0, arg1));
        }
        public void Trace(string format, object arg0, object arg1, object arg2)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null) { throw new ArgumentNullException(); }
            Write<Trace>(string.Format(format, arg0, arg1, arg2));
        }
        public void Trace(string format, object arg0, object arg1, object arg2, object arg3)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null) { throw new ArgumentNullException(); }
            Write<Trace>(string.Format(format, arg0, arg1, arg2, arg3));
        }

        #endregion

        #region Debug

        /// <summary>
        /// Debug entries go through the same queue and the same drop limit as every other level.
        /// </summary>
        public void Debug() { Write<Debug>(); }
        public void Debug(bool value) { Write<Debug>(value.ToString()); }
        public void Debug(char value) { Write<Debug>(value.ToString()); }
        public void Debug(char[] buffer)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            Write<Debug>(new string(buffer));
        }
        public void Debug(decimal value)
        {
            Write<Debug>(value.ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// Uses the invariant culture, so 1.5 is written as "1.5" even where the current culture
        /// uses a comma as the decimal separator.
        /// </summary>
        public void Debug(double value)
        {
            Write<Debug>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Debug(float value)
        {
            Write<Debug>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Debug(int value) { Write<Debug>(value.ToString()); }
        public void Debug(long value) { Write<Debug>(value.ToString()); }
        public void Debug(object value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Debug>(value.ToString());
        }
        public void Debug(string value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Debug>(value);
        }
        public void Debug(uint value) { Write<Debug>(value.ToString()); }
        public void Debug(ulong value) { Write<Debug>(value.ToString()); }
        public void Debug(string format, object arg0)
        {
            if (format == null || arg0 == null) { throw new ArgumentNullException(); }
            Write<Debug>(string.Format(format, arg0));
        }
        public void Debug(string format, params object[] arg)
        {
            if (format == null || arg == null) { throw new ArgumentNullException(); }
            Write<Debug>(string.Format(format, arg));
        }
        public void Debug(char[] buffer, int index, int count)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            var cs = new char[count];
            Array.Copy(buffer, index, cs, 0, count);
            Write<Debug>(new string(cs));
        }
        public void Debug(string format, object arg0, object arg1)
        {
            if (format == null || arg0 == null || arg1 == null) { throw new ArgumentNullException(); }
            Write<Debug>(string.Format(format, arg0, arg1));
        }
        public void Debug(string format, object arg0, object arg1, object arg2)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null) { throw new ArgumentNullException(); }
            Write<Debug>(string.Format(format, arg0, arg1, arg2));
        }
        public void Debug(string format, object arg0, object arg1, object arg2, object arg3)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null) { throw new ArgumentNullException(); }
            Write<Debug>(string.Format(format, arg0, arg1, arg2, arg3));
        }

        #endregion

        #region Info

        /// <summary>
        /// Info entries pass Info as the level type, both to the writers and in LoggerEventArgs.
        /// </summary>
        public void Info() { Write<Info>(); }
        public void Info(bool value) { Write<Info>(value.ToString()); }
        public void Info(char value) { Write<Info>(value.ToString()); }
        public void Info(char[] buffer)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            Write<Info>(new string(buffer));
        }
        public void Info(decimal value)
        {
            Write<Info>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Info(double value)
        {
            Write<Info>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Info(float value)
        {
            Write<Info>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Info(int value) { Write<Info>(value.ToString()); }
        public void Info(long value) { Write<Info>(value.ToString()); }
        public void Info(object value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Info>(value.ToString());
        }
        public void Info(string value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Info>(value);
        }
        public void Info(uint value) { Write<Info>(value.ToString()); }
        public void Info(ulong value) { Write<Info>(value.ToString()); }
        /// <summary>
        /// Example: Info("user {0}", 42) queues "user 42". Info("user {0}", (object)null) throws
        /// ArgumentNullException before anything is queued.
        /// </summary>
        public void Info(string format, object arg0)
        {
            if (format == null || arg0 == null) { throw new ArgumentNullException(); }
            Write<Info>(string.Format(format, arg0));
        }
        public void Info(string format, params object[] arg)
        {
            if (format == null || arg == null) { throw new ArgumentNullException(); }
            Write<Info>(string.Format(format, arg));
        }
        public void Info(char[] buffer, int index, int count)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            var cs = new char[count];
            Array.Copy(buffer, index, cs, 0, count);
            Write<Info>(new string(cs));
        }
        public void Info(string format, object arg0, object arg1)
        {
            if (format == null || arg0 == null || arg1 == null) { throw new ArgumentNullException(); }
            Write<Info>(string.Format(format, arg0, arg1));
        }
        public void Info(string format, object arg0, object arg1, object arg2)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null) { throw new ArgumentNullException(); }
            Write<Info>(string.Format(format, arg0, arg1, arg2));
        }
        public void Info(string format, object arg0, object arg1, object arg2, object arg3)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null) { throw new ArgumentNullException(); }
            Write<Info>(string.Format(format, arg0, arg1, arg2, arg3));
        }

        #endregion

        #region Message

        /// <summary>
        /// Message entries keep their own level type for writers and for LoggerEventArgs, which
        /// carries typeof(Message), even where a Format prints them with Info's name.
        /// </summary>
        public void Message() { Write<Message>(); }
        public void Message(bool value) { Write<Message>(value.ToString()); }
        public void Message(char value) { Write<Message>(value.ToString()); }
        public void Message(char[] buffer)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            Write<Message>(new string(buffer));
        }
        public void Message(decimal value)
        {
            Write<Message>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Message(double value)
        {
            Write<Message>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Message(float value)
        {
            Write<Message>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Message(int value) { Write<Message>(value.ToString()); }
        public void Message(long value) { Write<Message>(value.ToString()); }
        public void Message(object value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Message>(value.ToString());
        }
        public void Message(string value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Message>(value);
        }
        public void Message(uint value) { Write<Message>(value.ToString()); }
        public void Message(ulong value) { Write<Message>(value.ToString()); }
        public void Message(string format, object arg0)
        {
            if (format == null || arg0 == null) { throw new ArgumentNullException(); }
            Write<Message>(string.Format(format, arg0));
        }
        /// <summary>
        /// A call with one extra argument after the format string binds to the arg0 overload, not
        /// this params overload.
        /// </summary>
        public void Message(string format, params object[] arg)
        {
            if (format == null || arg == null) { throw new ArgumentNullException(); }
            Write<Message>(string.Format(format, arg));
        }
        public void Message(char[] buffer, int index, int count)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            var cs = new char[count];
            Array.Copy(buffer, index, cs, 0, count);
            Write<Message>(new string(cs));
        }
        public void Message(string format, object arg0, object arg1)
        {
            if (format == null || arg0 == null || arg1 == null) { throw new ArgumentNullException(); }
            Write<Message>(string.Format(format, arg0, arg1));
        }
        public void Message(string format, object arg0, object arg1, object arg2)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null) { throw new ArgumentNullException(); }
            Write<Message>(string.Format(format, arg0, arg1, arg2));
        }
        public void Message(string format, object arg0, object arg1, object arg2, object arg3)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null) { throw new ArgumentNullException(); }
            Write<Message>(string.Format(format, arg0, arg1, arg2, arg3));
        }

        #endregion

        #region Warn

        /// <summary>
        /// Warn entries are queued and written later, like every other level. A Warn issued just
        /// before the process exits is written only if Dispose runs first.
        /// </summary>
        public void Warn() { Write<Warn>(); }
        public void Warn(bool value) { Write<Warn>(value.ToString()); }
        public void Warn(char value) { Write<Warn>(value.ToString()); }
        public void Warn(char[] buffer)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            Write<Warn>(new string(buffer));
        }
        public void Warn(decimal value)
        {
            Write<Warn>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Warn(double value)
        {
            Write<Warn>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Warn(float value)
        {
            Write<Warn>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Warn(int value) { Write<Warn>(value.ToString()); }
        public void Warn(long value) { Write<Warn>(value.ToString()); }
        public void Warn(object value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Warn>(value.ToString());
        }
        public void Warn(string value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Warn>(value);
        }
        public void Warn(uint value) { Write<Warn>(value.ToString()); }
        public void Warn(ulong value) { Write<Warn>(value.ToString()); }
        public void Warn(string format, object arg0)
        {
            if (format == null || arg0 == null) { throw new ArgumentNullException(); }
            Write<Warn>(string.Format(format, arg0));
        }
        /// <summary>
        /// Example: Warn("{0} of {1}", 3, 10) queues "3 of 10".
        /// </summary>
        public void Warn(string format, params object[] arg)
        {
            if (format == null || arg == null) { throw new ArgumentNullException(); }
            Write<Warn>(string.Format(format, arg));
        }
        public void Warn(char[] buffer, int index, int count)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            var cs = new char[count];
            Array.Copy(buffer, index, cs, 0, count);
            Write<Warn>(new string(cs));
        }
        public void Warn(string format, object arg0, object arg1)
        {
            if (format == null || arg0 == null || arg1 == null) { throw new ArgumentNullException(); }
            Write<Warn>(string.Format(format, arg0, arg1));
        }
        public void Warn(string format, object arg0, object arg1, object arg2)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null) { throw new ArgumentNullException(); }
            Write<Warn>(string.Format(format, arg0, arg1, arg2));
        }
        public void Warn(string format, object arg0, object arg1, object arg2, object arg3)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null) { throw new ArgumentNullException(); }
            Write<Warn>(string.Format(format, arg0, arg1, arg2, arg3));
        }

        #endregion

        #region Error

        /// <summary>
        /// Error entries share the queue with all other levels. When more than 1000 entries are
        /// waiting, an Error entry is dropped like any other.
        /// </summary>
        public void Error() { Write<Error>(); }
        public void Error(bool value) { Write<Error>(value.ToString()); }
        public void Error(char value) { Write<Error>(value.ToString()); }
        public void Error(char[] buffer)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            Write<Error>(new string(buffer));
        }
        public void Error(decimal value)
        {
            Write<Error>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Error(double value)
        {
            Write<Error>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Error(float value)
        {
            Write<Error>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Error(int value) { Write<Error>(value.ToString()); }
        public void Error(long value) { Write<Error>(value.ToString()); }
        public void Error(object value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Error>(value.ToString());
        }
        public void Error(string value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Error>(value);
        }
        public void Error(uint value) { Write<Error>(value.ToString()); }
        public void Error(ulong value) { Write<Error>(value.ToString()); }
        public void Error(string format, object arg0)
        {
            if (format == null || arg0 == null) { throw new ArgumentNullException(); }
            Write<Error>(string.Format(format, arg0));
        }
        public void Error(string format, params object[] arg)
        {
            if (format == null || arg == null) { throw new ArgumentNullException(); }
            Write<Error>(string.Format(format, arg));
        }
        /// <summary>
        /// Example: for the buffer "abcdef", index 2 and count 3 give "cde". A count of 0 queues an
        /// empty message.
        /// </summary>
        public void Error(char[] buffer, int index, int count)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            var cs = new char[count];
            Array.Copy(buffer, index, cs, 0, count);
            Write<Error>(new string(cs));
        }
        public void Error(string format, object arg0, object arg1)
        {
            if (format == null || arg0 == null || arg1 == null) { throw new ArgumentNullException(); }
            Write<Error>(string.Format(format, arg0, arg1));
        }
        public void Error(string format, object arg0, object arg1, object arg2)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null) { throw new ArgumentNullException(); }
            Write<Error>(string.Format(format, arg0, arg1, arg2));
        }
        public void Error(string format, object arg0, object arg1, object arg2, object arg3)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null) { throw new ArgumentNullException(); }
            Write<Error>(string.Format(format, arg0, arg1, arg2, arg3));
        }

        #endregion

        #region Fatal

        /// <summary>
        /// Fatal is written through the same background queue. The call returns before any writer
        /// has run, so the entry is not guaranteed to be written if the process ends straight
        /// afterwards without Dispose.
        /// </summary>
        public void Fatal() { Write<Fatal>(); }
        public void Fatal(bool value) { Write<Fatal>(value.ToString()); }
        public void Fatal(char value) { Write<Fatal>(value.ToString()); }
        public void Fatal(char[] buffer)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            Write<Fatal>(new string(buffer));
        }
        public void Fatal(decimal value)
        {
            Write<Fatal>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Fatal(double value)
        {
            Write<Fatal>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Fatal(float value)
        {
            Write<Fatal>(value.ToString(CultureInfo.InvariantCulture));
        }
        public void Fatal(int value) { Write<Fatal>(value.ToString()); }
        public void Fatal(long value) { Write<Fatal>(value.ToString()); }
        public void Fatal(object value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Fatal>(value.ToString());
        }
        public void Fatal(string value)
        {
            if (value == null) { throw new ArgumentNullException(); }
            Write<Fatal>(value);
        }
        public void Fatal(uint value) { Write<Fatal>(value.ToString()); }
        public void Fatal(ulong value) { Write<Fatal>(value.ToString()); }
        public void Fatal(string format, object arg0)
        {
            if (format == null || arg0 == null) { throw new ArgumentNullException(); }
            Write<Fatal>(string.Format(format, arg0));
        }
        public void Fatal(string format, params object[] arg)
        {
            if (format == null || arg == null) { throw new ArgumentNullException(); }
            Write<Fatal>(string.Format(format, arg));
        }
        /// <summary>
        /// A negative index, or an index plus count past the buffer's end, makes Array.Copy throw
        /// on the caller's thread, and no entry is queued.
        /// </summary>
        public void Fatal(char[] buffer, int index, int count)
        {
            if (buffer == null) { throw new ArgumentNullException(); }
            var cs = new char[count];
            Array.Copy(buffer, index, cs, 0, count);
            Write<Fatal>(new string(cs));
        }
        public void Fatal(string format, object arg0, object arg1)
        {
            if (format == null || arg0 == null || arg1 == null) { throw new ArgumentNullException(); }
            Write<Fatal>(string.Format(format, arg0, arg1));
        }
        public void Fatal(string format, object arg0, object arg1, object arg2)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null) { throw new ArgumentNullException(); }
            Write<Fatal>(string.Format(format, arg0, arg1, arg2));
        }
        /// <summary>
        /// Four separate arguments bind here. Five or more go to the params overload, whose
        /// elements are not checked for null.
        /// </summary>
        public void Fatal(string format, object arg0, object arg1, object arg2, object arg3)
        {
            if (format == null || arg0 == null || arg1 == null || arg2 == null || arg3 == null) { throw new ArgumentNullException(); }
            Write<Fatal>(string.Format(format, arg0, arg1, arg2, arg3));
        }
        #endregion
    }
}
