/*
 * Loads the Player monitor settings into the page's controls and returns them as strings: remote
 * protocol, whether local operation stays enabled under remote control, preroll and postroll
 * On/Off, and the postroll seconds. Each Set method shows a value and keeps the raw input in an
 * ini field. Each Get method reads the control and keeps the result in a cur field. ValidateConfig
 * calls every Get method, so it has to run before CheckDirty, which compares the two sets of
 * fields. The protocol combo enables or disables the timecode chase settings button, and that
 * button opens a dialog built from the info stored by SetTimecodeChaseInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation {
    /// <summary>
    /// グラフィックWS/Player 初期設定/Monitor 設定画面
    /// </summary>
	public partial class PlayMonitorForm : ConfigPageBase {

		//=========================================================
		#region メンバー

		private readonly int POSTROLL_SEC_MAX = 1000;                   // ポストロール手動時秒数 最大値
		/// <summary>
		/// Range limits for the seconds box, applied in the Load handler. The default of 5 is used
		/// by SetPostrollSec when the input cannot be shown.
		/// </summary>
		private readonly int POSTROLL_SEC_MIN = 1;                      // ポストロール手動時秒数 最小値
		private readonly int POSTROLL_SEC_VALUE = 5;                    // ポストロール手動時秒数 標準値

		/// <summary>
		/// These hold the raw strings passed to the Set methods. They are compared as exact strings
		/// with the cur values, so an input written differently from what a Get method returns
		/// counts as a change, for example "ON" against "On".
		/// </summary>
		private string iniRemoteProtocol    = "";
		private string iniLocalOperation    = "";
		private string iniPreroll           = "";
		private string iniPostroll          = "";
		private string iniPostrollSec		= "";

		/// <summary>
		/// These stay empty until the matching Get method runs.
		/// </summary>
		private string curRemoteProtocol    = "";
		private string curLocalOperation    = "";
		private string curPreroll           = "";
		private string curPostroll          = "";
        private string curPostrollSec       = "";

		/// <summary>
		/// Null until SetTimecodeChaseInfo is called, and handed as-is to the chase settings
		/// dialog.
		/// </summary>
		private AfxGetApp.Config.TimecodeChaseInfo timecodeChaseInfo;

		/// <summary>
		/// Only CheckDirty sets this to true; this class never resets it.
		/// </summary>
		public bool NeedUnload { get; set; }

		#endregion


		//=========================================================
		#region 初期化

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PlayMonitorForm() {

            InitializeComponent();
		}
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="text">TreeNode名</param>
        public PlayMonitorForm(string text) : base(text) {

            InitializeComponent();
            // Set after InitializeComponent, so the caller's tree node name replaces the
            // designer's caption.
            this.Text = text;
        }

		/// <summary>
		/// ロード時
		/// </summary>
		private void PlayMonitorForm_Load(object sender, EventArgs e) {

			// グループ名
			groupRemote.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Remote);

			// リモートからの制御
			lbRemote.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbPlayRemoteProtocol);
			buttonTCChaseSettings.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_buttonSettings);
			checkLocalOperation.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Player_Remote_CheckLocalOperation);

			// プリロール / ポストロール
			lbPreroll.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbPreroll);
			lbPostroll.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbPostroll);
            labelPostrollSecond.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelPostrollSecond);

            // Setting these in Load leaves the designer's identical 1..1000 range in force if
            // SetPostrollSec runs before Load.
            numPostrollSec.Maximum = POSTROLL_SEC_MAX;
            numPostrollSec.Minimum = POSTROLL_SEC_MIN;

            return;
        }

        #endregion


        //=========================================================
        #region リモートからの制御 プロトコル

        /// <summary>
        /// リモートコンボボックスリスト設定 (リスト構築)
        /// </summary>
        /// <param name="ls">リスト</param>
        public void SetRemoteLists(IEnumerable<string> ls) {

            comboRemote.Items.Clear();
            // The list is cleared first, so repeated calls replace the items instead of appending
            // to them.
            comboRemote.Items.AddRange(ls.ToArray<object>());
        }

        /// <summary>
        /// リモートコンボボックス選択 (値設定)
        /// </summary>
        public void SetRemoteProtocol(string s) {

            // SetRemoteLists must already have added this item for it to be selected. A successful
            // change also fires comboRemote_SelectedIndexChanged, which updates the settings
            // button.
            comboRemote.SelectedItem = s;
            this.iniRemoteProtocol = s;

            return;
        }
        /// <summary>
        /// リモートコンボボックス選択 (値取得)
        /// </summary>
        /// <returns></returns>
        public string GetRemoteProtocol() {

            // Yields null when nothing is selected, and that null is then compared with the stored
            // ini value.
            this.curRemoteProtocol = (string)comboRemote.SelectedItem;

            return curRemoteProtocol;
        }

        /// <summary>
        /// リモートからの制御 ローカルオペレーション
        /// </summary>
        public void SetLocalOperation(string s) {

            // Any casing of "On" checks the box, and every other string unchecks it. A null s
            // throws.
            checkLocalOperation.Checked = s.Equals("On", StringComparison.CurrentCultureIgnoreCase);
            this.iniLocalOperation = s;

            return;
        }
        /// <summary>
        /// リモートからの制御 ローカルオペレーション
        /// </summary>
        public string GetLocalOperation() {

            this.curLocalOperation = checkLocalOperation.Checked ? "On" : "Off";

            return curLocalOperation;
        }

        #endregion


        //=========================================================
        #region プリロール/ポストロール

        /// <summary>
        /// プリロール
        /// </summary>
		public void SetPreroll(string s) {

			this.iniPreroll = s;

			radioPrerollOn.Checked  = GuiHelper.IsChecked(s);
			// Both radios are set explicitly, so exactly one of them ends up checked.
			radioPrerollOff.Checked = !radioPrerollOn.Checked;

			return;
		}
        /// <summary>
        /// プリロール
        /// </summary>
        public string GetPreroll() {

            this.curPreroll = GuiHelper.MakeOnOffString(radioPrerollOn);

            return curPreroll;
        }

		/// <summary>
		/// ポストロール
		/// </summary>
		public void SetPostroll(string s) {

			this.iniPostroll = s;

			radioPostrollOn.Checked  = GuiHelper.IsChecked(s);
			// Changing these raises radioPostroll_CheckedChanged, which enables or disables the
			// seconds input to match.
			radioPostrollOff.Checked = !radioPostrollOn.Checked;

			return;
		}
        /// <summary>
        /// ポストロール
        /// </summary>
        public string GetPostroll() {

            this.curPostroll = GuiHelper.MakeOnOffString(radioPostrollOn);

            return curPostroll;
        }

        /// <summary>
        /// ポストロール 秒数
        /// </summary>
        /// <param name="s"></param>
        public void SetPostrollSec(string s) {

            try {

                // Out-of-range or unparsable input falls back to 5. For example, "abc" throws a
                // FormatException, and "0" or "2000" throws when assigned outside the 1..1000
                // range. A null s converts to 0, which then fails the range check.
                numPostrollSec.Value = Convert.ToInt32(s);
            }
            catch {
                numPostrollSec.Value = POSTROLL_SEC_VALUE;
            }

            // The raw string is kept even after a fallback. If "abc" was stored, GetPostrollSec
            // later returns "5", and the page reports a change.
            this.iniPostrollSec = s;

            return;
        }

        /// <summary>
        /// ポストロール 秒数
        /// </summary>
        /// <returns></returns>
        public string GetPostrollSec() {

            this.curPostrollSec = numPostrollSec.Value.ToString();

            return curPostrollSec;
        }

        #endregion


        //=========================================================
        #region オーバーライド

        /// <summary>
        /// Config値チェック
        /// </summary>
        public override bool ValidateConfig() {

			// 状態を初期化
			this.hasError = false;

            // 入力値取得
            string remoteProtocol = GetRemoteProtocol();
            // The getters in this class never touch hasError, so these checks pass. Calling the
            // getters is still needed because it fills the cur fields.
            if (hasError) return false;

            string localOperation = GetLocalOperation();
            if (hasError) return false;

			string preroll = GetPreroll();
			if (hasError) return false;

			string postroll = GetPostroll();
            if (hasError) return false;

            string postrollSec = GetPostrollSec();
            if (hasError) return false;

			return true;
		}

        /// <summary>
		/// Config値に自身の変更があるかどうかチェック
		/// </summary>
		public override bool CheckDirty() {

			// Only the preroll and postroll values raise NeedUnload. A protocol or local-operation
			// change marks the page dirty without it.
			if ( curPreroll != iniPreroll ||
			     curPostroll != iniPostroll ||
				 curPostrollSec != iniPostrollSec ) {

				NeedUnload = true;
			}

			return ( curRemoteProtocol != iniRemoteProtocol ||
				     curLocalOperation != iniLocalOperation ||
				     curPreroll != iniPreroll ||
				     curPostroll != iniPostroll ||
                     curPostrollSec != iniPostrollSec );
		}

        #endregion


        //=========================================================
        #region イベント

        /// <summary>
        /// ポストロールRadioButton CheckedChanged
        /// </summary>
        private void radioPostroll_CheckedChanged(object sender, EventArgs e) {

            // チェックがついた方のみ反応する
            var radio = sender as System.Windows.Forms.RadioButton;
            // Switching the selection raises this event twice, once for the radio losing its check
            // and once for the one gaining it. Ignoring the unchecked sender lets the enable
            // update run only once.
            if (radio == null || ! radio.Checked) {
                return;
            }

            // ポストロール秒数指定input達
            numPostrollSec.Enabled        = this.radioPostrollOn.Checked;
            labelPostrollSecond.Enabled   = this.radioPostrollOn.Checked;
        }

        /// <summary>
        /// タイムコードチェイス設定
        /// </summary>
        public void SetTimecodeChaseInfo(string channel) {

            // Each call builds a new info object for the given channel and replaces the previous
            // one.
            this.timecodeChaseInfo = new AfxGetApp.Config.TimecodeChaseInfo(channel);
        }

		/// <summary>
		/// リモートコンボボックス選択変更時
		/// </summary>
		private void comboRemote_SelectedIndexChanged(object sender, EventArgs e) {

			string remote = (string)comboRemote.SelectedItem;

			// Only these two protocol names disable the settings button. Any other item, or no
			// selection, enables it.
			if (remote == "BVW" ||
				remote == "AMP") {
				this.buttonTCChaseSettings.Enabled = false;
			}
			else {
				this.buttonTCChaseSettings.Enabled = true;
			}
		}
		/// <summary>
		/// リモートコンボボックス 設定ボタンクリック時
		/// </summary>
		private void buttonTCChaseSettings_Click(object sender, EventArgs e) {

			PlayTCChaseSettingForm form = new PlayTCChaseSettingForm(timecodeChaseInfo);
			// Opened as a modal dialog, so this page waits until the dialog closes.
			form.ShowDialog();
		}
		#endregion
	}
}
