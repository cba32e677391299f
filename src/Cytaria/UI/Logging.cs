/*
 * Routes the program's log output. The static Error methods write to the Cytaria.Log manager and
 * to trace, while Warning, Info and Debug write to trace only. DebugInfo, Enter and Leave run only
 * when the calling code is built with DEBUG. The nested Logger wraps a named Cytaria.Log logger
 * and follows the Level item of its first writer. On each level change it swaps in a writer
 * object, so Debug output reaches the log only while the debug level is active. Process, Operation
 * and Schedule are the three shared loggers.
 */
using System;
using System.Diagnostics;
using System.Linq;

using Cytaria.Log;
using Third.Common.Application;

using TraceHelper = Third.Common.TraceHelper.Trace;

namespace Cytaria.UI
{
    public class Logging
    {
        /// <summary>
        /// Each thread has its own value, which starts as null. Only Error(string) puts the prefix
        /// in front of the message.
        /// </summary>
        [ThreadStatic]
        public static string Prefix;

        private const string DEBUG = "DEBUG";

        /// <summary>
        /// Returns null if the manager's Instance getter throws. Error then skips the log manager
        /// but still writes to trace.
        /// </summary>
        private static Cytaria.Log.Manager logManager
        {
            get
            {
                try { return Cytaria.Log.Manager.Instance; }
                catch { return null; }
            }
        }

        /// <summary>
        /// The text always goes through string.Format, even with no args, so literal braces must be
        /// written as {{ and }}.
        /// </summary>
        public static void Error(string format, params object[] args)
        {
            Error(string.Format(format, args));
        }

        public static void Error(string message)
        {
            if (Prefix != null)
                message = Prefix + message;
            if (logManager != null) Cytaria.Log.Manager.Error(message);
            TraceHelper.TraceError(message);
        }

        /// <summary>
        /// Writes the message through the general error path and the stack trace to the Process
        /// logger at Error level.
        /// </summary>
        public static void Error(Exception ex)
        {
            Error(ex.Message);
            Process.Error(ex.StackTrace);
        }

        public static void Warning(string format, params object[] args)
        {
            // With no args, the text is passed on unchanged, so it may contain braces. Info and
            // Debug follow the same rule.
            string formatted = args.Length == 0 ? format : string.Format(format, args);
            TraceHelper.TraceWarning(formatted);
        }

        public static void Info(string format, params object[] args)
        {
            string formatted = args.Length == 0 ? format : string.Format(format, args);
            TraceHelper.TraceInformation(formatted);
        }

        /// <summary>
        /// Goes to trace at information level, the same as Info, and is always compiled in.
        /// </summary>
        public static void Debug(string format, params object[] args)
        {
            string formatted = args.Length == 0 ? format : string.Format(format, args);
            TraceHelper.TraceInformation(formatted);
        }

        /// <summary>
        /// Calls are removed at compile time unless the caller defines DEBUG, and their arguments
        /// are then not evaluated.
        /// </summary>
        [Conditional("DEBUG")]
        public static void DebugInfo(string format, params object[] args)
        {
            Info(format, args);
        }

        /// <summary>
        /// The message is built only when the call is compiled in and executed. A null result
        /// writes nothing.
        /// </summary>
        [Conditional("DEBUG")]
        public static void DebugInfo(Func<string> arg)
        {
            string message = arg();
            if (message != null)
                Info(message);
        }

        [Conditional("DEBUG")]
        public static void Enter(string message)
        {
            // Frame 1 is the method that called Enter, and frame 2 is its caller. The argument {5}
            // is the managed thread id.
            var caller = new StackFrame(1).GetMethod();
            var from = new StackFrame(2).GetMethod();
            TraceHelper.TraceInformation(">>{0}[{5}] {1}.{2} from {3}.{4}",
                message, caller.DeclaringType.FullName, caller.Name,
                from.DeclaringType.FullName, from.Name,
                System.Threading.Thread.CurrentThread.ManagedThreadId
                );
        }

        [Conditional("DEBUG")]
        public static void Leave(string message)
        {
            var caller = new StackFrame(1).GetMethod();
            TraceHelper.TraceInformation("<<{0} {1}.{2}",
                message, caller.DeclaringType.FullName, caller.Name);
        }

        public class Logger
        {
            private readonly Cytaria.Log.Logger logger;
            private readonly Cytaria.Log.Writer logWriter;

            /// <summary>
            /// Starts as the no-op base Writer. Until a level has been read, and for good if the
            /// constructor fails, every call is dropped.
            /// </summary>
            private Writer writer = new Writer();

            public event EventHandler LevelChanged;
            public Level LogLevel { get; private set; }
            public bool IsDebug { get; private set; }

