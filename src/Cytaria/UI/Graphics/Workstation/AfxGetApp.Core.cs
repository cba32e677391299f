using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Cytaria.Contents.Transfer;
using Cytaria.UI.Graphics.Customize;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using Cytaria.UI.Graphics.Customize.Mouse;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Customize;
using ObmeZo;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// The workstation application: its window, the channel and contents managers, and the
    /// shared services the screens reach through AfxGetApp.
    /// </summary>
    public sealed partial class AfxGetApp
    {
        /// <summary>
        /// The running application: the workstation window and the managers behind it.
        /// </summary>
        public static class Instance
        {
            /// <summary>The workstation window; set by WorkstationAppForm when it is created.</summary>
            public static WorkstationAppForm AppForm { get; set; }

            public static bool IsAppForm => AppForm != null;

            /// <summary>The channel manager (players, recorders).</summary>
            public static Cytaria.UI.Manager UI => Cytaria.UI.Manager.Instance;

            /// <summary>The contents database manager.</summary>
            public static Cytaria.Contents.Manager Db => Cytaria.Contents.Manager.Instance;

            public static BinBuilder BinBuilder => Db.Bin;
            public static ClipBuilder ClipBuilder => Db.Clip;
            public static EventBuilder EventBuilder => Db.Event;
            public static MaterialBuilder MaterialBuilder => Db.Material;
            public static PlaylistBuilder PlaylistBuilder => Db.Playlist;
        }

        partial class Player
        {
            /// <summary>Whether a load starts playing: as the channel's auto-play setting says, or always, or never.</summary>
            public enum LoadStartMode
            {
                Config,
                Play,
                Pause,
            }

            /// <summary>The channel of the last load issued through Player.Load.</summary>
            public static ChannelType LoadChannelType { get; private set; }
        }

        /// <summary>
        /// Keyboard shortcuts and mouse customisation of the workstation. The built-in tables are
        /// filled by WorkstationAppForm; UpdateKeyboardShortcutSetting lays the current profile
        /// (a .key file in the customise folder) over them.
        /// </summary>
        public static class KeyAndMouse
        {
            public const string TARGET_GENERAL = "general";
            public const string TARGET_CONTENTSLIST = "bin";
            public const string TARGET_PLAYLIST = "playlist";
            public const string TARGET_MARKERLIST = "marker";

            /// <summary>File in the keyboard customise folder that holds the built-in shortcuts.</summary>
            public const string KEYBOARD_DEFAULT_FILE = "Default.xml";

            public static FuncDescriptionInfo KeyboardShortcut_Description { get; } = new FuncDescriptionInfo();
            public static KeyboardShortcutInfo KeyboardShortcut_General { get; private set; } = new KeyboardShortcutInfo(TARGET_GENERAL);
            public static KeyboardShortcutInfo KeyboardShortcut_Contentslist { get; private set; } = new KeyboardShortcutInfo(TARGET_CONTENTSLIST);
            public static KeyboardShortcutInfo KeyboardShortcut_Playlist { get; private set; } = new KeyboardShortcutInfo(TARGET_PLAYLIST);
            public static KeyboardShortcutInfo KeyboardShortcut_Markerlist { get; private set; } = new KeyboardShortcutInfo(TARGET_MARKERLIST);

            public static FuncDescriptionInfo MouseCustom_Description { get; } = new FuncDescriptionInfo();
            public static MouseCustomInfo MouseCustom_Contentslist { get; private set; } = new MouseCustomInfo(TARGET_CONTENTSLIST);
            public static MouseCustomInfo MouseCustom_Playlist { get; private set; } = new MouseCustomInfo(TARGET_PLAYLIST);
            public static MouseCustomInfo MouseCustom_Markerlist { get; private set; } = new MouseCustomInfo(TARGET_MARKERLIST);

            /// <summary>
            /// Pattern of the event cue-up function names, with the groups Channel (SelCh, P1Ch, ...),
            /// Action (empty, Play or Pause) and No (the event number, from 1).
            /// </summary>
            public static string RegexPattern_KeyboardPlaylistCommand { get; set; } = "";

            public static event EventHandler onKeyboardSettingChanged;
            public static event EventHandler onMouseSettingChanged;

            private static KeyboardShortcutInfo[] s_keyboardDefaults;

            /// <summary>Keys bound to the cue-up of one event of a playlist.</summary>
            public class KeyEventData
            {
                public Keys Keys { get; set; }

                /// <summary>True when the key cues the event only on the selected channel.</summary>
                public bool IsSelectChannelOnly { get; set; }

                /// <summary>The key as shown on the playlist row.</summary>
                public string KeyViewData => KeysInfo.GetInputKeyborad(Keys);
            }

            public static string GetKeyboardDefaultXmlPath()
            {
                return System.IO.Path.Combine(AfxGetApp.Config.GetCustomizeKeyboardFolder() ?? "", KEYBOARD_DEFAULT_FILE);
            }

            private static KeyboardShortcutInfo[] KeyboardTables => new[]
            {
                KeyboardShortcut_General, KeyboardShortcut_Contentslist, KeyboardShortcut_Playlist, KeyboardShortcut_Markerlist
            };

            /// <summary>
            /// Reloads the running shortcut tables: the built-in shortcuts, overlaid with the
            /// current keyboard profile, then tells the screens.
            /// </summary>
            public static void UpdateKeyboardShortcutSetting()
            {
                if (s_keyboardDefaults == null)
                {
                    // The first call keeps what WorkstationAppForm set up as the built-in
                    // shortcuts and writes them out as the default file new profiles start from.
                    s_keyboardDefaults = KeyboardTables.Select(x => x.CloneCopy()).ToArray();
                    WriteKeyboardDefaultXml();
                }

                var tables = s_keyboardDefaults.Select(x => x.CloneCopy()).ToArray();
                UpdateKeyboardShortcutSetting(AfxGetApp.Config.GetCustomizeKeyboardCurrent(), tables);

                KeyboardShortcut_General = tables[0];
                KeyboardShortcut_Contentslist = tables[1];
                KeyboardShortcut_Playlist = tables[2];
                KeyboardShortcut_Markerlist = tables[3];

                onKeyboardSettingChanged?.Invoke(null, EventArgs.Empty);
            }

            /// <summary>
            /// Fills the given tables (one per target) from the named profile; a table whose target
            /// the profile lacks keeps the built-in shortcuts.
            /// </summary>
            public static void UpdateKeyboardShortcutSetting(string keyboardCustomName, KeyboardShortcutInfo[] infos)
            {
                string file = null;
                if (!string.IsNullOrEmpty(keyboardCustomName))
                {
                    file = KeyboardShortcutSettingManager.StructShortcutFilePath(
                        AfxGetApp.Config.GetCustomizeKeyboardFolder() ?? "", keyboardCustomName);
                }

                foreach (var info in infos)
                {
                    var defaults = s_keyboardDefaults?.FirstOrDefault(x => string.Equals(x.m_target, info.m_target, StringComparison.OrdinalIgnoreCase));
                    if (file != null && System.IO.File.Exists(file) && info.LoadXmlFile(file))
                    {
                        if (info.m_shortcutKeyItems.Count > 0 || defaults == null)
                        {
                            continue;
                        }
                    }
                    info.m_shortcutKeyItems.Clear();
                    if (defaults != null)
                    {
                        foreach (var item in defaults.m_shortcutKeyItems)
                        {
                            info.SetShortcutKeys(item.Key, item.Value.Enable, item.Value.FuncName);
                        }
                    }
                }
            }

            private static void WriteKeyboardDefaultXml()
            {
                try
                {
                    string folder = AfxGetApp.Config.GetCustomizeKeyboardFolder();
                    if (string.IsNullOrEmpty(folder))
                    {
                        return;
                    }
                    System.IO.Directory.CreateDirectory(folder);
                    string path = GetKeyboardDefaultXmlPath();
                    foreach (var info in s_keyboardDefaults)
                    {
                        info.WriteXmlFile(path);
                    }
                }
                catch (Exception ex)
                {
                    Third.Common.Logger.Process.Warn("KeyAndMouse: the default keyboard file could not be written: " + ex.Message);
                }
            }

            /// <summary>Reloads the mouse tables from the current mouse profile and tells the screens.</summary>
            public static void UpdateMouseCustomSetting()
            {
                var tables = new[]
                {
                    new MouseCustomInfo(TARGET_CONTENTSLIST),
                    new MouseCustomInfo(TARGET_PLAYLIST),
                    new MouseCustomInfo(TARGET_MARKERLIST),
                };
                string name = AfxGetApp.Config.GetCustomizeMouseCurrent();
                if (!string.IsNullOrEmpty(name))
                {
                    string file = MouseCustomSettingManager.StructShortcutFilePath(AfxGetApp.Config.GetCustomizeMouseFolder() ?? "", name);
                    if (System.IO.File.Exists(file))
                    {
                        foreach (var table in tables)
                        {
                            table.LoadXmlFile(file);
                        }
                    }
                }
                MouseCustom_Contentslist = tables[0];
                MouseCustom_Playlist = tables[1];
                MouseCustom_Markerlist = tables[2];

                onMouseSettingChanged?.Invoke(null, EventArgs.Empty);
            }

            /// <summary>
            /// Finds the key that cues up the event at eventIndex (from 0) on channel ch: a key of
            /// the channel itself first, else a selected-channel key when ch is the current channel.
            /// </summary>
            public static KeyEventData GetEventShortcutKeyData(int eventIndex, ChannelType ch)
            {
                if (string.IsNullOrEmpty(RegexPattern_KeyboardPlaylistCommand))
                {
                    return null;
                }
                var regex = new Regex(RegexPattern_KeyboardPlaylistCommand);
                string channelName = ch.ToString() + "Ch";
                KeyEventData selectChannelKey = null;

                foreach (var item in KeyboardShortcut_General.m_shortcutKeyItems.OrderBy(x => (int)x.Key))
                {
                    if (!item.Value.Enable)
                    {
                        continue;
                    }
                    var match = regex.Match(item.Value.FuncName);
                    if (!match.Success || int.Parse(match.Groups["No"].Value) != eventIndex + 1)
                    {
                        continue;
                    }
                    string channel = match.Groups["Channel"].Value;
                    if (channel == channelName)
                    {
                        return new KeyEventData { Keys = item.Key, IsSelectChannelOnly = false };
                    }
                    if (channel == "SelCh" && selectChannelKey == null && AfxGetApp.Channel.CurrentChannel == ch)
                    {
                        selectChannelKey = new KeyEventData { Keys = item.Key, IsSelectChannelOnly = true };
                    }
                }
                return selectChannelKey;
            }

            public static void ShowCustomizeKeyboardDialog()
            {
                using (var form = new KeyboardShortcutCustomizeForm { CurrentTarget = KeyboardShortcutCustomizeForm.KeyboardShortcutTarget.General })
                {
                    form.ShowDialog(Instance.AppForm);
                }
            }

            public static void ShowCustomizeMouseDialog()
            {
                using (var form = new MouseCustomizeForm())
                {
                    form.ShowDialog(Instance.AppForm);
                }
            }
        }

        /// <summary>
        /// The progress bar of the workstation's status bar.
        /// </summary>
        public static class StatusBar
        {
            /// <summary>How long a finished progress stays on screen before ProgressBar_VisibleWithWait hides it.</summary>
            private const int HIDE_WAIT_MILLISECONDS = 500;

            private static CynodorProgressBarCtrl s_progressBar;
            private static Timer s_hideTimer;

            public static void ProgressBar_Init(CynodorProgressBarCtrl progressBar)
            {
                s_progressBar = progressBar;
                s_progressBar.Visible = false;
                s_hideTimer = new Timer { Interval = HIDE_WAIT_MILLISECONDS };
                s_hideTimer.Tick += (s, e) =>
                {
                    s_hideTimer.Stop();
                    if (s_progressBar != null && !s_progressBar.IsDisposed)
                    {
                        s_progressBar.Visible = false;
                    }
                };
            }

            public static void ProgressBar_SetValue(int value, int minimum, int maximum)
            {
                ProgressBar_SetValue(value, minimum, maximum, true);
            }

            /// <summary>
            /// Shows the bar at value; with refresh the screen is repainted at once, as the callers
            /// run their work on the UI thread.
            /// </summary>
            public static void ProgressBar_SetValue(int value, int minimum, int maximum, bool refresh)
            {
                var bar = s_progressBar;
                if (bar == null || bar.IsDisposed)
                {
                    return;
                }
                if (bar.InvokeRequired)
                {
                    bar.BeginInvoke(new Action(() => ProgressBar_SetValue(value, minimum, maximum, refresh)));
                    return;
                }
                s_hideTimer?.Stop();
                if (maximum < minimum)
                {
                    maximum = minimum;
                }
                bar.Minimum = minimum;
                bar.Maximum = maximum;
                bar.Value = Math.Max(minimum, Math.Min(maximum, value));
                bar.Visible = true;
                if (refresh)
                {
                    bar.Update();
                }
            }

            public static void ProgressBar_Visible(bool visible)
            {
                var bar = s_progressBar;
                if (bar == null || bar.IsDisposed)
                {
                    return;
                }
                if (bar.InvokeRequired)
                {
                    bar.BeginInvoke(new Action(() => ProgressBar_Visible(visible)));
                    return;
                }
                s_hideTimer?.Stop();
                bar.Visible = visible;
            }

            /// <summary>Like ProgressBar_Visible, but hiding waits a moment so the full bar is seen.</summary>
            public static void ProgressBar_VisibleWithWait(bool visible)
            {
                var bar = s_progressBar;
                if (visible || bar == null || bar.IsDisposed || s_hideTimer == null)
                {
                    ProgressBar_Visible(visible);
                    return;
                }
                if (bar.InvokeRequired)
                {
                    bar.BeginInvoke(new Action(() => ProgressBar_VisibleWithWait(visible)));
                    return;
                }
                s_hideTimer.Stop();
                s_hideTimer.Start();
            }

            /// <summary>Progress callback of the contents database (Base.ProgressCallback).</summary>
            public static void ProgressCallback(int current, int total)
            {
                ProgressBar_SetValue(current, 0, total);
            }
        }

        /// <summary>
        /// Switches of the debug tool bar of the workstation window.
        /// </summary>
        public static class Debugging
        {
            public enum UIDrawMode
            {
                FullDraw,
                MiddleDraw,
                MinimumDraw,
            }

            /// <summary>What the screens draw in the current draw mode.</summary>
            public class DrawInfo
            {
                private UIDrawMode m_drawMode = UIDrawMode.FullDraw;

                public UIDrawMode DrawMode
                {
                    get { return m_drawMode; }
                    set
                    {
                        if (m_drawMode != value)
                        {
                            m_drawMode = value;
                            onDrawInfoChanged?.Invoke(this, EventArgs.Empty);
                        }
                    }
                }

                /// <summary>Skins are drawn in full draw mode only.</summary>
                public bool IsDrawSkinPlayer => DrawMode == UIDrawMode.FullDraw;
                public bool IsDrawSkinBin => DrawMode == UIDrawMode.FullDraw;
                public bool IsDrawScrubberBar => DrawMode != UIDrawMode.MinimumDraw;
                public bool IsDrawAudioMeter => DrawMode != UIDrawMode.MinimumDraw;
                public bool IsDrawTimeCode => DrawMode != UIDrawMode.MinimumDraw;
                public bool IsVideoUpdateEvent => DrawMode != UIDrawMode.MinimumDraw;
            }

            public static DrawInfo UIDrawType { get; } = new DrawInfo();

            /// <summary>Keep the mouse cursor inside the workstation window.</summary>
            public static bool IsClipping { get; set; } = true;

            public static bool IsShowDiagnosticOverlay { get; set; }

            public static event EventHandler onDrawInfoChanged;
        }

        public static class Util
        {
            public static IntPtr Hwnd_AppForm { get; set; }

            /// <summary>
            /// Paints what is waiting to be painted in the open windows, so a long step on the UI
            /// thread shows its state (cursor, progress) before it goes on.
            /// </summary>
            public static void PeekPaintMessage()
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!form.IsDisposed && form.IsHandleCreated && !form.InvokeRequired)
                    {
                        UpdateControl(form);
                    }
                }
            }

            private static void UpdateControl(Control control)
            {
                control.Update();
                foreach (Control child in control.Controls)
                {
                    if (child.IsHandleCreated && child.Visible)
                    {
                        UpdateControl(child);
                    }
                }
            }
        }

        /// <summary>
        /// Import and export items and the state of the transfer engines.
        /// </summary>
        public static class Transfer
        {
            public enum TransferStatus
            {
                Stop,
                Transfering,
                Pause,
            }

            /// <summary>Transfering while any transfer waits or runs, Pause while one is paused, else Stop.</summary>
            public static TransferStatus GetStatus()
            {
                var monitor = Cytaria.Contents.Transfer.Monitor.Instance;
                if (monitor == null)
                {
                    return TransferStatus.Stop;
                }
                var history = monitor.History;
                if (history.Any(x => x.CurrentStatus == Item.Status.Processing || x.CurrentStatus == Item.Status.Waiting))
                {
                    return TransferStatus.Transfering;
                }
                if (history.Any(x => x.CurrentStatus == Item.Status.Paused))
                {
                    return TransferStatus.Pause;
                }
                return TransferStatus.Stop;
            }

            /// <summary>
            /// An import item for a material found on a browsed medium: a clip wrapped in its
            /// folder structure (XDCAM, P2, ...) or a plain media file, with the import settings.
            /// </summary>
            public static ImportItem CreateImportItem(Material material)
            {
                ImportItem item;
                var clip = material as Clip;
                if (clip != null && clip.Media != null && clip.Media.Compatibilities != CompatibilityFlags.None)
                {
                    item = new WrappedImportItem { SrcMaterialHelper = material };
                }
                else
                {
                    item = new MaterialImportItem { SrcMaterialHelper = material };
                }
                item.ClipName = material.MaterialName;
                SetImportItemByConfig(item);
                return item;
            }

            /// <summary>Fills in the output profiles and aspect conversions the import settings give.</summary>
            public static void SetImportItemByConfig(ImportItem item)
            {
                if (item == null)
                {
                    return;
                }
                item.OutputProfileForMovie = AfxGetApp.Config.GetImportOutsideProfileVideoFormat();
                item.AspectConversionForMovie = AfxGetApp.Config.GetImportOutsideProfileVideoScalingMethod().ToVideoScalingMethod();
                item.OutputProfileForStill = AfxGetApp.Config.GetImportStillImageFormat();
                item.AspectConversionForStill = AfxGetApp.Config.GetImportStillImageScalingMethod().ToVideoScalingMethod();
                item.DisplayAspect = AfxGetApp.Config.GetImportStillImageDisplayAspect();
            }

            /// <summary>The format a material will have once imported.</summary>
            public static string GetImportFormatString(Material material)
            {
                var clip = material as Clip;
                if (clip == null)
                {
                    return "";
                }
                if (AfxGetApp.Config.GetImportTransferMode(clip) == AfxGetApp.Config.ImportTransferKind.None)
                {
                    return AfxGetApp.Database.GetClipCodecString(clip);
                }
                return AfxGetApp.Config.GetImportOutsideProfileVideoFormat();
            }

            /// <summary>The format a still image sequence will have once imported.</summary>
            public static string GetImportSequenceFormatString(Clip clip)
            {
                return AfxGetApp.Config.GetImportStillImageFormat();
            }

            /// <summary>
            /// The format a material is exported in: the AVI transcode type when transcoding is on,
            /// else "" (the material keeps its own format).
            /// </summary>
            public static string GetExportFormatString(Material material, bool isTwf)
            {
                if (isTwf || !(material is Clip))
                {
                    return "";
                }
                if (Third.Config.Transfer.Export.Avi.Transcode.Item.ToBool())
                {
                    return Third.Config.Transfer.Export.Avi.TranscodeType.Value;
                }
                return "";
            }
        }

        /// <summary>
        /// The recorder channels as the screens ask about them.
        /// </summary>
        public static class Recorder
        {
            public static bool IsRecording(ChannelType ch)
            {
                var recorder = Instance.UI.GetRecorder(ch);
                return recorder != null && recorder.Status != null && recorder.Status.RecorderState.IsRecording();
            }

            /// <summary>Recording into a bin of this workstation (not to an external destination).</summary>
            public static bool IsRecordingAtInternalBin(ChannelType ch)
            {
                return IsRecording(ch) && new AfxGetApp.Config.RecordSaveSettingInfo(ch).DestinationMode != Third.Config.RecordDestinationMode.External;
            }

            /// <summary>The clip being recorded on ch, or null.</summary>
            public static Clip GetRecordingClip(ChannelType ch)
            {
                if (!IsRecording(ch))
                {
                    return null;
                }
                return Instance.UI.GetRecorder(ch).Status.CurrentMaterial as Clip;
            }

            /// <summary>A time code in the recorder's format (rate, drop frame), at frame 0.</summary>
            public static TimeCode GetBaseTimeCode(ChannelType ch)
            {
                return Instance.UI.GetRecorder(ch)?.NewTimeCode(0);
            }
        }

        /// <summary>Channel transport helpers shared by the screens.</summary>
        public static class Transport
        {
        }

        public static class Process
        {
            /// <summary>A question the preparation asks; the caller shows it and sets Result.</summary>
            public class MessageEventArgs : EventArgs
            {
                public string Message { get; set; }
                public string Caption { get; set; }
                public MessageBoxButtons Buttons { get; set; }
                public MessageBoxIcon Icon { get; set; }
                public DialogResult Result { get; set; }
            }

            /// <summary>
            /// Gets the workstation ready for a backup synchronisation: no transfer may run, no
            /// channel may be under remote control, and after the user agrees the FTP server is
            /// stopped and every channel is unloaded.
            /// </summary>
            public class PrepareSyncBackupProcess
            {
                private readonly Action<object, MessageEventArgs> m_showMessage;

                public PrepareSyncBackupProcess(Action<object, MessageEventArgs> showMessage)
                {
                    m_showMessage = showMessage;
                }

                public bool Succeeded { get; private set; }

                private DialogResult Ask(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
                {
                    var args = new MessageEventArgs { Message = message, Caption = caption, Buttons = buttons, Icon = icon, Result = DialogResult.None };
                    m_showMessage?.Invoke(this, args);
                    return args.Result;
                }

                public void Do()
                {
                    Succeeded = false;

                    if (AfxGetApp.Transfer.GetStatus() != AfxGetApp.Transfer.TransferStatus.Stop)
                    {
                        Ask(Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_TransferringError_Message,
                            Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_TransferringError_Caption,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    var channels = Instance.UI.ExistingChannels.ToArray();
                    if (channels.Any(x => AfxGetApp.Player.IsRemoteControl(x)))
                    {
                        Ask(Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_RemoteError_Message,
                            Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_RemoteError_Caption,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    if (RecSchedule.EnableSchedule &&
                        Ask(Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_ConfirmRecScheduleMode_Message,
                            Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_ConfirmRecScheduleMode_Caption,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    if (AfxGetApp.Ftp.IsFtpServerEnable())
                    {
                        if (Ask(Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_StopFtpServerCheck_Message,
                                Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_StopFtpServerCheck_Caption,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                        AfxGetApp.Ftp.StopFtpServer(false);
                    }

                    var loaded = channels.Where(x => x.IsLocked() || AfxGetApp.Channel.IsLoadedChannel(x)).ToArray();
                    if (loaded.Any())
                    {
                        if (loaded.Any(x => x.IsLocked()))
                        {
                            Ask(Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_UnloadLockedChannelFailure_Message,
                                Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_UnloadLockedChannelFailure_Caption,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        if (Ask(Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_UnloadCheck_Message,
                                Cytaria.Resource.Workstation.Resources.Str_SyncBackup_WsSyncBackupAddForm_UnloadCheck_Caption,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                        foreach (var ch in loaded)
                        {
                            Instance.UI.GetPlayer(ch)?.Unload();
                        }
                    }

                    Succeeded = true;
                }
            }
        }

        public static class Log
        {
            public static Cytaria.Log.Diagnostics GetOperationLog()
            {
                return Third.Common.Logger.Operation;
            }
        }

        /// <summary>Timed recordings as the schedule screens edit them.</summary>
        public static class Schedule
        {
            /// <summary>Copies what the schedule screen holds into a schedule entry (the reverse of ScheduleRecInfo.Update).</summary>
            public static void SaveRecSchedule(RecSchedule schedule, ScheduleRecInfo info)
            {
                schedule.Name = info.Name;
                schedule.StartDateTime = info.RecStartDateTime;
                schedule.Duration = info.RecDurationTimeSpan;
                // No end date (a one-time schedule, or a repeat without a term) is kept as the largest date.
                schedule.EndDate = info.RecToEndTermDate ?? DateTime.MaxValue;
                schedule.Days = info.Days;
                schedule.RecordBin = info.OutputBin;
                schedule.ClipName = info.ClipName;
                schedule.Format = info.Format.Settings;
                schedule.Enabled = info.Enabled;
            }

            /// <summary>
            /// Writes RecSchedule.ScheduleList to the schedule file (R1/ScheduleRec/FilePath), in the
            /// form RecSchedule reads it back. Returns false when no file is set or it cannot be written.
            /// </summary>
            public static bool SaveRecScheduleList()
            {
                var path = Third.Config.R1.ScheduleRec.FilePath.Value;
                if (string.IsNullOrEmpty(path))
                    return false;
                try
                {
                    var dir = System.IO.Path.GetDirectoryName(path);
                    if (!string.IsNullOrEmpty(dir))
                        System.IO.Directory.CreateDirectory(dir);
                    var serializer = new System.Xml.Serialization.XmlSerializer(typeof(Cytaria.UI.Schedules));
                    using (var writer = System.Xml.XmlWriter.Create(path, new System.Xml.XmlWriterSettings { Indent = true }))
                    {
                        serializer.Serialize(writer, new Cytaria.UI.Schedules { List = new List<RecSchedule>(RecSchedule.ScheduleList) });
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    Third.Common.Logger.Operation.Error(ex);
                    return false;
                }
            }
        }

        /// <summary>Texts of the XDCAM entries, which also take XAVC media.</summary>
        public static class XdcamXavcString
        {
            public static string NewConnectMenu => Cytaria.Resource.FrontPanel.Resources.Str_Menu_CreateXdcamXavcConnection;

            public static string BrowseFolderNode => Cytaria.Resource.FrontPanel.Resources.Str_Bin_BrowseFolderListViewNode_XdcamXavc;
        }

        /// <summary>How a duration is taken between two time codes.</summary>
        public enum CalcDuration
        {
            /// <summary>Out minus in, as the mark in/out of a clip.</summary>
            StandardDiff,

            /// <summary>Out minus in through midnight when out is before in.</summary>
            LoopDiff,
        }

        public static class SystemInfo
        {
            /// <summary>The operating system and its revision, as written to the logs and the About box.</summary>
            public static string GetOSEmbeddedRevisionString()
            {
                var os = Environment.OSVersion;
                return string.Format("{0} (Rev. {1})", os.VersionString, os.Version.Revision);
            }
        }
    }
}
