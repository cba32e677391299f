/*
 * Builds a borderless page with a help text on top and a non-selectable four-column schedule list
 * below. The list is rebuilt from RecSchedule.ScheduleList every time the page becomes visible.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using ObmeZo;
using Resources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The schedule recording page of the 1ch recorder view: how schedules are set up (help text)
    /// and the recording schedules of the schedule file with their start, duration and state,
    /// read again each time the page is shown.
    /// </summary>
    public class FrontPanel1chViewRecorderScheduleForm : CytariaForm
    {
        private readonly CynodorLabelCtrl lblHelpInfo;
        private readonly FpListViewCtrl listViewSchedule;

        public FrontPanel1chViewRecorderScheduleForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.FromArgb(73, 73, 73);
            this.ClientSize = new Size(400, 200);

            this.lblHelpInfo = new CynodorLabelCtrl
            {
                Dock = DockStyle.Top,
                Height = 48,
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(247, 247, 247),
                Font = FrontPanelFontManager.HeadlineFont,
                Text = Resources.Str_ScheduleRec_HelpInfo,
            };
            this.listViewSchedule = new FpListViewCtrl
            {
                Dock = DockStyle.Fill,
                AutoExtensionLastColumn = true,
                CaptionVisible = false,
                ColumnHeaderVisible = true,
                HScrollBarVisible = false,
                ItemHeight = 32,
                Selectable = false,
                ItemFont = FrontPanelFontManager.ButtonFont,
            };
            this.listViewSchedule.AddColumnHeaders(new[]
            {
                new FpListViewColumnHeader("Name", 140, false),
                new FpListViewColumnHeader("Start", 150, false),
                new FpListViewColumnHeader("Duration", 90, false),
                new FpListViewColumnHeader("State", 80, true),
            });
            // The list is added before the label because docking lays out later-added controls
            // first. The label takes the top 48 pixels and the list fills the rest.
            this.Controls.Add(this.listViewSchedule);
            this.Controls.Add(this.lblHelpInfo);

            // Reloading on every show keeps the list current without a subscription to schedule
            // changes; hiding the page does nothing.
            this.VisibleChanged += (s, e) =>
            {
                if (this.Visible)
                {
                    this.UpdateSchedules();
                }
            };
        }

        private void UpdateSchedules()
        {
            // The list is cleared, then refilled sorted by start time.
            this.listViewSchedule.ClearItems();
            // A disabled schedule shows the Disabled state instead of its own, and each row's Tag
            // holds its schedule.
            this.listViewSchedule.AddItems(RecSchedule.ScheduleList
                .OrderBy(x => x.StartDateTime)
                .Select(x => new FpListViewItem(new FpListViewSubItem[]
                {
                    new FpListViewTextSubItem(x.Name),
                    new FpListViewTextSubItem(x.StartDateTime.ToString("yyyy/MM/dd HH:mm:ss")),
                    new FpListViewTextSubItem(x.DurationText),
                    new FpListViewTextSubItem(x.Enabled ? x.ScheduleState.ToString() : ScheduleState.Disabled.ToString()),
                }) { Tag = x })
                .ToArray());
        }
    }
}
