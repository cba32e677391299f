using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using Cytaria.Contents.Database;
using Cytaria.UI.Internal;

using Third.Common;

namespace Cytaria.UI
{
    /// <summary>
    /// A timed recording on R1 as the screens see it and the schedule file stores it: it wraps
    /// the RecordSchedule that does the work. ScheduleList holds the schedules of the file named
    /// in R1/ScheduleRec/FilePath; EnableSchedule switches timed recording on or off for all of
    /// them. The result of each run is kept in ScheduleResults.
    /// </summary>
    public class RecSchedule
    {
        [XmlIgnore]
        internal readonly RecordSchedule recSchedule;

        private static List<RecSchedule> scheduleList;
        private static bool enableSchedule;
        private static readonly List<RecScheduleResult> results = new List<RecScheduleResult>();

        static RecSchedule()
        {
            ScheduleEvent.Appended += OnScheduleEventAppended;
        }

        public RecSchedule() : this(new RecordSchedule { Suspend = !enableSchedule })
        {
        }

        internal RecSchedule(RecordSchedule schedule)
        {
            recSchedule = schedule;
        }

        /// <summary>The schedules of the schedule file, read on first use.</summary>
        public static List<RecSchedule> ScheduleList
        {
            get
            {
                if (scheduleList == null)
                {
                    scheduleList = Load();
                }
                return scheduleList;
            }
        }

        /// <summary>
        /// Timed recording on or off for every schedule: while off, no schedule starts a
        /// recording.
        /// </summary>
        public static bool EnableSchedule
        {
            get { return enableSchedule; }
            set
            {
                enableSchedule = value;
                ScheduleEvent.Append(value ? SEvent.EnableSchedule : SEvent.DisableSchedule);
                foreach (var schedule in ScheduleList)
                {
                    schedule.recSchedule.Suspend = !value;
                    schedule.recSchedule.Apply();
                }
            }
        }

        public static RecScheduleResult[] ScheduleResults
        {
            get
            {
                lock (results)
                    return results.OrderBy(r => r).ToArray();
            }
        }

        public static void RemoveResult(RecScheduleResult result)
        {
            lock (results)
                results.Remove(result);
            ScheduleEvent.Append(SEvent.RemoveResult, result);
        }

        /// <summary>The base name, or the base name with the first number no schedule uses yet.</summary>
        public static string GetDefaultScheduleName(string baseName)
        {
            var names = ScheduleList.Select(s => s.Name).ToList();
            if (!names.Contains(baseName))
                return baseName;
            var n = 2;
            while (names.Contains($"{baseName} {n}"))
                n++;
            return $"{baseName} {n}";
        }

        public string Name
        {
            get { return recSchedule.Name; }
            set { recSchedule.Name = value; }
        }

        public DateTime StartDateTime
        {
            get { return recSchedule.StartDateTime; }
            set { recSchedule.StartDateTime = value; }
        }

        [XmlIgnore]
        public TimeSpan Duration
        {
            get { return recSchedule.Duration; }
            set { recSchedule.Duration = value; }
        }

        [XmlElement("Duration")]
        public string DurationText
        {
            get { return XmlConvert.ToString(Duration); }
            set { Duration = XmlConvert.ToTimeSpan(value); }
        }

        public DateTime EndDate
        {
            get { return recSchedule.EndDate; }
            set { recSchedule.EndDate = value; }
        }

        // Null (a one-time schedule) is written as nil: an absent element reads back as every day.
        [XmlArray(IsNullable = true)]
        public DayOfWeek[] Days
        {
            get { return recSchedule.Days; }
            set { recSchedule.Days = value; }
        }

        [XmlIgnore]
        public Bin RecordBin
        {
            get { return recSchedule.RecordBin; }
            set { recSchedule.RecordBin = value; }
        }

        /// <summary>The bin as the file keeps it, "BinID:FolderName".</summary>
        [XmlElement("RecordBin")]
        public string RecordBinID
        {
            get { return recSchedule.BinID; }
            set
            {
                var id = value?.Split(':').FirstOrDefault();
                RecordBin = int.TryParse(id, out var binId)
                    ? Cytaria.Contents.Manager.Instance.Bin.Find(b => b.BinID == binId).FirstOrDefault()
                    : null;
            }
        }

