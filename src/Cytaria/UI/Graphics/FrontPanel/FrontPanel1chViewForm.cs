/*
 * Embeds, inside a parent channel-view form, one borderless view per channel and channel role, and
 * keeps on screen only the view for the parent's selected channel. The constructor creates a
 * recorder view for each record channel, and a clip-player view and a playlist-player view for
 * each playout channel. It stacks all of them, filled, in viewPanel. UpdateInfo picks which one is
 * visible. It runs on display-mode config changes, when this form becomes visible, and from
 * Rebuild. Audio levels, keyboard shortcuts and menu closing are passed down to the views, and
 * GetOsdMenu builds a per-playout on-screen-display menu.
 */
using Cytaria.Resource.Common;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Third.Common.Application;
using Third.Config;
using Third.Core;
using OsdTarget = Third.Core.OsdTarget;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewForm : CytariaForm
    {
        /// <summary>
        /// Singleton cached once; every channel lookup below goes through it.
        /// </summary>
        private readonly UI.Manager uiManager = UI.Manager.Instance;
        /// <summary>
        /// Keyed by channel. The indexer lookups below throw KeyNotFoundException for a channel
        /// that EvalRecords or EvalPlayouts never produced.
        /// </summary>
        private readonly Dictionary<ChannelType, FrontPanel1chViewRecorderForm> dicRecorder = new Dictionary<ChannelType, FrontPanel1chViewRecorderForm>();
        private readonly Dictionary<ChannelType, FrontPanel1chViewClipPlayerForm> dicClipPlayer = new Dictionary<ChannelType, FrontPanel1chViewClipPlayerForm>();
        private readonly Dictionary<ChannelType, FrontPanel1chViewPlaylistPlayerForm> dicPlaylistPlayer =
            new Dictionary<ChannelType, FrontPanel1chViewPlaylistPlayerForm>();

        /// <summary>
        /// Eight negative-infinity entries, passed to a view's meters by ClearAudioLevels to reset
        /// them.
        /// </summary>
        private readonly double[] initialAudioLevels = new[]
        {
            double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity,
            double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity,
        };

        public FrontPanel1chViewForm(bool isWorkstationExist)
        {
            this.InitializeComponent();

            // TopLevel must be false before this form can be added to a parent's control
            // collection as a child.
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;

            // Each record channel gets one recorder view, added to the shared panel.
            this.uiManager.EvalRecords(p =>
            {
                var ch = p.Channel;
                this.dicRecorder[ch] = new FrontPanel1chViewRecorderForm(ch, isWorkstationExist) { Dock = DockStyle.Fill };
                this.viewPanel.Controls.Add(this.dicRecorder[ch]);
            });

            // Each playout channel gets two views filling the same panel area, so only Visible
            // decides which one is seen.
            this.uiManager.EvalPlayouts(p =>
            {
                var ch = p.Channel;
                this.dicClipPlayer[ch] = new FrontPanel1chViewClipPlayerForm(ch, isWorkstationExist) { Dock = DockStyle.Fill, FormBorderStyle = FormBorderStyle.None };
                this.dicPlaylistPlayer[ch] = new FrontPanel1chViewPlaylistPlayerForm(ch, isWorkstationExist) { Dock = DockStyle.Fill, FormBorderStyle = FormBorderStyle.None };
                this.viewPanel.Controls.Add(this.dicClipPlayer[ch]);
                this.viewPanel.Controls.Add(this.dicPlaylistPlayer[ch]);
            });

            // Display-mode changes for P1–P3 are routed to UpdateInfo for that channel.
            Cytaria.Config.Controller.Instance.ValueChanged += Config_ValueChanged;
        }

        private void Config_ValueChanged(object sender, EventArgs e)
        {
            // Only NodeEventArgs carry a path; any other event args, or paths other than the three
            // display-mode keys, are ignored.
            if (e is Cytaria.Config.NodeEventArgs args)
            {
                if (args.Path == P1.DisplayMode.Key)
                {
                    this.UpdateInfo(ChannelType.P1);
                }
                else if (args.Path == P2.DisplayMode.Key)
                {
                    this.UpdateInfo(ChannelType.P2);
                }
                else if (args.Path == P3.DisplayMode.Key)
                {
                    this.UpdateInfo(ChannelType.P3);
                }
            }
        }

        private void FrontPanel1chViewForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the shown view each time the form is shown, using the parent's current
        /// selection.
        /// </summary>
        private void FrontPanel1chViewForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Does nothing unless the parent is a FrontPanelChannelViewForm.
                if (this.ParentForm is FrontPanelChannelViewForm ParentForm)
                {
                    this.UpdateInfo(ParentForm.SelectedChannel);
                }
            }
        }

        /// <summary>송출선택메뉴를 닫는다.</summary>
        public void CloseMenu()
        {
            // Every view is told to close its menu, whether or not it is visible.
            foreach (var clip in this.dicRecorder.Values)
            {
                clip.CloseMenu();
            }
            foreach (var clip in this.dicClipPlayer.Values)
            {
                clip.CloseMenu();
            }
            foreach (var playlist in this.dicPlaylistPlayer.Values)
            {
                playlist.CloseMenu();
            }
        }

        /// <summary>화면 조작(버튼 등등) 활성화 및 비활성화.</summary>
        public void EnableListView(ChannelType ch, bool bEnable)
        {
            // Only playlist-player views have a list view; recorder channels are ignored.
            if (ch.IsPlayerChannel())
            {
                this.dicPlaylistPlayer[ch].EnableListView = bEnable;
            }
        }

        /// <summary>
        /// Clears the playlist view without its own refresh, then UpdateInfo refreshes and
        /// re-selects the visible view.
        /// </summary>
        public void Rebuild(ChannelType channel)
        {
            this.ClearPlaylistPlayer(channel, false);

            this.UpdateInfo(channel);
        }

        public void UpdateInfo(ChannelType ch)
        {
            // Acts only when the target form is hidden. It then sets Visible on every view so the
            // target alone shows. A null form gives null, not false, so nothing changes, and an
            // already visible target is left as is.
            void UpdateVisible(Form form)
            {
                if (form?.Visible == false)
                {
                    foreach (var clip in this.dicRecorder.Values)
                    {
                        clip.Visible = form == clip;
                    }
                    foreach (var clip in this.dicClipPlayer.Values)
                    {
                        clip.Visible = form == clip;
                    }
                    foreach (var playlist in this.dicPlaylistPlayer.Values)
                    {
                        playlist.Visible = form == playlist;
                    }
                }
            }
            
            // Without a FrontPanelChannelViewForm parent nothing is updated.
            if (this.ParentForm is FrontPanelChannelViewForm ParentForm)
            {
                // For a channel other than the selected one, the only work is clearing its
                // playlist view when the player has no current material. ClearPlaylistPlayer
                // ignores non-player channels.
                if (ch != ParentForm.SelectedChannel)
                {
                    var Player = this.uiManager.GetPlayer(ch);
                    if (Player?.Status?.CurrentMaterial == null)
                    {
                        this.ClearPlaylistPlayer(ch, true);
                    }
                    return;
                }

                Form form = null;
                if (ch.IsRecorderChannel())
                {
                    // An idle recorder channel also hides its marker list entry.
                    if (UI.RecorderControl.GetStatus(ch)?.CurrentMaterial == null)
                        FrontPanelAppForm.AppForm.MarkerList.IsVisible[ch] = false;
                    var view = this.dicRecorder[ch];
                    // The recorder view is shown before its UpdateInfo. The later UpdateVisible
                    // call at the end is then a no-op, because the view is already visible.
                    UpdateVisible(view);
                    view.UpdateInfo();

                    form = view;
                }
                else if (ch.IsPlayerChannel())
                {
                    if (uiManager.GetPlayer(ch)?.Status?.CurrentMaterial == null)
                        FrontPanelAppForm.AppForm.MarkerList.IsVisible[ch] = false;

                    // The parent's player mode chooses between the clip view and the playlist view
                    // for the same channel.
                    if (ParentForm.GetPlayerMode(ch) == FrontPanelChannelViewForm.PlayerMode.Clip)
                    {
                        this.dicClipPlayer[ch].UpdateInfo();

                        form = this.dicClipPlayer[ch];
                    }
                    else
                    {
                        this.dicPlaylistPlayer[ch].UpdateInfo();

                        form = this.dicPlaylistPlayer[ch];
                    }
                }

                // A channel that is neither recorder nor player leaves form null, so visibility is
                // untouched.
                UpdateVisible(form);
            }
        }

        /// <summary>
        /// Levels for a non-selected channel are dropped. In playlist mode, player levels are also
        /// dropped, because only the clip view has meters here.
        /// </summary>
        public void UpdateAudioLevels(ChannelType ch, double[] levels)
        {
            if (this.ParentForm is FrontPanelChannelViewForm ParentForm)
            {
                if (ch != ParentForm.SelectedChannel)
                    return;

                if (ch.IsRecorderChannel())
                {
                    this.dicRecorder[ch].UpdateAudioLevels(levels);
                }
                else if (ch.IsPlayerChannel())
                {
                    if (ParentForm.GetPlayerMode(ch) == FrontPanelChannelViewForm.PlayerMode.Clip)
                    {
                        this.dicClipPlayer[ch].UpdateAudioLevels(levels);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike UpdateAudioLevels, this resets regardless of selection or player mode. For player
        /// channels it writes to the clip view.
        /// </summary>
        public void ClearAudioLevels(ChannelType ch)
        {
            if (ch.IsRecorderChannel())
            {
                this.dicRecorder[ch].UpdateAudioLevels(this.initialAudioLevels);
            }
            else if (ch.IsPlayerChannel())
            {
                this.dicClipPlayer[ch].UpdateAudioLevels(this.initialAudioLevels);
            }
        }
        
        public void HidePlaylistEditors(ChannelType ch)
        {
            if (ch.IsPlayerChannel())
            {
                this.dicPlaylistPlayer[ch].HideEditors();
            }
        }

        public void ClearPlaylistPlayer(ChannelType ch, bool bUpdate)
        {
            if (ch.IsPlayerChannel())
            {
                this.dicPlaylistPlayer[ch].Clear(bUpdate);
            }
        }

        /// <summary>
        /// Reads the selection from the application's channel view form, not from ParentForm.
        /// Returns null for a channel that is neither recorder nor player.
        /// </summary>
        public IChannelCommonShortcut SelectedChannelShortcut
        {
            get
            {
                IChannelCommonShortcut shortcut = null;

                var ch = FrontPanelAppForm.AppForm.ChannelViewForm.SelectedChannel;

                if (ch.IsRecorderChannel())
                {
                    shortcut = this.dicRecorder[ch];
                }
                else if (ch.IsPlayerChannel())
                {
                    if (FrontPanelAppForm.AppForm.ChannelViewForm.GetPlayerMode(ch) == FrontPanelChannelViewForm.PlayerMode.Clip)
                    {
                        shortcut = this.dicClipPlayer[ch];
                    }
                    else
                    {
                        shortcut = this.dicPlaylistPlayer[ch];
                    }
                }

                return shortcut;
            }
        }

        /// <summary>
        /// Splits keyData into key code and Shift, Control and Alt flags for the shared shortcut
        /// helper. Returning true marks every dialog key as handled, so default processing such as
        /// Tab navigation does not run.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown((keyData & Keys.KeyCode), (keyData & Keys.Shift) == Keys.Shift, (keyData & Keys.Control) == Keys.Control, (keyData & Keys.Alt) == Keys.Alt);

            return true;
        }

        /// <summary>
        /// Each of the three target items carries its OsdTarget in Tag, which Sel reads back. The
        /// settings item has no Tag.
        /// </summary>
        public FpMenuNormalItem GetOsdMenu(UI.Playout playout)
        {
            var menuRoot = new FpMenuNormalItem { Text = Resources.Str_OnScreenDisplay, Font = FrontPanelFontManager.MenuFont };
            var menuOff = new FpMenuNormalItem { Text = Resources.Str_Off,  Tag = OsdTarget.None, Font = FrontPanelFontManager.MenuFont};
            var menuBoth = new FpMenuNormalItem { Text = Resources.Str_OSD_SdiAndPreview, Tag = OsdTarget.Output | OsdTarget.Preview, Font = FrontPanelFontManager.MenuFont };
            var menuPreview = new FpMenuNormalItem { Text = Resources.Str_OSD_Preview, Tag = OsdTarget.Preview, Font = FrontPanelFontManager.MenuFont };
            var menuOsdSetting = new FpMenuNormalItem { Text = Resources.Str_Config_General_buttonSettings, Font = FrontPanelFontManager.MenuFont };
            var menuForm = new FpMenuForm(menuRoot);

            menuForm.AddItems(menuOff, menuBoth, menuPreview, new FpMenuSeparator(), menuOsdSetting);

            // The three target items share one path: Sel reads the target from the clicked item.
            EventHandler menuOffItemSelected = (_s, _e) => { Sel(_s); };
            EventHandler menuBothItemSelected = (_s, _e) => { Sel(_s) ; };
            EventHandler menuPreviewItemSelected = (_s, _e) => { Sel(_s) ; };
            // Opens the OSD settings popup modally for the playout's channel; the using block
            // disposes it after it closes.
            EventHandler menuOsdSettingItemSelected = (_s, _e) =>
            {
                if (playout == null)
                {
                    return;
                }
                using (var form = new FpOsdSettingPopupForm(playout.Channel, null))
                {
                    form.ShowDialog();
                }
            };

            menuOff.ItemSelected += menuOffItemSelected;
            menuBoth.ItemSelected += menuBothItemSelected;
            menuPreview.ItemSelected += menuPreviewItemSelected;
            menuOsdSetting.ItemSelected += menuOsdSettingItemSelected;

            // Applies the chosen target to the playout's channel through MonitorOutput, using the
            // configured IO terminal type. A null playout, or a sender without an OsdTarget tag,
            // does nothing.
            void Sel(object obj)
            {
                if (playout != null)
                {
                    if (obj is FpMenuNormalItem menu)
                    {
                        if (menu.Tag is OsdTarget target)
                        {
                            MonitorOutput.SetOsdTarget(Third.Config.General.IOMode.IOTerminal.TypeValue, playout.Channel, target, false, true);
                        }
                    }
                }
            }

            // Check marks are recomputed from the playout's current OSD target each time the
            // menu's visibility changes. A target with only Output set leaves all three
            // items unchecked.
            menuForm.VisibleChanged += (s, e) =>
            {
                // The check is on this host form's visibility, not the menu's; the marks are left
                // as they are while the host is hidden.
                if (this.Visible == false)
                    return;

                if (playout == null)
                    return;

                var setting = playout.OsdSetting;
                // Examples: None checks Off; Output|Preview checks the SDI-and-preview item;
                // Preview alone checks the preview item.
                menuOff.Checked = !setting.Target.HasFlag(OsdTarget.Output) && !setting.Target.HasFlag(OsdTarget.Preview);
                menuBoth.Checked = setting.Target.HasFlag(OsdTarget.Output) && setting.Target.HasFlag(OsdTarget.Preview);
                menuPreview.Checked = setting.Target.HasFlag(OsdTarget.Preview) && !setting.Target.HasFlag(OsdTarget.Output);
            };

            // The caller gets the root item, not menuForm; the handlers stay attached to the item
            // objects created above.
            return menuRoot;
        }

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.cynodorBackgroundPanelCtrl1 = new ObmeZo.CynodorBackgroundPanelCtrl();
			this.viewPanel = new System.Windows.Forms.Panel();
			this.cynodorBackgroundPanelCtrl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cynodorBackgroundPanelCtrl1
			// 
			this.cynodorBackgroundPanelCtrl1.AllowDraw = true;
			this.cynodorBackgroundPanelCtrl1.BackDrawChannelMode = ObmeZo.BackDrawChannel.Channel1;
			this.cynodorBackgroundPanelCtrl1.BackDrawPartMode = ObmeZo.BackDrawPart.PART2;
			this.cynodorBackgroundPanelCtrl1.BackDrawPositionMode = ObmeZo.BackDrawPosition.Right;
			this.cynodorBackgroundPanelCtrl1.Controls.Add(this.viewPanel);
			this.cynodorBackgroundPanelCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cynodorBackgroundPanelCtrl1.Location = new System.Drawing.Point(0, 1);
			this.cynodorBackgroundPanelCtrl1.Margin = new System.Windows.Forms.Padding(0);
			this.cynodorBackgroundPanelCtrl1.Name = "cynodorBackgroundPanelCtrl1";
			this.cynodorBackgroundPanelCtrl1.Padding = new System.Windows.Forms.Padding(5);
			this.cynodorBackgroundPanelCtrl1.Size = new System.Drawing.Size(642, 474);
			this.cynodorBackgroundPanelCtrl1.TabIndex = 0;
			// 
			// viewPanel
			// 
			this.viewPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.viewPanel.Location = new System.Drawing.Point(1, 5);
			this.viewPanel.Name = "viewPanel";
			this.viewPanel.Size = new System.Drawing.Size(636, 466);
			this.viewPanel.TabIndex = 0;
			// 
			// FrontPanel1chViewForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
			this.ClientSize = new System.Drawing.Size(642, 476);
			this.Controls.Add(this.cynodorBackgroundPanelCtrl1);
			this.Name = "FrontPanel1chViewForm";
			this.Text = "FrontPanel1chViewForm";
			this.Load += new System.EventHandler(this.FrontPanel1chViewForm_Load);
			this.VisibleChanged += new System.EventHandler(this.FrontPanel1chViewForm_VisibleChanged);
			this.cynodorBackgroundPanelCtrl1.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Background panel that fills the form and hosts viewPanel.
		/// </summary>
		private ObmeZo.CynodorBackgroundPanelCtrl cynodorBackgroundPanelCtrl1;
        /// <summary>
        /// Shared host for every per-channel view added in the constructor.
        /// </summary>
        private System.Windows.Forms.Panel viewPanel;
    }
}
