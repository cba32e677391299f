/*
 * Records schedule-related events in a shared in-memory history and writes each one to the process
 * and schedule logs. Append stamps the event with the current time, adds it to the list under a
 * lock, drops entries older than seven days, logs it according to its kind and then raises
 * Appended. Last and GetEvents query the same list under the same lock. The RecEnd case uses
 * GetEvents to rebuild a recording's span from its RecStart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// スケジュールイベント
    /// </summary>
    class ScheduleEvent : EventArgs
    {
        /// <summary>
        /// 日時
        /// </summary>
        public readonly DateTime DateTime;

        /// <summary>
        /// スケジュール（スケジュール関係以外はnull）
        /// </summary>
        public readonly Schedule Schedule;

        /// <summary>
        /// 種別
        /// </summary>
        public readonly SEvent SEvent;

        /// <summary>
        /// 引数
        /// </summary>
        public readonly object[] Args;

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="sevent"></param>
        /// <param name="args"></param>
        public static void Append(SEvent sevent, params object[] args)
        {
            // Events that are not tied to a schedule carry a null Schedule.
            Append(new ScheduleEvent(null, sevent, args));
        }

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="schedule"></param>
        /// <param name="sevent"></param>
        /// <param name="args"></param>
        public static void Append(Schedule schedule, SEvent sevent, params object[] args)
        {
            Append(new ScheduleEvent(schedule, sevent, args));
        }

        static void Append(ScheduleEvent sevent)
        {
            // Kinds listed in logInfoEvents go to the process log at Info level, and all others at
            // Debug level.
            if (logInfoEvents.Contains(sevent.SEvent))
                Third.Common.Logger.Process.Info("Schedule:{0}", sevent);
            else
                Third.Common.Logger.Process.Debug("Schedule:{0}", sevent);
            // Pruning happens on every append; for example, an event stamped eight days earlier is
            // removed when a new one arrives.
            lock (events)
            {
                events.Add(sevent);
                var now = DateTime.Now;
                events.RemoveAll(e => now - e.DateTime > expire);
            }
            // Schedule logging is best effort. Any exception in the cases below is swallowed, so
            // Appended still fires.
            try
            {
                // Null when the event has no schedule or its schedule is not a RecordSchedule.
                var schedule = sevent.Schedule as RecordSchedule;
                switch (sevent.SEvent)
                {
                    case SEvent.EnableSchedule:
                        {
                            Third.Common.Logger.Schedule.Info("{0}", sevent);
                            foreach (var rs in RecSchedule.ScheduleList)
                                Third.Common.Logger.Schedule.Info(" {0} {1}", rs.recSchedule.ShortText, rs.Enabled ? "Enabled" : "Disabled");
                        }
                        break;
                    case SEvent.Load:
                    case SEvent.Save:
                        Third.Common.Logger.Schedule.Info("{0}", sevent);
                        break;
                    case SEvent.DisableSchedule:
                        Third.Common.Logger.Schedule.Info("{0}", sevent);
                        break;
                    case SEvent.Appended:
                    case SEvent.Delete:
                        Third.Common.Logger.Schedule.Info("{0}:{1}", sevent.SEvent, schedule.ShortText);
                        break;
                    case SEvent.Enabled:
                    case SEvent.Disabled:
                        if (schedule != null)   // スケジュールに対する操作
                        {
                            // Args[1] is read as a bool. The change is logged at Info only when it
                            // is true and scheduling is globally enabled.
                            if ((bool)sevent.Args[1] && RecSchedule.EnableSchedule)
                                Third.Common.Logger.Schedule.Info("{0}:{1}", sevent.SEvent, schedule.ShortText);
                            else
                                Third.Common.Logger.Schedule.Debug("{0}:{1}", sevent.SEvent, schedule.ShortText);
                        }
                        else
                            Third.Common.Logger.Schedule.Debug("{0}", sevent);
                        break;
                    case SEvent.RecStart:
                        Third.Common.Logger.Schedule.Info("{0}:{1}", sevent.SEvent, schedule.ShortText);
                        break;
                    case SEvent.RecEnd:
                        {
                            // 今回のRecStartからのイベントを列挙
                            var events = GetEvents(schedule);
                            // The local events list holds only this schedule's history, cut to
                            // start at its most recent RecStart. Last throws if there is none, and
                            // the catch absorbs that.
                            var r_start = events.Last(se => se.SEvent == SEvent.RecStart);
                            events = events.SkipWhile(se => se != r_start);

                            // RecStateStopがあればそのイベント
                            var stop = events.LastOrDefault(se => se.SEvent == SEvent.RecStateStop);
                            // The stop time is the last RecStateStop after that RecStart, or this
                            // RecEnd's own time if there is none.
                            if (stop == null)   // 無ければRecEndを使用
                                stop = sevent;
                            
                            // ログの出力
                            var files = (string)r_start.Args[1];
                            // The file text defaults to RecStart's Args[1] and is replaced by the
                            // latest RecMaterial's Args[1] if one follows.
                            var file = events.LastOrDefault(se => se.SEvent == SEvent.RecMaterial);
                            if(file!=null)
                                files = (string)file.Args[1];
                            var dtstart = r_start.DateTime;
                            var dtstop = stop.DateTime;
                            // Args[2] is the topic, with ", " tightened to ",".
                            var topic = sevent.Args[2].ToString().Replace(", ", ",");
                            // Writes one line per recording: the ID padded to four digits (7 gives
                            // 0007), the start with its full date, the stop as time only, then
                            // files and topic.
                            Third.Common.Logger.Schedule.Info("{0}:{1:d4}:{2} {3:yyyy-MM-dd HH:mm:ss}-{4:HH:mm:ss} {5} {6}", sevent.SEvent, schedule.ID, schedule.Name, dtstart, dtstop, files, topic);
                        }
                        break;
                    default:
                        Third.Common.Logger.Schedule.Debug("{0}", sevent);
                        break;
                }
            }
            catch 
            {}
            // Handlers receive the schedule, which may be null, as sender. The event is raised
            // after logging and outside the lock.
            if (Appended != null)
                Appended(sevent.Schedule, sevent);
        }
        public static event EventHandler Appended;

        /// <summary>
        /// 条件に該当する最後のスケジュールイベントを返す
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static ScheduleEvent Last(Func<ScheduleEvent, bool> predicate)
        {
            // Returns null when no event matches.
            lock (events)
                return events.LastOrDefault(predicate);
        }

        /// <summary>
        /// 指定スケジュールの履歴
        /// </summary>
        /// <param name="schedule"></param>
        /// <returns></returns>
        public static IEnumerable<ScheduleEvent> GetEvents(Schedule schedule)
        {
            // Returns a list copied under the lock, so callers can enumerate it without holding
            // the lock. Passing null gives the events that have no schedule.
            lock(events)
                return events.Where(e => e.Schedule == schedule).ToList();
        }

        ScheduleEvent(Schedule schedule, SEvent sevent, params object[] args)
        {
            // The timestamp is taken here, which is the moment Append is called.
            DateTime = DateTime.Now;
            this.Schedule = schedule;
            this.SEvent = sevent;
            this.Args = args;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0} ", SEvent);
            if (Schedule != null)
                sb.AppendFormat("{0:d4}:{1} ", Schedule.ID, Schedule.Name);
            // DateTime arguments use the sortable s format (yyyy-MM-ddTHH:mm:ss), and other
            // arguments use their own ToString.
            sb.Append(string.Join(" ", Args.Select(a => a is DateTime ? ((DateTime)a).ToString("s") : a.ToString()).ToArray()));
            return sb.ToString().Replace(", ",","); // フォーマット時の「, 」を「,」に直すだけ
        }

        /// <summary>
        /// Shared history, guarded by locking the list itself. It is pruned only when an event is
        /// appended.
        /// </summary>
        static readonly List<ScheduleEvent> events = new List<ScheduleEvent>();
        static readonly TimeSpan expire = TimeSpan.FromDays(7);
        /// <summary>
        /// Event kinds that Append logs to the process log at Info level.
        /// </summary>
        static readonly SEvent[] logInfoEvents = new SEvent[]{
            SEvent.EnableSchedule, SEvent.DisableSchedule, SEvent.Load, SEvent.Save,
             SEvent.Appended, SEvent.Delete, SEvent.Enabled, SEvent.Disabled,
            SEvent.RecStart, SEvent.RecFormat, SEvent.RecEnd
        };
    }
}
