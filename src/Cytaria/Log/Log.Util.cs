/*
 * Routes log text from a set of singleton front ends to named loggers obtained from the static
 * Manager, and tracks the first writer's level. Each Diagnostics instance looks up its logger by
 * name in the constructor, reads the writer group's "Level" item once and again on every change,
 * and re-raises the logger's Logged event. The level-named overloads format their arguments, may
 * append the caller's method or a full stack trace, and all end in Output. Output records the last
 * message under a lock shared by all instances and hands the text to the matching logger method.
 * The sealed subclasses differ only in logger name and in whether caller location is appended.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Cytaria.Log;

namespace Cytaria.Log
{
    /// <summary>
    /// Subclasses must pass a logger name to the protected constructor, and logging does nothing
    /// when the manager returns no logger.
    /// </summary>
    public abstract class Diagnostics
    {
        /// <summary>
        /// Selects which Logger method Output calls, and any value outside these five falls to the
        /// empty default case.
        /// </summary>
        public enum LogLevel
        {
            Error,
            Warning,
            Message,
            Info,
            Debug
        }

        /// <summary>
        /// Static and shared by every subclass, and the constructor dereferences it, so it has to
        /// be assigned before the first instance is built.
        /// </summary>
        protected static Manager Manager;
        /// <summary>
        /// When true, Debug, Info, Warn and Error append caller location or a stack trace, and
        /// subclasses set it after the base constructor has already run.
        /// </summary>
        protected bool OutputLocation;
        /// <summary>
        /// Read and written only while holding SyncObject.
        /// </summary>
        private string _lastMessage;

        protected Logger Logger { get; }

        /// <summary>
        /// Runs before any instance constructor, so SyncObject exists before Output can lock on it.
        /// </summary>
        static Diagnostics()
        {
            SyncObject = new object();
        }

        /// <summary>
        /// Leaves Logger null when the manager has no such logger, and skips level tracking when it
        /// has no writers. The handler is called once directly before subscribing, so LevelType and
        /// IsDebug are set and a LogLevel line is logged at construction. Only the first writer's
        /// group is watched.
        /// </summary>
        protected Diagnostics(string loggerName)
        {
            OutputLocation = false;
            Logger = Manager.Logger(loggerName);
            if (Logger == null)
                return;
            if (!Logger.Writers().Any()) return;
            var group = Logger.Writers().First().Group;
            var levelItem = group.FindItem("Level");

            OnLoggingLevelChanged(levelItem, EventArgs.Empty);

            levelItem.ValueChanged += OnLoggingLevelChanged;
            Logger.Logged += LoggerOnLogged;
        }

        /// <summary>
        /// Passes the original sender and args through unchanged rather than substituting this
        /// instance.
        /// </summary>
        private void LoggerOnLogged(object sender, EventArgs e)
        {
            Logged?.Invoke(sender, e);
        }

        /// <summary>
        /// Reads the level from the first writer rather than from the changed item. It logs through
        /// Message, which never adds location, and appends "!" when IsDebug is true.
        /// </summary>
        private void OnLoggingLevelChanged(object sender, EventArgs e)
        {
            var level = Logger.Writers().First().Level;

            LevelType = level.ToType();
            IsDebug = level.IsValid(Cytaria.Log.Debug.Level);

            Message("LogLevel: {0}{1}", level, IsDebug ? "!" : string.Empty);

            LevelChanged?.Invoke(this, e);
        }

        public Level.LevelType LevelType { get; private set; }

        public event EventHandler LevelChanged;


        /// <summary>
        /// Static, so every instance serializes its own _lastMessage access on this one lock.
        /// </summary>
        public static object SyncObject { get; }

        /// <summary>
        /// Text most recently passed to Output by this instance after formatting, or null if Output
        /// has not yet run.
        /// </summary>
        public string LastMessage
        {
            get
            {
                lock (SyncObject)
                    return _lastMessage;

            }
        }
        public bool IsDebug { get; private set; }

        /// <summary>
        /// Frame 1 with the extra one from FormatMessage points at the code that called this
        /// method; the formatting overloads call in through one more frame, so for them the
        /// reported location is the overload itself.
        /// </summary>
        public virtual void Debug(string message)
            => Output(LogLevel.Debug, FormatMessage(1, 0, message, OutputLocation));

        /// <summary>
        /// Each formatting overload builds the string with string.Format and delegates to the
        /// single-string overload of its level, so overriding that one overload changes them all.
        /// </summary>
        public virtual void Debug(string format, object arg0)
            => Debug(string.Format(format, arg0));

        public virtual void Debug(string format, params object[] args)
            => Debug(string.Format(format, args));

        public virtual void Debug(IFormatProvider provider, string format, params object[] args)
            => Debug(string.Format(provider, format, args));

        public virtual void Debug(string format, object arg0, object arg1)
            => Debug(string.Format(format, arg0, arg1));

        public virtual void Debug(string format, object arg0, object arg1, object arg2)
            => Debug(string.Format(format, arg0, arg1, arg2));

        /// <summary>
        /// Bypasses FormatMessage, so no location is added whatever OutputLocation holds.
        /// </summary>
        public virtual void Debug(Exception ex, params object[] args)
            => Output(LogLevel.Debug, FormatExceptionObject(ex, args));

        /// <summary>
        /// A negative frameIndex makes FormatMessage append the whole current stack trace, and
        /// passing true does so even on instances whose OutputLocation is false.
        /// </summary>
        public virtual void DebugWithStackTrace(string message)
            => Output(LogLevel.Debug, FormatMessage(-1, 0, message, true));

        public virtual void DebugWithStackTrace(string format, object arg0)
            => DebugWithStackTrace(string.Format(format, arg0));

        public virtual void DebugWithStackTrace(string format, params object[] args)
            => DebugWithStackTrace(string.Format(format, args));

        public virtual void DebugWithStackTrace(IFormatProvider provider, string format, params object[] args)
            => DebugWithStackTrace(string.Format(provider, format, args));

        public virtual void DebugWithStackTrace(string format, object arg0, object arg1)
            => DebugWithStackTrace(string.Format(format, arg0, arg1));

        public virtual void DebugWithStackTrace(string format, object arg0, object arg1, object arg2)
            => DebugWithStackTrace(string.Format(format, arg0, arg1, arg2));

        /// <summary>
        /// Unlike the other levels, Error passes frameIndex -1, so with OutputLocation set it
        /// appends a full stack trace instead of naming a single caller.
        /// </summary>
        public virtual void Error(string message)
            => Output(LogLevel.Error, FormatMessage(-1, 0, message, OutputLocation));

        public virtual void Error(string format, object arg0)
            => Error(string.Format(format, arg0));

        public virtual void Error(string format, params object[] args)
            => Error(string.Format(format, args));

        public virtual void Error(IFormatProvider provider, string format, params object[] args)
            => Error(string.Format(provider, format, args));

        public virtual void Error(string format, object arg0, object arg1)
            => Error(string.Format(format, arg0, arg1));

        public virtual void Error(string format, object arg0, object arg1, object arg2)
            => Error(string.Format(format, arg0, arg1, arg2));

        /// <summary>
        /// Routed through Error(string), so an exception logged at error level also gets the stack
        /// trace when OutputLocation is set, while the other Exception overloads call Output
        /// directly.
        /// </summary>
        public virtual void Error(Exception ex)
            => Error(FormatExceptionObject(ex));

        public virtual void Info(string message)
            => Output(LogLevel.Info, FormatMessage(1, 0, message, OutputLocation));

        public virtual void Info(string format, object arg0)
            => Info(string.Format(format, arg0));

        public virtual void Info(string format, params object[] args)
            => Info(string.Format(format, args));

        public virtual void Info(IFormatProvider provider, string format, params object[] args)
            => Info(string.Format(provider, format, args));

        public virtual void Info(string format, object arg0, object arg1)
            => Info(string.Format(format, arg0, arg1));

        public virtual void Info(string format, object arg0, object arg1, object arg2)
            => Info(string.Format(format, arg0, arg1, arg2));

        public virtual void Info(Exception ex)
            => Output(LogLevel.Info, FormatExceptionObject(ex));

        public virtual void Message(string format, object arg0)
            => Message(string.Format(format, arg0));

        public virtual void Message(string format, params object[] args)
            => Message(string.Format(format, args));

        public virtual void Message(IFormatProvider provider, string format, params object[] args)
            => Message(string.Format(provider, format, args));

        public virtual void Message(string format, object arg0, object arg1)
            => Message(string.Format(format, arg0, arg1));

        public virtual void Message(string format, object arg0, object arg1, object arg2)
            => Message(string.Format(format, arg0, arg1, arg2));

        public virtual void Message(Exception ex)
            => Output(LogLevel.Message, FormatExceptionObject(ex));

        public virtual void Warn(string format, object arg0)
            => Warn(string.Format(format, arg0));

        public virtual void Warn(string format, params object[] args)
            => Warn(string.Format(format, args));

        public virtual void Warn(IFormatProvider provider, string format, params object[] args)
            => Warn(string.Format(provider, format, args));

        public virtual void Warn(string format, object arg0, object arg1)
            => Warn(string.Format(format, arg0, arg1));

        public virtual void Warn(string format, object arg0, object arg1, object arg2)
            => Warn(string.Format(format, arg0, arg1, arg2));

        public virtual void Warn(Exception ex)
            => Output(LogLevel.Warning, FormatExceptionObject(ex));

        /// <summary>
        /// Passes false, so these messages never carry location and the frame index 2 has no
        /// effect.
        /// </summary>
        public virtual void Message(string message)
            => Output(LogLevel.Message, FormatMessage(2, 0, message, false));

        public virtual void Warn(string message)
            => Output(LogLevel.Warning, FormatMessage(1, 0, message, OutputLocation));

        public event EventHandler Logged;

        /// <summary>
        /// Each argument is prefixed with "ARG " and joined with no separator, so args 5 and "x"
        /// give "ARG 5ARG x", then CRLF and the exception's ToString. With no args the result is
        /// only the exception text, and a null ex contributes an empty string.
        /// </summary>
        private static string FormatExceptionObject(Exception ex, params object[] args)
        {
            var head = args.Aggregate(string.Empty, (current, arg) => current + $"ARG {arg}");
            if (!string.IsNullOrWhiteSpace(head))
                head += "\r\n";

            return head + $"{ex}";
        }

        private static string FormatMessage(int frameIndex, int fixCount, string message, bool outputLocation)
        {
            if (!outputLocation)
                return message;

            // The extra one skips the FormatMessage frame itself, so frameIndex counts from the
            // public logging method; frameIndex 1 becomes frame 2, which is the caller of Debug,
            // Info or Warn.
            fixCount = ++fixCount;
            // A positive index describes one frame, while zero or a negative index falls through
            // to a full stack trace.
            if (frameIndex > 0)
            {
                var method = new System.Diagnostics.StackFrame(frameIndex + fixCount).GetMethod();
                // Kept when the requested frame lies beyond the stack and GetMethod returns null.
                string loc = "[unknown caller]";
                if (null != method)
                {
                    // MethodBase.ToString gives text like "Void Run(Int32)", whose groups capture
                    // "Void", "Run" and "(Int32)". The declaring type is spliced in to give "Void
                    // MyApp.Worker.Run(Int32)", and when the pattern fails the raw text and type
                    // are bracketed instead.
                    var regex = new Regex(@"^(.+) (.+)(\(.*\))");
                    var match = regex.Match(method.ToString());

                    loc = match.Success
                        ? $"{match.Groups[1].Value} {method.DeclaringType}.{match.Groups[2].Value}{match.Groups[3].Value}"
                        : $"[{method} : {method.DeclaringType}]";
                }
                return $"{message} [{loc}]";
            }
            // Captured here, so the trace also lists FormatMessage and the logging-method frames
            // above the real caller.
            var st = new System.Diagnostics.StackTrace();
            return $"{message}\r\n{st}";
        }

        /// <summary>
        /// Public, so callers may use it directly. It does nothing when the constructor found no
        /// logger.
        /// </summary>
        public void Output(LogLevel level, string message)
        {
            if (Logger == null)
                return;

            // Recorded before dispatch, so LastMessage is updated even if the logger call throws.
            lock (SyncObject)
                _lastMessage = message;

            switch (level)
            {
                case LogLevel.Error:
                    Logger.Error(message);
                    break;
                case LogLevel.Warning:
                    Logger.Warn(message);
                    break;
                case LogLevel.Message:
                    Logger.Message(message);
                    break;
                case LogLevel.Info:
                    Logger.Info(message);
                    break;
                case LogLevel.Debug:
                    Logger.Debug(message);
                    break;
                default: break;
            }
        }


    }

    /// <summary>
    /// ProcessDiagnostics and ProcessMessage share the "Process" logger and differ only in
    /// OutputLocation, and the Operation pair follows the same pattern.
    /// </summary>
    public sealed class ProcessDiagnostics : Diagnostics
    {
        private ProcessDiagnostics() : base("Process")
        {
            OutputLocation = true;
        }

        /// <summary>
        /// Created once by the static initializer, and the private constructor prevents any other
        /// instance.
        /// </summary>
        public static Diagnostics Instance { get; } = new ProcessDiagnostics();
    }

    public sealed class ProcessMessage : Diagnostics
    {
        private ProcessMessage() : base("Process")
        {
            OutputLocation = false;
        }

        public static Diagnostics Instance { get; } = new ProcessMessage();
    }

    public sealed class OperationDiagnostics : Diagnostics
    {
        private OperationDiagnostics() : base("Operation")
        {
            OutputLocation = true;
        }

        public static Diagnostics Instance { get; } = new OperationDiagnostics();
    }

    public sealed class OperationMessage : Diagnostics
    {
        private OperationMessage() : base("Operation")
        {
            OutputLocation = false;
        }

        public static Diagnostics Instance { get; } = new OperationMessage();
    }

    public sealed class EventLog : Diagnostics
    {
        private EventLog() : base("EventLog")
        {
            OutputLocation = false;
        }

        public static Diagnostics Instance { get; } = new EventLog();
    }

    public sealed class ScheduleLog : Diagnostics
    {
        private ScheduleLog() : base("Schedule")
        {
            OutputLocation = false;
        }

        public static Diagnostics Instance { get; } = new ScheduleLog();
    }

    /// <summary>
    /// Only WriteLine(string) is overridden, and each such line becomes one debug entry on
    /// ProcessDiagnostics. By Debug's frame counting, the location it records is this method rather
    /// than the code writing to the writer.
    /// </summary>
    public class OutputWriter : System.IO.TextWriter
    {
        public override void WriteLine(string value)
        {
            ProcessDiagnostics.Instance.Debug(value);
        }

        /// <summary>
        /// Reported encoding only, since the text goes to the logger and is never encoded here.
        /// </summary>
        public override System.Text.Encoding Encoding => System.Text.Encoding.UTF8;
    }




}
