/*
 * Converts lists of record schedules to and from XML through a serializable wrapper, works out the
 * recurring times of a daily schedule, and sorts resync messages into result codes by matching
 * text. DailySchedule recomputes its pending time whenever a property is set and again on each
 * Elapsed event. It stores the inherited dateTime field before calling the base Apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Xml.Serialization;

using Cytaria.UI.Internal;

namespace Cytaria.UI
{
    [Serializable]
    public class Schedules
    {
        /// <summary>
        /// Built once and shared by every call, because constructing an XmlSerializer for a type is
        /// costly.
        /// </summary>
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(Schedules));
        public List<RecSchedule> List = new List<RecSchedule>();

        internal static void Serialize(System.Xml.XmlWriter xmlWriter, List<RecordSchedule> schedules)
        {
            // Each schedule is wrapped in a RecSchedule so that the wrapper is what gets written.
            List<RecSchedule> list = schedules.ConvertAll<RecSchedule>(sch => new RecSchedule(sch));

            Schedules schs = new Schedules { List = list };
            serializer.Serialize(xmlWriter, schs);
        }

        internal static List<RecordSchedule> Deserialize(System.Xml.XmlReader xmlReader)
        {
            // Reads the wrapper list back and unwraps each item, keeping the order of the XML.
            return ((Schedules)serializer.Deserialize(xmlReader)).List.Select(item => item.recSchedule).ToList();
        }
    }

    public class DailySchedule : Schedule
    {
        private DateTime startDateTime;
        public DateTime StartDateTime
        {
            get { return this.startDateTime; }
            set 
            { 
                this.startDateTime = value;
                this.Apply();
            }
        }

        /// <summary>
        /// MaxValue.Date means there is no end date.
        /// </summary>
        private DateTime endDateTime = DateTime.MaxValue.Date;
        public DateTime EndDate
        {
            get { return this.endDateTime; }
            set 
            {
                // Only the date part is kept, so the end day runs up to its last moment.
                this.endDateTime = value.Date;
                this.Apply();
            }
        }

        public static DayOfWeek[] EveryDay = new DayOfWeek[] { DayOfWeek.Sunday, DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday };
        public static DayOfWeek[] WeekDay = new DayOfWeek[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday };
        DayOfWeek[] days;
        public DayOfWeek[] Days
        {
            get { return this.days; }
            set
            {
                // Cloned so that later changes to the caller's array cannot alter the schedule;
                // null is allowed and makes the schedule fire once, at StartDateTime.
                this.days = value == null ? null : (DayOfWeek[])value.Clone();
                this.Apply();
            }
        }
        
        public DailySchedule()
        {
            this.days = EveryDay;
            this.Elapsed += (s, e) => this.Apply(e.SignalTime);
        }

        protected override void Apply(DateTime now)
        {
            DateTime nextTime = this.GetNextTime(now);
            // The MaxValue test comes first because AddDays(1) on DateTime.MaxValue.Date would
            // throw. A time after the end day leaves the previous dateTime in place.
            if (this.endDateTime == DateTime.MaxValue.Date || nextTime < this.endDateTime.AddDays(1))
            {
                this.dateTime = nextTime;
            }

            base.Apply(now);
        }

        public List<DateTime> GetSchedules(DateTime first, TimeSpan duration)
        {
            var list = new List<DateTime>();

            DateTime until = first + duration;
            // The loop stops when a time repeats or drops below first. That happens once
            // GetNextTime is capped at the last occurrence, returns MinValue, or returns the fixed
            // start.
            for (DateTime next = this.GetNextTime(first); next <= until; next = this.GetNextTime(next))
            {
                if (next < first || (list.Any() && list.Last() == next))
                    break;

                list.Add(next);
            }
            return list;
        }

        /// <summary>
        /// Returns the first allowed weekday strictly after now, at the start's time of day, capped
        /// at the last allowed day on or before EndDate. For example, with a 08:00 Monday start,
        /// WeekDay days and now at Friday 09:00, it skips Saturday and Sunday and returns Monday
        /// 08:00.
        /// </summary>
        protected DateTime GetNextTime(DateTime now)
        {
            if (this.days == null || this.days.Length == 0)
			{
                return this.StartDateTime;
			}

            DateTime last = this.EndDate + this.StartDateTime.TimeOfDay;
            while (!this.days.Contains(last.DayOfWeek))
			{
                last = last.AddDays(-1);
			}
            // No allowed day falls between the start and the end, so MinValue means there is no
            // occurrence.
            if (last < this.StartDateTime)
			{
                return DateTime.MinValue;
			}

            DateTime next = now <= this.StartDateTime ? this.StartDateTime : 
                now.Date + this.StartDateTime.TimeOfDay;
            while (next <= now || !days.Contains(next.DayOfWeek))
			{
                next = next.AddDays(1);
			}

            return next <= last ? next : last;
        }
    }

    public class ResyncEventArgs
    {
        public DateTime DateTime = DateTime.Now;
        public bool Resynced;
        public ResyncResult Result;
        public string Message;

        public override string ToString()
        {
            return string.Format("{0} {1} {2}", DateTime, Result, Message);
        }

        /// <summary>
        /// Checks run in order and the first matching phrase wins. If no phrase matches, Result
        /// keeps its default value.
        /// </summary>
        internal ResyncEventArgs(string msg)
        {
            Message = msg ?? "";
            if (Message.Contains("successfully"))
			{
                Result = ResyncResult.Success;
			}
            else if (Message.Contains("the required time change was too big"))
			{
                Result = ResyncResult.TimeChangeTooBig;
			}
            else if (Message.Contains("no time data was available"))
			{
                Result = ResyncResult.NoTimeData;
			}
            else if (Message.Contains("only staletime data was available"))
			{
                Result = ResyncResult.OnlyStaletimeData;
			}

            Resynced = Result == ResyncResult.Success;
        }
    }
}
