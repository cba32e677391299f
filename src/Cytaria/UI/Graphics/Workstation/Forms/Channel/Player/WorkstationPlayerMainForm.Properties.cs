/*
 * Exposes the player's playout device, lock and sync state, and builds the on-screen-display and
 * still-clip menus when the form first needs them. Lock mode is decided by the application's GUI
 * select mode first and by the form's own flag second. One start-channel setter pushes a single
 * value to the small level meter, any open setting forms, the device's OSD setting and a label.
 * Each menu builder adds its items only once, then refreshes their enabled or checked state each
 * time the drop-down opens. The transport methods forward to existing click handlers or write
 * channel configuration directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using Cytaria.UI.Graphics.Workstation.Lib;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using Third.Core;
using ObmeZo;
using Controller = Cytaria.Config.Controller;
using CommonResources = Cytaria.Resource.Common.Resources;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;
using OsdTarget = Third.Core.OsdTarget;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
    public partial class WorkstationPlayerMainForm : CytariaForm, INotifyAppControl, IWorkTransportControl
    {

        /// <summary>
        /// プレイアウト デバイスを返します。
        /// </summary>
        public Playout PlayoutDev { get; }

        /// <summary>
        /// ロックモードかを返します
        /// </summary>
        public bool IsLockMode
        {
            // Outside Workstation GUI mode this always returns true and ignores the stored flag,
            // so the flag only has an effect in Workstation mode.
            get
            {
                // GuiSelectModeがLocalじゃない場合はロックモード.
                if (AfxGetApp.General.GetGuiSelectMode() != GuiSelectMode.Workstation)
                {
                    return true;
                }
                else
                {
                    return this.m_isLockMode;
                }
            }
            // Only writes the backing field; a false value here still reads back as true while the
            // GUI mode is not Workstation.
            private set { this.m_isLockMode = value; }
        }

        /// <summary>
        /// プレイヤー同期モードを返します
        /// </summary>
        public SyncPlayMode PlayerSyncMode { get; private set; }


        /// <summary>
        /// OSD設定状態から決まるチャンネルの先頭値。
        /// AudioLevelMeter、AudioMixerFormで使用。
        /// 0からで8ch分、8からで8ch分（15chまで）。
        /// 変更は本プロパティに設定する事
        /// </summary>
        private int AudioLevelMeter_DisplayStartChannel
        {
            set
            {
                // The small meter is always updated, while the three setting forms below are
                // updated only if they have been created.
                this.audioLevelMeterSmall.DisplayStartChannel = value;
                if (this.m_audioSettingForm != null)
                {
                    this.m_audioSettingForm.DisplayStartChannel = value;
                }

                if (this.m_tcStatusSettingForm != null)
                {
                    this.m_tcStatusSettingForm.DisplayStartChannel = value;
                }

                if (this._eventJumpTransitionSettingForm != null)
                {
                    this._eventJumpTransitionSettingForm.DisplayStartChannel = value;
                }

                if (this.PlayoutDev != null)
                {
                    // The setting is read, changed and assigned back through the property, so the
                    // device's setter receives the new start channel.
                    OsdSetting osdSetting = this.PlayoutDev.OsdSetting;
                    osdSetting.DisplayStartChannel = (uint)value;
                    this.PlayoutDev.OsdSetting = osdSetting;
                }

                if (this.m_labelStartAudioChannel != null)
                {
                    // Only 0 gives "Ch. 1-8"; any other value, for example 8, shows "Ch. 9-16".
                    if (value == 0)
                    {
                        this.m_labelStartAudioChannel.Text = "Ch. 1-8";
                    }
                    else
                    {
                        this.m_labelStartAudioChannel.Text = "Ch. 9-16";
                    }
                }
            }
        }

        private void InitOsdMenu()
        {
            // Existing items mean the menu was already built, so a repeat call returns rather than
            // adding duplicate items and handlers.
            if (this.menuOsd.DropDownItems.Count > 0)
            {
                return;
            }

            // Each Tag holds the OsdTarget that both the click handler and the checkmark logic
            // compare against.
            var menuOff = new ToolStripMenuItem
            {
                Text = CommonResources.Str_Off,
                Tag = OsdTarget.None
            };
            var menuBoth = new ToolStripMenuItem
            {
                Text = CommonResources.Str_OSD_SdiAndPreview,
                Tag = OsdTarget.SdiOutputAndPreview
            };
            var menuPreview = new ToolStripMenuItem
            {
                Text = CommonResources.Str_OSD_Preview,
                Tag = OsdTarget.Preview
            };
            var menuSettings = new ToolStripMenuItem(CommonResources.Str_Config_General_buttonSettings);
            // Each item sets where the time code is shown (its Tag); the setting is applied to
            // the device when it is stored, and nothing is sent when the target is already set.
            EventHandler setTarget = (sender, args) =>
            {
                // With no channel tab or no device the click does nothing.
                if (this.GetActiveCurrentTab() == null || this.PlayoutDev == null)
                {
                    return;
                }

                var target = (OsdTarget)((ToolStripMenuItem)sender).Tag;
                OsdSetting osdSetting = this.PlayoutDev.OsdSetting;
                if (osdSetting.Target != target)
                {
                    osdSetting.Target = target;
                    this.PlayoutDev.OsdSetting = osdSetting;
                }
            };
            menuOff.Click += setTarget;
            menuBoth.Click += setTarget;
            menuPreview.Click += setTarget;
            menuSettings.Click += (sender, args) =>
            {
                // The configuration dialog is modal to this form and is disposed when it closes.
                using (var form = new ConfigurationForm())
                {
                    form.ShowDialog(this);
                }
            };

            this.menuOsd.Text = CommonResources.Str_OnScreenDisplay;
            // Order shown: the three target items, a separator, then the settings item.
            this.menuOsd.DropDownItems.AddRange(new ToolStripItem[]
            {
                menuOff, 
                menuBoth, 
                menuPreview,
                new ToolStripSeparator(),
                menuSettings
            });
            // State is recomputed on every opening, so the menu reflects the device's current
            // target even if it was changed elsewhere.
            this.menuOsd.DropDownOpening += (sender, args) =>
            {
                if (this.GetActiveCurrentTab() == null || this.PlayoutDev == null)
                {
                    menuOff.Enabled = false;
                    menuBoth.Enabled = false;
                    menuPreview.Enabled = false;
                    menuSettings.Enabled = false;
                    // When disabled, the checkmarks are left as they were last set.
                    return;
                }

                menuOff.Enabled = true;
                menuBoth.Enabled = true;
                menuPreview.Enabled = true;
                menuSettings.Enabled = true;

                var osdSetting = this.PlayoutDev.OsdSetting;
                // If the device's target matches none of the three Tags, no item is checked.
                menuOff.Checked = osdSetting.Target == (OsdTarget)menuOff.Tag;
                menuBoth.Checked = osdSetting.Target == (OsdTarget)menuBoth.Tag;
                menuPreview.Checked = osdSetting.Target == (OsdTarget)menuPreview.Tag;
            };
        }

        /// <summary>
        /// The tab of this player's channel on the main window, or null (no device, no tab).
        /// </summary>
        private WsChannelTab GetActiveCurrentTab()
        {
            if (this.PlayoutDev == null)
            {
                return null;
            }
            // Returns null when the form has no parent main form, as well as when that form has no
            // tab for this channel.
            return m_parentMainForm?.GetChannelTab(this.PlayoutDev.Channel);
        }

        private void InitStillClipMenu()
        {
            // Same build-once guard as the OSD menu.
            if (this.contextMenuPlayerPreview_CreateStillClip.DropDownItems.Count > 0)
            {
                return;
            }

            var menuCreateStillClip = new ToolStripMenuItem(WorkstationResources.Str_ContextMenuPlayerPreview_CreateStillClip);
            menuCreateStillClip.Click += contextMenuPlayerPreview_CreateStillClip_Click;

            // One item per StillClipFileFormat value, in the order Enum.GetValues returns them,
            // with ToAlias text and the value kept in Tag.
            var menus = Enum.GetValues(typeof(StillClipFileFormat)).Cast<StillClipFileFormat>()
                .Select(value => new ToolStripMenuItem
                {
                    Text = value.ToAlias(),
                    Tag = value
                })
                .ToList();

            foreach (var menu in menus)
            {
                menu.Click += (sender, args) =>
                {
                    // Reads the captured loop item rather than the sender; each iteration's
                    // closure refers to its own item.
                    var fileFormat = (StillClipFileFormat) menu.Tag;
                    // Choosing the format that is already set skips both the change and the save.
                    if (General.StillClipFileFormat.TypeValue == fileFormat)
                    {
                        return;
                    }

                    General.StillClipFileFormat.SetValue(fileFormat);
                    // The save result is only logged; the new value stays set in memory whatever
                    // the result.
                    var result = Controller.Instance.Save();
                    Logger.Process.Info($"Config: still clip file format={fileFormat} result={result}");
                };
            }

            this.contextMenuPlayerPreview_CreateStillClip.DropDownItems.AddRange(new ToolStripItem[]
            {
                menuCreateStillClip, 
                new ToolStripSeparator()
            });
            // The format items follow the create item and separator, so the create action is
            // always first.
            this.contextMenuPlayerPreview_CreateStillClip.DropDownItems.AddRange(menus.Select(x => (ToolStripItem)x).ToArray());
            this.contextMenuPlayerPreview_CreateStillClip.DropDownOpening += (sender, args) =>
            {
                foreach (var item in menus)
                {
                    // Checkmarks are taken from the stored configuration on each opening, so
                    // exactly the current format is checked.
                    item.Checked = General.StillClipFileFormat.TypeValue == (StillClipFileFormat)item.Tag;
                }
            };
        }

        /// <summary>
        /// Speed Indicatorの初期化
        /// </summary>
        private void InitSpeedIndicator()
        {
            // FF/RWの4段階目以下のIndicatorの初期化.
            Image imageSpeedFfRw = WorkstationResources.AlloyPlay_RwFfSpeedIndicator;
            // The strip image is cut into parts IMAGE_SPEED_INDICATOR_PART_WIDTH wide; the FF/RW
            // and normal-speed strips get separate lists.
            this.m_speedFfRwIndicatorImageList = AfxUtility.SplitImage(imageSpeedFfRw, IMAGE_SPEED_INDICATOR_PART_WIDTH);

            // 1x~3段階のIndicatorの初期化.
            Image imageSpeed = WorkstationResources.AlloyPlay_SpeedIndicator;
            this.m_speedIndicatorImageList = AfxUtility.SplitImage(imageSpeed, IMAGE_SPEED_INDICATOR_PART_WIDTH);

            // Must run after both image lists are filled, since the indicator is drawn from them.
            this.UpdateSpeedIndicator();
        }

        #region TransportControl

        /// <summary>
        /// Transport Controlとして、操作可能なプレイヤーであるかを返します。
        /// </summary>
        /// <returns> 操作可能であればtrueを返します。 </returns>
        public bool IsOkTransport()
        {
            // Checks run in order: no device, then lock mode, then remote control with local
            // operation disabled; any one makes the player unusable from the transport.
            if (this.PlayoutDev == null)
            {
                return false;
            }

            if (this.IsLockMode)
            {
                return false;
            }

            // リモートが有効で、ローカルが無効の場合、Transportから操作できないように。
            if (this.PlayoutDev.RemoteControl && !AfxGetApp.Config.IsLocalOperationEnabled(this.PlayoutDev))
            {
                return false;
            }

            return true;
        }
        #endregion

        public void TransportEventJumpTransitionTypeNone()
        {
            AfxUtility.LoggingCaller(this);
            // Reuses the context-menu handler with this form as sender, so transport and menu
            // selections go through the same code.
            this.contextMenuEventJumpTransition_None_Click(this, EventArgs.Empty);
        }

        public void TransportEventJumpTransitionTypeDissolve()
        {
            AfxUtility.LoggingCaller(this);
            this.contextMenuEventJumpTransition_Dissolve_Click(this, EventArgs.Empty);
        }

        public void TransportEventJumpTransitionDurationZero()
        {
            try
            {
                AfxUtility.LoggingCaller(this);
                // Sets the event-jump transition duration to zero in the channel's configuration,
                // then refreshes the setting form from that channel.
                this.PlayoutDev.Channel.GetConfigEventJumpTransitionParameterAccessor().MillisecondDuration.Item.RawValue = 0;
                this._eventJumpTransitionSettingForm.UpdateControls(this.PlayoutDev.Channel);
            }
            catch (Exception ex)
            {
                // Any exception from either step is traced and not rethrown, so the transport
                // caller sees no error.
                AfxUtility.TraceCaller(this,ex.ToString());
            }
        }
    }
}
