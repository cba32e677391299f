/*
 * Builds the front-panel menu of a one-channel playlist player, applies fonts to the form's
 * controls, resets the scrubber bar, and exposes the texts shown on screen as properties.
 * InitializeMenu builds the menu tree only once, then attaches item handlers, fonts and localized
 * texts. The In, Out and Duration timecode properties go through TcControl, which picks whether
 * labels or text boxes hold the values and copies text between the two sets when it switches.
 * UpdateInfo runs a fixed series of refresh steps. UpdateCachedMaterial moves thumbnail
 * subscriptions from the old playlist to the new one when the current material changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Cytaria.UI;
using Cytaria.Contents.Database;
using Third.Common.Application;
using ObmeZo;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewPlaylistPlayerForm : CytariaForm, IPlayerShortcut, IChannelCommonShortcut, IShortcut, IListShortcut
    {
        /// <summary>
        /// Creates the items first, then builds the sub-menus that hang off them, adds everything
        /// to rootMenu in display order, and finally attaches handlers, fonts and resource texts.
        /// </summary>
        private void InitializeMenu()
        {
            // Later calls return here, so items are not recreated and no handler is subscribed a
            // second time.
            if (rootMenu != null) return;

            rootMenu = new FpMenuForm();

            // These literal names are overwritten by resource strings at the end of the method.
            // The Event Jump Transition item is the exception: it takes its resource title at
            // construction and is not reassigned.
            menuItemUnload = new FpMenuNormalItem("Unload");
            menuItemProperties = new FpMenuNormalItem("Properties");
            menuItemRename = new FpMenuNormalItem("Rename");
            menuItemCreateStillClip = new FpMenuNormalItem("Create Still Clip");
            // The channel view builds this sub-menu for this Channel and attaches it to the item.
            // Its first item is given the local Create Still Clip handler further down.
            subMenuCreateStillClip = FrontPanelAppForm.AppForm.ChannelViewForm.CreateCreateStillClipMenu(Channel, menuItemCreateStillClip);
            menuItemEventEffect = new FpMenuNormalItem("Event Effect");
            menuItemEventProperties = new FpMenuNormalItem("Event Properties");
            menuItemEventJumpTransition = new FpMenuNormalItem(Cytaria.Resource.Common.Resources.Str_Playlist_EventJumpTransition_Title);
            subMenuEventJumpTransition = FrontPanelAppForm.AppForm.ChannelViewForm.CreateEventJumpTransitionMenu(Channel, menuItemEventJumpTransition);
            menuItemMarkerList = new FpMenuNormalItem("Show Marker List");
            menuItemRemote = new FpMenuNormalItem("Remote");
            menuItemPlayoutMode = new FpMenuNormalItem("Playout Mode");
            subMenuPlayoutMode = FrontPanelAppForm.AppForm.ChannelViewForm.CreatePlayoutModeMenu(Channel, menuItemPlayoutMode);
            menuItemTools = new FpMenuNormalItem("Tools");
            subMenuTools = new FpMenuForm(menuItemTools);
            menuItemSyncBackup = new FpMenuNormalItem("T2 to T2 Sync backup...");
            menuItemMaintenance = new FpMenuNormalItem("Maintenance");
            menuItemAboutT2 = new FpMenuNormalItem("About T2");
            menuItemShutdown = new FpMenuNormalItem("Shutdown");
            // menuOsd is null when ParentViewForm is null.
            menuOsd = ParentViewForm?.GetOsdMenu(this.Playout);

            // These View menu items live only in local variables, so they are reachable only
            // through the menu tree and their lambdas.
            FpMenuNormalItem menuView = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_View) { Font = FrontPanelFontManager.MenuFont };
            FpMenuNormalItem menuAudioLevelMeter = new FpMenuNormalItem(Cytaria.Resource.Common.Resources.Str_AudioLevelMeter) { Font = FrontPanelFontManager.MenuFont };
            FpMenuNormalItem menuLevelMeterLow = new FpMenuNormalItem("Ch. 1-8") { Font = FrontPanelFontManager.MenuFont };
            FpMenuNormalItem menuLevelMeterHigh = new FpMenuNormalItem("Ch. 9-16") { Font = FrontPanelFontManager.MenuFont };

            // The two items differ only in the range passed to SetGangLevelMeter: 0 to 15 for "Ch.
            // 1-8" and 8 to 23 for "Ch. 9-16". Each range spans 16 values (15 - 0 + 1 and 23 - 8 +
            // 1), offset by 8. Both then switch the channel view to AudioMonitor.
            menuLevelMeterLow.ItemSelected += (s, e) => { FrontPanelAppForm.AppForm.ChannelViewForm.SetGangLevelMeter(Channel, 0, 15); FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode = BackDrawChannel.AudioMonitor; };
            menuLevelMeterHigh.ItemSelected += (s, e) => { FrontPanelAppForm.AppForm.ChannelViewForm.SetGangLevelMeter(Channel, 8, 23); FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode = BackDrawChannel.AudioMonitor; };

            // With a workstation present a second handler is added to each item, so one selection
            // runs both handlers in the order they were added: the channel view first, then the
            // workstation's level meters of the channel from the same audio channel.
            if (_isWorkstationExist)
            {
                // The null-conditional skips the call when the workstation has no AppForm. The
                // start channels 0 and 8 match the first argument each item passes to
                // SetGangLevelMeter.
                menuLevelMeterLow.ItemSelected += (s, e) => { Workstation.AfxGetApp.Instance.AppForm?.SetDisplayStartChannel(Channel, 0); };
                menuLevelMeterHigh.ItemSelected += (s, e) => { Workstation.AfxGetApp.Instance.AppForm?.SetDisplayStartChannel(Channel, 8); };
            }

            // The level meter sub-menu is owned by the Audio Level Meter item, which is itself the
            // only entry of the View sub-menu.
            FpMenuForm subMenuAudioLevelMeterType = new FpMenuForm(menuAudioLevelMeter);
            subMenuAudioLevelMeterType.AddItems(menuLevelMeterLow, menuLevelMeterHigh);
            // IsSelected is recomputed for both items every time this sub-menu is shown. An item
            // is marked only when GroupBoxMatching is true and its FormSubMenu exists, is not
            // disposed and is visible. Any failing check clears the mark. The && chain stops
            // before FormSubMenu is dereferenced when it is null.
            subMenuAudioLevelMeterType.Shown += (s, e) => { menuLevelMeterLow.IsSelected = menuLevelMeterLow.GroupBoxMatching && menuLevelMeterLow.FormSubMenu != null && !menuLevelMeterLow.FormSubMenu.IsDisposed && menuLevelMeterLow.FormSubMenu.Visible; menuLevelMeterHigh.IsSelected = menuLevelMeterHigh.GroupBoxMatching && menuLevelMeterHigh.FormSubMenu != null && !menuLevelMeterHigh.FormSubMenu.IsDisposed && menuLevelMeterHigh.FormSubMenu.Visible; };

            FpMenuForm subMenuView = new FpMenuForm(menuView);
            subMenuView.AddItems(menuAudioLevelMeter);

            // The Tools sub-menu holds sync backup, maintenance, about and shutdown, in that
            // order.
            subMenuTools.AddItems(
                menuItemSyncBackup,
                menuItemMaintenance,
                menuItemAboutT2,
                menuItemShutdown
            );

            // The argument order is the on-screen order; separators split the list into groups,
            // and Tools comes last.
            rootMenu.AddItems(
                menuItemUnload,
                menuItemProperties,
                menuItemRename,
                menuItemCreateStillClip,
                new FpMenuSeparator(),
                menuItemEventEffect,
                menuItemEventProperties,
                new FpMenuSeparator(),
                menuItemEventJumpTransition,
                new FpMenuSeparator(),
                menuItemMarkerList,
                new FpMenuSeparator(),
                menuItemRemote,
                menuItemPlayoutMode,
                new FpMenuSeparator(),
                menuOsd,
                new FpMenuSeparator(),
                menuView,
                new FpMenuSeparator(),
                menuItemTools
            );

            // A click outside the open menu is routed to rootMenu_OutsideOfMenuClicked.
            rootMenu.OutsideOfMenuClicked += rootMenu_OutsideOfMenuClicked;

            menuItemUnload.ItemSelected += menuItemUnload_ItemSelected;
            menuItemProperties.ItemSelected += menuItemProperties_ItemSelected;
            menuItemRename.ItemSelected += menuItemRename_ItemSelected;
            ((FpMenuNormalItem)subMenuCreateStillClip.Items[0]).ItemSelected += menuItemCreateStillClip_ItemSelected;
            // Event Jump Transition, Playout Mode and Tools get no ItemSelected handler in this
            // method; they lead only to their sub-menus.
            menuItemEventEffect.ItemSelected += menuItemEventEffect_ItemSelected;
            menuItemEventProperties.ItemSelected += menuItemEventProperties_ItemSelected;
            menuItemMarkerList.ItemSelected += menuItemMarkerList_ItemSelected;
            menuItemRemote.ItemSelected += menuItemRemote_ItemSelected;
            menuItemSyncBackup.ItemSelected += menuItemSyncBackup_ItemSelected;
            menuItemMaintenance.ItemSelected += menuItemMaintenance_ItemSelected;
            menuItemAboutT2.ItemSelected += menuItemAboutT2_ItemSelected;
            menuItemShutdown.ItemSelected += menuItemShutdown_ItemSelected;

            // Each item has its own font property in FrontPanelFontManager, so any one item can be
            // styled without touching the rest.
            menuItemUnload.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemUnloadFont;
            menuItemProperties.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemPropertiesFont;
            menuItemRename.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemRenameFont;
            menuItemCreateStillClip.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemCreateStillClipFont;
            menuItemEventEffect.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemEventEffectFont;
            menuItemEventProperties.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemEventPropertiesFont;
            menuItemEventJumpTransition.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemEventJumpTransitionFont;
            menuItemMarkerList.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemMarkerListFont;
            menuItemRemote.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemRemoteFont;
            menuItemPlayoutMode.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemPlayoutModeFont;
            menuItemTools.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemToolsFont;
            menuItemSyncBackup.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemSyncBackupFont;
            menuItemMaintenance.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemMaintenanceFont;
            menuItemAboutT2.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemAboutT2Font;
            menuItemShutdown.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuItemShutdownFont;

            // These texts replace the literal names given at construction.
            menuItemUnload.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Unload;
            menuItemProperties.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Properties;
            menuItemRename.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Rename;
            menuItemCreateStillClip.Text = Cytaria.Resource.Common.Resources.Str_ContextMenuPlayerPreview_StillClip;
            menuItemEventEffect.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_EventEffect;
            menuItemEventProperties.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_EventProperties;
            menuItemMarkerList.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_MarkerList;
            menuItemRemote.Text = Cytaria.Resource.Common.Resources.Str_Remote;
            menuItemPlayoutMode.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_PalyoutMode;
            menuItemTools.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Tools;
            menuItemSyncBackup.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemT2toT2SyncBackup;
            menuItemMaintenance.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Maintenance;
            // The about text inserts the entry assembly's AssemblyTitleAttribute.Title into the
            // Str_Menu_AboutT2 format string.
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetEntryAssembly(), typeof(AssemblyTitleAttribute));
            menuItemAboutT2.Text = string.Format(Cytaria.Resource.FrontPanel.Resources.Str_Menu_AboutT2, title.Title);
            menuItemShutdown.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Exit;
        }

        /// <summary>
        /// Assigns each control its font from FrontPanelFontManager. The label and the text box of
        /// the same timecode share one font, so switching TcControl does not change how a value
        /// looks.
        /// </summary>
        private void InitializeFont()
        {
            btnMenu.Font = FrontPanelFontManager.View1chPlaylistPlayerMenuButtonFont;
            btnClipView.Font = FrontPanelFontManager.View1chPlaylistPlayerClipViewButtonFont;
            lblPlaylistNameTitle.Font = FrontPanelFontManager.View1chPlaylistPlayerPlaylistNameTitleFont;
            tbxPlaylistName.Font = FrontPanelFontManager.View1chPlaylistPlayerPlaylistNameFont;
            lblCurrentTcTitle.Font = FrontPanelFontManager.View1chPlaylistPlayerCurrentTcTitleFont;
            lblCurrentTc.Font = FrontPanelFontManager.View1chPlaylistPlayerCurrentTcFont;
            lblRemainingTcTitle.Font = FrontPanelFontManager.View1chPlaylistPlayerRemainingTcTitleFont;
            lblRemainingTc.Font = FrontPanelFontManager.View1chPlaylistPlayerRemainingTcFont;
            lblPlaybackSpeed.Font = FrontPanelFontManager.View1chPlaylistPlayerPlaybackSpeedFont;
            gbxCurrentEvent.Font = FrontPanelFontManager.View1chPlaylistPlayerCurrentEventGroupFont;
            lblInTcTitle.Font = FrontPanelFontManager.View1chPlaylistPlayerInTcTitleFont;
            lblInTc.Font = FrontPanelFontManager.View1chPlaylistPlayerInTcFont;
            // tbxInTc uses lblInTc's font, and Out and Duration follow the same pairing below.
            tbxInTc.Font = FrontPanelFontManager.View1chPlaylistPlayerInTcFont;
            lblOutTcTitle.Font = FrontPanelFontManager.View1chPlaylistPlayerOutTcTitleFont;
            lblOutTc.Font = FrontPanelFontManager.View1chPlaylistPlayerOutTcFont;
            tbxOutTc.Font = FrontPanelFontManager.View1chPlaylistPlayerOutTcFont;
            lblDurationTcTitle.Font = FrontPanelFontManager.View1chPlaylistPlayerDurationTcTitleFont;
            lblDurationTc.Font = FrontPanelFontManager.View1chPlaylistPlayerDurationTcFont;
            tbxDurationTc.Font = FrontPanelFontManager.View1chPlaylistPlayerDurationTcFont;
            lblFormatTitle.Font = FrontPanelFontManager.View1chPlaylistPlayerFormatTitleFont;
            // The chained assignment gives all three format labels the same font.
            lblFormatData1.Font = lblFormatData2.Font = lblFormatData3.Font = FrontPanelFontManager.View1chPlaylistPlayerFormatDataFont;
            // The list view takes separate fonts for the thumbnail and event name column headers,
            // for event names, and for the cue and duration titles and values.
            listView.ThumbColumnHeaderFont = FrontPanelFontManager.View1chPlaylistPlayerListViewThumbColumnHeaderFont;
            listView.EventNameColumnHeaderFont = FrontPanelFontManager.View1chPlaylistPlayerListViewEventNameColumnHeaderFont;
            listView.EventNameFont = FrontPanelFontManager.View1chPlaylistPlayerListViewEventNameFont;
            listView.CueTimecodeTitleFont = FrontPanelFontManager.View1chPlaylistPlayerListViewCueTcTitleFont;
            listView.CueTimecodeFont = FrontPanelFontManager.View1chPlaylistPlayerListViewCueTcFont;
            listView.DurationTimecodeTitleFont = FrontPanelFontManager.View1chPlaylistPlayerListViewDurationTcTitleFont;
            listView.DurationTimecodeFont = FrontPanelFontManager.View1chPlaylistPlayerListViewDurationTcFont;
        }

        /// <summary>
        /// Leaves the bar in an empty state: range 0 to 100 at position 0, a sub bar of length 0,
        /// both marks hidden at 0, and no markers.
        /// </summary>
        private void InitializeScrubberBar()
        {
            scrubberBar.Minimum = 0;
            scrubberBar.Maximum = 100;
            scrubberBar.Value = 0;
            scrubberBar.SubBarStartValue = 0;
            scrubberBar.SubBarLength = 0;
            scrubberBar.ShowMarkIn = false;
            scrubberBar.MarkInValue = 0;
            scrubberBar.ShowMarkOut = false;
            scrubberBar.MarkOutValue = 0;

            scrubberBar.Markers = null;
        }

        /// <summary>
        /// Unchecks the menu button and hides the menu. The null-conditional lets this run before
        /// InitializeMenu has created rootMenu.
        /// </summary>
        public void CloseMenu()
        {
            btnMenu.Checked = false;
            rootMenu?.Hide();
        }

        /// <summary>
        /// Reads and writes the inner TextBox of tbxPlaylistName directly.
        /// </summary>
        public string PlaylistName
        {
            get
            {
                return tbxPlaylistName.TextBox.Text;
            }
            set
            {
                tbxPlaylistName.TextBox.Text = value;
            }
        }

        /// <summary>
        /// Turns editing of the playlist name on or off through the text box's Enabled flag.
        /// </summary>
        public bool PlaylistNameChangingEnabled
        {
            get
            {
                return tbxPlaylistName.Enabled;
            }
            set
            {
                tbxPlaylistName.Enabled = value;
            }
        }

        public string CurrentTimecode
        {
            get
            {
                return lblCurrentTc.Text;
            }
            set
            {
                lblCurrentTc.Text = value;
            }
        }

        public string RemainingTimecode
        {
            get
            {
                return lblRemainingTc.Text;
            }
            set
            {
                lblRemainingTc.Text = value;
            }
        }

        /// <summary>
        /// Read-only access to the playback speed indicator control, so callers can update it
        /// directly.
        /// </summary>
        public FpPlaybackSpeedIndicatorCtrl PlaybackSpeedIndicator
        {
            get
            {
                return playbackSpeedIndicator;
            }
        }

        /// <summary>
        /// The speed is held as label text; no format is imposed here.
        /// </summary>
        public string PlaybackSpeed
        {
            get
            {
                return lblPlaybackSpeed.Text;
            }
            set
            {
                lblPlaybackSpeed.Text = value;
            }
        }

        /// <summary>
        /// tcControl is nullable, and an unset value reads as Label. The setter acts only on a real
        /// change: it copies the values of the visible controls into the controls about to be
        /// shown, then flips visibility so only one set is visible. For example, in Label mode with
        /// lblInTc showing "00:00:10:00", switching to text boxes copies that text into tbxInTc
        /// before the boxes appear.
        /// </summary>
        public TimecodeControl TcControl
        {
            get
            {
                return tcControl ?? TimecodeControl.Label;
            }
            set
            {
                // The comparison uses the raw field, so the first assignment of Label from the
                // unset state still runs the Label branch and copies the text box texts over the
                // labels.
                if (tcControl != value)
                {
                    tcControl = value;

                    if (tcControl == TimecodeControl.Label)
                    {
                        lblInTc.Text = tbxInTc.TextBox.Text;
                        lblOutTc.Text = tbxOutTc.TextBox.Text;
                        lblDurationTc.Text = tbxDurationTc.TextBox.Text;

                        lblInTc.Visible = lblOutTc.Visible = lblDurationTc.Visible = true;
                        tbxInTc.Visible = tbxOutTc.Visible = tbxDurationTc.Visible = false;
                    }
                    else
                    {
                        tbxInTc.TextBox.Text = lblInTc.Text;
                        tbxOutTc.TextBox.Text = lblOutTc.Text;
                        tbxDurationTc.TextBox.Text = lblDurationTc.Text;

                        lblInTc.Visible = lblOutTc.Visible = lblDurationTc.Visible = false;
                        tbxInTc.Visible = tbxOutTc.Visible = tbxDurationTc.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads and writes whichever control TcControl makes visible. The hidden twin is only
        /// brought into line on the next mode switch.
        /// </summary>
        public string InTimecode
        {
            get
            {
                if (TcControl == TimecodeControl.Label)
                {
                    return lblInTc.Text;
                }

                return tbxInTc.TextBox.Text;
            }
            set
            {
                if (TcControl == TimecodeControl.Label)
                {
                    lblInTc.Text = value;
                }
                else
                {
                    tbxInTc.TextBox.Text = value;
                }
            }
        }

        /// <summary>
        /// The error state is stored only as the text box's fore color: Red means error. The getter
        /// checks the text box even in Label mode, so any other color reads as no error. Setting
        /// false paints the text White. The setter writes only when the state changes.
        /// </summary>
        public bool InTimecodeError
        {
            get
            {
                return tbxInTc.TextBox.ForeColor == Color.Red;
            }
            set
            {
                if (InTimecodeError != value)
                {
                    if (value == true)
                    {
                        tbxInTc.TextBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tbxInTc.TextBox.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Same routing as InTimecode, using the Out label and text box.
        /// </summary>
        public string OutTimecode
        {
            get
            {
                if (TcControl == TimecodeControl.Label)
                {
                    return lblOutTc.Text;
                }

                return tbxOutTc.TextBox.Text;
            }
            set
            {
                if (TcControl == TimecodeControl.Label)
                {
                    lblOutTc.Text = value;
                }
                else
                {
                    tbxOutTc.TextBox.Text = value;
                }
            }
        }

        /// <summary>
        /// Same red-means-error rule as InTimecodeError, applied to tbxOutTc.
        /// </summary>
        public bool OutTimecodeError
        {
            get
            {
                return tbxOutTc.TextBox.ForeColor == Color.Red;
            }
            set
            {
                if (OutTimecodeError != value)
                {
                    if (value == true)
                    {
                        tbxOutTc.TextBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tbxOutTc.TextBox.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Same routing as InTimecode, using the Duration label and text box.
        /// </summary>
        public string DurationTimecode
        {
            get
            {
                if (TcControl == TimecodeControl.Label)
                {
                    return lblDurationTc.Text;
                }

                return tbxDurationTc.TextBox.Text;
            }
            set
            {
                if (TcControl == TimecodeControl.Label)
                {
                    lblDurationTc.Text = value;
                }
                else
                {
                    tbxDurationTc.TextBox.Text = value;
                }
            }
        }

        /// <summary>
        /// Same red-means-error rule as InTimecodeError, applied to tbxDurationTc.
        /// </summary>
        public bool DurationTimecodeError
        {
            get
            {
                return tbxDurationTc.TextBox.ForeColor == Color.Red;
            }
            set
            {
                if (DurationTimecodeError != value)
                {
                    if (value == true)
                    {
                        tbxDurationTc.TextBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tbxDurationTc.TextBox.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Only the duration has an enabled switch in this class. The In and Out text boxes are not
        /// toggled here.
        /// </summary>
        public bool DurationTimecodeChangingEnabled
        {
            get
            {
                return tbxDurationTc.Enabled;
            }
            set
            {
                tbxDurationTc.Enabled = value;
            }
        }

        /// <summary>
        /// FormatData1 to FormatData3 each map one-to-one onto a label's Text.
        /// </summary>
        public string FormatData1
        {
            get
            {
                return lblFormatData1.Text;
            }
            set
            {
                lblFormatData1.Text = value;
            }
        }

        public string FormatData2
        {
            get
            {
                return lblFormatData2.Text;
            }
            set
            {
                lblFormatData2.Text = value;
            }
        }

        public string FormatData3
        {
            get
            {
                return lblFormatData3.Text;
            }
            set
            {
                lblFormatData3.Text = value;
            }
        }

        private void UpdateAutoScroll()
        {
            // The list view's auto scroll follows the setting: On turns the list's
            // AutoScroll on, and any other value turns it off.
            listView.AutoScroll = (Third.Config.General.AutoScroll.TypeValue == Third.Config.ToggleState.On) ? true : false;
        }

        /// <summary>
        /// The steps run in this order. UpdateCachedMaterial rebuilds the list through
        /// UpdateListView when the material has changed, so UpdateListViewCurrentItem, which runs
        /// next, works on the rebuilt list.
        /// </summary>
        public void UpdateInfo()
        {
            UpdatePreviewLocation();
            UpdateCachedMaterial();
            UpdateListViewCurrentItem();
            UpdatePlaybackSpeedIndicator();
            UpdateButtons();
            UpdateScrubberBar();
            UpdateTextInfo();
            UpdateEditorVisible();
            UpdateMarkerList();
        }

        #region UpdateInfo() support functions

        /// <summary>
        /// Acts only when the channel view is in Preview mode, this channel's player mode equals
        /// formPlayerMode, and a preview panel exists. A panel already inside previewFrame, or
        /// placed directly on the app form, is left where it is; any other parent gives it up to
        /// this form's frame.
        /// </summary>
        private void UpdatePreviewLocation()
        {
            if (FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode != BackDrawChannel.Preview)
            {
                return;
            }
            if (FrontPanelAppForm.AppForm.ChannelViewForm.GetPlayerMode(Channel) != formPlayerMode)
            {
                return;
            }
            PreviewPanel preview = FrontPanelAppForm.AppForm.ChannelViewForm.GetPreviewPanel(Channel);
            if (preview == null)
            {
                return;
            }
            if (preview.Parent != previewFrame && preview.Parent != FrontPanelAppForm.AppForm)
            {
                // The panel is removed from its current parent before being added to previewFrame.
                preview?.Parent?.Controls.Remove(preview);

                // The panel is placed inside the frame with its right edge at 355 (9 + 346) and
                // its bottom edge at 204 (9 + 195).
                preview.Location = new Point(9, 9);
                preview.Size = new Size(346, 195);
                previewFrame.Controls.Add(preview);
            }
        }

        /// <summary>
        /// The cached playlist field is compared with the playout's current material. When they
        /// differ, the target frame rate is refreshed, the old playlist's events are unsubscribed,
        /// the cache is replaced, the list view is rebuilt, and the new playlist's events are
        /// subscribed.
        /// </summary>
        private void UpdateCachedMaterial()
        {
            Material material = Playout?.Status?.CurrentMaterial;
            if (playlist != material)
            {
                // The target frame rate follows the playout's current frame rate and is refreshed
                // only when the material changes.
                frameRateConv.FrameRateTo = Playout.Status.FrameRate;

                if (playlist != null)
                {
                    foreach (Event evt in playlist.EventList)
                    {
                        // Null entries in EventList are skipped both when unsubscribing and when
                        // subscribing.
                        if (evt == null)
                        {
                            continue;
                        }

                        // Removing with a fresh delegate works because delegates compare equal by
                        // target and method, so this removes the handler added earlier.
                        evt.ThumbnailCreated -= new EventHandler(Playlist_EventThumbnailUpdated);
                        evt.ThumbnailUpdated -= new EventHandler(Playlist_EventThumbnailUpdated);
                    }
                }

                // as yields null for material that is not a Playlist, and for no material. In that
                // case the list is rebuilt and no events are subscribed.
                playlist = material as Playlist;
                UpdateListView();

                if (playlist != null)
                {
                    foreach (Event evt in playlist.EventList)
                    {
                        if (evt == null)
                        {
                            continue;
                        }

                        // Thumbnail creation and thumbnail updates both go to
                        // Playlist_EventThumbnailUpdated.
                        evt.ThumbnailCreated += new EventHandler(Playlist_EventThumbnailUpdated);
                        evt.ThumbnailUpdated += new EventHandler(Playlist_EventThumbnailUpdated);
                    }
                }
            }
            // This check runs on every call, not only after a change, so with no playlist both the
            // source and target rates stay at Fraction.Zero.
            if (playlist == null)
            {
                frameRateConv.FrameRateFrom = frameRateConv.FrameRateTo = Fraction.Zero;
            }
        }

        #endregion
    }
}
