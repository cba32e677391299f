/*
 * Runs the Windows defrag command on one volume from a worker thread and shows its output in a
 * read-only text box with a progress bar. Analyze and Defragment build an argument string and
 * start DefragThread asynchronously; it picks an engine name from the drive format, starts the
 * process, and polls for exit or abort. Output lines and the final result reach the UI thread
 * through Invoke into UpdateProgress, and ChangeBtnStat toggles the buttons between running and
 * idle. _targetVolume, _cmdstr and _abortFlag are shared between the UI thread and the worker.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

using Cytaria.Config;
using Cytaria.Mainte.Utils;

namespace Cytaria.Mainte.ToolMain
{
    public partial class DefragForm : Form
    {
        /// <summary>
        /// Set on the UI thread by Abort and read by the worker's poll loop and by DefragCallback,
        /// so it is volatile.
        /// </summary>
        volatile bool _abortFlag;
        string _targetVolume = "D:";
        string _cmdstr = "";
        delegate int DefragDelegate(DefragForm frm);
        /// <summary>
        /// Created once in the constructor; BeginInvoke on it runs DefragThread off the UI thread.
        /// </summary>
        readonly DefragDelegate _dgDefrag;
        delegate int WriteLineDelegate(string outstr, string errstr);
        delegate void ChangeBtnStatDelegate(bool running);
        public DefragForm()
        { 
            InitializeComponent();

            // Runs after InitializeComponent so the resource strings replace the designer's fixed
            // button texts.
            LoadResources();
            _dgDefrag = new DefragDelegate(DefragThread);
        }
        private void LoadResources()
        {
            this.Text = Properties.Resources.UI_Defrag_caption;
            btnAnalyze.Text = Properties.Resources.UI_Defrag_btnAnalyze;
            btnAbort.Text = Properties.Resources.UI_Defrag_btnAbort;
            btnDefrag.Text = Properties.Resources.UI_Defrag_btnDefrag;
            btnClose.Text = Properties.Resources.UI_Defrag_btnClose;
        }
        public void SetTargetVolume(string s)
        {
            _targetVolume = s;
        }
        public string GetTargetVolume()
        {
            return _targetVolume;
        }
        private void DefragForm_Load(object sender, EventArgs e)
        {
            // Replaces any value given to SetTargetVolume before loading, e.g. "D:\" becomes "D:".
            _targetVolume = ConfigCls.staticConfig.mediaDrive.TrimEnd(Path.DirectorySeparatorChar);
            this.Text += " (" + _targetVolume + ")";
            _abortFlag = false;
            btnAbort.Enabled = false;
            progressBar1.Style = ProgressBarStyle.Blocks; 
            progressBar1.Value = progressBar1.Minimum;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

   
        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            DefragStart("-a"); //-a:Analyze only
        }
        private void btnDefrag_Click(object sender, EventArgs e)
        {
            DefragStart("-v -w -x -u"); // -v:Verbose output. -w:Absorb remaining pockets of free space. -x:Free space reorganization only. -u:printout some informations.
        }
        private void DefragStart(string args)
        {
            _abortFlag = false;
            progressBar1.Value = progressBar1.Minimum;

            // For example "D:" with Analyze gives "D: -a".
            _cmdstr = string.Format("{0} {1}", _targetVolume, args);
            Trace.TraceInformation("DefagSatrt:cmd arg <{0}>", _cmdstr);
            try
            {
                // The delegate itself is passed as state so DefragCallback can call EndInvoke on
                // it.
                _dgDefrag.BeginInvoke(this, new AsyncCallback(DefragCallback), _dgDefrag);
                ChangeBtnStat(true);
            }
            catch (Exception e)
            {
                Trace.TraceError(e.Message);
                ChangeBtnStat(false);
            }
        }
        private void btnAbort_Click(object sender, EventArgs e)
        {
            // Only raises the flag; the worker's loop notices it within about 100 ms and kills the
            // process.
            _abortFlag = true;
            UpdateProgress("\r\n-- aborting...", "");
        }
        int DefragThread(DefragForm p)
        {
            // The worker thread gets the configured UI culture so resource messages built here
            // match the rest of the tool.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(ConfigCls.GetCultureString()); //culture info.

            try
            {
                // DriveInfo is given the bare letter, e.g. "D:" becomes "D".
                DriveInfo di = new DriveInfo(p._targetVolume.TrimEnd(':'));
                string exeFilename;
                // The chosen name is used only after defrag exits, to find and kill leftover
                // processes of that name.
                if (di.DriveFormat.Equals("NTFS",StringComparison.CurrentCultureIgnoreCase))
                    exeFilename = "dfrgntfs";
                else if (di.DriveFormat.Contains("FAT"))
                    exeFilename = "dfrgfat";
                else
                {
                    Trace.TraceError("DefragThread:Drive<{0}> format<{1}>?", p._targetVolume, di.DriveFormat);
                    try
                    {
                        string msg = string.Format(Properties.Resources.ERR_DEFRAGDRIVEFORMAT, p._targetVolume, di.DriveFormat);
                        WriteLineDelegate myDelegate = new WriteLineDelegate(p.UpdateProgress);
                        Invoke(myDelegate, new object[] { msg, "" });
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError("DefragThread:Format Error Out Exception:{0}", e.Message);
                    }
                    // Returns before any process starts; the callback still reports finished and
                    // re-enables the buttons.
                    return -1;
                }

                ProcessStartInfo psi = new ProcessStartInfo("defrag")
                {
                    CreateNoWindow = true, // don't show a console window
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    Arguments = p._cmdstr
                };
                // Under Windows file system redirection a 32-bit process sees SysWOW64 as System;
                // the SysNative alias reaches the 64-bit defrag when it exists.
                var winPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"..\SysNative");
                if (Directory.Exists(winPath))
                {
                    psi.FileName = Path.Combine(winPath, psi.FileName);
                }
                Process ps = new Process()
                {
                    StartInfo = psi,
                };
                ps.OutputDataReceived += new DataReceivedEventHandler(ps_OutputDataReceived);
                ps.Start();
                // From here each output line is raised on a different thread into
                // ps_OutputDataReceived.
                ps.BeginOutputReadLine();
                // Polls at a short interval so an abort takes effect quickly. Kill is called
                // only once, and the loop then waits for the process to exit.
                bool killRequested = false;
                while (!ps.WaitForExit(100))
                {
                    //キャンセル
                    if (p._abortFlag && !killRequested)
                    {
                        killRequested = true;
                        ps.Kill();
                    }
                }
                System.Threading.Thread.Sleep(100);
                // Kills every running process with the engine name chosen from the drive format
                // and waits for each to exit.
                foreach (Process kEngine in Process.GetProcessesByName(exeFilename))
                {
                    Trace.TraceInformation("Kill Engine<{0}>", kEngine.ProcessName);
                    kEngine.Kill();
                    kEngine.WaitForExit();
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("DefragThread:process start failed.<{0}>", e.Message);
                WriteLineDelegate myDelegate = new WriteLineDelegate(p.UpdateProgress);
                // Failures such as an unreadable drive or a failed start are shown in the text box
                // and reported as -2.
                Invoke(myDelegate, new object[] { e.Message, "" });
                return -2;
            }
            return 0;
        }
        /// <summary>
        /// Data is null or empty for blank lines and at end of stream; those are skipped.
        /// </summary>
        void ps_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.Data))
            {
                try
                {
                    Trace.TraceInformation("ps_OutputDataReceived:<{0}>", e.Data);
                    // スレッドセーフでテキストボックスに書き出す
                    WriteLineDelegate myDelegate = new WriteLineDelegate(UpdateProgress);
                    Invoke(myDelegate, new object[] { e.Data, "" });
                }
                catch (Exception ex)
                {
                    Trace.TraceError("ps_OutputDataReceived:{0}", ex.Message);
                }
            }
        }
        /// <summary>
        /// Runs on a pool thread after DefragThread returns, so every UI change goes through
        /// Invoke.
        /// </summary>
        private void DefragCallback(IAsyncResult ar)
        {
            Thread.Sleep(100);
            DefragDelegate d = (DefragDelegate)ar.AsyncState;
            int ret = d.EndInvoke(ar);
            Trace.TraceInformation("DefragThread result:{0}", ret);
            WriteLineDelegate myDelegate = new WriteLineDelegate(UpdateProgress);
            // The message depends only on the abort flag, not on the return code, so -1 and -2
            // also end with the finished text.
            Invoke(myDelegate, new object[] { _abortFlag ? "\r\n-- Canceled by user operation.\r\n" : "\r\n-- Finished.\r\n", "" });
            ChangeBtnStatDelegate myDgBtnStat = new ChangeBtnStatDelegate(ChangeBtnStat);
            Invoke(myDgBtnStat, new object[] { false });
        }
        /// <summary>
        /// Always runs on the UI thread through Invoke; the return value is only the total length
        /// written.
        /// </summary>
        int UpdateProgress(string outstr, string errstr)
        {
            try
            {
                // 受け取った情報をテキストボックスに出力
                if (outstr.Length > 0)
                {
                    if (outstr.Contains("complete"))
                    {
                        // For a line such as "Pass 1: 42% complete" the tokens are split on spaces
                        // and "42%" becomes 42 for the bar.
                        var per = outstr.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).First(s => s.EndsWith("%"));
                        if (per != null)
                            progressBar1.Value = Convert.ToInt32(per.Substring(0,per.Length - 1));
                        // A 0% line starts a new progress line; later percentages replace the
                        // previous line instead of piling up.
                        if (!outstr.Contains(" 0%"))
                        {
                            var strTemp = tbOutput.Text;
                            // With "A\r\nB 5% complete\r\n" the first cut drops the trailing
                            // "\r\n", and the second keeps through the "\r\n" after A, leaving
                            // "A\r\n".
                            strTemp = strTemp.Substring(0, strTemp.LastIndexOf('\r'));
                            strTemp = strTemp.Substring(0, strTemp.LastIndexOf('\r')+2);
                            tbOutput.Text = strTemp;
                        }
                        tbOutput.AppendText(outstr);
                        tbOutput.AppendText("\r\n");
                    }
                    else
                    {
                        // Any line without "complete" resets the bar, so it shows only the current
                        // progress line.
                        progressBar1.Value = 0;
                        tbOutput.AppendText(outstr);
                        tbOutput.AppendText("\r\n");
                    }
                }
                if (errstr.Length > 0)
                {
                    tbOutput.AppendText(errstr);
                    tbOutput.AppendText("\r\n");
                }

            }
            catch (Exception e)
            {
                // Errors are only traced; the caret still moves to the end below.
                Trace.TraceError(e.Message);
            }

            tbOutput.SelectionStart = tbOutput.TextLength;
            tbOutput.ScrollToCaret();
            return outstr.Length + errstr.Length;
        }
        /// <summary>
        /// While running, Close is disabled too and the designer hides the control box, so the form
        /// cannot close until the worker finishes.
        /// </summary>
        void ChangeBtnStat(bool running)
        {
            if (running)
            {
                progressBar1.Style = ProgressBarStyle.Continuous;
                btnAnalyze.Enabled = false;
                btnDefrag.Enabled = false;
                btnAbort.Enabled = true;
                btnClose.Enabled = false;
            }
            else
            {
                // Returns the bar to the idle look that DefragForm_Load also sets.
                progressBar1.MarqueeAnimationSpeed = 0;
                progressBar1.Style = ProgressBarStyle.Blocks;
                progressBar1.Value = progressBar1.Minimum;

                btnAnalyze.Enabled = true;
                btnDefrag.Enabled = true;
                btnAbort.Enabled = false;
                btnClose.Enabled = true;
            }
            return;
        }
    }
}
