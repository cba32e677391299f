/*
 * Drives one recorder channel from time-based schedules. When its timer fires or its duration
 * changes, each schedule checks whether now lies inside its current recording window; if it does,
 * the schedule prepares the input, starts a recording control on the shared recorder and hooks
 * device events to collect result flags. Schedules that cannot start go into a static waiting list
 * sorted by next start time, and only the head of that list arms its retry timer, so queued
 * schedules take turns. The static recording state is updated by the ScheduleEvent handler
 * installed in Initialize, which must run before any schedule is constructed because the
 * constructor reads the recorder through the manager. CodeConverter maps between device error
 * codes, per-run result flags and summary results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Xml;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Microsoft.CSharp.RuntimeBinder;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using static Third.Config.General.IOMode;
using static Third.Config.R1.Video;
using Bin = Cytaria.Contents.Database.Bin;
using DateTime = System.DateTime;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// Ordering between schedules is by next start time, which moves as the clock advances, so a
    /// sorted list is only correct at the moment it is sorted.
    /// </summary>
    class RecordSchedule : DailySchedule, IComparable<RecordSchedule>
    {
        /// <summary>
        /// Serves two roles in IsDuplicated: how far before now the comparison begins, and the
        /// minimum gap required after one schedule ends before another may start. It is static and
        /// writable, so a change applies to every schedule.
        /// </summary>
        public static TimeSpan MinimumScheduleInterval = TimeSpan.FromSeconds(60);

        /// <summary>
        /// Queue shared by all instances, holding schedules that are inside their window but could
        /// not record. Every change goes through lock(waiting), and StartWaiting expects the caller
        /// to already hold that lock.
        /// </summary>
        static readonly List<RecordSchedule> waiting = new List<RecordSchedule>();
        /// <summary>
        /// True from a RecStart until the next RecEnd or DisableSchedule event from any schedule.
        /// It is written only by the handler set up in Initialize and is read by Apply to keep a
        /// second schedule from starting.
        /// </summary>
        static bool isRecording = false;
        /// <summary>
        /// Restarted on each RecEnd, and Apply refuses to start within 2000 ms of it. Because it
        /// also starts at load, the first start after launch can be held back by up to 2 seconds.
        /// </summary>
        static Stopwatch elapsedRecEnd = Stopwatch.StartNew();
        /// <summary>
        /// Placeholder until the first start. Apply replaces it with a new control for each run,
        /// and IsCurrentSchedule compares it by reference with the recorder's current control, so
        /// only the latest run's object counts.
        /// </summary>
        Record.RecordControlStartDuration recControl = new Record.RecordControlStartDuration(ChannelType.R1);
        DateTime startRecTime = DateTime.MinValue;
        TimeSpan startRecDelay;
        /// <summary>
        /// One-shot timer used while this schedule heads the waiting list. StartWaiting sets its
        /// Interval and starts it, and its Elapsed handler re-runs Apply.
        /// </summary>
        readonly System.Timers.Timer retry = new System.Timers.Timer();

        Bin DefaultBin = Query.GetBin("Default");
        Bin recBin;

        /// <summary>
        /// Starts true, so Apply does nothing at all, not even base.Apply, until a caller clears
        /// it.
        /// </summary>
        public bool Suspend = true;
        /// <summary>
        /// Flag set gathered during one run. Apply resets it to Unexecuted before a start, and
        /// Apply, OnStatusChanged and OnMaterialUpdated then OR in error and reason bits.
        /// </summary>
        public ResultCode ResultCode;
        /// <summary>
        /// Window start of the latest run Apply began. It is set before the input checks, so it is
        /// updated even when that run fails.
        /// </summary>
        public DateTime LastTime;

        /// <summary>
        /// Schedule that sent the latest RecStart event; it is cleared on DisableSchedule.
        /// </summary>
        public static RecordSchedule LastSchedule;
        
        /// <summary>
        /// Takes the clip naming rule, input settings and bin from the recorder's current
        /// configuration, so Initialize must already have supplied the manager. Both the inherited
        /// Elapsed event and the retry timer call Apply with the signal time.
        /// </summary>
        public RecordSchedule()
        {
            ClipName = (string)devR1.Config.NewClipNamingRule;
            Format = devR1.Config.GetInputSettings();
            RecordBin = devR1.RecordBin;
            // Default length of one second until a caller sets Duration.
            duration = TimeSpan.FromSeconds(1);

            Elapsed += (s, e) =>
            {
                Apply(e.SignalTime);
            };

            // This first value is also the threshold StartWaiting compares against on its first
            // call. A remaining time under 1500 ms gives a short wait; anything longer gives 5000
            // ms.
            retry.Interval = 1500;
            // With AutoReset off, each Start produces a single Apply call; StartWaiting re-arms
            // the timer when needed.
            retry.AutoReset = false;
            retry.Elapsed += (s,e) =>
            {
                Apply(e.SignalTime);
            };
        }

        TimeSpan duration;

        public TimeSpan Duration
        {
            get
            {
                return duration;
            }
            // Calls Apply() right after storing the new value. Apply(DateTime) copies duration
            // into a running control's Duration, so a recording in progress can follow the new
            // length.
            set
            {
                duration = value;
                Apply();
            }
        }
        public Bin RecordBin
        {
            get
            {
                return recBin;
            }
            // BinID is kept in step with the bin as "BinID:FolderName"; for example, bin 7 in
            // folder News gives "7:News". A null bin gives a null BinID.
            set
            {
                recBin = value;
                BinID = value == null ? null : $"{value.BinID}:{value.FolderName}";
            }
        }
        public string BinID
        {
            get;
            private set;
        }
        public string ClipName
        {
            get; 
            set;
        }
        public Record.IInputSettings Format
        {
            get;
            set;
        }
        public DateTime StopDateTime
        {
            get
            {
                return StartDateTime + duration;
            }
        }
        /// <summary>
        /// Computed again on every read, so its value moves with the clock and with the schedule's
        /// days.
        /// </summary>
        public DateTime NextStartTime
        {
            get
            {
                return GetNextStartTime(DateTime.Now);
            }
        }

        /// <summary>
        /// End of the window for the occurrence that NextStartTime returns; StartWaiting uses it to
        /// time the retry.
        /// </summary>
        public DateTime NextStopTime
        {
            get
            {
                return GetNextStartTime(DateTime.Now) + duration;
            }
        }

        public string ShortText
        {
            get
            {
                return $"{ID:d4}:{Name} {NextStartTime:yyyy-MM-dd HH:mm:ss}-{NextStopTime:HH:mm:ss} {RecordBin.FolderName}/{ClipName}";
            }
        }

        /// <summary>
        /// True only while the recorder is in RECORD and its current control is this schedule's
        /// latest one. A recording made by another schedule gives false.
        /// </summary>
        public bool IsRecording
        {
            get
            {
                return IsCurrentSchedule && devR1.Status.RecorderState == DeviceState.RECORD;
            }
        }

        /// <summary>
        /// Covers the gap after the device has left RECORD but before OnMaterialUpdated appends
        /// RecEnd and clears the static flag.
        /// </summary>
        public bool IsStopping
        {
            get
            {
                return IsCurrentSchedule && devR1.Status.RecorderState != DeviceState.RECORD && isRecording;
            }
        }

        public bool IsCurrentSchedule
        { 
            get
            {
                return devR1.RecControl == recControl;
            }
        }

        /// <summary>
        /// Looks up the recorder through the manager on every access. Before Initialize has stored
        /// a manager, this throws NullReferenceException.
        /// </summary>
        public static Record devR1
        {
            get
            {
                return uiManager.GetRecorder(ChannelType.R1);
            }
        }

        static Manager uiManager;

        /// <summary>
        /// Stores the manager and subscribes to ScheduleEvent.Appended. That handler is the one
        /// place that keeps the static isRecording, LastSchedule and elapsedRecEnd up to date.
        /// </summary>
        public static void Initialize(Manager manager)
        {
            uiManager = manager;

            ScheduleEvent.Appended += (s, e) =>
            {
                switch ((e as ScheduleEvent).SEvent)
                {
                    case SEvent.RecStart:
                        LastSchedule = s as RecordSchedule;
                        isRecording = true;
                        break;
                    case SEvent.RecEnd:
                        // Apply's 2 second guard measures from this restart.
                        elapsedRecEnd = Stopwatch.StartNew();
                        isRecording = false;
                        break;
                    case SEvent.DisableSchedule:
                        LastSchedule = null;
                        isRecording = false;
                        break;
                    default:
                        break;
                }
            };
        }

        /// <summary>
        /// Orders by next start time; sorting the waiting list with it puts the earliest window
        /// first.
        /// </summary>
        public int CompareTo(RecordSchedule other)
        {
            return NextStartTime.CompareTo(other.NextStartTime);
        }

        /// <summary>
        /// Includes disabled schedules and keeps the input order; this schedule itself is excluded
        /// by reference.
        /// </summary>
        public List<RecordSchedule> FindDuplicatedSchedules(IEnumerable<RecordSchedule> schedules)
        {
            return schedules.ToList().FindAll(schedule =>
            {
                return schedule != this && IsDuplicated(schedule);
            });
        }

        /// <summary>
        /// Same overlap test as FindDuplicatedSchedules, but with an optional Enabled filter
        /// applied first and the result sorted earliest start first.
        /// </summary>
        public List<RecordSchedule> GetDuplicatedSchedules(IEnumerable<RecordSchedule> schedules, bool enabledOnly)
        {
            var list = schedules.ToList();

            if (enabledOnly)
                list = list.FindAll(schedule => schedule.Enabled);
            
            list = list.FindAll(schedule =>
            {
                return schedule != this && IsDuplicated(schedule);
            });

            list.Sort((s1, s2) => s1.CompareTo(s2));

            return list;
        }

        /// <summary>
        /// Stops at the first overlap it finds instead of building a list.
        /// </summary>
        public bool DuplicatedScheduleExist(IEnumerable<RecordSchedule> schedules, bool enabledOnly)
        {
            var list = schedules.ToList();

            if (enabledOnly)
                list = list.FindAll(schedule => schedule.Enabled);

            return list.Exists(schedule =>
            {
                return schedule != this && IsDuplicated(schedule);
            });
        }

        /// <summary>
        /// Two schedules clash when, within eight days from the later of their next starts, any
        /// start of one falls inside the other's window widened by MinimumScheduleInterval. With
        /// the 60 s default: A at 10:00 for 30 min has window 10:00 to 10:31, so B at 10:20 gives
        /// true. B at 10:31 falls outside that window and A's 10:00 comes before B's, so that gives
        /// false.
        /// </summary>
        public bool IsDuplicated(RecordSchedule schedule)
        {
            // Starting one interval before now keeps a schedule that is just beginning inside the
            // comparison.
            var now = DateTime.Now - MinimumScheduleInterval;
            var nextTime1 = GetNextStartTime(now);
            var nextTime2 = schedule.GetNextStartTime(now);
            var first = nextTime1 > nextTime2 ? nextTime1 : nextTime2;

            // If either schedule's next start is MaxValue, first becomes MaxValue and the pair is
            // reported as not duplicated.
            if (first == DateTime.MaxValue)
                return false;

            first = first - MinimumScheduleInterval;

            // An eight day span includes every day of the week at least once after first.
            var dates1 = GetRecordSchedules(first, TimeSpan.FromDays(8));
            var duration1 = this.duration + MinimumScheduleInterval;
            var dates2 = schedule.GetRecordSchedules(first, TimeSpan.FromDays(8));
            var duration2 = schedule.duration + MinimumScheduleInterval;

            if (!dates1.Any() || !dates2.Any())
                return false;

            // The test runs in both directions because containment is one-sided: a long window can
            // contain a short schedule's start without the reverse being true.
            if (dates1.Exists(dt => dates2.Exists(dt2 => dt2 <= dt && dt < dt2 + duration2)))
            {
                return true;
            }

            if (dates2.Exists(dt => dates1.Exists(dt1 => dt1 <= dt && dt < dt1 + duration1)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Produces the schedule as XML by serializing a one-element list with the same routine
        /// used for schedule lists.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            using (XmlWriter wrt = XmlWriter.Create(sb))
            {
                Schedules.Serialize(wrt, (new RecordSchedule[] { this }).ToList());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Asks the base schedule for the next time starting from now minus duration, so an
        /// occurrence that began less than one duration ago can still be found. For example, with a
        /// 30 minute duration and a 10:00 start, a query at 10:10 searches from 09:40 and can
        /// return 10:00, which Apply then treats as inside the window.
        /// </summary>
        DateTime GetNextStartTime(DateTime now)
        {
            return GetNextTime(now - duration);
        }

        /// <summary>
        /// The duration parameter is the span to list and hides the field. The start is moved back
        /// by this.duration so that an occurrence already running at first is included.
        /// </summary>
        List<DateTime> GetRecordSchedules(DateTime first, TimeSpan duration)
        {
            return GetSchedules(first - this.duration, duration);
        }

        /// <summary>
        /// Finishes a run once the device is no longer recording for this schedule. It collects
        /// file, drop and bin problems, then detaches both device handlers so the finish happens
        /// once. It unloads the recorder if it is still current, maps the control's stop state into
        /// ResultCode, requeues a failed run that still has time left, and appends RecEnd.
        /// </summary>
        void OnMaterialUpdated(object s, EventArgs e)
        {
            if(!IsRecording)
            {
                // More than one material for a single run means the recording was split across
                // files.
                if(recControl.Materials.Length > 1)
                    ResultCode |= ResultCode.Error | ResultCode.FileDivided;
                
                if (recControl.DataDropped)
                    ResultCode |= ResultCode.Error | ResultCode.DataDropped;
                
                // Flags a run aimed at a temporary bin whose captured material ended up in a
                // different bin.
                if (recControl.CaptureMaterial != null && RecordBin.IsTemporary && RecordBin != recControl.CaptureMaterial.Bin)
                    ResultCode |= ResultCode.Error | ResultCode.BinChanged;

                devR1.StatusChanged -= OnStatusChanged;
                devR1.MaterialUpdated -= OnMaterialUpdated;

                if (IsCurrentSchedule)
                    devR1.Unload();

                switch (recControl.StopState)
                {
                    case ErrorCode.Success:
                        // Success is recorded only when ResultCode still equals Unexecuted. Any
                        // flag added during the run, such as NoSignal from OnStatusChanged, keeps
                        // it from being reported as a plain success.
                        if (ResultCode == ResultCode.Unexecuted)
                            ResultCode = ResultCode.Success;
                        break;

                    case ErrorCode.UserCancel:
                        ResultCode |= ResultCode.UserCancel;

                        // Only events after this schedule's latest RecStart are used to decide why
                        // the cancel happened; Last expects such an event, and Apply appends one
                        // before each start. Delete outranks DisableSchedule, which outranks a
                        // plain RecStop.
                        var list = ScheduleEvent.GetEvents(this);
                        var sc1 = list.Last(se => se.SEvent == SEvent.RecStart);
                        list = list.SkipWhile(se => se != sc1);

                        if (list.Any(se => se.SEvent == SEvent.Delete))
                            ResultCode |= ResultCode.Deleted;
                        else if (list.Any(se => se.SEvent == SEvent.DisableSchedule))
                            ResultCode |= ResultCode.ScheduleDisabled;
                        else if (list.Any(se => se.SEvent == SEvent.RecStop))
                            ResultCode |= ResultCode.Disabled;
                        break;

                    case ErrorCode.RecordBufferLimitExceeded:
                        ResultCode |= ResultCode.Error | ResultCode.BufferLimitExceeded;
                        break;

                    case ErrorCode.RecordDriveFull:
                        ResultCode |= ResultCode.Error | ResultCode.DriveFull;
                        break;

                    case ErrorCode.EngineError:
                        ResultCode |= ResultCode.Error | ResultCode.EngineError;
                        break;

                    default:
                        ResultCode |= ResultCode.Error;
                        break;
                }
                
                // A failed run that ended before its planned stop time rejoins the waiting list,
                // so the retry timer can try the rest of the window. For example, with a stop at
                // 11:00 and a full drive at 10:40, the schedule waits and may start again.
                if ((ResultCode & ResultCode.Error) != 0 && DateTime.Now < recControl.StopTime)
                {
                    AddWaiting();
                }

                // This is the RecEnd event that the Initialize handler reacts to.
                ScheduleEvent.Append(this, SEvent.RecEnd, devR1.Status.RecorderState, recControl.StopState, ResultCode);
            }
        }

        /// <summary>
        /// Logs device state and material changes for the run that subscribed this handler. When
        /// the device stops after capturing, it either adds NoSignal or disables the schedule.
        /// </summary>
        void OnStatusChanged(object s, StatusChangedEventArgs e)
        {
            switch (e.Updated)
            {
                case UpdatedStatus.DeviceState:
                    // A state change arriving after another control took over means this
                    // subscription is stale, so it detaches both handlers and ignores the event.
                    if (!IsCurrentSchedule)
                    {
                        Debug.Assert(false);

                        devR1.StatusChanged -= OnStatusChanged;
                        devR1.MaterialUpdated -= OnMaterialUpdated;
                        return;
                    }

                    switch (e.State)
                    {
                        case DeviceState.STOP:
                            ScheduleEvent.Append(this, SEvent.RecStateStop, e.Result);

                            // Only a stop after a material was captured counts here. A user cancel
                            // then turns the schedule off, and a lost signal adds NoSignal to the
                            // run's flags.
                            if (recControl.CaptureMaterial != null)
                            {
                                if(e.Result == ErrorCode.UserCancel)
                                {
                                    Enabled = false;
                                }

                                if (!devR1.Status.CanCapture)
                                    ResultCode |= ResultCode.Error | ResultCode.NoSignal;
                            }
                            break;

                        case DeviceState.RECORD:
                            ScheduleEvent.Append(this, SEvent.RecStateRecord);
                            break;
                    }
                    break;

                case UpdatedStatus.CurrentMaterial:
                    if (e.CurrentMaterial != null)
                    {
                        ScheduleEvent.Append(this, SEvent.RecMaterial, e.CurrentMaterial, e.CurrentMaterial.GetFullPath(), e.Status);
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns whether this schedule was queued; Apply uses this to report a timeout only for
        /// schedules that were waiting. The retry timer is re-armed for the new head even when
        /// nothing was removed.
        /// </summary>
        bool RemoveWaiting()
        {
            lock (waiting)
            {
                var removed = false;

                if (waiting.Contains(this))
                {
                    waiting.Remove(this);
                    removed = true;
                }

                StartWaiting();

                return removed;
            }
        }

        /// <summary>
        /// Adds this schedule only once and logs RecWait with the queue length; later calls just
        /// re-arm the timer.
        /// </summary>
        void AddWaiting()
        {
            lock (waiting)
            {
                if (!waiting.Contains(this))
                {
                    waiting.Add(this);
                    ScheduleEvent.Append(this, SEvent.RecWait, waiting.Count);
                }

                StartWaiting();
            }
        }

        /// <summary>
        /// Called with lock(waiting) held. Only the queued schedule with the earliest start gets
        /// its retry timer started; the others wait until they reach the head or their own Elapsed
        /// fires.
        /// </summary>
        void StartWaiting()
        {
            if (waiting.Any())
            {
                waiting.Sort((s1, s2) => s1.CompareTo(s2));

                var schedule = waiting.First();
                var stopInterval = (schedule.NextStopTime - DateTime.Now).TotalMilliseconds;
                
                if (stopInterval < 0)
                    stopInterval = 0;
                
                // If the head's window ends sooner than its current Interval, the timer fires 100
                // ms after the end, so Apply sees the window closed and reports a timeout;
                // otherwise it polls every 5000 ms. Interval keeps its last value, so once it is
                // 5000 ms, any remaining time below 5 s takes the short path. For example, 1000 ms
                // left against 1500 gives 1100, and 0 ms left gives 100.
                schedule.retry.Interval = stopInterval < schedule.retry.Interval ? stopInterval + 100 : 5000;
                schedule.retry.Start();
            }
        }

        /// <summary>
        /// Decides, for one schedule on each tick, what to do now. Inside the window it starts a
        /// recording if nothing else is recording and it is first in the queue; otherwise it queues
        /// itself. After the window it trims a running recording's length or reports a missed run,
        /// and when disabled it stops its own recording.
        /// </summary>
        protected override void Apply(DateTime now)
        {
            if (Suspend)
                return;

            // не активные расписания остались в waiting
            if(!RecSchedule.EnableSchedule)
            {
                // With scheduling turned off globally, the schedule leaves the queue and nothing
                // else runs in this pass.
                RemoveWaiting();
                return;
            }

            // активное расписание
            if (Enabled)
            {
                // Before the manager is ready, the same call is handed to GuiTransaction.Exec and
                // this pass does nothing more.
                if (!Manager.IsInitialized)
                {
                    GuiTransaction.Exec(() =>
                    {
                        Apply(now);
                    });

                    return;
                }

                var nextTime = NextStartTime;

                // The window test is half-open. With a 10:00 start and 30 min, 10:29:59 is inside
                // and 10:30:00 is not.
                if (nextTime <= now && now < nextTime + duration)
                {
                    // The busy check, the queue-head check and the start run under the same lock
                    // used by the queue operations.
                    lock (waiting)
                    {
                        // RecordControlStartDuration: already exist loaded capture material
                        // error is occurred in recording system: Control.RequestCaptureRecord return ErrorCode.EngineError

                        // 이전 녹화종료 후 2 초 이내에는 즉각 녹화할 수 없다.
                        if (elapsedRecEnd.ElapsedMilliseconds < 2000)
                        {
                            // 녹화할 수 없는 상태로 waiting
                            AddWaiting();
                            return;
                        }

                        // The flag is static, so a recording by any schedule blocks this one; the
                        // branch below then finds IsRecording false and queues this schedule.
                        if (!isRecording)
                        {
                            // An empty queue, or being its head, lets this schedule start; the
                            // others wait their turn in start-time order.
                            if (!waiting.Any() || waiting.First() == this)
                            {
                                LastTime = nextTime;

                                ScheduleEvent.Append(this, SEvent.RecStart, this.NextStopTime.TimeOfDay, this.RecordBin.FolderName + "/" + this.ClipName);

                                // The previous run's flags are kept so a late start can carry
                                // forward why the earlier attempt failed.
                                var lastResult = ResultCode;
                                ResultCode = ResultCode.Unexecuted;

                                // Each pre-start check that fails appends RecEnd with
                                // RecordCannotCapture and queues the schedule, so it is retried
                                // while the window lasts. Here the recorder's current IO terminal
                                // must match the saved one.
                                if (devR1.Config.GetInputSettings().IoTerminal != Format.IoTerminal)
                                {
                                    Trace.TraceInformation("IO mode mismatch!!!!!");
                                    ResultCode |= ResultCode.Error | ResultCode.IoModeMismatch;
                                    ScheduleEvent.Append(this, SEvent.RecEnd, devR1.Status.RecorderState, ErrorCode.RecordCannotCapture, ResultCode);
                                    AddWaiting();
                                    return;
                                }

                                var accessor = ProductSpecification.GetAccessor();
                                if (!accessor.ValidateConfiguration(typeof(InputFormat), Format.VideoInputFormat))
                                {
                                    ResultCode |= ResultCode.Error | ResultCode.InvalidSetting;
                                    ScheduleEvent.Append(this, SEvent.RecEnd, devR1.Status.RecorderState, ErrorCode.RecordCannotCapture, ResultCode);
                                    AddWaiting();
                                    return;
                                }

                                // For NDI input, the IP input of the parsed terminal must be
                                // enabled; if the terminal string does not parse, this check is
                                // skipped.
                                if (Format.VideoInputType == RecordStream.Ndi.ToAlias() && 
                                    IOTerminal.TryParse(Format.IoTerminal, out IoTerminal terminal))
                                {
                                    var config = terminal.GetConfigIpInputAccessor(ChannelType.R1);

                                    if (config.Enable.TypeValue == ToggleState.Off)
                                    {
                                        ResultCode |= ResultCode.Error | ResultCode.DisabledIpInput;
                                        ScheduleEvent.Append(this, SEvent.RecEnd, devR1.Status.RecorderState, ErrorCode.RecordCannotCapture, ResultCode);
                                        AddWaiting();
                                        return;
                                    }
                                }

                                // After the saved input settings are applied, this polls every 100
                                // ms, for up to 2 s, until the recorder reports it can capture.
                                if (UiEngine.DoFunc(() => devR1.ApplyInputSettings((Record.InputSettings)Format, false)))
                                {
                                    ScheduleEvent.Append(this, SEvent.RecFormat, Format);

                                    //! usr / cam 변경 후 capture 상태로 넘어가기 전에 Control.RecapEngine2 메시지를 보내서 실패하면 ErrorCode.RecordCannotCapture 를 반환하는 문제
                                    var sw = Stopwatch.StartNew();

                                    while (sw.ElapsedMilliseconds < 2000)
                                    {
                                        Thread.Sleep(100);

                                        if (devR1.Status.CanCapture)
                                            break;
                                    }
                                }

                                if (!devR1.Status.CanCapture)
                                {
                                    ResultCode |= ResultCode.Error | ResultCode.NoSignal;
                                    ScheduleEvent.Append(this, SEvent.RecEnd, devR1.Status.RecorderState, ErrorCode.RecordCannotCapture, ResultCode);

                                    AddWaiting();
                                    return;
                                }

                                startRecTime = DateTime.Now;
                                // The delay is measured from the window start. Beyond 5 s the run
                                // is marked StartDelayed and takes over NoSignal, DriveFull or
                                // Recording from the previous attempt. For example, with a
                                // 10:00:00 window, an earlier NoSignal failure and a start at
                                // 10:00:12, the run gets Error, StartDelayed and NoSignal.
                                startRecDelay = startRecTime - NextStartTime;

                                if (startRecDelay > TimeSpan.FromSeconds(5))
                                {
                                    ResultCode |= ResultCode.Error | ResultCode.StartDelayed;
                                    ResultCode |= lastResult & (ResultCode.NoSignal | ResultCode.DriveFull | ResultCode.Recording);
                                }

                                // Each run gets a fresh control carrying the window start and
                                // length. Handlers are attached before it becomes the recorder's
                                // control and before Start, so events raised during the start
                                // reach this schedule.
                                recControl = new Record.RecordControlStartDuration(ChannelType.R1, ClipName, nextTime, duration);
                                devR1.StatusChanged += OnStatusChanged;
                                devR1.MaterialUpdated += OnMaterialUpdated;
                                devR1.RecControl = recControl;

                                // On a failed start, the control's stop state is converted with
                                // ToResultCode, the handlers are removed and the schedule queues
                                // for another try.
                                if (!devR1.Start(recBin, recControl))
                                {
                                    ResultCode |= recControl.StopState.ToResultCode();
                                    devR1.StatusChanged -= OnStatusChanged;
                                    devR1.MaterialUpdated -= OnMaterialUpdated;
                                    ScheduleEvent.Append(this, SEvent.RecEnd, devR1.Status.RecorderState, recControl.StopState, ResultCode);

                                    AddWaiting();
                                    return;
                                }

                                ScheduleEvent.Append(this, SEvent.RecStartDelay, startRecDelay);
                            }
                        }

                        // This branch is also reached when a recording is already running for this
                        // schedule, for example after Duration changed; the control's length is
                        // updated and the schedule leaves the queue.
                        if (IsRecording)
                        {
                            RemoveWaiting();
                            recControl.Duration = duration;
                            ScheduleEvent.Append(this, SEvent.RecStop, recControl.StopTime.TimeOfDay);
                        }
                        else
                        {
                            // Adds Recording when nothing has been captured yet or the control's
                            // stop time is still ahead, then waits for a later pass.
                            if (recControl.CaptureMaterial == null || now < recControl.StopTime) 
                                ResultCode |= ResultCode.Error | ResultCode.Recording;

                            AddWaiting();
                            return;
                        }
                    }
                }
                else
                {
                    // Past the window, a running recording takes the current duration, and a
                    // schedule that was still queued is reported NotRecorded with RecTimeout.
                    var removed = RemoveWaiting();

                    if (IsRecording)
                    {
                        recControl.Duration = duration;
                        ScheduleEvent.Append(this, SEvent.RecStop, recControl.StopTime.TimeOfDay);
                    }
                    else if (removed)
                    {
                        ResultCode |= ResultCode.Error | ResultCode.NotRecorded;
                        ScheduleEvent.Append(this, SEvent.RecTimeout, recControl.StopState, ResultCode);
                    }
                }
            }
            // 비활성 스케줄
            else
            {
                // A disabled schedule stops only its own recording, and only while the device is
                // not already in STOP.
                if ((IsRecording && devR1.Status.RecorderState != DeviceState.STOP))
                {
                    ScheduleEvent.Append(this, SEvent.RecStop);
                    devR1.Stop();
                }

                RemoveWaiting();
            }

            // Reached only on paths that did not return early.
            base.Apply(now);
        }
    }

    /// <summary>
    /// Translates between device error codes, per-run flags and summary results. The flag tests run
    /// in a fixed order, so the first bit that matches decides the outcome.
    /// </summary>
    static class CodeConverter
    {
        /// <summary>
        /// Error codes not listed become a bare Error flag; RecordCannotCapture is reported as
        /// NoSignal.
        /// </summary>
        internal static ResultCode ToResultCode(this ErrorCode errCode)
        {
            switch (errCode)
            {
                case ErrorCode.Unknown:
                    return ResultCode.Unexecuted;

                case ErrorCode.Success:
                    return ResultCode.Success;

                case ErrorCode.UserCancel:
                    return ResultCode.UserCancel;

                case ErrorCode.RecordCannotCapture:
                    return ResultCode.NoSignal;

                case ErrorCode.RecordDriveFull:
                    return ResultCode.DriveFull;

                case ErrorCode.EngineError:
                    return ResultCode.EngineError;

                default:
                    return ResultCode.Error;
            }
        }

        /// <summary>
        /// Error outranks UserCancel, which outranks Success; for example, Error with UserCancel
        /// yields Failed.
        /// </summary>
        internal static ScheduleResult ToScheduleResult(this ResultCode result)
        {
            if ((result & ResultCode.Error) != 0)
                return ScheduleResult.Failed;

            if ((result & ResultCode.UserCancel) != 0)
                return ScheduleResult.UserCancel;

            if ((result & ResultCode.Success) != 0)
                return ScheduleResult.Success;

            return ScheduleResult.Unexecuted;
        }

        /// <summary>
        /// Only an exact Unexecuted maps to Unknown. After that, Success, UserCancel, NoSignal,
        /// FileDivided, BinChanged and EngineError are tested in turn, and a value with none of
        /// them, such as Error with DriveFull, gives InvalidOperation.
        /// </summary>
        internal static ErrorCode ToErrorCode(this ResultCode result)
        {
            if (result == ResultCode.Unexecuted)
                return ErrorCode.Unknown;

            if ((result & ResultCode.Success) != 0)
                return ErrorCode.Success;

            if ((result & ResultCode.UserCancel) != 0)
                return ErrorCode.UserCancel;

            if ((result & ResultCode.NoSignal) != 0)
                return ErrorCode.RecordCannotCapture;

            if ((result & ResultCode.FileDivided) != 0)
                return ErrorCode.RecordFileDivided;

            if ((result & ResultCode.BinChanged) != 0)
                return ErrorCode.RecordBinChanged;

            if ((result & ResultCode.EngineError) != 0)
                return ErrorCode.EngineError;

            return ErrorCode.InvalidOperation;
        }
    }
}
