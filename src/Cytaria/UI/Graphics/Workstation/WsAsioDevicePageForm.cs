/*
 * A page that lists the input or output channels of one ASIO device and lets the user assign a
 * device type and an audio channel number to the selected channel through two combo boxes. The
 * constructor builds the list columns, Load fills both combos and wires the GUI events, and
 * SetAsioDevice supplies the device and fills the list. Selecting a row pushes that channel's
 * values into the combos; changing a combo records an edit and rebuilds the list. Edits are never
 * written into the channel objects: they live in a nested dictionary that keeps only values
 * differing from the channel's own, and ChangedParam fires after each edit. A counter stops the
 * list rebuild from re-entering itself through these event chains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cytaria.UI;
using Third.Core;
using Cytaria.Resource.Common;
using ObmeZo;
using static Cytaria.UI.AsioSetting;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// 入出力デバイス設定ページの設定内容
    /// </summary>
    public class WsAsioDevicePageForm : UserControl
    {
        //=======================================================================
        // ■定数
        private const string TX_NO_ASSIGNED = "---"; //!< 未登録時の文末
        //=======================================================================
        // ■メンバ変数
        private int _lock_ref; //!< リカージョン防止
        //------------------------------------------------------------方法
        /// <summary>
        /// デバイス種別の文字列化
        /// </summary>
        /// <param name="type">変換するデバイス種別</param>
        /// <returns>変換されたデバイス種別の文字列</returns>
        private string MakeDeviceTypeString(IAsioChannel.DeviceType type)
        {
            // NA is shown as the "---" placeholder and any other type as its enum name, e.g.
            // RECORDER_1 gives "RECORDER_1"; Load also uses this string as the combo key and for
            // matching against Manager's channel names.
            return (type != IAsioChannel.DeviceType.NA) ? type.ToString() : TX_NO_ASSIGNED;
        }

        /// <summary>
        /// チャンネル番号の文字列化
        /// </summary>
        /// <param name="num">変換するチャンネル番号</param>
        /// <returns>変換されたチャンネル番号の文字列</returns>
        private string MakeAudioChannelString(IAsioChannel.ChannelNumber num)
        {
            // Same mapping as for device types: NA gives "---" and any other number gives its enum
            // name.
            return (num != IAsioChannel.ChannelNumber.NA) ? num.ToString() : TX_NO_ASSIGNED;
        }

        //------------------------------------------------------------設定変更の管理
        public event EventHandler ChangedParam = null; //!< 設定の変更有無に関する変更前後を通知するイベント
        /// <summary>
        /// ユーザの操作によって実際に変更されたデバイスとチャンネルの設定内容一覧を取得する
        /// </summary>
        /// <returns>ユーザによる変更分</returns>
        public Dictionary<string, Dictionary<string, ChannelInfo>> GetChangedParam()
        {
            // Returns the live dictionary, not a copy, so later edits and ClearChangedParam also
            // change what the caller holds; it is empty when every channel matches its own values.
            return _changedInfo;
        }
        /// <summary>
        /// 変更管理をクリアする
        /// </summary>
        public void ClearChangedParam()
        {
            // Only the records are dropped: ChangedParam is not raised and the list is not
            // rebuilt, so rows keep their edited text until the next SetAsioDevice or edit.
            _changedInfo.Clear();
        }
        /// <summary>
        /// Keyed by device name, then channel name; SetChannelInfo removes entries that return to
        /// the channel's own values, so only real differences remain.
        /// </summary>
        private Dictionary<string, Dictionary<string, ChannelInfo>> _changedInfo = new Dictionary<string, Dictionary<string, ChannelInfo>>(); //!< 設定変更記憶場所

        //=======================================================================
        // ■GUI関係
        private ListView ChannelView { get => this.listViewDetail.ListView; }

        /// <summary>
        /// デバイスの入出力状態
        /// </summary>
        public IoMode InOutMode { get; private set; } = IoMode.Output; //!< 入出力の状態

        /// <summary>
        /// DeviceUtility専用のコンストラクタ
        /// </summary>
        /// <param name="ioMode">入出力区分</param>
        public WsAsioDevicePageForm(IoMode ioMode)
        {
            InitializeComponent();
            // Must be set before Load runs, because Load and UpdateChannelView filter device types
            // and channels by this mode.
            this.InOutMode = ioMode;
            ///GUIメッセージリソースより
            this.Text = GuiHelper.RemoveLabelChar(Resources.Str_AsioAudioDevice);
            this.lbDeviceType.Text = GuiHelper.AddLabelChar(Resources.Str_Channel);
            this.lbChannelNumber.Text = GuiHelper.AddLabelChar(Resources.Str_Audio);

            //--表示形式的な設定
            this.ChannelView.View = View.Details;
            this.ChannelView.FullRowSelect = true;
            this.ChannelView.MultiSelect = false;
            this.ChannelView.HideSelection = false;//選択状態に着色していても維持

            // The column order must match the sub-item order that UpdateChannelView builds for
            // each row: In/Out, channel name, device type, channel number. The last two headers
            // reuse the label texts without the label character.
            var execColumn = new ColumnHeader[] {
                new ColumnHeader() { Width = 50, Text = GuiHelper.RemoveLabelChar(Resources.Str_Type), Tag = null }, //!< 入出力区分
                new ColumnHeader() { Width = 170, Text = GuiHelper.RemoveLabelChar(Resources.Str_Name), Tag = null }, //!< 代表デバイス名
                new ColumnHeader() { Width = 60, Text = GuiHelper.RemoveLabelChar(this.lbDeviceType.Text), Tag = null }, //!< デバイス種別
                new ColumnHeader() { Width = 70, Text = GuiHelper.RemoveLabelChar(this.lbChannelNumber.Text), Tag = null }, //!< チャンネル番号
            };
            this.ChannelView.Columns.AddRange(execColumn);

            // 列幅は固定にしておく
            ChannelView.ColumnWidthChanging += (s, e) => { e.Cancel = true; e.NewWidth = ChannelView.Columns[e.ColumnIndex].Width; };
        }

        /// <summary>
        /// デバイスの書き込み(録音)チャンネルの判定 
        /// </summary>
        /// <param name="type">確認するデバイス種別</param>
        /// <returns>指定デバイス種別の返答</returns>
        private bool IsRecordChannel(IAsioChannel.DeviceType type)
        {
            // Exactly four device types count as recording routes; every other value, NA included,
            // is treated as playback, which decides which combo the type belongs in.
            switch (type)
            {
                case IAsioChannel.DeviceType.RECORDER_1: // 録音ルーティング
                case IAsioChannel.DeviceType.RECORDER_2:
                case IAsioChannel.DeviceType.RECORDER_AD_VO_EC1:
                case IAsioChannel.DeviceType.LIVE_AD_VO_NORMAL:
                    return true;
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// フォーム読込時、コンボ内要素の構築、表示更新
        /// </summary>
        /// <param name="sender">制御コールイベント</param>
        /// <param name="e">イベントハンドラ</param>
        private void WsAsioDevicePageForm_Load(object sender, EventArgs e)
        {
            // In the designer the page returns here, so Manager.Instance is not read and no
            // handlers are wired.
            if (this.DesignMode)
            {
                return;
            }

            // The query is deferred, so it reads Manager's current recorder and player channels
            // again at each Contains call in the loop below.
            var existingChannels = Manager.Instance.ExistingRecorderChannels.Union(Manager.Instance.ExistingPlayerChannels)
                .Select((p) => p.ToString());
            //--入出力デバイス種別のコンボリストの構築
            Array devTypes = Enum.GetValues(typeof(IAsioChannel.DeviceType));
            // Sorting by underlying value lets the dictionary, and so the combo, be filled in
            // ascending enum order.
            Array.Sort(devTypes);
            Dictionary<string, IAsioChannel.DeviceType> devTypeDic = new Dictionary<string, IAsioChannel.DeviceType>();
            foreach (IAsioChannel.DeviceType type in devTypes)
            {
                //入出力チャンネルが出力の場合は出力用チャンネルのみ、入力の場合は入力用のみ登録する
                if (type != IAsioChannel.DeviceType.NA && (InOutMode == IoMode.Input) != IsRecordChannel(type))
                {
                    continue;
                }

                string key = MakeDeviceTypeString(type);
                //DeviceTypeとして、登録可能かの判定
                if (type == IAsioChannel.DeviceType.NA || existingChannels.Contains(key))
                {
                    // A type is offered only if its name appears among Manager's existing
                    // channels; NA is always added so the user can pick the unassigned "---"
                    // entry.
                    devTypeDic[key] = type;
                }
            }

            //注意:SetupComboBoxを呼び出すと、必ずコンボの内容と表示先頭行が変更される。
            //よって、もともとonShow前に等入っていた可能性があるコントロールの表示を優先したい場合、
            //下記の呼び出し前にコントロールの表示を保存し、呼び出し後コントロールの表示を保存結果から復元する。
            this.SetupComboBox(comboDeviceType, devTypeDic, IAsioChannel.DeviceType.NA);

            //--チャンネル番号のコンボリストの構築
            Array chNums = Enum.GetValues(typeof(IAsioChannel.ChannelNumber));
            Array.Sort(chNums);
            var chNumDic = new Dictionary<string, IAsioChannel.ChannelNumber>();
            foreach (IAsioChannel.ChannelNumber num in chNums)
            {
                //登録可能な要素を追加
                string key = MakeAudioChannelString(num);
                // Unlike device types, every channel number is offered, with no filtering by mode
                // or existing channels.
                chNumDic[key] = num;
            }

            //注意:SetupComboBoxを呼び出すと、必ずコンボの内容と表示先頭行が変更される。
            //よって、もともとonShow前に等入っていた可能性があるコントロールの表示を優先したい場合、
            //下記の呼び出し前にコントロールの表示を保存し、呼び出し後コントロールの表示を保存結果から復元する。
            this.SetupComboBox(comboChannelNumber, chNumDic, IAsioChannel.ChannelNumber.NA);

            //デバイスチャンネルの情報に合わせてコントロールの表示を強制変更
            UpdateChannelEditForm();

            //--GUIイベント設定
            ChannelView.SelectedIndexChanged += (_s, _e) =>
            {
                UpdateChannelEditForm();//表示の更新
            };
            comboDeviceType.SelectedValueChanged += (_s, _e) =>
            {
                // Passes null for the number so UpdateChannelInfo keeps the channel's current
                // number; otherwise a combo still showing the previous row's value could be saved
                // while UpdateChannelEditForm is switching rows.
                UpdateChannelInfo(GetDeviceType(), null);//設定の変更
            };
            comboChannelNumber.SelectedValueChanged += (_s, _e) =>
            {
                // Likewise passes null for the type, so only the number from this combo is
                // applied.
                UpdateChannelInfo(null, GetChannelNumber());//設定の変更
            };
        }
        /// <summary>
        /// コンボボックスの特定0列にキー(文字列用意)、特定1列にバリューを保持する
        /// </summary>
        /// <typeparam name="TKey">コンボ0列の種別</typeparam>
        /// <typeparam name="TValue">コンボ1列の種別</typeparam>
        /// <param name="combo">設定対象のコンボボックス</param>
        /// <param name="dic">設定する構築内容</param>
        /// <param name="ini_val">コンボ内表示する初期値</param>
        private void SetupComboBox<TKey, TValue>(ComboBox combo, Dictionary<TKey, TValue> dic, TValue ini_val)
        {
            // A null combo is ignored silently.
            if (combo == null)
            {
                return;
            }
            combo.DisplayMember = "Key";
            combo.ValueMember = "Value";
            // The list holds KeyValuePair items, whose Key and Value properties match the display
            // and value members set above; SelectedValue therefore returns a boxed TValue.
            combo.DataSource = dic.ToList();
            combo.SelectedValue = ini_val;
        }
        /// <summary>
        /// 指定のデバイスの指定のチャンネルの情報を取得する
        /// </summary>
        /// <param name="device">指定のデバイス</param>
        /// <param name="channel">指定デバイスのチャンネル</param>
        /// <returns>取得された情報</returns>
        private ChannelInfo GetChannelInfo(IAsioDevice device, IAsioChannel channel)
        {
            // A null device or channel gives a null name, which skips the edit lookup and falls
            // through to the channel's own values.
            string devName = device?.Name;
            string chName = channel?.Name;
            if (!String.IsNullOrEmpty(devName) && !String.IsNullOrEmpty(chName))
            {//デバイスの名前とチャンネルの名前を取得可能なとき

                // ユーザによる変更があった場合、その結果を優先する
                if (_changedInfo.TryGetValue(devName, out Dictionary<string, ChannelInfo> dic) &&
                    dic.TryGetValue(chName, out ChannelInfo info))
                {
                    // A recorded edit wins over the channel's own values, e.g. a channel whose
                    // PlayerRecorder is NA but that the user set to RECORDER_1 yields RECORDER_1
                    // here.
                    return info;
                }
            }

            //ユーザによる変更が無い場合、IAsioChannelの情報を返す
            return new ChannelInfo()
            {
                type = (channel != null) ? channel.PlayerRecorder : IAsioChannel.DeviceType.NA,
                number = (channel != null) ? channel.AudioChannel : IAsioChannel.ChannelNumber.NA,
            };
        }
        /// <summary>
        /// 指定のデバイスの指定のチャンネルの情報を設定する
        /// </summary>
        /// <param name="device">指定のデバイス</param>
        /// <param name="channel">指定デバイスのチャンネル</param>
        /// <param name="info">更新する情報</param>
        private void SetChannelInfo(IAsioDevice device, IAsioChannel channel, ChannelInfo info)
        {
            // Returns without storing anything and without raising ChangedParam.
            if (device == null || channel == null) return;

            Dictionary<string, ChannelInfo> dic = null;
            if (!_changedInfo.TryGetValue(device.Name, out dic))
            {
                // デバイスが検索できないので、新規生成
                dic = new Dictionary<string, ChannelInfo>();
            }
            dic[channel.Name] = info;
            // Stores the dictionary back so a newly created one is kept; for an existing one this
            // is the same reference.
            _changedInfo[device.Name] = dic;

            // 全チャンネルを元に戻したとき、変更履歴に当項目が残ってしまうとApplyボタンが有効のままになってしまう。
            // それを防ぐのにデフォルト値に戻った要素は削除する
            if (info.type == channel.PlayerRecorder && info.number == channel.AudioChannel)
            {
                _changedInfo[device.Name].Remove(channel.Name);
                if (!_changedInfo[device.Name].Any())
                {
                    _changedInfo.Remove(device.Name);
                }
            }

            // 通知。当クラスでは使用しない
            ChangedParam?.Invoke(this, null);
        }
        /// <summary>
        /// 選択中のデバイスのチャンネルを取得する
        /// </summary>
        /// <returns>選択中のデバイスのチャンネル。無いならnull</returns>
        private IAsioChannel GetSelectedDeviceChannel()
        {
            // MultiSelect is off, so at most one row can be selected; a row whose Tag is not an
            // IAsioChannel counts as no selection.
            if (this.ChannelView.SelectedItems.Count > 0)
            {
                var selected = this.ChannelView.SelectedItems[0];
                var channel = selected.Tag as IAsioChannel;
                if (channel != null)
                {
                    return channel;
                }
            }
            return null;
        }
        /// <summary>
        /// デバイスの種別を取得する
        /// </summary>
        /// <returns>GUI制御より取得されたデバイスの種別</returns>
        private IAsioChannel.DeviceType GetDeviceType()
        {
            object key = this.comboDeviceType.SelectedValue;
            // SelectedValue is null when nothing is selected or no data is bound; any such value
            // falls back to NA.
            return (key is IAsioChannel.DeviceType value) ? value : IAsioChannel.DeviceType.NA;
        }
        /// <summary>
        /// チャンネル番号を取得する
        /// </summary>
        /// <returns>GUI制御より取得されたチャンネル番号</returns>
        private IAsioChannel.ChannelNumber GetChannelNumber()
        {
            object key = this.comboChannelNumber.SelectedValue;
            // Same fallback as GetDeviceType: anything but a ChannelNumber gives NA.
            return (key is IAsioChannel.ChannelNumber value) ? value : IAsioChannel.ChannelNumber.NA;
        }

        //------------------------------------------------------------設定内容
        /// <summary>
        /// 入出力デバイス情報の設定
        /// </summary>
        /// <param name="device">設定するデバイス情報</param>
        public void SetAsioDevice(IAsioDevice device)
        {
            // Stored before the view update because UpdateChannelEditForm reads AsioDevice rather
            // than the argument.
            this.AsioDevice = device;
            UpdateChannelView(AsioDevice);
        }
        /// <summary>
        /// 設定場所
        /// </summary>
        private IAsioDevice AsioDevice { get; set; }
        /// <summary>
        /// 表示、コンボボックスの要素一斉更新
        /// </summary>
        private void UpdateChannelView(IAsioDevice dev_info)
        {
            // Only the outermost call rebuilds. Selecting a row raises SelectedIndexChanged, which
            // sets the combos, which can call UpdateChannelInfo and come back here; nested calls
            // see a count above 1 and do nothing.
            if (Interlocked.Increment(ref _lock_ref) == 1)
            {
                using (new ScopedSusped_ListViewUpdate(this.ChannelView))
                {
                    //--入出力チャンネルの情報
                    if (dev_info == null)
                    {//デバイスを未選択のとき

                        this.ChannelView.Items.Clear();
                    }
                    else
                    {//デバイスを選択中のとき

                        //--チャンネル情報を選択要素は削除
                        var chs = dev_info.Channels.Where((p) => { return p.IsInput == (this.InOutMode == IoMode.Input); });
                        // Trailing rows are removed until the count matches the filtered channels,
                        // and the remaining rows are overwritten in place. E.g. 8 rows and 4
                        // channels of this mode: rows 4 to 7 are removed, rows 0 to 3 replaced.
                        while (this.ChannelView.Items.Count > chs.Count())
                        {
                            this.ChannelView.Items.RemoveAt(this.ChannelView.Items.Count - 1);
                        }

                        // 追加前に選択中のデバイスチャンネルを探し、なければ先頭の選択を行う
                        int selectIndex = 0;
                        // The name is read before rows are replaced, because the replacement items
                        // are created unselected.
                        string seledName = this.GetSelectedDeviceChannel()?.Name ?? String.Empty;

                        //--チャンネル情報を順番に着目
                        for (int index = 0; index < chs.Count(); ++index)
                        {
                            var channel = chs.ElementAt(index);
                            if (channel.IsInput == (this.InOutMode == IoMode.Input))
                            {//入出力の状態が同じなら

                                ChannelInfo info = GetChannelInfo(dev_info, channel);
                                //表示の更新
                                var item = new ListViewItem(new string[] {
                                    (channel.IsInput)?"In":"Out" ,
                                    channel.Name,
                                    MakeDeviceTypeString(info.type),
                                    MakeAudioChannelString(info.number),
                                })
                                {
                                    Tag = channel
                                };

                                // Rows past the current end are appended; the others are replaced
                                // in place.
                                if (index > (this.ChannelView.Items.Count - 1))
                                {
                                    //要素リストにチャンネル情報が追加されたとき
                                    this.ChannelView.Items.Add(item);
                                }
                                else
                                {//既存のチャンネル情報の上書き・更新されたとき
                                    this.ChannelView.Items[index] = item;
                                }
                                // If no channel matches the previous name, selectIndex stays 0 and
                                // the first row is selected.
                                if (seledName == channel.Name)
                                {
                                    selectIndex = index;
                                }
                            }
                        }
                        // Re-selects only when nothing is selected any more; the bound check skips
                        // an empty list, where 0 < 0 is false.
                        if (GetSelectedDeviceChannel() == null && selectIndex < this.ChannelView.Items.Count)
                        {
                            this.ChannelView.Items[selectIndex].Selected = true;
                            this.ChannelView.Items[selectIndex].Focused = true;
                            this.ChannelView.EnsureVisible(selectIndex);
                        }
                    }
                    this.ChannelView.AutoResizeColumn(this.ChannelView.Columns.Count - 1, ColumnHeaderAutoResizeStyle.HeaderSize);

                    //--他の入出力設定の見た目を更新
                    UpdateChannelEditForm();
                }
            }
            // Runs on every call, nested or not, so the counter returns to its earlier value.
            Interlocked.Decrement(ref _lock_ref);
        }
        /// <summary>
        /// 個別のチャンネル設定表示の切り替えを現在の選択内容で行う
        /// </summary>
        private void UpdateChannelEditForm()
        {
            UpdateChannelEditForm(GetSelectedDeviceChannel());
        }
        /// <summary>
        /// 指定のチャンネルによって個別のチャンネル設定表示を切り替え
        /// </summary>
        /// <param name="channel"></param>
        private void UpdateChannelEditForm(IAsioChannel channel)
        {
            // With no selection the channel is null, so both combos show NA.
            var info = GetChannelInfo(AsioDevice, channel);

            //--代表デバイスのグループ名を更新
            this.grpChannelDetail.Text = channel?.Name ?? " ";
            //--入出力デバイスの選択状況を更新
            this.comboDeviceType.SelectedValue = info.type;
            // Setting these values raises SelectedValueChanged once the Load handlers are
            // attached; the values match the stored info, so UpdateChannelInfo finds no difference
            // and returns.
            this.comboChannelNumber.SelectedValue = info.number;

            // 未選択状態のときはデフォルト値を変更しないように固定化しておく
            this.comboDeviceType.Enabled = 
                this.comboChannelNumber.Enabled = (channel != null);
        }
        /// <summary>
        /// 選択チャンネルと指定内容の比較を行い、違いがあれば更新を行う
        /// </summary>
        /// <param name="dev_type">指定するデバイスの識別</param>
        /// <param name="ch_num">指定するチャンネル番号</param>
        private void UpdateChannelInfo(IAsioChannel.DeviceType? dev_type, IAsioChannel.ChannelNumber? ch_num)
        {
            IAsioDevice dev = this.AsioDevice;
            IAsioChannel channel = this.GetSelectedDeviceChannel();
            if (dev == null || channel == null)
            {
                // With no device or no selected row there is nothing to record.
                return;
            }

            ChannelInfo cur_info = GetChannelInfo(dev, channel);
            ChannelInfo new_info = new ChannelInfo()
            {
                type = dev_type ?? cur_info.type,
                number = ch_num ?? cur_info.number
            };
            // The struct comparison is field by field; an unchanged value returns here without
            // raising ChangedParam or rebuilding the list, which also ends the combo-sync event
            // chain.
            if (new_info.Equals(cur_info))
            {
                return;
            }

            SetChannelInfo(dev, channel, new_info);
            // Rebuilds the rows so the edited row shows the new type or number text.
            UpdateChannelView(dev);
        }
        //=======================================================================
        // ■入出力デバイス情報の設定クラス
        /// <summary>
        /// AsioChannel情報を構成する、制御用クラス
        /// </summary>
        public struct ChannelInfo
        {
            /// <summary>
            /// IAsioChannelのデバイス(コンボボックス)制御
            /// </summary>
            public IAsioChannel.DeviceType type; //!< デバイスの種別
            /// <summary>
            /// IAsioChannelのチャンネル(コンボボックス)制御
            /// </summary>
            public IAsioChannel.ChannelNumber number; //!< チャンネル番号
        }

        //=======================================================================

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch runs only if
            // something else sets it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.listViewDetail = new ObmeZo.CynodorListViewWrapCtrl();
            this.grpChannelDetail = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutChSetting = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbChannelNumber = new ObmeZo.CynodorLabelCtrl();
            this.comboChannelNumber = new ObmeZo.CynodorComboBoxCtrl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbDeviceType = new ObmeZo.CynodorLabelCtrl();
            this.comboDeviceType = new ObmeZo.CynodorComboBoxCtrl();
            this.tableLayoutPanel.SuspendLayout();
            this.grpChannelDetail.SuspendLayout();
            this.tableLayoutChSetting.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.listViewDetail, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.grpChannelDetail, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(328, 405);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // listViewDetail
            // 
            this.listViewDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDetail.Location = new System.Drawing.Point(3, 3);
            this.listViewDetail.Name = "listViewDetail";
            this.listViewDetail.Padding = new System.Windows.Forms.Padding(4);
            this.listViewDetail.Size = new System.Drawing.Size(322, 336);
            this.listViewDetail.SkinGetMode = ObmeZo.SkinGetType.COMMON_SKIN;
            this.listViewDetail.TabIndex = 3;
            // 
            // grpChannelDetail
            // 
            this.grpChannelDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChannelDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpChannelDetail.Controls.Add(this.tableLayoutChSetting);
            this.grpChannelDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpChannelDetail.Location = new System.Drawing.Point(3, 345);
            this.grpChannelDetail.Name = "grpChannelDetail";
            this.grpChannelDetail.Size = new System.Drawing.Size(322, 57);
            this.grpChannelDetail.SkinGetMode = ObmeZo.SkinGetType.COMMON_SKIN;
            this.grpChannelDetail.TabIndex = 4;
            this.grpChannelDetail.TabStop = false;
            this.grpChannelDetail.Text = " <チャンネル名>";
            // 
            // tableLayoutChSetting
            // 
            this.tableLayoutChSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutChSetting.ColumnCount = 3;
            this.tableLayoutChSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutChSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutChSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutChSetting.Controls.Add(this.tableLayoutPanel3, 2, 0);
            this.tableLayoutChSetting.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutChSetting.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutChSetting.Name = "tableLayoutChSetting";
            this.tableLayoutChSetting.RowCount = 1;
            this.tableLayoutChSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutChSetting.Size = new System.Drawing.Size(310, 33);
            this.tableLayoutChSetting.TabIndex = 6;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.lbChannelNumber, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.comboChannelNumber, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(171, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(123, 26);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // lbChannelNumber
            // 
            this.lbChannelNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbChannelNumber.AutoSize = true;
            this.lbChannelNumber.BackColor = System.Drawing.Color.Transparent;
            this.lbChannelNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbChannelNumber.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.NONE;
            this.lbChannelNumber.Location = new System.Drawing.Point(3, 7);
            this.lbChannelNumber.Name = "lbChannelNumber";
            this.lbChannelNumber.SingleLineMode = false;
            this.lbChannelNumber.Size = new System.Drawing.Size(36, 12);
            this.lbChannelNumber.SkinGetMode = ObmeZo.SkinGetType.COMMON_SKIN;
            this.lbChannelNumber.TabIndex = 4;
            this.lbChannelNumber.Text = "Audio:";
            // 
            // comboChannelNumber
            // 
            this.comboChannelNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboChannelNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboChannelNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboChannelNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboChannelNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboChannelNumber.FormattingEnabled = true;
            this.comboChannelNumber.Location = new System.Drawing.Point(45, 3);
            this.comboChannelNumber.Name = "comboChannelNumber";
            this.comboChannelNumber.Size = new System.Drawing.Size(75, 20);
            this.comboChannelNumber.SkinGetMode = ObmeZo.SkinGetType.COMMON_SKIN;
            this.comboChannelNumber.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lbDeviceType, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboDeviceType, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(135, 26);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // lbDeviceType
            // 
            this.lbDeviceType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbDeviceType.AutoSize = true;
            this.lbDeviceType.BackColor = System.Drawing.Color.Transparent;
            this.lbDeviceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDeviceType.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.NONE;
            this.lbDeviceType.Location = new System.Drawing.Point(3, 7);
            this.lbDeviceType.Name = "lbDeviceType";
            this.lbDeviceType.SingleLineMode = false;
            this.lbDeviceType.Size = new System.Drawing.Size(48, 12);
            this.lbDeviceType.SkinGetMode = ObmeZo.SkinGetType.COMMON_SKIN;
            this.lbDeviceType.TabIndex = 2;
            this.lbDeviceType.Text = "Channel:";
            // 
            // comboDeviceType
            // 
            this.comboDeviceType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboDeviceType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboDeviceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDeviceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboDeviceType.FormattingEnabled = true;
            this.comboDeviceType.Location = new System.Drawing.Point(57, 3);
            this.comboDeviceType.Name = "comboDeviceType";
            this.comboDeviceType.Size = new System.Drawing.Size(75, 20);
            this.comboDeviceType.SkinGetMode = ObmeZo.SkinGetType.COMMON_SKIN;
            this.comboDeviceType.TabIndex = 3;
            // 
            // WsAsioDevicePageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WsAsioDevicePageForm";
            this.Size = new System.Drawing.Size(328, 405);
            this.Load += new System.EventHandler(this.WsAsioDevicePageForm_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.grpChannelDetail.ResumeLayout(false);
            this.tableLayoutChSetting.ResumeLayout(false);
            this.tableLayoutChSetting.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        /// <summary>
        /// ChannelView exposes the ListView inside this wrapper; all list code goes through that
        /// property.
        /// </summary>
        private CynodorListViewWrapCtrl listViewDetail;
        private CynodorGroupBoxCtrl grpChannelDetail;
        private TableLayoutPanel tableLayoutChSetting;
        private TableLayoutPanel tableLayoutPanel3;
        private CynodorLabelCtrl lbChannelNumber;
        private CynodorComboBoxCtrl comboChannelNumber;
        private TableLayoutPanel tableLayoutPanel2;
        private CynodorLabelCtrl lbDeviceType;
        private CynodorComboBoxCtrl comboDeviceType;
    }
}
