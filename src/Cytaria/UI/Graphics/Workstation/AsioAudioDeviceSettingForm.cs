/*
 * Lets the user choose which ASIO driver is enabled and edit its channel assignments on an input
 * page and an output page, then writes the changes back through Manager.Instance.AsioSettings. The
 * constructor builds both page controls, wires the events and removes any tab that ioMode does not
 * request. On Load, InitDevicesAsync fills the device combo and selects the enabled driver.
 * Changing the selection pushes that driver to every page. Any selection or page change recomputes
 * IsDirty to enable Apply. Commit copies the pending channel edits into the drivers, commits them,
 * then enables or disables a device if the selection differs from the recorded baseline.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Third.Core;
using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation {
    public partial class AsioAudioDeviceSettingForm : ObmeZo.CynodorDialogWindow {
        /// <summary>
        /// False when the settings or driver list is null, or when the list is empty.
        /// </summary>
        public static bool CanUseAsioAudioDeviceSetting => Manager.Instance.AsioSettings?.AsioDrivers?.Any() ?? false;
        private CancellationTokenSource tokenSource;
        /// <summary>
        /// Baseline for IsDirty and Commit: the enabled device's name at load or at the last
        /// commit, with empty meaning no device.
        /// </summary>
        private string _initEnableDevice = string.Empty;
        private readonly List<Workstation.WsAsioDevicePageForm> PropPages
          = new List<Workstation.WsAsioDevicePageForm>();
        
        /// <summary>
        /// The pages are created before InitializeComponent because the designer code sets
        /// properties on wsInputForm and wsOutputForm directly.
        /// </summary>
        public AsioAudioDeviceSettingForm(IoMode ioMode = IoMode.Output) {
            wsInputForm = new Workstation.WsAsioDevicePageForm(IoMode.Input);
            wsOutputForm = new Workstation.WsAsioDevicePageForm(IoMode.Output);
            InitializeComponent();

            Text = GuiHelper.RemoveLabelChar(Resources.Str_AsioAudioDevice);
            labelDevice.Text = GuiHelper.AddLabelChar(Resources.Str_Device);
            pageInput.Text = Resources.Str_Input;
            pageOutput.Text = Resources.Str_Output;
            btnOk.Text = Resources.Str_Common_BtnOK;
            btnCancel.Text = Resources.Str_Common_BtnCancel;
            btnApply.Text = Resources.Str_Common_BtnApply;

            // Every page receives the newly selected driver, and it may be null for the no-device
            // entry, before Apply's state is recomputed.
            comboAsioDevices.SelectedValueChanged += (s, e) => {
                UpdateChannelView(GetSelectedAsioDevice());
                UpdateButtonState();
            };

            btnApply.Click += (s, e) => {
                Commit();
            };

            // Commit runs in the click handler; because btnOk has DialogResult.OK, the dialog then
            // closes. Cancel never commits.
            btnOk.Click += (s, e) => {
                Commit();
            };

            // Cancelled on FormClosing so a refresh reload can stop before touching the controls
            // of a closing form.
            tokenSource = new CancellationTokenSource();
            FormClosing += (s, e) => {
                tokenSource?.Cancel();
            };

            PropPages.AddRange(new Workstation.WsAsioDevicePageForm[] {
                wsInputForm,
                wsOutputForm,
            });
            foreach (var page in PropPages) {
                page.ChangedParam += (s, e) => {
                    UpdateButtonState();
                };
            }
            // IoMode is tested as flags; with the default Output, only the input tab is removed.
            if (!ioMode.HasFlag(IoMode.Input)) {
                tabDetail.Controls.Remove(pageInput);
            }
            if (!ioMode.HasFlag(IoMode.Output)) {
                tabDetail.Controls.Remove(pageOutput);
            }
            // Runs after tab removal so TabLoad sees only the tabs actually shown.
            TabLoad();
            FormClosing += (s, e) => {
                TabSave();
            };
        }
        private void TabLoad() {
            // With one tab or none there is no choice to restore.
            if (tabDetail.TabCount <= 1) {
                return;
            }
            var sel_tab_name = Third.Config.General.AsioDevice.SettingTabSelect.Value;
            // First throws InvalidOperationException when the saved name matches no remaining
            // page; catching it keeps the default tab.
            try {
                var sel_tab = tabDetail.TabPages.Cast<TabPage>()
                      .First(x => x.Name == sel_tab_name);
                tabDetail.SelectedTab = sel_tab;
            } catch (InvalidOperationException) {
            }
        }
        private void TabSave() {
            if (tabDetail.TabCount <= 1) {
                return;
            }
            Third.Config.General.AsioDevice.SettingTabSelect
                .SetValue(tabDetail.SelectedTab.Name);
        }
        private void AsioAudioDeviceSettingForm_Load(object sender, EventArgs e) {
            InitDevicesAsync(tokenSource.Token);
        }
        /// <summary>
        /// Cancel stays enabled so the user can still close the dialog during a reload.
        /// </summary>
        private void SetControlsEnabled(bool enable) {
            foreach (Control con in Controls) {
                if (con == CancelButton) continue;
                con.Enabled = enable;
            }
        }
        private async void InitDevicesAsync(CancellationToken cancelToken
              , bool bRefresh = false) {

            var asio = Manager.Instance.AsioSettings;
            if (asio == null) {
                return;
            }

            if (bRefresh) {
                SetControlsEnabled(false);
                // If cancelled, it returns without re-enabling the controls, since the form is
                // closing.
                using (new LoadingCircle(this)) {
                    var done = await Task.Run(() => {
                        asio.Reload();
                        if (cancelToken.IsCancellationRequested) {
                            return false;
                        }
                        return true;
                    }, cancelToken);
                    if (!done) return;
                }
                SetControlsEnabled(true);
            }

            _initEnableDevice = asio.GetEnableAsioDevice()?.Name ?? string.Empty;
            // Keeps the user's current combo choice across a refresh; on first load nothing is
            // selected, so the enabled device is used.
            var sel_device = GetSelectedAsioDevice() ?? asio.GetEnableAsioDevice();

            // Keyed by display string, so a later driver with the same ToString overwrites an
            // earlier one.
            var tmp_devDic = new Dictionary<string, GuiCommon.AsioAudioDevice.DeviceInfo>();
            var device_none = new GuiCommon.AsioAudioDevice.DeviceInfo(null);
            tmp_devDic[device_none.ToString()] = device_none; // 「なし」を格納
            foreach (var dev in asio.AsioDrivers) {
                var new_dev = new GuiCommon.AsioAudioDevice.DeviceInfo(dev);
                tmp_devDic[new_dev.ToString()] = new_dev;
            }
            // The no-device entry has null info, so when sel_device is null both names are null
            // and that entry is chosen.
            var existed_device = tmp_devDic.Values.Where(
                  p => p?.info?.Name == sel_device?.Name);
            SetupComboBox(comboAsioDevices, tmp_devDic,
                              existed_device.Any() ? existed_device.First() : device_none);
            UpdateChannelView(GetSelectedAsioDevice());
        }
        /// <summary>
        /// DataSource becomes a list of KeyValuePair, so Key is the displayed text and
        /// SelectedValue is the DeviceInfo.
        /// </summary>
        private void SetupComboBox<TKey, TValue>(
              ComboBox combo, Dictionary<TKey, TValue> dic, TValue ini_val) {
            if (combo == null) {
                return;
            }
            combo.DisplayMember = "Key";
            combo.ValueMember = "Value";
            combo.DataSource = dic.ToList();
            combo.SelectedValue = ini_val;
        }
        /// <summary>
        /// Null and empty names are treated as equal, so no device against an empty baseline is not
        /// dirty.
        /// </summary>
        private bool IsDirty {
            get {
                if (PropPages.Any(p => p.GetChangedParam().Any()))
                    return true;
                var name = GetSelectedAsioDevice()?.Name;
                if (string.IsNullOrEmpty(_initEnableDevice) && string.IsNullOrEmpty(name))
                    return false;
                return _initEnableDevice != name;
            }
        }
        private void UpdateButtonState() {
            btnApply.Enabled = IsDirty;
        }
        private void Commit() {
            var asio = Manager.Instance.AsioSettings;
            if (asio == null) return;

            using (new ScopedCursor(Cursors.WaitCursor)) {
                {
                    // 使用中のストリームが存在する状態で Set Device するとエラーになるのでチェックを追加
                    // (2020/02/21)
                    if (asio.AsioDrivers
                          .Where(p => p.Status != Third.Core.Status.Uninitialized)
                          .Any()) {
                        asio.Reload();
                    }

                    // Lazy: each enumeration calls GetChangedParam again. Each result maps a
                    // device name to channel names and their settings, and unmatched names are
                    // skipped.
                    var target = PropPages.Select(p => p.GetChangedParam());
                    if (target.Where(p => p.Any()).Any()) {
                        // 変更ありのページのみ取り出して適用処理に掛ける
                        foreach (var changed in target) {
                            foreach (var dev in asio.AsioDrivers) {
                                if (!changed.TryGetValue(dev.Name, out var device))
                                    continue;
                                foreach (var ch in dev.Channels) {
                                    if (!device.TryGetValue(ch.Name, out var channelInfo))
                                        continue;
                                    ch.PlayerRecorder = channelInfo.type;
                                    ch.AudioChannel = channelInfo.number;
                                }
                            }
                        }
                        // Pending edits are cleared after the commit so IsDirty no longer counts
                        // them.
                        asio.Commit();
                        foreach (var page in PropPages) {
                            page.ClearChangedParam();
                        }
                    }
                }
            }
            // Runs even when no channel changed; choosing the no-device entry disables every
            // driver.
            var sel = GetSelectedAsioDevice();
            if (_initEnableDevice != sel?.Name) {
                if (!string.IsNullOrEmpty(sel?.Name)) {
                    asio.SetEnableAsioDevice(sel);
                }
                else {
                    asio.DisableAllAsioDevices();
                }
                // The new baseline makes IsDirty false until the next change.
                _initEnableDevice = sel?.Name;
            }
            UpdateButtonState();
        }
        private AsioSetting.IAsioDevice GetSelectedAsioDevice() {
            // Null when nothing is selected or when the no-device entry is selected.
            return (comboAsioDevices.SelectedValue as GuiCommon.AsioAudioDevice.DeviceInfo)?.info;
        }
        private void UpdateChannelView(AsioSetting.IAsioDevice dev_info) {
            foreach (var page in PropPages) {
                page.SetAsioDevice(dev_info);
            }
        }
    } // class
} // namespace