        public string ClipName
        {
            get { return recSchedule.ClipName; }
            set { recSchedule.ClipName = value; }
        }

        [XmlIgnore]
        public Record.IInputSettings Format
        {
            get { return recSchedule.Format; }
            set { recSchedule.Format = value; }
        }

        [XmlElement("Format")]
        public Record.InputSettings FormatSettings
        {
            get { return recSchedule.Format as Record.InputSettings; }
            set { recSchedule.Format = value; }
        }

        public bool Enabled
        {
            get { return recSchedule.Enabled; }
            set
            {
                recSchedule.Enabled = value;
                ScheduleEvent.Append(recSchedule, value ? SEvent.Enabled : SEvent.Disabled, recSchedule.Name, value);
            }
        }

        [XmlIgnore]
        public ScheduleState ScheduleState
        {
            get
            {
                if (!Enabled)
                    return ScheduleState.Disabled;
                if (recSchedule.IsRecording)
                    return ScheduleState.Recording;
                if (recSchedule.IsStopping)
                    return ScheduleState.Stopping;
                var next = recSchedule.NextStartTime;
                if (next == DateTime.MinValue || next + Duration < DateTime.Now)
                    return ScheduleState.End;
                return ScheduleState.Waiting;
            }
        }

        [XmlIgnore]
        public ScheduleResult ScheduleResult => recSchedule.ResultCode.ToScheduleResult();

        /// <summary>
        /// Checks the schedule before it is stored: its name, clip name, bin, format, duration and
        /// end date, whether it runs again at all (NotApplicable) and, when it is to be enabled,
        /// whether it overlaps an enabled schedule of the list other than the one it replaces.
        /// </summary>
        public ParamState CheckParameter(RecSchedule replaced, bool enabled)
        {
            var state = ParamState.Valid;
            if (string.IsNullOrWhiteSpace(Name))
                state |= ParamState.InvalidName;
            if (string.IsNullOrWhiteSpace(ClipName))
                state |= ParamState.InvalidClipName;
            if (RecordBin == null)
                state |= ParamState.InvalidBin;
            if (Format == null)
                state |= ParamState.InvalidFormat;
            if (Duration <= TimeSpan.Zero)
                state |= ParamState.InvalidDuration;
            if (EndDate.Date < StartDateTime.Date)
                state |= ParamState.InvalidEndDate;
            var next = recSchedule.NextStartTime;
            if (next == DateTime.MinValue || next == DateTime.MaxValue || next + Duration < DateTime.Now)
                state |= ParamState.NotApplicable;
            if (enabled && recSchedule.DuplicatedScheduleExist(ScheduleList.Where(s => s != replaced && s != this).Select(s => s.recSchedule), true))
                state |= ParamState.Duplicated;
            return state;
        }

        private static List<RecSchedule> Load()
        {
            var path = Third.Config.R1.ScheduleRec.FilePath.Value;
            try
            {
                if (path != null && File.Exists(path))
                {
                    using (var reader = XmlReader.Create(path))
                    {
                        var list = Schedules.Deserialize(reader).ConvertAll(s => new RecSchedule(s));
                        ScheduleEvent.Append(SEvent.Load, path);
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }
            return new List<RecSchedule>();
        }

        /// <summary>
        /// At the end of a run the result is kept: the run's start and end time, its result code
        /// and the clip it recorded.
        /// </summary>
        private static void OnScheduleEventAppended(object sender, EventArgs e)
        {
            var se = (ScheduleEvent)e;
            if (se.SEvent != SEvent.RecEnd || !(sender is RecordSchedule schedule))
                return;
            var wrapper = scheduleList?.FirstOrDefault(s => s.recSchedule == schedule) ?? new RecSchedule(schedule);
            var events = ScheduleEvent.GetEvents(schedule).ToList();
            var start = events.LastOrDefault(x => x.SEvent == SEvent.RecStart);
            var material = events.SkipWhile(x => x != start).LastOrDefault(x => x.SEvent == SEvent.RecMaterial);
            var result = new RecScheduleResult(wrapper, start?.DateTime ?? se.DateTime, se.DateTime, schedule.ResultCode, material?.Args[0] as Clip);
            lock (results)
                results.Add(result);
        }
    }
}
