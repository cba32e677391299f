/*
 * Starts the program as a single instance, routes unhandled exceptions from the UI thread, other
 * threads and tasks to the logs, starts the content, channel and remote-control managers, and then
 * runs a message loop. The application context chooses from the screen count and command-line
 * switches which screens carry the front-panel and workstation windows, whether each window
 * exists, and the input mode. As displays change, it keeps the workstation window on a screen
 * other than the front panel's. When the loop ends, the channel engine is terminated and the mutex
 * is released.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Third.Common.Application;
using Third.Config;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.FrontPanel;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.UI.FrontPanel;
using GuiSelectMode = Cytaria.UI.Graphics.GuiSelectMode;

namespace Cytaria
{
    internal static class Program
    {
        /// <summary>
        /// Kept in a static field for the whole run, so the held mutex stays referenced until
        /// `Main` releases it.
        /// </summary>
        private static Mutex _mutexObject;
        /// <summary>
        /// Name of the single-instance mutex. The `Global\` prefix added below makes it one mutex
        /// for all sessions on the machine, not one per session.
        /// </summary>
        private static string _strAppConstName = "appCytariaName";

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            var os = Environment.OSVersion;

            if((os.Platform == PlatformID.Win32NT) && (os.Version.Major >= 5))
            {
                _strAppConstName = @"Global\" + _strAppConstName;
            }

            // 二重起動の防止
            try
            {
                // Created without ownership; ownership is taken by `WaitOne` below. A creation
                // failure raised as an `ApplicationException` ends the program before any window
                // exists.
                _mutexObject = new Mutex(false, _strAppConstName);
            }
            catch (ApplicationException)
            {
                return;
            }

            // A zero timeout does not wait. False means another instance already owns the mutex,
            // so this one exits silently.
            if (_mutexObject.WaitOne(0, false) == false)
            {
                return;
            }

            // Must come before the context is built, because its constructor reads the automation,
            // screen-swap, remote-desktop and startup-side switches.
            CytariaEnvironment.CytariaCommandLine.Parse(Environment.GetCommandLineArgs()); 

            // These calls and `SetUnhandledExceptionMode` must run before the first window is
            // created, or Windows Forms throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += ApplicationThreadException;
            // With `CatchException`, an exception on the UI thread goes to
            // `ApplicationThreadException` and the message loop keeps running.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Only logs exceptions from other threads; the runtime still ends the process for
            // them.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;

            Win32Api.SetProcessShutdownParameters(0x3ff, 1);

            // What the windows work on, started once before them (the settings store and the log
            // start themselves at their first use): the content database, with the clips a stop
            // left recording put right; the channels on the board (with the record schedule); the
            // remote-control servers, each on as its settings say.
            Cytaria.Contents.Manager.Instance.InitializeContentsManager(true);
            Cytaria.UI.Manager.Instance.Initialize();
            Cytaria.UI.Remote.Manager.Instance.Enabled = true;
          
            // Blocks until the front-panel form, set as `MainForm`, closes. If no front-panel form
            // was created, `MainForm` is null and the loop runs until something calls
            // `ExitThread`.
            Application.Run(new CytariaApplicationContext()); 

            // The channels' engine ends with the windows: its notifier threads would keep the
            // process running.
            Cytaria.UI.Manager.Instance.Terminate();

            if (_mutexObject != null)
            {
                // `ReleaseMutex` must run on the thread that acquired the mutex, which is this one
                // since `WaitOne` ran in `Main`.
                _mutexObject.ReleaseMutex();
                _mutexObject.Close();
            }
        }

        /// <summary>
        /// Writes the message to the process log and the full exception to the trace log; the
        /// handler does nothing else with it.
        /// </summary>
        private static void TaskSchedulerOnUnobservedTaskException(object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs e)
        {
            Third.Common.Logger.Process.Error($@"Caught unobserved task exception: { e.Exception.Message }");
            Third.Common.Logger.Trace.Process.Error(e.Exception);
        }

        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Third.Common.Logger.Process.Error("Caught unhandled exception: {0}", e.Exception.Message);
            Third.Common.Logger.Trace.Process.Error(e.Exception);
        }

        /// <summary>
        /// Reached for exceptions that `CatchException` does not cover. The log entries are written
        /// before the process ends.
        /// </summary>
        static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Third.Common.Logger.Process.Error("Caught unhandled exception: {0}", ((Exception)e.ExceptionObject).Message);
            Third.Common.Logger.Trace.Process.Error((Exception)e.ExceptionObject);
        }
    }

    /// <summary>
    /// Builds and places both windows in its constructor. Afterwards it reacts to display changes
    /// and session end.
    /// </summary>
    public class CytariaApplicationContext : ApplicationContext
    {
        /// <summary>
        /// Static lock so that overlapping display-change notifications are handled one at a time.
        /// </summary>
        private static readonly Object SyncObject = new Object();
        /// <summary>
        /// Both fields are set only in the constructor, and either stays null when its side is off;
        /// the display handler checks for null.
        /// </summary>
        private readonly WorkstationAppForm _formWorkstation;  // 操作系のプレビューとUI画面用フォーム
        private readonly FrontPanelAppForm _formFrontPanel;  // フロントパネル用プレビュー画面用フォーム

        public CytariaApplicationContext()
        {
            SystemEvents.SessionEnding += SystemEvents_SessionEnding;
            SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingChanged;

            Rectangle primaryScreenBound = Screen.PrimaryScreen.Bounds;
            Rectangle secondaryScreenBound = Rectangle.Empty;
            if (Screen.AllScreens.Length >= 2)
            {
                // Takes the first screen that is not primary. With screens [primary, B, C] index 1
                // gives B, so C is never used.
                var secondary = Screen.AllScreens[0].Primary ? 1 : 0;         // プライマリ以外のスクリーン
                secondaryScreenBound = Screen.AllScreens[secondary].Bounds;
            }

            AfxUtility.IsUiAutomation = CytariaEnvironment.CytariaCommandLine.IsUiAutomation;

            Rectangle frontPanelBounds;                 // FrontPanel用スクリーンの範囲
            Rectangle workstationBounds;                // Workstation用スクリーンの範囲
            // The swap switch puts the front panel on the second screen. With a single screen and
            // the switch set, the front panel gets `Rectangle.Empty` and is not created.
            if (!CytariaEnvironment.CytariaCommandLine.IsReplaceScreen)
            {
                frontPanelBounds = primaryScreenBound;
                workstationBounds = secondaryScreenBound;
            }
            else
            {
                frontPanelBounds = secondaryScreenBound;
                workstationBounds = primaryScreenBound;
            }

            CytariaEnvironment.WorkstationBounds = workstationBounds;      // サブスクリーン情報を設定

            // `Rectangle.Empty` marks a side with no screen. On one screen without the swap, only
            // the front panel is on.
            var frontPanelMode = frontPanelBounds != Rectangle.Empty;
            var workstationMode = workstationBounds != Rectangle.Empty;

            if (workstationMode)
            {
                AfxUtility.ClippingMouseCursorIntoWorkstation();
            }

            var startupApp = CytariaEnvironment.CytariaCommandLine.GetStartupApp();
            // A start of one side only keeps the other side's window from being created.
            if (startupApp == Third.Common.Application.CytariaCommandLineParse.StartupApp.FrontPanelOnly)
            {
                workstationMode = false;
            }
            else if (startupApp == Third.Common.Application.CytariaCommandLineParse.StartupApp.WorkstationOnly)
            {
                frontPanelMode = false;
            }

            //--- スプラッシュ表示
            if (workstationMode)
            {
                AfxUtility.ShowSplashScreen(null, workstationBounds);
            }

            //--- 多言語対応
            Thread.CurrentThread.CurrentUICulture = AfxGetApp.Config.GetLanguageCultureInfo();

            var commonRes = GuiCommonRes.GetInstance();
            commonRes.IsRemoteDesktopMode = CytariaEnvironment.CytariaCommandLine.IsRemoteDesktopMode;

            // One side alone fixes the mode: mouse for the front panel, touch for the workstation.
            // With both sides, the stored setting decides. The result is then written back to the
            // setting.
            if (frontPanelMode && !workstationMode)
            {
                commonRes.SelectMode = GuiSelectMode.MouseOnly;
            }
            else if (!frontPanelMode && workstationMode)
            {
                commonRes.SelectMode = GuiSelectMode.Touch;
            }
            else if (General.GUISelectMode.TypeValue == GuiSelectMode.Touch)
            {
                commonRes.SelectMode = GuiSelectMode.Touch;
            }
            else
            {
                commonRes.SelectMode = GuiSelectMode.MouseOnly;
            }
            using (new ConfigTransaction())
            {
                General.GUISelectMode.SetValue(commonRes.SelectMode == GuiSelectMode.Touch ? GuiSelectMode.Touch : GuiSelectMode.MouseOnly);
            }

            if (workstationMode)
            {
                _formWorkstation = new WorkstationAppForm();                                // ランチャー画面
            }
            if (frontPanelMode) 
            {
                _formFrontPanel = new FrontPanelAppForm(workstationMode);                                     // パレット・サムネイル・タリー画面
                if (frontPanelBounds != Rectangle.Empty)
                {
                    // The front-panel screen area is stored on `Manager` before the form is shown
                    // and moved.
                    Manager.Instance.ScreenBounds = frontPanelBounds;
                    _formFrontPanel.Show();
                    _formFrontPanel.MoveWindow(frontPanelBounds);
                }
            }

            {
                if (workstationMode)            // スプラッシュをメインの前面へ
                {
                    AfxUtility.SplashScreenAcitiveForm(_formWorkstation);
                    // The window is moved before it is shown so that it first appears on its own
                    // screen. The cursor is clipped again once the window is visible.
                    _formWorkstation.MoveWindow(workstationBounds);
                    _formWorkstation.Show();
                    _formWorkstation.Invalidate();
                    _formWorkstation.PerformLayout();
                    AfxUtility.ClippingMouseCursorIntoWorkstation();
                }
            }
            if (!workstationMode)
            {
                // The cursor is kept visible under UI automation and in remote sessions.
                if (!AfxUtility.IsUiAutomation && !SystemInformation.TerminalServerSession)
                {
                    Cursor.Hide();          // ウィンドウの無い背景を表示している時はマウスカーソルを消しておく
                }
            }

            // Null when only the workstation was started; see the note at `Application.Run`.
            MainForm = _formFrontPanel;

            // Cleared only after every window has been created and placed.
            GuiCommonRes.GetInstance().IsInitializing = false;
        }

        private void SystemEvents_DisplaySettingChanged(object sender, EventArgs e)
        {
            lock (SyncObject)
            {
                Third.Common.Logger.Operation.Warn(Screen.AllScreens.Aggregate("DisplaySettingChanged:", (current, s) => current + $" {s.DeviceName}{(s.Primary ? "[Primary]" : "")} {s.Bounds}"));
                // Logs every screen first. The handler then returns if there is no workstation
                // window or no screen.
                if (_formWorkstation == null || !Screen.AllScreens.Any())
                {
                    return;
                }
                // Back to one screen with a front panel: the workstation is hidden, its bounds are
                // cleared and the cursor is hidden, as at startup.
                if (Screen.AllScreens.Length == 1 && _formFrontPanel != null)
                {
                    _formWorkstation.Hide();
                    CytariaEnvironment.WorkstationBounds = Rectangle.Empty;
                    if (!AfxUtility.IsUiAutomation && !SystemInformation.TerminalServerSession)
                    {
                        Cursor.Hide();
                    }
                }
                else
                {
                    Cursor.Show();
                    _formWorkstation.Show();
                    // Lets pending window messages run before the screens are compared against the
                    // front panel's current bounds.
                    Application.DoEvents();
                    // Picks the first screen whose bounds differ from the front panel's. With
                    // screens A and B and the front panel on A, the workstation moves to B. With
                    // no front panel, it takes the first screen.
                    var rc = Screen.AllScreens.First(s => _formFrontPanel == null || s.Bounds != _formFrontPanel.DesktopBounds).Bounds;
                    CytariaEnvironment.WorkstationBounds = rc;
                    AfxUtility.ClippingMouseCursorIntoWorkstation();
                    _formWorkstation.MoveWindow(rc);
                }
            }
        }

        private static void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e)
        {
            Third.Common.Logger.Event.Debug($"SessionEnding:{e.Reason} {e.Cancel}");
            // Frees the cursor from the workstation clip when the session ends. The logged
            // `Cancel` value is left unchanged, so the session still ends.
            AfxUtility.ReleaseClippingMouseCursor();
       }
    }
}
