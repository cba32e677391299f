/*
 * Launches chkdsk on the configured data drive and streams its output into the form. Load derives
 * the volume. Start builds the switches from the two options and starts chkdsk with standard input
 * and output redirected. Each output line is passed to the UI thread and appended; a "(Y/N)"
 * prompt is answered on standard input. ChangeBtnStat locks Start, Close and the options while the
 * process runs, and the Exited handler unlocks them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// Runs chkdsk on the media drive and shows its output. Fix errors adds /F, Recover adds /R;
    /// when chkdsk asks whether to force a dismount of the drive in use, the user answers.
    /// </summary>
    public partial class ChkDskForm : Form
    {
        /// <summary>
        /// Replaced in ChkDskForm_Load; "D:" only holds until then.
        /// </summary>
        string _targetVolume = "D:";
        Process _process;

        public ChkDskForm()
        {
            InitializeComponent();

            LoadResources();
        }

        private void LoadResources()
        {
            this.Text = Properties.Resources.UI_ChkDsk_Caption;
            groupBox1.Text = Properties.Resources.UI_ChkDsk_groupBox1;
            chkFixErr.Text = Properties.Resources.UI_ChkDsk_chkFixErr;
            chkRecovery.Text = Properties.Resources.UI_ChkDsk_chkRecovery;
            btnStart.Text = Properties.Resources.UI_ChkDsk_btnStart;
            btnAbort.Text = Properties.Resources.UI_ChkDsk_btnAbort;
            btnClose.Text = Properties.Resources.UI_ChkDsk_btnClose;
        }

        private void ChkDskForm_Load(object sender, EventArgs e)
        {
            // As the defragmentation: the drive of the media, "D:\" given as "D:".
            _targetVolume = ConfigCls.staticConfig.mediaDrive.TrimEnd(Path.DirectorySeparatorChar);
            this.Text += " (" + _targetVolume + ")";
            ChangeBtnStat(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Example: volume "D:" with both boxes checked gives "D: /F /R"; with neither, just
            // "D:".
            string args = _targetVolume + (chkFixErr.Checked ? " /F" : "") + (chkRecovery.Checked ? " /R" : "");
            Trace.TraceInformation("ChkDsk:cmd arg <{0}>", args);
            tbOutput.Clear();
            try
            {
                // UseShellExecute must be false for the redirections to work, and
                // EnableRaisingEvents must be true or Exited is never raised.
                _process = new Process
                {
                    StartInfo = new ProcessStartInfo("chkdsk", args)
                    {
                        CreateNoWindow = true,
                        RedirectStandardInput = true,
                        RedirectStandardOutput = true,
                        UseShellExecute = false,
                    },
                    EnableRaisingEvents = true,
                };
                _process.OutputDataReceived += ps_OutputDataReceived;
                // Exited is raised off the UI thread, so the UI update goes through BeginInvoke.
                _process.Exited += (s, ev) =>
                {
                    // Waits for the rest of the output as well.
                    _process.WaitForExit();
                    BeginInvoke(new Action(() =>
                    {
                        WriteLine("\r\n-- Finished.");
                        ChangeBtnStat(false);
                    }));
                };
                _process.Start();
                // Asynchronous reading can only begin after Start.
                _process.BeginOutputReadLine();
                ChangeBtnStat(true);
            }
            catch (Exception ex)
            {
                Trace.TraceError("ChkDsk:process start failed.<{0}>", ex.Message);
                WriteLine(ex.Message);
                ChangeBtnStat(false);
            }
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            WriteLine("\r\n-- aborting...");
            try
            {
                // Throws if chkdsk has already exited; the error is only traced.
                _process.Kill();
            }
            catch (Exception ex)
            {
                Trace.TraceError("ChkDsk:abort {0}", ex.Message);
            }
        }

        void ps_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // A null line marks the end of the output stream.
            if (e.Data == null)
            {
                return;
            }
            Trace.TraceInformation("ps_OutputDataReceived:<{0}>", e.Data);
            // Invoke blocks the reader thread until the prompt is answered, so no further lines
            // are handled before the reply is sent.
            Invoke(new Action(() =>
            {
                WriteLine(e.Data);
                // The drive is in use: chkdsk asks before it dismounts it.
                if (e.Data.Contains("(Y/N)"))
                {
                    bool yes = DialogResult.Yes == MessageBox.Show(this, Properties.Resources.ASK_FORCEDISMOUNT, Properties.Resources.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // chkdsk reads the answer from the redirected standard input.
                    _process.StandardInput.WriteLine(yes ? "Y" : "N");
                }
            }));
        }

        void WriteLine(string line)
        {
            tbOutput.AppendText(line + "\r\n");
            // Moving the caret to the end makes ScrollToCaret show the newest line.
            tbOutput.SelectionStart = tbOutput.TextLength;
            tbOutput.ScrollToCaret();
        }

        void ChangeBtnStat(bool running)
        {
            btnStart.Enabled = !running;
            groupBox1.Enabled = !running;
            btnAbort.Enabled = running;
            btnClose.Enabled = !running;
        }
    }
}
