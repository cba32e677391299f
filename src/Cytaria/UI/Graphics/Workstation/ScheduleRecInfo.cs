/*
 * Holds the editable settings of one scheduled recording: its name, start time, duration, optional
 * end-of-term date, repeat weekdays, output bin, clip name, format and enabled flag. An instance
 * is either filled with defaults or copied field by field from a RecSchedule through Update. The
 * end time, start date and repeat type are all derived from the stored fields.
 */
using System;
using System.Linq;
using Cytaria.Contents.Database;
using Cytaria.Resource.Workstation;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
    public class ScheduleRecInfo
    {
        public ScheduleRecInfo()
        {
            var now = DateTime.Now;
            // Keeps the current hour and minute but drops seconds and fractions, so 10:42:37
            // becomes 10:42:00 and the default start below becomes 10:47:00.
            var todayStart = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);

            //初期化です
            this.Name = RecSchedule.GetDefaultScheduleName(Resources.Str_ScheduleRec_DefaultScheduleName);
            this.RecStartDateTime = todayStart + TimeSpan.FromMinutes(5);
            this.RecDurationTimeSpan = TimeSpan.FromHours(1);
            this.RecToEndTermDate = null;
            this.Days = null;
            this.OutputBin = AfxGetApp.Config.RecordInputInfo.GetDefaultOutputBin(ChannelType.R1);
            this.ClipName = AfxGetApp.Config.RecordInputInfo.GetNewClipName(ChannelType.R1);
            this.Format = new AfxGetApp.Config.RecordInputInfo(ChannelType.R1);
            this.Enabled = true;
        }

        public ScheduleRecInfo(RecSchedule schedule)
        {
            // Every field comes from the schedule, so nothing is left at its default.
            this.Update(schedule);
        }

        public string Name { get; set; }

        public DateTime RecStartDateTime { get; set; }

        public TimeSpan RecDurationTimeSpan { get; set; }

        public DateTime? RecToEndTermDate { get; set; }

        public DayOfWeek[] Days { get; set; }

        /// <summary>
        /// 収録開始日です。
        /// </summary>
        public DateTime RecDate
        {
            // Only the start date, so a recording from 23:30 lasting 1 hour still reports the
            // start day here.
            get { return this.RecStartDateTime.Date; }
        }

        /// <summary>
        /// 収録終了日時です。
        /// </summary>
        public DateTime RecEndDateTime
        {
            // Plain addition, so it can cross midnight: 23:30 plus 1 hour gives 00:30 on the next
            // day.
            get { return this.RecStartDateTime + this.RecDurationTimeSpan; }
        }

        public Bin OutputBin { get; set; }

        public string ClipName { get; set; }

        public AfxGetApp.Config.RecordInputInfo Format { get; set; }

        public bool Enabled { get; set; }


        /// <summary>
        /// 繰り返しモードかどうかを判定します
        /// </summary>
        public bool IsRepeatMode
        {
            get
            {
                // A null array and an empty array both count as a single recording.
                if ((this.Days == null)
                    || (this.Days.Count() == 0))
                {
                    return false;
                }

                return true;
            }
        }
        
        public emDateRepeatType GetDateRepeatType()
        {
            return GetDateRepeatType(this.Days);
        }

        /// <summary>
        /// 曜日の設定値から、日付繰り返しタイプを取得する
        /// </summary>
        public static emDateRepeatType GetDateRepeatType(DayOfWeek[] days)
        {
            // Null or empty means a one-time recording, matching IsRepeatMode.
            if (days == null ||
                days.Count() <= 0)
            {
                //記録内容の日付指定が、一回のみ
                return emDateRepeatType.OneTime;
            }

            //曜日ごとにチェックする
            int count = 0;
            if (days.Contains(DayOfWeek.Sunday))
            {
                count ++;
            }
            if (days.Contains(DayOfWeek.Monday))
            {
                count ++;
            }
            if (days.Contains(DayOfWeek.Tuesday))
            {
                count ++;
            }
            if (days.Contains(DayOfWeek.Wednesday))
            {
                count ++;
            }
            if (days.Contains(DayOfWeek.Thursday))
            {
                count ++;
            }
            if (days.Contains(DayOfWeek.Friday))
            {
                count ++;
            }
            if (days.Contains(DayOfWeek.Saturday))
            {
                count ++;
            }


            // Zero is reachable with a non-empty array whose entries are not any of the seven
            // defined weekdays; IsRepeatMode still reports true for such an array.
            if (count <= 0)
            {   //記録内容の日付指定が、一回のみ
                return emDateRepeatType.OneTime;
            }
            else if (count >= 7)
            {   //記録内容の日付指定が、毎日
                return emDateRepeatType.EveryDay;
            }
            else
            {   //記録内容の日付指定が、毎週
                // Any count from 1 to 6, for example 2 for Monday and Tuesday.
                return emDateRepeatType.EveryWeek;
            }
        }

        public void Update(RecSchedule schedule)
        {
            this.Name = schedule.Name;
            this.RecStartDateTime = schedule.StartDateTime;
            this.RecDurationTimeSpan = schedule.Duration;
            this.RecToEndTermDate = schedule.EndDate;
            // The schedule's array is stored by reference, so changes to it show through Days.
            this.Days = schedule.Days;
            this.OutputBin = schedule.RecordBin;
            this.ClipName = schedule.ClipName;
            this.Format = new AfxGetApp.Config.RecordInputInfo(ChannelType.R1, schedule.Format);
            this.Enabled = schedule.Enabled;
        }

        public ScheduleRecInfo Clone()
        {
            // The parameterless constructor runs first, so its defaults are computed and then
            // overwritten by the initializer.
            return new ScheduleRecInfo()
            {
                Name = this.Name,
                RecStartDateTime = this.RecStartDateTime,
                RecDurationTimeSpan = this.RecDurationTimeSpan,
                RecToEndTermDate = this.RecToEndTermDate,
                Days = this.Days,
                OutputBin = this.OutputBin,
                ClipName = this.ClipName,
                Format = new AfxGetApp.Config.RecordInputInfo(ChannelType.R1, this.Format.Settings),
                Enabled = this.Enabled,
            };
        }
    }
}
