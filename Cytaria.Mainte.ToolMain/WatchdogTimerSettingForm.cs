/*
 * Edits the hardware and software watchdog timer settings in a dialog through a bound model. On
 * Load, LoadSetting copies config values into the WatchdogTimerSetting model, SetResources
 * localizes the captions and the candidates' display names, and the controls are then bound to the
 * model through bsWatchdogTimer. User edits reach the model through the bindings, and Default
 * reloads the default values into that same model. OK writes the model back to the config items
 * and saves to file only when something differs; Cancel just closes. LoadSetting must run before
 * SetResources, because the unit labels and display names are read from the model's ranges and
 * candidates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Cytaria.Config;
using JetBrains.Annotations;
using Third.Config;
using static Third.Config.System.WatchdogTimer;
using Resources = Cytaria.Mainte.ToolMain.Properties.Resources;

namespace Cytaria.Mainte.ToolMain
{
    public partial class WatchdogTimerSettingForm : Form
    {
        /// <summary>
        /// View model the dialog binds to. The action and timeout setters raise PropertyChanged, so
        /// values set in code (such as by the Default button) are pushed back into the bound
        /// controls.
        /// </summary>
        public class WatchdogTimerSetting : INotifyPropertyChanged
        {
            #region インスタンス変数

            /// <summary>
            /// Backing fields for the four notifying properties; each one is written only through
            /// its property setter, so every change raises PropertyChanged.
            /// </summary>
            private string
                _hwWatchdogAction;

            private string
                _swWatchdogAction;

            private int
                _swWatchdogTimeoutForCrash;

            private int
                _swWatchdogTimeoutForFreeze;

            #endregion

            #region インスタンス生成

            /// <summary>
            /// The candidate lists are created empty and are never replaced, since their properties
            /// are get-only; Load fills them through AddRange.
            /// </summary>
            public WatchdogTimerSetting()
            {
                HardwareWatchdogTimerActionCandidates = new List<Candidate>();

                SoftwareWatchdogTimerActionCandidates = new List<Candidate>();

                // Placeholder ranges that stay in place only until Load assigns the ranges
                // supplied by the config items.
                SoftwareWatchdogTimerTimeoutCrashRange = new Range<int>();

                SoftwareWatchdogTimerTimeoutFreezeRange = new Range<int>();
            }

            #endregion

            #region パブリック メソッド

            /// <summary>
            /// コンポーネント一式を読み込みます。
            /// </summary>
            public void Load(string hwWatchdogAction, IEnumerable<string> hwWatchdogActionCandidates, string swWatchdogAction, IEnumerable<string> swWatchdogActionCandidates, int swWatchdogTimeoutForCrash, Range<int> swWatchdogTimeoutForCrashRange, int swWatchdogTimeoutForFreeze, Range<int> swWatchdogTimeoutForFreezeRange)
            {
                // Scalar values go through the property setters, so each assignment raises
                // PropertyChanged. Candidate strings are wrapped in Candidate objects whose
                // Display starts out equal to the raw value.
                HardwareWatchdogTimerAction = hwWatchdogAction;

                HardwareWatchdogTimerActionCandidates.AddRange(hwWatchdogActionCandidates.Select(x => new Candidate(x)));

                SoftwareWatchdogTimerAction = swWatchdogAction;

                SoftwareWatchdogTimerActionCandidates.AddRange(swWatchdogActionCandidates.Select(x => new Candidate(x)));

                SoftwareWatchdogTimerTimeoutForCrash = swWatchdogTimeoutForCrash;

                // The range properties raise no notification, so setting a range here does not
                // change the Minimum or Maximum already applied to a NumericUpDown.
                SoftwareWatchdogTimerTimeoutCrashRange = swWatchdogTimeoutForCrashRange;

                SoftwareWatchdogTimerTimeoutForFreeze = swWatchdogTimeoutForFreeze;

                SoftwareWatchdogTimerTimeoutFreezeRange = swWatchdogTimeoutForFreezeRange;
            }

            #endregion

            #region パブリック プロパティ

            /// <summary>
            /// ハードウェアウォッチドッグタイマーアクションを取得・設定します。
            /// </summary>
            public string HardwareWatchdogTimerAction
            {
                get { return _hwWatchdogAction; }
                set
                {
                    _hwWatchdogAction = value;

                    // The setter raises the event on every assignment, even when the new value
                    // equals the old one.
                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// ハードウェアウォッチドッグタイマーアクション一覧を取得します。
            /// </summary>
            public List<Candidate> HardwareWatchdogTimerActionCandidates { get; }

            /// <summary>
            /// ソフトウェアウォッチドッグタイマーアクションを取得・設定します。
            /// </summary>
            public string SoftwareWatchdogTimerAction
            {
                get { return _swWatchdogAction; }
                set
                {
                    _swWatchdogAction = value;

                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// ソフトウェアウォッチドッグタイマーアクション一覧を取得します。
            /// </summary>
            public List<Candidate> SoftwareWatchdogTimerActionCandidates { get; }

            /// <summary>
            /// ソフトウェアウォッチドッグタイマー タイムアウト（クラッシュ）を取得・設定します。
            /// </summary>
            public int SoftwareWatchdogTimerTimeoutForCrash
            {
                get { return _swWatchdogTimeoutForCrash; }
                set
                {
                    _swWatchdogTimeoutForCrash = value;

                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// ソフトウェアウォッチドッグタイマー タイムアウト（クラッシュ）範囲を取得・設定します。
            /// </summary>
            public Range<int> SoftwareWatchdogTimerTimeoutCrashRange { get; set; }

            /// <summary>
            /// ソフトウェアウォッチドッグタイマー タイムアウト（フリーズ）を取得・設定します。
            /// </summary>
            public int SoftwareWatchdogTimerTimeoutForFreeze
            {
                get { return _swWatchdogTimeoutForFreeze; }
                set
                {
                    _swWatchdogTimeoutForFreeze = value;

                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// ソフトウェアウォッチドッグタイマー タイムアウト（フリーズ）範囲を取得・設定します。
            /// </summary>
            public Range<int> SoftwareWatchdogTimerTimeoutFreezeRange { get; set; }

            #endregion

            #region インプリメント INotifyPropertyChanged

            /// <summary>
            /// プロパティチェンジイベント。
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// プロパティチェンジイベントを発生させます。
            /// </summary>
            /// <param name="propertyName">プロパティ名。</param>
            [NotifyPropertyChangedInvocator]
            protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
            {
                // With CallerMemberName, a call from a setter passes that property's name, for
                // example "SoftwareWatchdogTimerAction". This name must match the data member
                // strings used in WatchdogTimerSettingForm_Load for the binding to refresh.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

            #endregion
            /// <summary> ボックスのアイテムを表します。</summary>
            public class Candidate
            {
                /// <summary>
                /// Value holds the raw config string and is what the combo box reports as
                /// SelectedValue. Display starts as the same string and is replaced with localized
                /// text by SetResources when the string parses to a known action.
                /// </summary>
                public Candidate(string value)
                {
                    Value = value;

                    Display = value;
                }

                /// <summary> アイテムの値を取得・設定します。</summary>
                public string Value { get; set; }

                /// <summary> アイテムの表示名を取得・設定します。</summary>
                public string Display { get; set; }
            }
        }

        #region インスタンス変数

        /// <summary>
        /// The single model instance shared by LoadSetting, SetResources, the bindings, IsDirty and
        /// the OK handler.
        /// </summary>
        private readonly WatchdogTimerSetting
            _setting;

        #endregion

        #region インスタンス生成

        public WatchdogTimerSettingForm()
        {
            // Created before InitializeComponent, so the model exists before any Load event can
            // read it.
            _setting = new WatchdogTimerSetting();

            InitializeComponent();
        }

        #endregion

        #region インスタンス メソッド

        /// <summary>
        /// コンポーネント一式を読み込みます。
        /// </summary>
        /// <param name="isDefault">既定値を読み込む場合は true。</param>
        private void LoadSetting(bool isDefault = false)
        {
            // isDefault only chooses between the current and default values. Candidates and ranges
            // always come from the current config items, as shown in the Load call below.
            var hwAction = isDefault ? HardwareWatchdogTimer.Default.Action.Value : HardwareWatchdogTimer.Action.Value;
            var swAction = isDefault ? SoftwareWatchdogTimer.Default.Action.Value : SoftwareWatchdogTimer.Action.Value;
            // Timeouts are stored as RawValue and cast to int; the numeric boxes and IsDirty both
            // work on these int values.
            var swCrash = isDefault ? (int)SoftwareWatchdogTimer.Default.TimeoutForCrash.Item.RawValue : (int)SoftwareWatchdogTimer.TimeoutForCrash.Item.RawValue;
            var swFreeze = isDefault ? (int)SoftwareWatchdogTimer.Default.TimeoutForFreeze.Item.RawValue : (int)SoftwareWatchdogTimer.TimeoutForFreeze.Item.RawValue;

            _setting.Load(hwAction, HardwareWatchdogTimer.Action.Candidates, swAction, SoftwareWatchdogTimer.Action.Candidates, swCrash, SoftwareWatchdogTimer.TimeoutForCrash.Item.Range, swFreeze, SoftwareWatchdogTimer.TimeoutForFreeze.Item.Range);
        }

        /// <summary> 
        /// リソースコンポーネントに適用する言語リソースを適用します。
        /// </summary> 
        private void SetResources()
        {
            Text = Resources.UI_WatchdogTimer;

            btnWatchdogTimerSettingDefault.Text = Resources.UI_Button_Default;

            btnWatchdogTimerSettingOk.Text = Resources.UI_License_btnOk;

            btnWatchdogTimerSettingCancel.Text = Resources.UI_License_btnCancel;

            grpHwWatchdogTimer.Text = Resources.UI_WatchdogTimer_Hardware;

            grpSwWatchdogTimer.Text = Resources.UI_WatchdogTimer_Software;

            lblHwWatchdogTimer.Text = Resources.UI_WatchdogTimer_Hardware_Description;

            lblSwWatchdogTimer.Text = Resources.UI_WatchdogTimer_Software_Description;

            lblHwWatchdogTimerAction.Text = Resources.UI_WatchdogTimer_Action;

            lblSwWatchdogTimerAction.Text = Resources.UI_WatchdogTimer_Action;

            lblSwWatchdogTimerTimeoutCrashed.Text = Resources.UI_WatchdogTimer_Timeout_Crash;

            lblSwWatchdogTimerTimeoutFreezed.Text = Resources.UI_WatchdogTimer_Timeout_Freeze;

            // Builds the unit label from the loaded range. For example, with Lower 10, Upper 300
            // and a unit text of "sec", the result is "sec (10 - 300)". Because of this, the label
            // depends on LoadSetting having run first.
            lblSwWatchdogTimerTimeoutCrashedUnit.Text = string.Format("{0} ({1} - {2})", Resources.UI_WatchdogTimer_Timeout_Unit, _setting.SoftwareWatchdogTimerTimeoutCrashRange.Lower, _setting.SoftwareWatchdogTimerTimeoutCrashRange.Upper);

            lblSwWatchdogTimerTimeoutFreezedUnit.Text = string.Format("{0} ({1} - {2})", Resources.UI_WatchdogTimer_Timeout_Unit, _setting.SoftwareWatchdogTimerTimeoutFreezeRange.Lower, _setting.SoftwareWatchdogTimerTimeoutFreezeRange.Upper);

            foreach (var c in _setting.HardwareWatchdogTimerActionCandidates)
            {
                // A candidate string that fails to parse is skipped and keeps its raw string as
                // Display. The same happens for a parsed action that has no case in the switch.
                if (!HardwareWatchdogTimer.Action.TryParse(c.Value, out HardwareWatchdogTimerAction action)) continue;

                switch (action)
                {
                    case HardwareWatchdogTimerAction.None:

                        c.Display = Resources.UI_WatchdogTimer_Action_None;

                        break;

                    case HardwareWatchdogTimerAction.Reset:

                        c.Display = Resources.UI_WatchdogTimer_Hardware_Action_Reset;

                        break;
                }
            }

            // Same mapping for the software actions. Here four actions have localized names,
            // compared with two for the hardware list.
            foreach (var c in _setting.SoftwareWatchdogTimerActionCandidates)
            {
                if (!SoftwareWatchdogTimer.Action.TryParse(c.Value, out SoftwareWatchdogTimerAction action)) continue;

                switch (action)
                {
                    case SoftwareWatchdogTimerAction.None:

                        c.Display = Resources.UI_WatchdogTimer_Action_None;

                        break;

                    case SoftwareWatchdogTimerAction.Restart:

                        c.Display = Resources.UI_WatchdogTimer_Software_Action_Restart;

                        break;

                    case SoftwareWatchdogTimerAction.Reboot:

                        c.Display = Resources.UI_WatchdogTimer_Software_Action_Reboot;

                        break;

                    case SoftwareWatchdogTimerAction.Shutdown:

                        c.Display = Resources.UI_WatchdogTimer_Software_Action_Shutdown;

                        break;
                }
            }
        }

        /// <summary> ウォッチドックタイマー設定ウィンドウで変更がありかを取得します。</summary>
        private bool IsDirty
        {
            // Compares the model with the values stored in config right now, not with the
            // defaults. After Default, the dialog counts as dirty only if the defaults differ from
            // the current settings.
            get
            {
                return _setting.HardwareWatchdogTimerAction != HardwareWatchdogTimer.Action.Value
                    || _setting.SoftwareWatchdogTimerAction != SoftwareWatchdogTimer.Action.Value
                    || _setting.SoftwareWatchdogTimerTimeoutForCrash != (int)SoftwareWatchdogTimer.TimeoutForCrash.Item.RawValue
                    || _setting.SoftwareWatchdogTimerTimeoutForFreeze != (int)SoftwareWatchdogTimer.TimeoutForFreeze.Item.RawValue;
            }
        }

        #endregion

        #region イベント ハンドラ

        private void WatchdogTimerSettingForm_Load(object sender, EventArgs e)
        {
            // The model must hold its candidates and ranges before SetResources and the bindings
            // below read them.
            LoadSetting();

            SetResources();

            // ValueMember and DisplayMember are set before DataSource, so the list is bound with
            // these members from the start.
            cmbHwWatchdogTimerAction.ValueMember = "Value";

            cmbHwWatchdogTimerAction.DisplayMember = "Display";

            cmbHwWatchdogTimerAction.DataSource = _setting.HardwareWatchdogTimerActionCandidates;

            cmbSwWatchdogTimerAction.ValueMember = "Value";

            cmbSwWatchdogTimerAction.DisplayMember = "Display";

            cmbSwWatchdogTimerAction.DataSource = _setting.SoftwareWatchdogTimerActionCandidates;

            // The SelectedValue bindings are added after each combo has its DataSource, so the
            // model's action string can be matched against a candidate's Value.
            bsWatchdogTimer.DataSource = _setting;

            cmbHwWatchdogTimerAction.DataBindings.Add("SelectedValue", bsWatchdogTimer, "HardwareWatchdogTimerAction");

            cmbSwWatchdogTimerAction.DataBindings.Add("SelectedValue", bsWatchdogTimer, "SoftwareWatchdogTimerAction");

            // Minimum and Maximum are set before the binding is added. NumericUpDown clamps to its
            // limits, which default to 0 and 100, so binding first would clamp a stored value such
            // as 300 down to 100.
            tbxSwWatchdogTimerTimeoutCrashed.Minimum = _setting.SoftwareWatchdogTimerTimeoutCrashRange.Lower;

            tbxSwWatchdogTimerTimeoutCrashed.Maximum = _setting.SoftwareWatchdogTimerTimeoutCrashRange.Upper;

            tbxSwWatchdogTimerTimeoutCrashed.DataBindings.Add("text", bsWatchdogTimer, "SoftwareWatchdogTimerTimeoutForCrash");

            tbxSwWatchdogTimerTimeoutFreezed.Minimum = _setting.SoftwareWatchdogTimerTimeoutFreezeRange.Lower;

            tbxSwWatchdogTimerTimeoutFreezed.Maximum = _setting.SoftwareWatchdogTimerTimeoutFreezeRange.Upper;

            tbxSwWatchdogTimerTimeoutFreezed.DataBindings.Add("text", bsWatchdogTimer, "SoftwareWatchdogTimerTimeoutForFreeze");
        }

        private void btnWatchdogTimerSettingCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything; the config items were never touched, so edits made
            // only in the model are dropped.
            Close();
        }

        private void btnWatchdogTimerSettingOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning early still runs the finally block, so OK always closes the dialog,
                // even when nothing changed.
                if (!IsDirty) return;

                // 設定値の書き込みを行います。
                HardwareWatchdogTimer.Action.SetValue(_setting.HardwareWatchdogTimerAction);

                // The four values are copied into the config items first, and only then is the
                // whole configuration saved to file.
                SoftwareWatchdogTimer.Action.SetValue(_setting.SoftwareWatchdogTimerAction);

                SoftwareWatchdogTimer.TimeoutForCrash.Item.RawValue = _setting.SoftwareWatchdogTimerTimeoutForCrash;

                SoftwareWatchdogTimer.TimeoutForFreeze.Item.RawValue = _setting.SoftwareWatchdogTimerTimeoutForFreeze;

                // ファイルへの書き込みを行います。
                Controller.Instance.Save();
            }
            catch (Exception ex)
            {
                // Any failure from writing or saving is shown with the form's title. The finally
                // block then closes the dialog anyway.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Close();
            }
        }

        private void btnWatchdogTimerSettingDefault_Click(object sender, EventArgs e)
        {
            // Reloads defaults into the model; the setters raise PropertyChanged, so the bound
            // controls update right away. Nothing is stored until OK is pressed.
            LoadSetting(true);
        }

        #endregion
    }
}