            /// <summary>
            /// Any failure is swallowed, so creating the static loggers does not throw out of
            /// Logging's type initializer.
            /// </summary>
            internal Logger(string name)
            {
                try
                {
                    logger = Cytaria.Log.Manager.Logger(name);
                    logWriter = logger.Writers().FirstOrDefault();
                    if (logWriter != null)
                    {
                        // Applies the current level at once and then subscribes, so later changes
                        // to the Level item swap the writer again.
                        var item = logWriter.Group.FindItem("Level");
                        // Invoke OnLogLevelChanged() and Add OnLogLevelChanged
                        OnLogLevelChanged(item, EventArgs.Empty);
                        item.ValueChanged += OnLogLevelChanged;
                    }
                }
                catch { }
            }

            private void OnLogLevelChanged(object s, EventArgs e)
            {
                LogLevel = logWriter.Level;
                // True when the current level lets debug messages through.
                IsDebug = LogLevel.IsValid(Cytaria.Log.Debug.Level);

                writer = IsDebug ? new DebugLogWriter(logger)
                                 : new LogWriter(logger);

                // Announces the new level through the new writer, with "!" added in debug mode.
                Message("LogLevel: {0}{1}", LogLevel, IsDebug ? "!" : "");

                if (LevelChanged != null)
                    LevelChanged(this, e);
            }

            /// <summary>
            /// Every method here does nothing. LogWriter overrides all of them except the two Debug
            /// overloads, which only DebugLogWriter overrides, so debug text is dropped while
            /// IsDebug is false.
            /// </summary>
            private class Writer
            {
                public virtual void Fatal(string value) { }
                public virtual void Error(string value) { }
                public virtual void Warn(string value) { }
                public virtual void Message(string value) { }
                public virtual void Info(string value) { }
                public virtual void Debug(string value) { }
                public virtual void Debug(string format, params object[] args) { }
            }

            private class LogWriter : Writer
            {
                protected readonly Cytaria.Log.Logger logger;

                public LogWriter(Cytaria.Log.Logger logger)
                {
                    this.logger = logger;
                }

                public override void Fatal(string value) { logger.Fatal(value); }
                public override void Error(string value) { logger.Error(value); }
                public override void Warn(string value) { logger.Warn(value); }
                public override void Message(string value) { logger.Message(value); }
                public override void Info(string value) { logger.Info(value); }
            }

            private class DebugLogWriter : LogWriter
            {
                public DebugLogWriter(Cytaria.Log.Logger logger) : base(logger) { }
                public override void Debug(string value) { logger.Debug(value); }
                public override void Debug(string format, params object[] args) { logger.Debug(format, args); }
            }

            public void Fatal(string value)
            {
                writer.Fatal(value);
            }

            /// <summary>
            /// Formats before writing, so a format error throws even when the current writer
            /// ignores the call. The other format overloads do the same, except Debug.
            /// </summary>
            public void Fatal(string format, params object[] args)
            {
                writer.Fatal(string.Format(format, args));
            }

            public void Error(string value)
            {
                writer.Error(value);
            }

            public void Error(string format, params object[] args)
            {
                writer.Error(string.Format(format, args));
            }

            public void Warn(string value)
            {
                writer.Warn(value);
            }

            public void Warn(string format, params object[] args)
            {
                writer.Warn(string.Format(format, args));
            }

            public void Message(string value)
            {
                writer.Message(value);
            }

            public void Message(string format, params object[] args)
            {
                writer.Message(string.Format(format, args));
            }

            public void Info(string value)
            {
                writer.Info(value);
            }

            public void Info(string format, params object[] args)
            {
                writer.Info(string.Format(format, args));
            }

            public void Debug(string value)
            {
                writer.Debug(value);
            }

            /// <summary>
            /// Passes the format and args on unformatted, so no formatting work is done while the
            /// writer drops debug output.
            /// </summary>
            public void Debug(string format, params object[] args)
            {
                writer.Debug(format, args);
            }

            public void Info(ChannelType channel)
            {
                // Frame 1 is the calling method. For example, if Connect calls this, the result is
                // "<channel> Connect".
                var current = new StackFrame(1).GetMethod();
                Info("{0} {1}", channel, current.Name);
            }

            public void Info(ChannelType channel, string value)
            {
                var current = new StackFrame(1).GetMethod();
                Info("{0} {1} {2}", channel, current.Name, value);
            }
        }

        /// <summary>
        /// Created in this order when Logging is first used. Error(Exception) relies on Process.
        /// </summary>
        public static readonly Logger Process = new Logger("Process");
        public static readonly Logger Operation = new Logger("Operation");
        public static readonly Logger Schedule = new Logger("Schedule");
    }
}
