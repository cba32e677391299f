/*
 * Shows one of three log files in a list, keeps only lines at or above a chosen level, and saves
 * the shown lines to a file. The radio buttons and the level combo set m_logType and m_logLevel.
 * Each change rereads the whole file through UpdateLogList, which chains GetLogFilePath, ReadLines
 * and FilterLines and then scrolls to the last line. A line's level comes from its first bracketed
 * word, which Rank maps onto the viewer's LogLevel order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Log
{
    /// <summary>
    /// ログ表示画面
    /// Shows the process, operation or schedule log, filtered down to a level, and saves what it
    /// shows to a file.
    /// </summary>
    public partial class WorkstationToolLogViewForm : CynodorDialogWindow
    {
        /// <summary>The logs the viewer shows (the process log is the one the error icon watches).</summary>
        public enum LogType
        {
            Process,
            Operation,
            Schedule,
        }

        /// <summary>The lowest level shown; None shows every line.</summary>
        public enum LogLevel
        {
            /// <summary>
            /// The order matters: levels are compared as integers, and the combo items are added in
            /// this same order, so SelectedIndex equals the value.
            /// </summary>
            None,
            Debug,
            Information,
            Warning,
            Error,
        }

        /// <summary>"[Warn]" in "2024/01/02 10:11:12 [Warn] text" (format "%d %t [%l] %s").</summary>
        private static readonly Regex LevelPattern = new Regex(@"\[(\w+)\]");

        private LogType m_logType;
        private LogLevel m_logLevel;

        /// <summary>
        /// Defaults to the process log with every line shown.
        /// </summary>
        public WorkstationToolLogViewForm() : this(LogType.Process, LogLevel.None)
        {
        }

        public WorkstationToolLogViewForm(LogType logType, LogLevel logLevel)
        {
            InitializeComponent();

            this.Text = Resources.Str_ToolLogViewForm_WindowText;
            this.labelDescription.Text = Resources.Str_ToolLogViewForm_LabelDescription;
            this.radioProcessLog.Text = Resources.Str_ToolLogViewForm_RadioProcessLog;
            this.radioOperationLog.Text = Resources.Str_ToolLogViewForm_RadioOperationLog;
            this.radioScheduleLog.Text = Resources.Str_ToolLogViewForm_RadioScheduleLog;
            this.buttonExport.Text = Resources.Str_ToolLogViewForm_buttonExport;
            this.buttonClose.Text = Resource.Common.Resources.Str_Common_BtnClose;
            this.comboLevel.Items.AddRange(new object[]
            {
                Resources.Str_ToolLogViewForm_MenuDefault,
                Resources.Str_ToolLogViewForm_MenuDebug,
                Resources.Str_ToolLogViewForm_MenuInformation,
                Resources.Str_ToolLogViewForm_MenuWarning,
                Resources.Str_ToolLogViewForm_MenuError,
            });

            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;

            m_logType = logType;
            m_logLevel = logLevel;
            // The radios and the combo are set before their handlers are attached, so construction
            // triggers no reload; the first load happens in OnLoad.
            this.radioProcessLog.Checked = logType == LogType.Process;
            this.radioOperationLog.Checked = logType == LogType.Operation;
            this.radioScheduleLog.Checked = logType == LogType.Schedule;
            this.comboLevel.SelectedIndex = (int)logLevel;

            this.radioProcessLog.CheckedChanged += OnLogTypeChanged;
            this.radioOperationLog.CheckedChanged += OnLogTypeChanged;
            this.radioScheduleLog.CheckedChanged += OnLogTypeChanged;
            this.comboLevel.SelectedIndexChanged += (s, e) =>
            {
                // Math.Max turns the -1 index of an empty selection into None.
                m_logLevel = (LogLevel)Math.Max(0, this.comboLevel.SelectedIndex);
                UpdateLogList();
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UpdateLogList();
        }

        /// <summary>The file the log is written to.</summary>
        public static string GetLogFilePath(LogType logType)
        {
            string path;
            switch (logType)
            {
                case LogType.Operation:
                    path = Third.Config.Logger.Operation.RotateFileWriter.FilePath.Value;
                    break;
                case LogType.Schedule:
                    path = Third.Config.Logger.Schedule.RotateFileWriter.FilePath.Value;
                    break;
                default:
                    path = Third.Config.Logger.Process.RotateFileWriter.FilePath.Value;
                    break;
            }
            // A missing configured path becomes an empty string, and environment variables in the
            // configured path are expanded.
            return Environment.ExpandEnvironmentVariables(path ?? "");
        }

        /// <summary>
        /// The lines at level or above. A line without a level of its own (a continued message)
        /// goes with the line before it.
        /// </summary>
        public static List<string> FilterLines(IEnumerable<string> lines, LogLevel level)
        {
            var result = new List<string>();
            // keep starts true, so lines before the first level marker are kept; after that it
            // carries the last decision. For example, at level Warning the lines "[Info] a", "b",
            // "[Warn] c", "d" set keep to false, false, true, true, and only the last two are
            // kept.
            bool keep = true;
            foreach (var line in lines)
            {
                var match = LevelPattern.Match(line);
                if (match.Success)
                {
                    // Only the first bracketed word counts. A line whose first bracket is not a
                    // known level name ranks as None, so it is kept only when the level is None.
                    keep = Rank(match.Groups[1].Value) >= (int)level;
                }
                if (keep)
                {
                    result.Add(line);
                }
            }
            return result;
        }

        /// <summary>The viewer level a log level name belongs to.</summary>
        private static int Rank(string levelName)
        {
            Cytaria.Log.Level.LevelType type;
            // Parsing ignores case, so "WARN" and "warn" both match Warn.
            if (!Enum.TryParse(levelName, true, out type))
            {
                return (int)LogLevel.None;
            }
            switch (type)
            {
                case Cytaria.Log.Level.LevelType.Trace:
                case Cytaria.Log.Level.LevelType.Debug:
                    return (int)LogLevel.Debug;
                case Cytaria.Log.Level.LevelType.Info:
                case Cytaria.Log.Level.LevelType.Message:
                    return (int)LogLevel.Information;
                case Cytaria.Log.Level.LevelType.Warn:
                    return (int)LogLevel.Warning;
                case Cytaria.Log.Level.LevelType.Error:
                case Cytaria.Log.Level.LevelType.Fatal:
                    return (int)LogLevel.Error;
                // Level names with no viewer band count as None.
                default:
                    return (int)LogLevel.None;
            }
        }

        /// <summary>
        /// A missing file yields no lines, which leaves the list empty and Export disabled.
        /// </summary>
        private static IEnumerable<string> ReadLines(string path)
        {
            if (!File.Exists(path))
            {
                return Enumerable.Empty<string>();
            }
            // The writer keeps the file open, so it is read with sharing.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            using (var reader = new StreamReader(stream))
            {
                // All lines are collected before the using blocks close the reader, since a lazy
                // sequence would be read after disposal.
                var lines = new List<string>();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lines.Add(line);
                }
                return lines;
            }
        }

        private void UpdateLogList()
        {
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                // BeginUpdate holds off redraws while the whole file is added.
                this.listLog.BeginUpdate();
                this.listLog.Items.Clear();
                // A read failure is logged and the list stays empty; EndUpdate still runs
                // afterwards.
                try
                {
                    this.listLog.Items.AddRange(FilterLines(ReadLines(GetLogFilePath(m_logType)), m_logLevel).ToArray<object>());
                }
                catch (IOException ex)
                {
                    Third.Common.Logger.Process.Warn("WorkstationToolLogViewForm: " + ex.Message);
                }
                this.listLog.EndUpdate();
                if (this.listLog.Items.Count > 0)
                {
                    // Setting TopIndex to the last item scrolls to the newest entries at the end
                    // of the file.
                    this.listLog.TopIndex = this.listLog.Items.Count - 1;
                }
                this.buttonExport.Enabled = this.listLog.Items.Count > 0;
            }
        }

        private void OnLogTypeChanged(object sender, EventArgs e)
        {
            var radio = sender as RadioButton;
            // Unchecking a radio also raises CheckedChanged. Only the newly checked one reloads,
            // so a switch reads the file once.
            if (radio == null || !radio.Checked)
            {
                return;
            }
            m_logType = radio == this.radioOperationLog ? LogType.Operation
                      : radio == this.radioScheduleLog ? LogType.Schedule
                      : LogType.Process;
            UpdateLogList();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("WorkstationToolLogViewForm::buttonExport_Click()");
            using (var dialog = new SaveFileDialog())
            {
                // The suggested name is the log's own file name.
                dialog.FileName = Path.GetFileName(GetLogFilePath(m_logType));
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Writes the filtered lines as shown, not the whole log file.
                File.WriteAllLines(dialog.FileName, this.listLog.Items.Cast<object>().Select(x => x.ToString()));
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("WorkstationToolLogViewForm::buttonClose_Click()");
            this.Close();
        }
    }
}
