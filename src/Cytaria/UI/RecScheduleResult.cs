/*
 * Holds the outcome of one run of a schedule: result code, actual start and end, target folder and
 * material, and a snapshot of the schedule's name, time span and input format. It round-trips
 * through a compact one-line XML string. The nested Result class is a public-field mirror that
 * XmlSerializer can handle. ToString copies into it and serializes it, and the string constructor
 * deserializes it and copies back. The event-args classes hand a schedule, plus its state or its
 * latest result, to event handlers.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

using Cytaria.Contents.Database;

using Third.Common.Application;

namespace Cytaria.UI {
    public class RecScheduleResult : IComparable<RecScheduleResult> {
        /// <summary>
        /// Uses public fields and a parameterless constructor so XmlSerializer can read and write
        /// every value.
        /// </summary>
        public class Result {
            public ResultCode Results;
            public DateTime StartDateTime, EndDateTime;
            public string FolderName;
            public BinFolderType FolderType;
            public string MaterialName;
            public string ScheduleName;
            public DateTime ScheduleStartDateTime, ScheduleEndDateTime;
            public Record.InputSettings ScheduleFormat;

            public Result() { }

            public Result(RecScheduleResult result) {
                Results = result.results;
                FolderName = result.folderName;
                FolderType = result.folderType;
                MaterialName = result.materialName;
                StartDateTime = result.startDateTime;
                EndDateTime = result.endDateTime;
                ScheduleName = result.scheduleName;
                ScheduleStartDateTime = result.scheduleStartDateTime;
                ScheduleEndDateTime = result.scheduleEndDateTime;
                // The stored format is held as the interface, so this cast fails with
                // InvalidCastException if it holds another implementation; a null format stays
                // null.
                ScheduleFormat = (Record.InputSettings)result.scheduleFormat;
            }

            /// <summary>
            /// Prologue and root tag as XmlSerializer writes them through a StringWriter, which
            /// reports UTF-16. ToString shrinks them to a bare &lt;Result&gt;, and the string
            /// constructor puts them back.
            /// </summary>
            private const string header =
@"<?xml version=""1.0"" encoding=""utf-16""?>" +
@"<Result xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">";

            /// <summary>
            /// A constructor cannot replace its own instance, so the text is deserialized into a
            /// temporary Result and each public field is copied onto this one by reflection.
            /// </summary>
            public Result(string result) {
                result = result.Replace("<Result>", header);
                using(var reader = new StringReader(result)) {
                    var obj = (Result)serializer.Deserialize(reader);
                    foreach(FieldInfo f in typeof(Result).GetFields())
                        f.SetValue(this, f.GetValue(obj));
                }
            }

            /// <summary>
            /// Built once for the type and shared by ToString and the string constructor.
            /// </summary>
            private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Result));
            public override string ToString() {
                var ret = new StringBuilder();
                using(var writer = new StringWriter(ret)) {
                        serializer.Serialize(writer, this);
                        // Each CRLF and the spaces after it are removed, so "<?xml
                        // ...?>\r\n<Result xmlns...>\r\n  <Results>" becomes header + "<Results>".
                        // The header is then swapped for "<Result>".
                        return Regex.Replace(ret.ToString(), "\r\n *", "").Replace(header, "<Result>");
                }
            }
        }

        public ScheduleResult ScheduleResult {
            // Converts the raw stored code, including the bits that Results masks out.
            get { return Internal.CodeConverter.ToScheduleResult(results); }
        }
        public ResultCode Results {
            // Clears the bits 0xF038 from the returned value. ToString still writes the unmasked
            // code.
            get { return results & resultsMask; }
        }

        public string FolderName { get { return folderName; } }
        public BinFolderType FolderType { get { return folderType; } }
        public string MaterialName { get { return materialName; } }

        public DateTime StartDate { get { return startDateTime.Date; } }
        /// <summary>
        /// Puts only the time of day on the date DateTime.MinValue, so 14:30 on any day becomes
        /// 0001-01-01 14:30.
        /// </summary>
        public DateTime StartTime { get { return DateTime.MinValue + startDateTime.TimeOfDay; } }
        public DateTime EndTime { get { return DateTime.MinValue + endDateTime.TimeOfDay; } }

        public string ScheduleName { get { return scheduleName; } }
        public DateTime ScheduleStartDate { get { return scheduleStartDateTime.Date; } }
        public DateTime ScheduleStartTime { get { return DateTime.MinValue + scheduleStartDateTime.TimeOfDay; } }
        public DateTime ScheduleEndTime { get { return DateTime.MinValue + scheduleEndDateTime.TimeOfDay; } }

        public Record.IInputSettings ScheduleFormat { get { return scheduleFormat; } }

        public void Delete() {
            RecSchedule.RemoveResult(this);
        }


        /// <summary>
        /// Takes a snapshot of the schedule when the result is created. Its end is start plus
        /// Duration. With no clip, or a clip without a bin, the names stay "" and folderType keeps
        /// its default.
        /// </summary>
        internal RecScheduleResult(
            RecSchedule schedule, DateTime start, DateTime end, ResultCode results, Clip clip)
        {
            this.scheduleName = schedule.Name;
            this.scheduleStartDateTime = schedule.StartDateTime;
            this.scheduleEndDateTime = schedule.StartDateTime + schedule.Duration;
            this.scheduleFormat = schedule.Format;

            this.startDateTime = start;
            this.endDateTime = end;
            this.results = results;
            if(clip != null) {
                this.materialName = clip.MaterialName;
                if(clip.Bin != null) {
                    this.folderName = clip.Bin.FolderName;
                    this.folderType = clip.Bin.FolderType;
                }
            }
        }

        /// <summary>
        /// Restores all ten values written by ToString, without re-reading any schedule or clip.
        /// </summary>
        internal RecScheduleResult(Result result) {
            results = result.Results;
            startDateTime = result.StartDateTime;
            endDateTime = result.EndDateTime;
            folderName = result.FolderName;
            folderType = result.FolderType;
            materialName = result.MaterialName;
            scheduleName = result.ScheduleName;
            scheduleStartDateTime = result.ScheduleStartDateTime;
            scheduleEndDateTime = result.ScheduleEndDateTime;
            scheduleFormat = result.ScheduleFormat;
        }
        internal RecScheduleResult(string result) : this(new Result(result)) { }

        /// <summary>
        /// Orders by actual start time only. A null other throws NullReferenceException.
        /// </summary>
        public int CompareTo(RecScheduleResult other) {
            return startDateTime.CompareTo(other.startDateTime);
        }

        private readonly ResultCode results;
        /// <summary>
        /// The empty defaults keep these names non-null when the clip or bin is missing.
        /// </summary>
        private readonly string scheduleName = "", folderName = "", materialName = "";
        private readonly BinFolderType folderType;
        private DateTime scheduleStartDateTime, scheduleEndDateTime;
        private DateTime startDateTime, endDateTime;
        private readonly Record.IInputSettings scheduleFormat;
        private const ResultCode resultsMask = ~(ResultCode)0xF038;

        /// <summary>
        /// Serializes through a Result copy, giving the compact form that the string constructor
        /// accepts.
        /// </summary>
        public override string ToString() {
            return (new Result(this)).ToString();
        }
    }

    public class RecScheduleEventArgs : EventArgs {
        public readonly RecSchedule Schedule;
        internal RecScheduleEventArgs(RecSchedule schedule) { Schedule = schedule; }
    }

    public class RecScheduleStatusEventArgs : RecScheduleEventArgs {
        public readonly ScheduleState Status;
        /// <summary>
        /// Status is read once here, so later changes to the schedule's state do not change these
        /// args.
        /// </summary>
        internal RecScheduleStatusEventArgs(RecSchedule schedule) : base(schedule) { Status = schedule.ScheduleState; }
        public override string ToString() { return string.Format("State:{0}", Status); }
    }

    public class RecScheduleResultEventArgs : RecScheduleEventArgs {
        public readonly ScheduleResult Result;
        public readonly RecScheduleResult ScheduleResult;
        internal RecScheduleResultEventArgs(RecSchedule schedule, RecScheduleResult result) : base(schedule) {
            // Result comes from the schedule's current ScheduleResult, not from the result
            // argument.
            Result = schedule.ScheduleResult;
            ScheduleResult = result;
        }
        public override string ToString() { return string.Format("Result:{0} ScheduleResult:{1}", Result, ScheduleResult); }
    }
}
