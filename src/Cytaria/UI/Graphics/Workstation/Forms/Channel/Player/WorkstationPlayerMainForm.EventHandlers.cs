/*
 * Handles the player channel form's events and keeps its controls in step with the player state.
 * UpdateOtherCtrl works out which controls are enabled from sync-play mode, alpha mode, remote
 * mode, the lock and the loaded material. ShowEditForm swaps the clip, playlist or remote edit
 * view into a split panel and stores the chosen mode in m_curEditView. CreateExtendPanelControls
 * builds the embedded setting forms once, and UpdateExpandSettingFormSize sizes them from the
 * _expandSettingPosHint control. A view toggle first passes the confirmation in OnCheckedChanging;
 * CheckedChanged then unloads the playout, shows the new view and refreshes the form. Transport
 * buttons log the click and call the matching Transport method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Cytaria.Config;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable;
using Cytaria.UI.Graphics.Workstation.Lib;
using ThirdConfig = Third.Config;

using static Third.Common.Logger;

using Cytaria.Contents;
using Cytaria.Contents.Database;
using ObmeZo;


using Point = System.Drawing.Point;
using Third.Config;


namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{

    /// <summary>
    /// Playerメインフォーム
    /// </summary>
    public partial class WorkstationPlayerMainForm : CytariaForm, INotifyAppControl, IWorkTransportControl
    {
        /// <summary>
        /// Every flag starts from isEnabled and is then overridden in a fixed order: the sync-play
        /// or alpha branch, then remote mode, then the lock, and finally the sync-load check on
        /// zoom. Because the lock comes last, it disables everything even after remote mode has
        /// re-enabled its toggle. For example, with isEnabled true, sync play on and the form in
        /// Slave mode, view switching, zoom, the remote toggle and operations all end up disabled.
        /// </summary>
        private void UpdateOtherCtrl( bool isEnabled )
        {
            bool isViewModeEnabled   = isEnabled;
            bool isOpEnabled         = isEnabled;
            bool isRemoteToggleEnabled = isEnabled;

            this.m_isZoomEnabled     = isEnabled;

            // This is read only in the Fill alpha branch, where a playlist as the current material
            // also turns zoom off.
            bool bCrntIsPlaylist = false;
            if ( ( PlayoutDev != null ) && ( PlayoutDev.Status.CurrentMaterial != null ) )
            {
                bCrntIsPlaylist = PlayoutDev.Status.CurrentMaterial.IsPlaylist();
            }

            // The sync branch needs both the channel's config setting and a form mode other than
            // None. The sync and alpha branches exclude each other, so alpha mode is never checked
            // while sync play is active.
            if ( AfxGetApp.Config.IsSyncPlayMode( _channel ) && ( PlayerSyncMode != SyncPlayMode.None ) )
            {
                isViewModeEnabled = false;
                this.m_isZoomEnabled = false;

                // Master forces the remote toggle on even when isEnabled is false. Slave turns
                // both the remote toggle and the operation controls off.
                if ( PlayerSyncMode == SyncPlayMode.Master )
                {
                    isRemoteToggleEnabled   = true;
                    isOpEnabled             = isEnabled;
                }
                if ( PlayerSyncMode == SyncPlayMode.Slave )
                {
                    isRemoteToggleEnabled   = false;
                    isOpEnabled             = false;
                }
            }
            else
            {
                // Any alpha mode other than Off disables view switching and turns zoom on, even
                // when isEnabled is false. Key then behaves like a sync master and Fill like a
                // slave.
                AlphaMode alphaMode = AfxGetApp.Player.GetAlphaMode( PlayoutDev );
                if ( alphaMode != AlphaMode.Off )
                {
                    isViewModeEnabled   = false;
                    this.m_isZoomEnabled = true;


                    if ( alphaMode == AlphaMode.Key )
                    {
                        isRemoteToggleEnabled   = true;
                        isOpEnabled             = isEnabled;
                    }
                    if ( alphaMode == AlphaMode.Fill )
                    {
                        if ( bCrntIsPlaylist )
                        {
                            this.m_isZoomEnabled = false;
                        }
                        isRemoteToggleEnabled   = false;
                        isOpEnabled             = false;
                    }
                }
            }

            // When remote mode is on and the config does not allow local operation, the remote
            // toggle is the only control left enabled, so the user can still switch out of remote
            // mode.
            if ( toggleToRemoteMode.Checked && !AfxGetApp.Config.IsLocalOperationEnabled( PlayoutDev ) )
            {
                isViewModeEnabled   = false;
                isOpEnabled         = false;
                isRemoteToggleEnabled = true;
                this.m_isZoomEnabled = false;
            }

            // This check runs after the remote-mode check, so a locked form also disables the
            // remote toggle that the previous block enabled.
            if ( this.IsLockMode == true )
            {
                isViewModeEnabled   = false;
                isOpEnabled         = false;
                isRemoteToggleEnabled = false;
                this.m_isZoomEnabled = false;
            }

            // This check can only turn zoom off and never turns it on. It applies only when a
            // DataManager exists and its material is loaded in sync mode.
            if ( this.m_isZoomEnabled && ( this.DataManager != null ) )
            {
                this.m_isZoomEnabled = ( AfxGetApp.Channel.IsLoadedInSyncMode( this.DataManager.MaterialID ) == false );
            }

            // These two buttons are enabled whatever the computed flags are.
            checkAudioAreaExpand.Enabled = btnSwitchSettingArea.Enabled = true;
            checkScrubberBarZoom.Enabled = this.m_isZoomEnabled;
            // A disabled zoom button also forces playlist view edit mode off, so that mode is not
            // left on while its button cannot be used.
            if ( !checkScrubberBarZoom.Enabled )
            {
                SetPlaylistViewEditModeOff();
            }

            toggleToClipView.Enabled = isViewModeEnabled;
            toggleToPlaylistView.Enabled   = isViewModeEnabled;
            toggleToRemoteView.Enabled = isViewModeEnabled;
            toggleToRemoteMode.Enabled = isRemoteToggleEnabled;

            // Eject needs the operation flag and a current material on the device.
            btnEject.Enabled = isOpEnabled && ( PlayoutDev.Status.CurrentMaterial != null );
            // The event jump button works out its conditions directly from the state instead of
            // using isOpEnabled. It needs a loaded playout, no lock, remote mode off or local
            // operation allowed, and an alpha mode other than Fill.
            btnEventJumpTransition.Enabled = ( isEnabled
                                                && ( this.IsLoadPlayout()
                                                     && this.IsLockMode == false
                                                     && ( toggleToRemoteMode.Checked == false
                                                          || AfxGetApp.Config.IsLocalOperationEnabled( PlayoutDev ) )
                                                     && AfxGetApp.Player.GetAlphaMode( PlayoutDev ) != AlphaMode.Fill ) );
            // With nothing loaded, the image comes from the transition type kept in the button's
            // Tag. Tag must hold an EventJumpTransitionType here, because the unboxing cast fails
            // otherwise.
            if ( !this.IsLoadPlayout() )
            {
                UpdateTransitionButtonImage( (ThirdConfig.EventJumpTransitionType)btnEventJumpTransition.Tag );
            }
        }

        /// <summary>
        /// Loads the channel's audio config and passes it to the small level meter and to every
        /// embedded form that already exists. The method returns without changing anything when
        /// there is no device or the config cannot be loaded.
        /// </summary>
        public void UpdateAudioSettingItem()
        {
            if ( PlayoutDev == null )
            {
                return;
            }

            var config = AfxGetApp.Config.LoadAudioSettingItem( PlayoutDev.Channel );
            if ( config == null )
            {
                return;
            }

            audioLevelMeterSmall.UpdateSettings( config );
            if ( m_audioSettingForm != null )
            {              
                // The value stays 0 when nothing is loaded, when there is no DataManager, or when
                // the material lookup fails, and 0 is then what SetChannelEnable receives.
                int materialAudioChannel = 0;
                if ( this.IsLoadPlayout() && ( DataManager != null ) )
                {
                    var material = AfxGetApp.Database.GetMaterial( DataManager.MaterialID );
                    if ( material != null )
                    {
                        materialAudioChannel = material.MaxAudioChannels;
                    }
                }
                bool ignorePhysicalChannel = true;
                // The same config instance goes on to the TC status and event jump forms below.
                // When the audio form exists, they receive the config after this call has run on
                // it.
                config.SetChannelEnable( materialAudioChannel, ignorePhysicalChannel );
                m_audioSettingForm.AudioConfigItem = config;
            }
            m_tcStatusSettingForm?.UpdateAudioSettings( config );
            _eventJumpTransitionSettingForm?.UpdateAudioSettings( config );
        }

        private void UpdateVarSettingItem()
        {

        }

        /// <summary>
        /// This reads m_tcStatusSettingForm without a check, so it is called only after that form
        /// has been created, as CreateExtendPanelControls does.
        /// </summary>
        private void UpdateTCStatusSettingItem()
        {
            m_tcStatusSettingForm.UpdateCurrentItem();
        }

        private void UpdateMarkerSettingItem()
        {

        }

        /// <summary>
        /// Stores the frame on screen as the thumbnail. For a clip, the device's CurrentPosition
        /// frame count is written to the material. For a playlist, the MediaPosition frame count is
        /// written to the current event instead. Both use the target rate of m_convProf, and
        /// nothing is stored when that profile is null or the material is neither a clip nor a
        /// playlist.
        /// </summary>
        private void SetThumbnailFrame()
        {
            if ( this.IsLoadPlayout() == false )
            {
                return;
            }
            if ( this.DataManager == null )
            {
                return;
            }
            var oMaterial = AfxGetApp.Database.GetMaterial( this.DataManager.MaterialID );
            if ( oMaterial == null )
            {
                return;
            }
            if ( AfxGetApp.Database.IsClip( oMaterial ) )
            {

                long setFrameCount =
                    this.PlayoutDev.Status.CurrentPosition.FrameCount;

                // The field is copied to a local, so the null check and the call below use the
                // same instance.
                FrameRateConv frameRateConv = m_convProf;
                if ( frameRateConv != null )
                {
                    oMaterial.SetThumbnailFrame( frameRateConv.FrameRateTo.CommonFraction, setFrameCount );
                }
            }
            else if ( AfxGetApp.Database.IsPlaylist( oMaterial ) )
            {
                // When the playlist has no current event, nothing is stored.
                Event currentEvent = PlayoutDev.Status.CurrentEvent;

                if ( currentEvent != null )
                {
                    long setFrameCount =
                        PlayoutDev.Status.MediaPosition.FrameCount;

                    FrameRateConv frameRateConv = m_convProf;
                    if ( frameRateConv != null )
                    {
                        currentEvent.SetThumbnailFrame( frameRateConv.FrameRateTo.CommonFraction, setFrameCount );
                    }
                }
            }
        }

        /// <summary>
        /// 静止画クリップを作成する
        /// </summary>
        /// <remarks>
        /// インポートするのは現フレームである。
        /// </remarks>
        private void CreateStillClip(StillClipFileFormat type)
        {
            // Picks the source the same way as SetThumbnailFrame: the clip material at
            // CurrentPosition, or the playlist's current event at MediaPosition. When the app's
            // current bin exists, the still clip is created in it; otherwise the overload without
            // a bin is used.
            if (this.IsLoadPlayout() == false )
            {
                return;
            }
            if ( this.DataManager == null )
            {
                return;
            }
            var oMaterial = AfxGetApp.Database.GetMaterial( this.DataManager.MaterialID );
            if ( oMaterial == null )
            {
                return;
            }
            if ( AfxGetApp.Database.IsClip( oMaterial ) )
            {

                long createFrameCount =
                    this.PlayoutDev.Status.CurrentPosition.FrameCount;

                FrameRateConv frameRateConv = m_convProf;
                if (frameRateConv != null)
                {
                    // Clip materials are cast to IStillClipCreator here, so a clip material must
                    // implement that interface. An Event is assigned to it directly in the
                    // playlist branch.
                    IStillClipCreator creator = (IStillClipCreator)oMaterial;
                    var bin = ( AfxGetApp.Database.GetBin( AfxGetApp.BinContents.CurrentBinID ) );
                    if ( bin != null )
                    {
                        creator.CreateStillClip( frameRateConv.FrameRateTo.CommonFraction, createFrameCount, bin, type );
                    }
                    else
                    {
                        creator.CreateStillClip( frameRateConv.FrameRateTo.CommonFraction, createFrameCount, type );
                    }

                }
            }
            else if ( AfxGetApp.Database.IsPlaylist( oMaterial ) )
            {
                Event eventMaterial = PlayoutDev.Status.CurrentEvent;

                if ( eventMaterial != null )
                {
                    IStillClipCreator creator = eventMaterial;

                    long createFrameCount =
                        PlayoutDev.Status.MediaPosition.FrameCount;

                    FrameRateConv frameRateConv = m_convProf;
                    if ( frameRateConv != null )
                    {
                        var bin = ( AfxGetApp.Database.GetBin( AfxGetApp.BinContents.CurrentBinID ) );
                        if ( bin != null )
                        {
                            creator.CreateStillClip( frameRateConv.FrameRateTo.CommonFraction, createFrameCount, bin, type );
                        }
                        else
                        {
                            creator.CreateStillClip( frameRateConv.FrameRateTo.CommonFraction, createFrameCount, type );
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Saves the mode to the config for this device first, then sets m_curEditView, which the
        /// overload without parameters reads.
        /// </summary>
        private void ShowEditForm(PlayerEditMode mode)
        {
            AfxGetApp.Config.SetPlayerDisplayMode(PlayoutDev, mode);

            this.m_curEditView = mode;

            ShowEditForm();
        }

        /// <summary>
        /// The edit view goes into splitPanelChangeView.Panel2 normally and into
        /// splitPanelVer.Panel2 while m_isBottomEditing is set. The current event form always uses
        /// splitPanelChangeView.Panel2.
        /// </summary>
        private void ShowEditForm()
        {
            System.Windows.Forms.Form editForm = null;
            System.Windows.Forms.Form editCurrentEventForm = null;
            System.Windows.Forms.Panel parentPanel = null;
            System.Windows.Forms.Panel panelCurrentEvent = this.splitPanelChangeView.Panel2;
            if (!this.m_isBottomEditing)
            {
                parentPanel = this.splitPanelChangeView.Panel2;
            }
            else
            {
                parentPanel = this.splitPanelVer.Panel2;
            }

            // 現在表示中の編集ビューが変更先の編集ビューと同じ場合、なにもしない
            if (m_curEditView == PlayerEditMode.ClipView)
            {
                // When the target view's form is already in the chosen panel, the method returns
                // early, before any handlers are unhooked or forms removed.
                if (m_editClipForm != null)
                {
                    if (parentPanel.Controls.Contains(m_editClipForm) == true)
                    {
                        return;
                    }
                }
            }
            else if (m_curEditView == PlayerEditMode.PlaylistView)
            {
                if (m_editPlaylistForm != null)
                {
                    if (parentPanel.Controls.Contains(m_editPlaylistForm) == true)
                    {
                        return;
                    }
                }
            }
            else if (m_curEditView == PlayerEditMode.RemoteView)
            {
                if (m_editRemoteForm != null)
                {
                    if (parentPanel.Controls.Contains(m_editRemoteForm) == true)
                    {
                        return;
                    }
                }
            }


            // 編集ビュー変更前に編集ビューのマウスイベントを削除
            foreach ( System.Windows.Forms.Control c in AfxUtility.GetAllControls( this ) )
            {
                // Handlers are removed before the forms change, so controls about to be detached
                // do not keep a subscription.
                c.MouseDown -= this.OnCtrlMouseDown;
            }

            // 編集ビュー変更前に編集ビューのウィンドウを閉じる
            splitPanelChangeView.Panel2.Controls.Remove(m_editClipForm);
            // Every edit form is taken out of both panels, so the one shown afterwards sits in
            // exactly one panel.
            splitPanelChangeView.Panel2.Controls.Remove(m_editPlaylistForm);
            splitPanelChangeView.Panel2.Controls.Remove(m_editCurrentEventForm);
            splitPanelChangeView.Panel2.Controls.Remove(m_editRemoteForm);

            splitPanelVer.Panel2.Controls.Remove(m_editClipForm);
            splitPanelVer.Panel2.Controls.Remove(m_editPlaylistForm);
            splitPanelVer.Panel2.Controls.Remove(m_editCurrentEventForm);
            splitPanelVer.Panel2.Controls.Remove(m_editRemoteForm);

            // Only the clip view shows the subclip button.
            bool bShowSubclip = false;
            if (m_curEditView == PlayerEditMode.ClipView)
            {
                // Each edit form is created on first use and kept in its field, so later switches
                // reuse the same instance.
                if (m_editClipForm == null)
                {
                    m_editClipForm = new Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable.WorkstationPlayerEditableClipForm(this);
                }
                editForm = m_editClipForm;

                bShowSubclip = true;

                toggleToClipView.Checked = true;

                //フレーム単位変換ボタン
                checkScrubberBarZoom.ButtonImages
                    = Cytaria.Resource.Common.Resources.AlloyPlayer_ScrubberZoom;
                // The event jump transition button is hidden in clip view and shown in playlist
                // view. Remote view leaves it, and the scrubber images, as the previous view set
                // them.
                this.btnEventJumpTransition.Visible = false;
            }
            else if (m_curEditView == PlayerEditMode.PlaylistView)
            {
                if (m_editPlaylistForm == null)
                {
                    m_editPlaylistForm = new Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable.WorkstationPlayerEditablePlaylistForm(this);
                }
                // Set on every switch, because m_isBottomEditing decides the panel and can differ
                // between calls.
                m_editPlaylistForm.ShowPlaylistOnly = m_isBottomEditing;
                editForm = m_editPlaylistForm;

                bShowSubclip = false;

                // When the playlist form also goes into splitPanelChangeView.Panel2, both forms
                // fill that panel. The playlist form is brought to front later, so it ends up on
                // top.
                if (panelCurrentEvent != null)
                {
                    if (m_editCurrentEventForm == null)
                    {
                        m_editCurrentEventForm = new Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable.WorkstationPlayerEditableCurrentEventForm(this);
                    }
                    editCurrentEventForm = m_editCurrentEventForm;
                    editCurrentEventForm.TopLevel = false;
                    editCurrentEventForm.FormBorderStyle = FormBorderStyle.None;

                    if ( panelCurrentEvent.Controls.Contains( editCurrentEventForm ) == false )
                    {
                        panelCurrentEvent.Controls.Add( editCurrentEventForm );
                    }
                    editCurrentEventForm.Show();
                    editCurrentEventForm.BringToFront();
                    editCurrentEventForm.Dock = DockStyle.Fill;
                }

                //看板イベント編集ボタン
                toggleToPlaylistView.Checked = true;
                checkScrubberBarZoom.ButtonImages
                    = Cytaria.Resource.Common.Resources.AlloyPlayer_ScrubberEventEdit;
                this.btnEventJumpTransition.Visible = true;
            }
            else if (m_curEditView == PlayerEditMode.RemoteView)
            {
                // リモートビュー
                if (m_editRemoteForm == null)
                {
                    // Remote view uses a second, separate instance of the editable clip form
                    // class.
                    m_editRemoteForm = new Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable.WorkstationPlayerEditableClipForm(this);
                }
                editForm = m_editRemoteForm;

                bShowSubclip = false;

                toggleToRemoteView.Checked = true;
            }

            btnSubclip.Visible = bShowSubclip;

            if (editForm != null)
            {
                // A Form must stop being top-level before WinForms allows it to be added to
                // another control's Controls collection.
                editForm.TopLevel = false;
                editForm.FormBorderStyle = FormBorderStyle.None;

                if (parentPanel.Controls.Contains(editForm) == false)
                {
                    parentPanel.Controls.Add(editForm);
                }
                editForm.Show();
                editForm.BringToFront();
                editForm.Dock = DockStyle.Fill;
            }

            // 編集ビュー変更後のマウスイベントを追加
            foreach ( System.Windows.Forms.Control c in AfxUtility.GetAllControls( this ) )
            {
                // Removing before adding leaves exactly one subscription per control. This covers
                // controls that the newly created forms have just brought in.
                c.MouseDown -= this.OnCtrlMouseDown;
                c.MouseDown += this.OnCtrlMouseDown;
            }
            

            {
                // Listeners are told about the new mode and device only after the new view has
                // been laid out.
                var eventArg = new PlayerEditModeEventArgs
                {
                    PlayerEditMode = this.m_curEditView,
                    PlayerDev = this.PlayoutDev 
                };
                AfxGetApp.Player.OnPlayerEditMode_Change( this, eventArg );
            }
        }


        /// <summary>
        /// 拡張部分のコントロールを生成
        /// </summary>
        private void CreateExtendPanelControls()
        {
            // Each setting form is built only when its field is null, so repeated calls are
            // harmless. Each is a non-top-level child of this form, and the view-change events of
            // all five are routed to OnSettingFormViewChanged.
            if ( this.m_varSettingForm == null )
            {
                this.m_varSettingForm = new Cytaria.UI.Graphics.Workstation.Forms.Channel.Common.WorkstationVarSettingForm( this.PlayoutDev );
                ( (System.Windows.Forms.Form)this.m_varSettingForm ).TopLevel = false;
                this.m_varSettingForm.onSettingFormViewChanged += this.OnSettingFormViewChanged;
                this.m_varSettingForm.onPlayVarSpeedChanged += this.OnVarSettingForm_PlayVarSpeedChanged;

                this.UpdateVarSettingItem();

                base.Controls.Add( this.m_varSettingForm );
            }

            if ( this.m_audioSettingForm == null )
            {
                // The audio, TC status and event jump forms all start at the small level meter's
                // DisplayStartChannel.
                this.m_audioSettingForm = new Cytaria.UI.Graphics.Workstation.Forms.Channel.Common.WorkstationAudioSettingForm( this.m_parentMainForm.AppForm, this.PlayoutDev.Channel, this )
                {
                    TopLevel = false,
                    DisplayStartChannel = audioLevelMeterSmall.DisplayStartChannel
                };
                this.m_audioSettingForm.onSettingFormViewChanged += this.OnSettingFormViewChanged;

                // This runs after the field is assigned, so UpdateAudioSettingItem takes its
                // branch that configures the audio form.
                this.UpdateAudioSettingItem();

                base.Controls.Add( this.m_audioSettingForm );
            }

            if ( this.m_tcStatusSettingForm == null )
            {
                this.m_tcStatusSettingForm = new Cytaria.UI.Graphics.Workstation.Forms.Channel.Common.WorkstationTCStatusSettingForm()
                {
                    TopLevel = false,
                    DisplayStartChannel = audioLevelMeterSmall.DisplayStartChannel
                };
                this.m_tcStatusSettingForm.onSettingFormViewChanged += this.OnSettingFormViewChanged;

                this.UpdateTCStatusSettingItem();

                base.Controls.Add( this.m_tcStatusSettingForm );
            }

            if ( this.m_markerSettingForm == null )
            {
                this.m_markerSettingForm = new Cytaria.UI.Graphics.Workstation.Forms.Channel.Common.WorkstationMarkerSettingPxForm( this.PlayoutDev );
                ( (System.Windows.Forms.Form)this.m_markerSettingForm ).TopLevel = false;
                this.m_markerSettingForm.onSettingFormViewChanged += this.OnSettingFormViewChanged;
                // A change of marker selection redraws the markers on the scrubber bar.
                this.m_markerSettingForm.SelectionChanged += ( s, e ) => { UpdateScrubberBarMarkers(); };

                this.UpdateMarkerSettingItem();

                base.Controls.Add( this.m_markerSettingForm );
            }

            if ( _eventJumpTransitionSettingForm == null )
            {
                _eventJumpTransitionSettingForm = new WorkstationEventJumpTransitionSettingForm( PlayoutDev.Channel )
                {
                    TopLevel = false,
                    DisplayStartChannel = audioLevelMeterSmall.DisplayStartChannel
                };
                _eventJumpTransitionSettingForm.SettingFormViewChanged += this.OnSettingFormViewChanged;

                base.Controls.Add( _eventJumpTransitionSettingForm );
            }
        }

        /// <summary>
        /// 音声アレンジの大きさ
        /// </summary>
        /// <returns>大きさ</returns>
        private System.Drawing.Size GetAudioSettingFormSize( bool useBottomArea = false )
        {
            // Width is the form width minus EXPANDOFF_WIDTH plus AUDIO_WIDTH. Height comes from
            // the position hint.
            return new System.Drawing.Size( this.Width - EXPANDOFF_WIDTH + AUDIO_WIDTH,
                this.GetExpandSettingFormHeight( useBottomArea ) );
        }

        /// <summary>
        /// Audio/Variable 設定Formの高さを取得する
        /// </summary>
        private int GetExpandSettingFormHeight( bool useBottomArea )
        {
            // Height is the hint's Bottom or Top minus 15, and a result of zero or less falls back
            // to EXPAND_FORM_HEIGHT_DEFAULT. For example, Top 200 gives 185, while Top 10 gives -5
            // and so the default.
            int height = useBottomArea
                ? _expandSettingPosHint.Bottom - 15
                : _expandSettingPosHint.Top - 15;
            if ( height <= 0 )
            {
                height = EXPAND_FORM_HEIGHT_DEFAULT;
            }
            return height;
        }

        private void ExpandSettingPosHint_LocationChanged( object sender, EventArgs e )
        {
            this.UpdateExpandSettingFormSize();
        }

        private void UpdateExpandSettingFormSize()
        {
            // Only forms that exist and are visible are resized. The audio form measures to the
            // hint's bottom and the other forms to its top.
            if ( this.m_audioSettingForm != null && this.m_audioSettingForm.Visible )
            {
                this.m_audioSettingForm.Size = this.GetAudioSettingFormSize( useBottomArea: true );
            }
            if ( this.m_varSettingForm != null && this.m_varSettingForm.Visible )
            {
                this.m_varSettingForm.Size = this.GetAudioSettingFormSize();
            }
            if ( this.m_tcStatusSettingForm != null && this.m_tcStatusSettingForm.Visible )
            {
                this.m_tcStatusSettingForm.Size = this.GetAudioSettingFormSize();
            }
            if ( this.m_markerSettingForm != null && this.m_markerSettingForm.Visible )
            {
                this.m_markerSettingForm.Size = this.GetAudioSettingFormSize();
            }
            if ( _eventJumpTransitionSettingForm != null
                && _eventJumpTransitionSettingForm.Visible )
            {
                _eventJumpTransitionSettingForm.Size = this.GetAudioSettingFormSize();
            }
        }

        /// <summary>
        ///  画面全体プレビューを開始 or 終了
        /// </summary>
        private void ToggleFullScreenPreview()
        {
            // The panel fields are copied to locals and checked, so the method does nothing when
            // either back panel is missing. Layout is suspended on all three panels while
            // panelPlayoutPreview moves to the other parent and is resumed afterwards.
            Panel playoutPanelFullScreenBackTmp = playoutPanelFullScreenBack;
            if ( playoutPanelFullScreenBackTmp == null )
            {
                return;
            }
            Panel playoutPanelWindowBackTmp = playoutPanelWindowBack;
            if ( playoutPanelWindowBackTmp == null )
            {
                return;
            }
            playoutPanelFullScreenBackTmp.SuspendLayout();
            playoutPanelWindowBackTmp.SuspendLayout();
            panelPlayoutPreview.SuspendLayout();

            if ( m_isFullScreen )
            {
                // フルスクリーン状態からウィンドウへ戻す
                this.panelPlayoutPreview.Parent = playoutPanelWindowBackTmp;
                this.RecalcCtrlPlayoutPanel();
             
                // Leaving full screen restores the visibility held in m_lastPreviwIsVisible.
                // Entering full screen always shows the preview.
                panelPlayoutPreview.Visible = this.m_lastPreviwIsVisible;
                // フルスクリーン機能のパネル非表示化
                playoutPanelFullScreenBackTmp.Hide();

                m_isFullScreen = false;
            }
            else
            {
                // ウィンドウフォームからフルスクリーンへ
                this.panelPlayoutPreview.Parent = playoutPanelFullScreenBackTmp;
                this.RecalcCtrlPlayoutPanel();

                panelPlayoutPreview.Visible = true;
                // プレビーをフルスクリーンで画面占有
                playoutPanelFullScreenBackTmp.BringToFront();
                playoutPanelFullScreenBackTmp.Show();
                m_isFullScreen = true;
            }

            panelPlayoutPreview.ResumeLayout();
            playoutPanelWindowBackTmp.ResumeLayout();

            playoutPanelFullScreenBackTmp.ResumeLayout();

        }

        /// <summary>
        /// onFormControlsMouseDown is raised from OnCtrlMouseDown for every control that
        /// ShowEditForm wired up.
        /// </summary>
        public event GuiPlayerFormLoadedHandler onPlayerFormLoaded;
        public event GuiPlayerFormUnLoadedHandler onPlayerFormUnLoaded;
        public event onFormControlsMouseDownHandler onFormControlsMouseDown;

        #region イベント

        /// <summary> フォーム読み込み時に呼ばれる </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
        }

        /// <summary> フォーム表示時に呼ばれる </summary>
        protected override void OnShown( EventArgs e )
        {
            base.OnShown( e );

            // The preview keeps a fixed width of PREVIEW_WIDTH, and the left split panel is fixed
            // in size.
            previewPanel.ResizeStyle = ObmeZo.CynodorPreviewPanelCtrl.ResizeMode.FixWidth;
            previewPanel.ShowAudioMeter = true;
            previewPanel.FixWindowWidth = PREVIEW_WIDTH;

            splitPanelHor.FixedPanel = FixedPanel.Panel1;
            splitPanelHor.IsSplitterFixed = true;

            SettingFormType formType;
            // The stored setting form type is a string. If it does not parse,
            // m_currentSettingFormType keeps its earlier value.
            if ( Enum.TryParse ( AfxGetApp.Config.GetSettingFormType ( PlayoutDev ), out formType ) )
            {
                m_currentSettingFormType = formType;
            }

            // The setting area starts hidden, and the audio settings are then pushed to whatever
            // forms exist.
            this.ShowSettingArea( false );

            this.UpdateAudioSettingItem();
        }

        private void OnCtrlMouseDown( object sender, MouseEventArgs e )
        {
            // A click on a container or label clears ActiveControl and focuses the clicked
            // control, so focus leaves the previously focused input.
            if ( sender is SplitContainer || sender is Form || sender is Panel ||
                sender is Label || sender is GroupBox )
            {
                this.ActiveControl = null;
                ( (Control)sender ).Focus();
            }

            // Every mouse down that comes through here is forwarded, whatever the control type.
            onFormControlsMouseDown?.Invoke( sender, e );
        }

        protected override void OnResize( EventArgs e )
        {
            base.OnResize( e );

            // Keeps the visible setting forms sized to the new form width.
            this.UpdateExpandSettingFormSize();
        }

        private void OnAudioLevelMeterSmall_SizeChanged( object sender, EventArgs e )
        {
            // Only the audio form follows the meter's size, using the bottom of the hint.
            if ( m_audioSettingForm != null && this.m_audioSettingForm.Visible )
            {
                this.m_audioSettingForm.Size = this.GetAudioSettingFormSize( useBottomArea: true );
            }
        }

        private void playoutPanelWindowBack_SizeChanged( object sender, EventArgs e )
        {
            // Resizing either back panel recomputes the preview for the video aspect.
            this.UpdatePreviewPanelByVideoAspect();
        }

        private void playoutPanelFullScreenBack_SizeChanged( object sender, EventArgs e )
        {
            this.UpdatePreviewPanelByVideoAspect();
        }

        private void OnAudioSettingFormViewChanged( object sender, SettingFormViewChangeEventArgs e )
        {
            // Next moves the setting area forward, and otherwise it moves back.
            if ( e.Next )
            {
                this.ShowSettingNextArea( true );
            }
            else
            {
                this.ShowSettingBackArea( true );
            }
        }

        private void OnSettingFormViewChanged( object sender, SettingFormViewChangeEventArgs e )
        {
            if ( e.Next )
            {
                this.ShowSettingNextArea( true );
            }
            else
            {
                this.ShowSettingBackArea( true );
            }
        }

        /// <summary>
        ///  バリアブル設定画面で再生速度が変更された場合のイベントハンドラ
        /// </summary>
        private void OnVarSettingForm_PlayVarSpeedChanged( object sender, EventArgs e )
        {
            // Both speed states are reset, so the next fast-forward, rewind or variable-speed
            // action starts from its initial state.
            m_curFfRwSpeed.Reset();
            m_curVARSpeed.Reset();
        }

        private void OnUIPlayout_Error( object sender, UI.ErrorEventArgs e )
        {
            // Only a timecode discontinuity is handled. It turns the right timecode label red, and
            // nothing in this handler sets the color back.
            if ( e.Error == UI.ErrorCode.PlayOutTcDiscon )
            {
                labelRightTimecode.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void btnGotoMarkIn_Click( object sender, EventArgs e )
        {
            // Each transport button handler logs an operation entry and then calls the matching
            // Transport method.
            Operation.Info( "WorkstationPlayerMainForm::btnGotoMarkIn_Click()" );
            this.TransportGotoMarkIn();
        }

        private void btnGotoMarkOut_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnGotoMarkOut_Click()" );
            this.TransportGotoMarkOut();
        }

        private void btnSkipBack_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnSkipBack_Click()" );
            this.TransportSkipBack();
        }

        private void btnRewind_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnRewind_Click()" );
            this.TransportRewind();
        }

        private void btnStepBack_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnStepBack_Click()" );
            this.TransportStepBack();
        }

        private void btnStop_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnStop_Click()" );
            this.TransportStop();
        }

        private void btnPlay_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnPlay_Click()" );
            this.TransportPlay();
        }

        private void btnStepForward_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnStepForward_Click()" );
            this.TransportStepForward();
        }

        private void btnFastForward_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnFastForward_Click()" );
            this.TransportFastForward();
        }

        private void btnSkipForward_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnSkipForward_Click()" );
            this.TransportSkipForward();
        }

        private void btnMarkIn_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnMarkIn_Click()" );
            this.TransportMarkIn();
        }

        private void btnMarkOut_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnMarkOut_Click()" );
            this.TransportMarkOut();
        }

        private void btnDeleteMarks_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnDeleteMarks_Click()" );
            this.TransportDeleteMarks();
        }

        private void btnSubclip_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnSubclip_Click()" );

            // Subclips are created only from a clip. With no DataManager or a non-clip material,
            // the click does nothing.
            if ( this.DataManager == null )
            {
                return;
            }
            if ( this.DataManager.GetMaterialType() != MaterialClassType.Clip )
            {
                return;
            }
            AfxGetApp.Database.CreateSubclip( this.DataManager );
        }

        private void checkAudioAreaExpand_CheckedChanged( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::checkAudioAreaExpand_CheckedChanged()" );
            // The setting area follows the expand checkbox state.
            this.ShowSettingArea( checkAudioAreaExpand.Checked );
        }

        protected void toggleToClipView_OnCheckedChanging( object sender, CancelEventArgs e )
        {
            this.ToggleEditView_OnCheckedChanging( sender, e );
        }

        protected void toggleToPlaylistView_OnCheckedChanging( object sender, CancelEventArgs e )
        {
            this.ToggleEditView_OnCheckedChanging( sender, e );
        }

        /// <summary>
        ///  編集ビュー切り替え前の確認
        /// </summary>
        private void ToggleEditView_OnCheckedChanging( object sender, CancelEventArgs e )
        {
            // Only a user click on a focused toggle gets a confirmation, so Checked changes made
            // in code, such as those in ShowEditForm, pass without a dialog. The prompt appears
            // only when the toggle is about to become checked and a playout is loaded. Any answer
            // other than Yes cancels the change and resets the click tracker.
            RadioButton toggle = (RadioButton)sender;
            if ( toggle == null )
            {
                return;
            }
            if ( !_userClickTracker.IsUserClicked( toggle ) )
            {
                return;
            }
            if ( !toggle.Focused )
            {
                return;
            }

            bool needConfirm = false;
            string message = "";
            string caption = "";
            if ( toggle == toggleToClipView )
            {
                if ( !toggle.Checked )
                {
                    message = Cytaria.Resource.Workstation.Resources.Str_PlayerEdit_ConfirmToClip;
                    caption = Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;
                    needConfirm = true;
                }
            }
            else if ( toggle == toggleToPlaylistView )
            {
                if ( !toggle.Checked )
                {
                    message = Cytaria.Resource.Workstation.Resources.Str_PlayerEdit_ConfirmToPlaylist;
                    caption = Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;
                    needConfirm = true;
                }
            }
            else if ( toggle == toggleToRemoteView )
            {
                if ( !toggle.Checked )
                {
                    message = Cytaria.Resource.Workstation.Resources.Str_PlayerEdit_ConfirmToRemote;
                    caption = Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;
                    needConfirm = true;
                }
            }

            if ( needConfirm )
            {
                var dialog = new CynodorMessageDialogWindow();
                // With nothing loaded, no dialog is shown and the change goes ahead.
                if ( this.IsLoadPlayout() && ( message != "" ) )
                {
                    if ( dialog.Show( message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) != DialogResult.Yes )
                    {
                        e.Cancel = true;
                        _userClickTracker.ResetUserClicked();
                    }
                    // Mono gives the focus back to the toggle only after the box has gone
                    // (Windows before it returns), so it is taken back for CheckedChanged.
                    toggle.Focus();
                }
            }
        }

        /// <summary>
        /// Acts only on a user click, and the tracker is reset before the focus check, so each
        /// click is handled at most once. An event for a toggle becoming unchecked is ignored, and
        /// only the newly checked toggle switches the view.
        /// </summary>
        private void toggleEditView_CheckedChanged( object sender, EventArgs e )
        {
            RadioButton toggle = (RadioButton)sender;
            if ( toggle == null )
            {
                return;
            }
            if ( !_userClickTracker.IsUserClicked( toggle ) )
            {
                return;
            }
            _userClickTracker.ResetUserClicked();
            if ( !toggle.Focused )
            {
                return;
            }

            bool isChanged = false;
            PlayerEditMode nextMode = PlayerEditMode.ClipView;
            if ( toggle.Checked )
            {
                if ( toggle == toggleToClipView )
                {
                    nextMode = PlayerEditMode.ClipView;
                    isChanged = true;
                }
                else if ( toggle == toggleToPlaylistView )
                {
                    nextMode = PlayerEditMode.PlaylistView;
                    isChanged = true;
                }
                else if ( toggle == toggleToRemoteView )
                {
                    nextMode = PlayerEditMode.RemoteView;
                    isChanged = true;
                }
            }

            if ( isChanged )
            {
                // The playout is unloaded first, so the new view starts empty. UpdateAtUnloaded
                // runs after ShowEditForm, so it sees the new m_curEditView.
                this.UnloadPlayout();
                this.ShowEditForm( nextMode );
                this.UpdateAtUnloaded();
            }
        }

        private void toggleToClipView_MouseDown( object sender, MouseEventArgs e )
        {
            // A mouse down on a toggle is logged and then handled like any other control's mouse
            // down.
            Operation.Info( "WorkstationPlayerMainForm::toggleToClipView_MouseDown()" );
            this.OnCtrlMouseDown( sender, e );
        }

        private void toggleToPlaylistView_MouseDown( object sender, MouseEventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::toggleToPlaylistView_MouseDown()" );
            this.OnCtrlMouseDown( sender, e );
        }

        private void toggleToRemoteMode_MouseDown( object sender, MouseEventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::toggleToRemoteMode_MouseDown()" );
            this.OnCtrlMouseDown( sender, e );
        }

        private void btnEject_Click( object sender, EventArgs e )
        {
            Operation.Info( "WorkstationPlayerMainForm::btnEject_Click()" );
            // Eject simply unloads the playout. Whether the button is enabled is decided in
            // UpdateOtherCtrl.
            this.UnloadPlayout();
        }

        #endregion
    }
}
