using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Schedule;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable
{
    /// <summary>
    /// Recorder edit area of the live schedule mode (R1 only): the timed recordings of
    /// RecSchedule.ScheduleList with their start, end and state, and the buttons to add, edit and
    /// delete one (WsScheduleRecItemMainForm) and to see the results of past runs
    /// (WsScheduleRecResultsForm). Recordings are started by the schedule, never by the Rec button;
    /// the list and the states are refreshed every second.
    /// </summary>
    public partial class WorkstationRecorderEditableLiveScheduleForm : CytariaForm, IRecordEditableForm
    {
        private readonly WorkstationRecorderMainForm m_parentRecorderMainForm;

        private bool m_ctrlsEnabled = true;

        /// <summary>
        /// Init WorkstationRecorderEditableLiveScheduleForm class.
        /// </summary>
        public WorkstationRecorderEditableLiveScheduleForm(WorkstationRecorderMainForm parent)
        {
            InitializeComponent();

            m_parentRecorderMainForm = parent ?? throw (new ArgumentNullException());

            columnScheduleName.Text = Resources.Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnScheduleName;
            columnStartDate.Text = Resources.Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnStartDate;
            columnStartTime.Text = Resources.Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnStartTime;
            columnEndTime.Text = Resources.Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnEndTime;
            columnStatus.Text = Resources.Str_WorkstationRecorderEditableLiveScheduleForm_listViewSchedule_ColumnStatus;
            buttonAdd.Text = Resources.Str_WorkstationRecorderEditableLiveScheduleForm_buttonAdd;
            buttonEdit.Text = Resources.Str_WorkstationRecorderEditableLiveScheduleForm_buttonEdit;
            buttonDelete.Text = Resources.Str_WorkstationRecorderEditableLiveScheduleForm_buttonDelete;
            buttonResult.Text = Resources.Str_WorkstationRecorderEditableLiveScheduleForm_buttonResult;

            RefreshScheduleList();
        }

        private ChannelType Channel
        {
            get { return m_parentRecorderMainForm?.RecorderDev?.Channel ?? ChannelType.R1; }
        }

        #region schedule list

        /// <summary>
        /// The schedule of the selected row, or null.
        /// </summary>
        public RecSchedule SelectedSchedule
        {
            get
            {
                var lv = listViewSchedule;
                return lv.SelectedItems.Count > 0 ? lv.SelectedItems[0].Tag as RecSchedule : null;
            }
        }

        /// <summary>
        /// Text of a schedule's state in the Status column.
        /// </summary>
        public static string GetScheduleStateText(ScheduleState state)
        {
            switch (state)
            {
                case ScheduleState.Waiting: return Resources.Str_ScheduleRec_Status_State_Waiting;
                case ScheduleState.Recording:
                case ScheduleState.Stopping: return Resources.Str_ScheduleRec_Status_State_Recording;
                case ScheduleState.RecordRetry: return Resources.Str_ScheduleRec_Status_State_Retrying;
                case ScheduleState.Truncated: return Resources.Str_ScheduleRec_Status_State_Truncated;
                case ScheduleState.Invalid: return Resources.Str_ScheduleRec_Status_State_Invalid;
                case ScheduleState.End: return Resources.Str_ScheduleRec_Status_State_End;
                default: return Cytaria.Resource.Common.Resources.Str_Disabled;
            }
        }

        /// <summary>
        /// The texts of one row: name, start date, start time, end time, state.
        /// </summary>
        public static string[] GetRowTexts(RecSchedule schedule)
        {
            var start = schedule.StartDateTime;
            var end = start + schedule.Duration;
            return new[]
            {
                schedule.Name ?? string.Empty,
                start.ToString("yyyy/MM/dd"),
                start.ToString("HH:mm:ss"),
                end.ToString("HH:mm:ss"),
                GetScheduleStateText(schedule.ScheduleState),
            };
        }

        /// <summary>
        /// Rebuilds the rows from RecSchedule.ScheduleList, keeping the selection.
        /// </summary>
        public void RefreshScheduleList()
        {
            var selected = SelectedSchedule;
            List<RecSchedule> schedules = RecSchedule.ScheduleList;
            listViewSchedule.BeginUpdate();
            try
            {
                // Rows are updated in place while the list is the same, so the selection and the
                // scroll position stay put on the one-second refresh.
                bool same = listViewSchedule.Items.Count == schedules.Count
                    && schedules.Select((s, i) => listViewSchedule.Items[i].Tag == s).All(b => b);
                if (!same)
                {
                    listViewSchedule.Items.Clear();
                    foreach (var schedule in schedules)
                    {
                        var item = new ListViewItem(GetRowTexts(schedule)) { Tag = schedule };
                        listViewSchedule.Items.Add(item);
                        item.Selected = schedule == selected;
                    }
                }
                else
                {
                    for (int i = 0; i < schedules.Count; i++)
                    {
                        var texts = GetRowTexts(schedules[i]);
                        var item = listViewSchedule.Items[i];
                        for (int c = 0; c < texts.Length; c++)
                        {
                            if (item.SubItems[c].Text != texts[c])
                                item.SubItems[c].Text = texts[c];
                        }
                    }
                }
            }
            finally
            {
                listViewSchedule.EndUpdate();
            }
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            var selected = SelectedSchedule;
            bool isRecording = selected != null
                && (selected.ScheduleState == ScheduleState.Recording || selected.ScheduleState == ScheduleState.Stopping);
            buttonAdd.Enabled = m_ctrlsEnabled;
            buttonEdit.Enabled = m_ctrlsEnabled && selected != null;
            buttonDelete.Enabled = m_ctrlsEnabled && selected != null && !isRecording;
            buttonResult.Enabled = m_ctrlsEnabled;
        }

        private void listViewSchedule_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void listViewSchedule_DoubleClick(object sender, EventArgs e)
        {
            if (buttonEdit.Enabled)
                buttonEdit_Click(sender, e);
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (Visible)
                RefreshScheduleList();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            using (var dialog = new WsScheduleRecItemMainForm())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                var schedule = new RecSchedule();
                AfxGetApp.Schedule.SaveRecSchedule(schedule, dialog.GetSchedule());
                RecSchedule.ScheduleList.Add(schedule);
                AfxGetApp.Schedule.SaveRecScheduleList();
            }
            RefreshScheduleList();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            var schedule = SelectedSchedule;
            if (schedule == null)
                return;
            using (var dialog = new WsScheduleRecItemMainForm())
            {
                dialog.SetDefaultSchedule(schedule);
                // A schedule that is recording keeps its start and format: only its end and name
                // can change.
                dialog.EditLimitMode = schedule.ScheduleState == ScheduleState.Recording;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                AfxGetApp.Schedule.SaveRecSchedule(schedule, dialog.GetSchedule());
                AfxGetApp.Schedule.SaveRecScheduleList();
            }
            RefreshScheduleList();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            var schedule = SelectedSchedule;
            if (schedule == null)
                return;
            if (MessageBox.Show(this, schedule.Name, Resources.Str_ScheduleRec_Confirm_Caption,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            schedule.Enabled = false;
            RecSchedule.ScheduleList.Remove(schedule);
            AfxGetApp.Schedule.SaveRecScheduleList();
            RefreshScheduleList();
        }

        private void buttonResult_Click(object sender, EventArgs e)
        {
            using (var dialog = new WsScheduleRecResultsForm())
            {
                dialog.ShowDialog(this);
            }
        }

        #endregion

        #region IRecordEditableForm

        public void UpdateAtRecStart(int materialID)
        {
            RefreshScheduleList();
        }

        public void UpdateAtRecStop()
        {
            RefreshScheduleList();
        }

        public void UpdateAtEject()
        {
            RefreshScheduleList();
        }

        /// <summary>
        /// Called by the recorder form when the record settings of the channel changed.
        /// </summary>
        public void UpdateByRecordSettings()
        {
            RefreshScheduleList();
        }

        public void UpdateRecordSettings()
        {
            RefreshScheduleList();
        }

        public void SetCtrlsEnable(bool isEnabled)
        {
            m_ctrlsEnabled = isEnabled;
            listViewSchedule.Enabled = isEnabled;
            UpdateButtons();
        }

        /// <summary>
        /// The schedule has no mark in/out.
        /// </summary>
        public void UpdateMarkInOut(TimeCode markInTC, TimeCode markOutTC)
        {
        }

        /// <summary>
        /// A scheduled recording has its length, so the Rec button shows the fixed-length image.
        /// </summary>
        public RecButtonType GetRecButtonType()
        {
            return RecButtonType.FixedLength;
        }

        /// <summary>
        /// Recordings are started by the schedule only.
        /// </summary>
        public bool GetRecEnable()
        {
            return false;
        }

        public bool IsFixedLengthRec()
        {
            return true;
        }

        /// <summary>
        /// The length of the schedule that is recording now, or null when none is.
        /// </summary>
        public TimeCode GetRecDuration()
        {
            var recording = RecSchedule.ScheduleList.FirstOrDefault(s => s.ScheduleState == ScheduleState.Recording);
            if (recording == null)
                return null;
            var baseTc = m_parentRecorderMainForm?.GetBaseTimeCode();
            return baseTc?.New((long)Math.Round(recording.Duration.TotalSeconds * (double)baseTc.FrameRate));
        }

        #endregion
    }
}
