/*
 * Acts as the general GUI settings page: the caller pushes each stored config value in through a
 * Set method, which checks the matching control and remembers the incoming value in an ini field.
 * The caller later reads the user's choices back through the Get methods. IsDirty compares each
 * Get result with the remembered value and raises NeedUnload or NeedReboot for the settings that
 * need it. Setters should run before IsDirty is asked, and SetLangLists before SetLanguage so the
 * language is in the list. The Settings buttons open modal dialogs; only the transition dialog
 * writes config from this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.App;
using Cytaria.UI.Graphics.Workstation.Forms.Property;
using ObmeZo;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// 一般GUI設定
    /// </summary>
    public partial class GeneralGUIForm : ConfigPageBase
    {
        #region 宣言
        /// <summary>
        /// プレビューの更新周期のデフォルト値。
        /// </summary>
        private const int PREVIEW_CYCLE_DEFAULT = 2;
        /// <summary>
        /// プレビューの更新周期の最大値。
        /// </summary>
        private const int PREVIEW_CYCLE_MAX = 300;
        /// <summary>
        /// プレビューの更新周期の最小値。
        /// </summary>
        private const int PREVIEW_CYCLE_MIN = 1;

        /// <summary>
        /// Value last passed to SetTimecodeDisplayMode, used both for the change check and as the
        /// fallback when neither timecode radio is checked; it holds the enum's default value until
        /// the setter runs.
        /// </summary>
        private TimecodeDisplayMode iniTcDispMode;

        /// <summary>
        /// アンロードが必要かどうか。
        /// </summary>
        public bool NeedUnload { get; set; }
        /// <summary>
        /// 再起動が必要かどうか。
        /// </summary>
        public bool NeedReboot { get; set; }

        #endregion

        #region 変更チェック
        /// <summary>
        /// Baselines for IsDirty, kept as the raw strings the setters received; they start empty,
        /// so any setting whose setter was never called compares as changed (a null language from
        /// an empty combo also differs from "").
        /// </summary>
        private string iniLanguage = "";
        private string iniDfMode = "";
        private string iniAutoScroll = "";
        private string iniBrowseTabKeepConnectMode = "";

        private string iniKeepMountMode = "";
        private string iniKeepPlayPosition = "";
        private string iniAutoPlay = "";
        /// <summary>
        /// Stores the config value in its "paired only" sense, which is the inverse of what the
        /// checkbox shows; it is compared against GetAllowMountPairedOnlyOnSyncMode, which applies
        /// the same inversion.
        /// </summary>
        private string iniAllowMountPairedOnlyOnSyncMode = "";
        #endregion

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public GeneralGUIForm()
            : base()
        {
            // Builds the designer controls only, so the texts stay at their designer defaults.
            InitializeComponent();
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="text">タイトルの文字列</param>
        public GeneralGUIForm(string text)
            : base(text)
        {
            // Must come first: the control fields are null until InitializeComponent creates them,
            // and every following line writes to them.
            this.InitializeComponent();
            this.Text = text;

            // Joined player channel names, substituted through string.Format into the three
            // checkbox texts below that mention the players.
            var playerChannelsText = GuiStringHelper.MakeChannelsString(Manager.Instance.ExistingPlayerChannels, "/");
            // Label texts pass through AddLabelChar, while button, group box and checkbox texts
            // pass through RemoveLabelChar.
            this.lbLanguage.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbLanguage);
            this.lbTcDispMode.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Timecode_DisplayMode);
            this.lbDfMode.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbDfMode);
            this.lbPlaylistAutoScroll.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbAutoScroll);
            // [21] Playlist EventTemplate
            this.lbPlaylistEventTemplate.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_LabelPlaylistEventTemplate);
            this.buttonPlaylistEventTemplate.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_ButtonPlaylistEventTemplate);
            // Playlist View Settings Dialog
            this.lbPlaylistViewStyle.Text = GuiHelper.AddLabelChar(Resources.Str_Config_General_Misc_LabelPlaylistViewStyle);
            this.buttonPlaylistViewStyle.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_General_Misc_ButtonPlaylistViewStyle);
            // Playlist置換テキスト設定ダイアログ
            this.lbPlaylistPlaceholder.Text = GuiHelper.AddLabelChar(Resources.Str_Config_General_Misc_LabelPlaylistPlaceholder);
            this.buttonPlaylistPlaceholder.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_General_Misc_ButtonPlaylistPlaceholder);
            // [20] Playlist Transition
            this.lbPlaylistTransition.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Playlist_EventJumpTransition_Title_For_Config);
            this.buttonPlaylistTransition.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_General_Misc_ButtonPlaylistPlaceholder);
            // Marker設定ダイアログ
            this.lbMarker.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_LabelMarker);
            this.buttonMarker.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_ButtonMarker);
            // プレビュー項目
            this.lbPreviewUpdate.Text = GuiHelper.AddLabelChar(Resources.Str_Config_General_Misc_LabelPreviewUpdate);
            this.buttonPreviewUpdate.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_General_Misc_ButtonPreviewUpdate);
            // 日付及び時刻設定ダイアログ
            this.lbDateAndTime.Text = GuiHelper.AddLabelChar(Resources.Str_Config_General_Misc_LabelDateAndTime);
            this.buttonDateAndTime.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_General_Misc_ButtonDateAndTime);
            // 次回起動時の状態
            this.groupNextStartupStatuses.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_GroupNextStartupStatuses);
            this.checkBrowseTabKeepConnectMode.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_CheckBrowseTabKeepConnectMode);
            // The resource string is a format string whose placeholder takes the channel text
            // built above.
            this.checkKeepMountMode.Text = GuiHelper.RemoveLabelChar(string.Format(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_CheckKeepMountMode, playerChannelsText));
            this.checkKeepPlayPosition.Text = GuiHelper.RemoveLabelChar(string.Format(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_CheckKeepPlayPosition, playerChannelsText));
            // Sync非ペアコンテンツのマウント施行確認
            this.checkAllowMountNoPairedOnSyncMode.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_checkAllowMountNoPairedOnSyncMode);
            this.checkAutoPlay.Text = GuiHelper.RemoveLabelChar(string.Format(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_CheckAutoPlay, playerChannelsText));

            // The designer never sets checkKeepMountMode.Checked, so here it is unchecked and the
            // two dependent checkboxes start disabled; a later SetKeepMountMode raises
            // CheckedChanged, which re-syncs them.
            this.UpdateKeepMountCtrls();
        }

        /// <summary>
        /// 言語リストをセットする。
        /// </summary>
        /// <param name="ls"></param>
        public void SetLangLists(IEnumerable<string> ls)
        {
            // Clearing drops the designer's two sample items so only the supplied names can be
            // chosen; ToArray enumerates the sequence once, and a null sequence throws from LINQ.
            this.comboLanguage.Items.Clear();
            this.comboLanguage.Items.AddRange(ls.ToArray());
        }

        /// <summary>
        /// FormLoad。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GeneralGUIForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 言語を設定する。
        /// </summary>
        /// <param name="s"></param>
        public void SetLanguage(string s)
        {
            // The baseline is the requested string rather than what the combo ends up selecting,
            // so the change check compares against the value the caller supplied.
            this.comboLanguage.SelectedItem = s;
            this.iniLanguage = s;
        }
        /// <summary>
        /// 言語を取得する。
        /// </summary>
        /// <returns></returns>
        public string GetLanguage()
        {
            // Returns null when nothing is selected, because the as cast of a null SelectedItem
            // yields null.
            return this.comboLanguage.SelectedItem as string;
        }

        /// <summary>
        /// ReelTimecodeDisplayModeを設定する。
        /// </summary>
        /// <param name="mode"></param>
        public void SetTimecodeDisplayMode(TimecodeDisplayMode mode)
        {
            // Any mode other than Normal checks the High radio; for example HighRate gives High
            // checked and Normal unchecked.
            bool isNormal = (mode == TimecodeDisplayMode.Normal);
            this.radioTcDispMode_High.Checked = !isNormal;
            this.radioTcDispMode_Normal.Checked = isNormal;
            this.iniTcDispMode = mode;
        }
        /// <summary>
        /// ReelTimecodeDisplayModeを取得する。
        /// </summary>
        /// <returns></returns>
        public TimecodeDisplayMode GetTimecodeDisplayMode()
        {
            // Radios are checked in order High, then Normal; if neither is checked the value from
            // SetTimecodeDisplayMode is returned, so the page reports no change.
            if (this.radioTcDispMode_High.Checked)
                return TimecodeDisplayMode.HighRate;
            else if (this.radioTcDispMode_Normal.Checked)
                return TimecodeDisplayMode.Normal;
            else
                return this.iniTcDispMode;
        }

        /// <summary>
        /// DF/NDFのどちらかを設定する。
        /// </summary>
        /// <param name="s"></param>
        public void SetDfMode(string s)
        {
            // Both radios are set explicitly so exactly one ends up checked, whatever
            // GuiHelper.IsChecked makes of the string.
            this.radioDfModeOn.Checked = GuiHelper.IsChecked(s);
            this.radioDfModeOff.Checked = !this.radioDfModeOn.Checked;
            this.iniDfMode = s;
        }
        /// <summary>
        /// DF/NDFのどちらかを取得する。
        /// </summary>
        /// <returns></returns>
        public string GetDfMode()
        {
            // Only the DF radio is read; NDF counts as its complement, so the result depends on
            // the two staying mutually exclusive.
            return GuiHelper.MakeOnOffString(this.radioDfModeOn);
        }

        /// <summary>
        /// プレイリスト自動スクロールモードをセットする。
        /// </summary>
        /// <param name="s"></param>
        public void SetAutoScroll(string s)
        {
            // Same pattern as SetDfMode: the ON radio follows the parsed string and OFF is set to
            // its opposite.
            this.radioPlaylistAutoScrollOn.Checked = GuiHelper.IsChecked(s);
            this.radioPlaylistAutoScrollOff.Checked = !this.radioPlaylistAutoScrollOn.Checked;
            this.iniAutoScroll = s;
        }
        /// <summary>
        /// プレイリスト自動スクロールモードを取得する。
        /// </summary>
        /// <returns></returns>
        public string GetAutoScroll()
        {
            return GuiHelper.MakeOnOffString(this.radioPlaylistAutoScrollOn);
        }

        /// <summary>
        /// ブラウザタブの接続保持をセットする。
        /// </summary>
        /// <param name="s"></param>
        public void SetBrowseTabKeepConnectMode(string s)
        {
            // The raw string is kept as the baseline, so it must match what MakeOnOffString
            // produces for the same state or IsDirty reports a change.
            this.checkBrowseTabKeepConnectMode.Checked = GuiHelper.IsChecked(s);
            this.iniBrowseTabKeepConnectMode = s;
        }
        /// <summary>
        /// ブラウザタブの接続保持を取得する。
        /// </summary>
        /// <returns></returns>
        public string GetBrowseTabKeepConnectMode()
        {
            return GuiHelper.MakeOnOffString(this.checkBrowseTabKeepConnectMode);
        }

        #region 次回起動時の動作

        /// <summary>
        /// マウント継続のチェック状態を返す。
        /// </summary>
        /// <returns></returns>
        public string GetKeepMountMode()
        {
            return GuiHelper.MakeOnOffString(this.checkKeepMountMode);
        }
        /// <summary>
        /// マウント継続のチェック状態をセットする。
        /// </summary>
        /// <param name="s"></param>
        public void SetKeepMountMode(string s)
        {
            // Changing Checked here raises CheckedChanged, which enables or disables the
            // play-position and auto-play checkboxes.
            this.checkKeepMountMode.Checked = GuiHelper.IsChecked(s);
            this.iniKeepMountMode = s;
        }

        /// <summary>
        /// 再生ポジション保持のチェック状態を返す。
        /// </summary>
        /// <returns></returns>
        public string GetKeepPlayPosition()
        {
            return GuiHelper.MakeOnOffString(this.checkKeepPlayPosition);
        }
        /// <summary>
        /// 再生ポジション保持のチェック状態をセットする。
        /// </summary>
        /// <param name="s"></param>
        public void SetKeepPlayPosition(string s)
        {
            this.checkKeepPlayPosition.Checked = GuiHelper.IsChecked(s);
            this.iniKeepPlayPosition = s;
        }

        /// <summary>
        /// 自動再生のチェック状態を設定する。
        /// </summary>
        /// <param name="s"></param>
        public void SetAutoPlay(string s)
        {
            this.checkAutoPlay.Checked = GuiHelper.IsChecked(s);
            this.iniAutoPlay = s;
        }

        /// <summary>
        /// 自動再生のチェック状態を返す。
        /// </summary>
        /// <returns></returns>
        public string GetAutoPlay()
        {
            return GuiHelper.MakeOnOffString(this.checkAutoPlay);
        }

        #endregion

        #region Sync非ペアコンテンツのマウント施行確認

        /// <summary>
        /// Sync非ペアコンテンツのマウント許可の状態を返す。
        /// </summary>
        /// <returns></returns>
        public string GetAllowMountPairedOnlyOnSyncMode()
        {
            // Inverts the checkbox: checked (non-paired content allowed) writes the "off" value
            // for paired-only, and unchecked writes "on".
            return GuiHelper.MakeOnOffString(this.checkAllowMountNoPairedOnSyncMode.Checked == false); // ペアのみOn=非ペアOffの書き出し
        }
        /// <summary>
        /// Sync非ペアコンテンツのマウント許可の状態をセットする。
        /// </summary>
        /// <param name="s"></param>
        public void SetAllowMountPairedOnlyOnSyncMode(string s)
        {
            // Reverse of the getter: an "on" paired-only value leaves the checkbox unchecked, an
            // "off" value checks it.
            this.checkAllowMountNoPairedOnSyncMode.Checked = (GuiHelper.IsChecked(s) == false); // 非ペアOff=ペアのみOnのUI
            this.iniAllowMountPairedOnlyOnSyncMode = s;
        }

        #endregion

        /// <summary>
        /// Ini値を正とする。
        /// </summary>
        /// <returns></returns>
        public override bool ValidateConfig()
        {
            // No validation is done on this page; any combination of values is accepted.
            return true;
        }
        /// <summary>
        /// 変更チェック。
        /// </summary>
        /// <returns></returns>
        public override bool IsDirty()
        {
            // DF mode and the non-paired mount setting need an unload and the language needs a
            // reboot; these flags are only ever set to true here, so once raised they stay raised
            // and later calls keep reporting dirty.
            if (this.GetDfMode() != this.iniDfMode
                || this.GetAllowMountPairedOnlyOnSyncMode() != this.iniAllowMountPairedOnlyOnSyncMode)
                this.NeedUnload = true;
            if (this.GetLanguage() != this.iniLanguage)
                this.NeedReboot = true;
            // Short-circuits on the first difference; the language, DF and non-paired mount
            // settings count through the flags rather than by direct comparison.
            return this.NeedUnload
                || this.NeedReboot
                || (this.GetTimecodeDisplayMode() != this.iniTcDispMode)
                || (this.GetAutoScroll() != this.iniAutoScroll)
                || (this.GetBrowseTabKeepConnectMode() != this.iniBrowseTabKeepConnectMode)

                || (this.GetKeepMountMode() != this.iniKeepMountMode)
                || (this.GetKeepPlayPosition() != this.iniKeepPlayPosition)
                || (this.GetAutoPlay() != this.iniAutoPlay)
                ;
        }
        #region Playlist置換テキスト設定
        /// <summary>
        /// Playlist置換テキスト設定ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPlaylistPlaceholder_Click(object sender, EventArgs e)
        {
            // The dialog is modal and disposed on exit; its result is ignored, and nothing on this
            // page or its change check is touched.
            using (var form = new EventPlaceHolderSettingForm())
            {
                form.ShowDialog();
            }
        }
        #endregion Playlist置換テキスト設定
        #region Playlist Event Template
        /// <summary>
        /// Playilist Event Template ボタン押下時
        /// [21] Playlist EventTemplate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPlaylistEventTemplate_Click(object sender, EventArgs e)
        {
            // Playlist EventTemplate編集ダイアログ(Property＝GUIから取得)
            using (var form = new Cytaria.UI.Graphics.Workstation.Forms.Property.PropertyEventMainForm(
                    -1, ChannelType.None, null, false, -1, 0))
            {
                // Modal and disposed by the using block; the result is ignored.
                form.ShowDialog();
            }
        }
        #endregion Playlist Event Template
        #region 日付及び時刻設定
        /// <summary>
        /// 日付及び時刻設定ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDateAndTime_Click(object sender, EventArgs e)
        {
            // 日付及び時刻設定ダイアログ
            using (var form = new GeneralDateTimeSettingForm())
            {
                // Modal and disposed on exit; the result is ignored and no page state changes.
                form.ShowDialog();
            }
        }
        #endregion
        
        #region Marker設定
        /// <summary>
        /// Marker設定ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMarker_Click(object sender, EventArgs e)
        {
            using (var form = new MarkerSettingForm())
            {
                // Modal and disposed on exit; the result is ignored and no page state changes.
                form.ShowDialog();
            }
        }
        #endregion Marker設定
        #region Playlist View設定
        /// <summary>
        /// Playlist View 設定ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPlaylistViewStyle_Click(object sender, EventArgs e)
        {
            using (var form = new PlaylistViewSettingForm())
            {
                // Modal and disposed on exit; the result is ignored and no page state changes.
                form.ShowDialog();
            }
        }
        #endregion Playlist View設定

        /// <summary>
        /// プレビュー設定ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPreviewUpdate_Click(object sender, EventArgs e)
        {
            using (var form = new PreviewUpdateSettingForm())
            {
                // Modal and disposed on exit; the result is ignored and no page state changes.
                form.ShowDialog();
            }
        }

        /// <summary>
        /// 次回起動時の状態の「マウント継続」のチェック状態が変更されたら、
        /// 「再生ポジションの保持」「未接続時にマウント済みを自動再生」の
        /// Enabled状態を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkKeepMountMode_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the dependent checkboxes' enabled state following the keep-mount checkbox on
            // every change, from the user or from SetKeepMountMode.
            this.UpdateKeepMountCtrls();
        }

        /// <summary>
        /// 「再生ポジションの保持」「未接続時にマウント済みを自動再生」
        /// のチェックボックスの有効状態を更新する。
        /// </summary>
        private void UpdateKeepMountCtrls()
        {
            // The chained assignment gives both checkboxes the keep-mount checked state; disabling
            // them does not clear their Checked values, so their getters still report what is
            // ticked.
            this.checkKeepPlayPosition.Enabled = this.checkAutoPlay.Enabled = this.checkKeepMountMode.Checked;
        }

        // [20] Playlist Transition
        /// <summary>
        /// Playlist Transitioのセットアップボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPlaylistTransition_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or the config write is logged through TraceCaller and
            // swallowed, so the page stays open.
            try
            {
                AfxUtility.LoggingCaller(this, "buttonPlaylistTransition_Click");
                using (var dialog = new EventJumpTransitionModeSettingForm())
                {
                    //setup表示
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        // Any result other than OK leaves the stored transition mode untouched.
                        return;
                    }
                    else
                    {
                        SettingMode mode;
                        // Enum.TryParse is case-sensitive here and also accepts numeric strings; a
                        // mode text that does not parse is skipped without a message.
                        if (Enum.TryParse(dialog.CurrentMode.Mode, out mode))
                        {
                            // Written straight to config when the dialog closes with OK,
                            // independent of IsDirty and of the page's own save.
                            Third.Config.Playlist.EventJumpTransition.SettingMode.SetValue(mode);
                        }
                    }
                }
            }
            catch (Exception et)
            {
                AfxUtility.TraceCaller(this, et.ToString(), "buttonPlaylistTransition_Click");
            }
        }
    }
}
