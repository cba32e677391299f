/*
 * Shows a modal dialog that edits one playlist's properties on three tab pages (playlist info,
 * timecode, all events) and writes them back to the playlist. Show loads the playlist into the
 * tabs and clears every change flag. Each tab's change event then sets its own flag and enables
 * Apply. OK and Apply both call UpdateSettings, which applies only the flagged settings while the
 * playlist builder is suspended. On success, OK closes with an OK result, while Apply reloads the
 * tabs and clears the flags.
 */
using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelPlaylistPropertyPopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// Replaces the designer's TabHeight of 32 when InitializeTabs runs.
        /// </summary>
        private const int TAB_HEIGHT = 40;
        
        /// <summary>
        /// Created in InitializeTabs, so the constructor must call that before it subscribes to the
        /// pages' events.
        /// </summary>
        private FrontPanelPlaylistPropertyPlaylistInfoForm playlistInfoTabPage;
        private FrontPanelPlaylistPropertyTimecodeForm timecodeTabPage;
        private FrontPanelPlaylistPropertyAllEventsForm allEventsTabPage;

        /// <summary>
        /// Set only by Show; while it is null, UpdateSettings does nothing and returns false.
        /// </summary>
        private Cytaria.Contents.Database.Playlist _playlist;
        /// <summary>
        /// These five flags are set by the tab pages' change events, read by UpdateSettings and
        /// cleared by UpdateInfo.
        /// </summary>
        private bool playlistNameChanged;
        private bool lockStateChagned;
        private bool timecodeChanged;
        private bool startEffectsChanged;
        private bool endEffectsChanged;

        /// <summary>
        /// Filled from resources in InitializeText and shown when a locked playlist refuses pending
        /// changes.
        /// </summary>
        string strErrorChangesCanNotBeApplyedBecauseOfLock = "";

        public FrontPanelPlaylistPropertyPopupForm()
        {
            // InitializeTabs must run before InitializeFont, InitializeText and the subscriptions
            // below, because they all use the tab pages and TabInfo[0..2] that it creates.
            InitializeComponent();
            InitializeTabs();
            InitializeFont();
            InitializeText();

            btnOk.ButtonClicked += new EventHandler(OnOkButtonClicked);
            btnCancel.ButtonClicked += new EventHandler(OnCancelButtonClicked);
            btnApply.ButtonClicked += new EventHandler(OnApplyButtonClicked);

            playlistInfoTabPage.PlaylistNameSettingChanged += new EventHandler(playlistInfoTabPage_PlaylistNameSettingChanged);
            playlistInfoTabPage.LockStateSettingChanged += new EventHandler(playlistInfoTabPage_LockStateSettingChanged);

            timecodeTabPage.TimecodeSettingChanged += new EventHandler(timecodeTabPage_TimecodeSettingChanged);
            
            allEventsTabPage.StartEffectSettingChanged += new EventHandler(allEventsTabPage_StartEffectSettingChanged);
            allEventsTabPage.EndEffectSettingChanged += new EventHandler(allEventsTabPage_EndEffectSettingChanged);
        }

        /// <summary>
        /// Each of these handlers marks one setting as pending and enables Apply, so Apply stays
        /// disabled until something has actually changed.
        /// </summary>
        void playlistInfoTabPage_PlaylistNameSettingChanged(object sender, EventArgs e)
        {
            playlistNameChanged = true;
            btnApply.Enabled = true;
        }

        void playlistInfoTabPage_LockStateSettingChanged(object sender, EventArgs e)
        {
            lockStateChagned = true;
            btnApply.Enabled = true;
        }

        void timecodeTabPage_TimecodeSettingChanged(object sender, EventArgs e)
        {
            timecodeChanged = true;
            btnApply.Enabled = true;
        }

        void allEventsTabPage_StartEffectSettingChanged(object sender, EventArgs e)
        {
            startEffectsChanged = true;
            btnApply.Enabled = true;
        }

        void allEventsTabPage_EndEffectSettingChanged(object sender, EventArgs e)
        {
            endEffectsChanged = true;
            btnApply.Enabled = true;
        }

        private void InitializeTabs()
        {
            playlistInfoTabPage = new FrontPanelPlaylistPropertyPlaylistInfoForm();
            timecodeTabPage = new FrontPanelPlaylistPropertyTimecodeForm();
            allEventsTabPage = new FrontPanelPlaylistPropertyAllEventsForm();

            tabProperty.TabHeight = TAB_HEIGHT;
            // Must come before the TabInfo[0], [1] and [2] lookups below.
            tabProperty.SetTabCount(3);

            // These captions are placeholders; InitializeText replaces them with resource strings.
            tabProperty.TabInfo[0].Text = "Playlist Info";
            tabProperty.TabInfo[0].AutoWidth = true;
            tabProperty.TabInfo[0].TabPage = playlistInfoTabPage;

            tabProperty.TabInfo[1].Text = "Timecode";
            tabProperty.TabInfo[1].AutoWidth = true;
            tabProperty.TabInfo[1].TabPage = timecodeTabPage;

            tabProperty.TabInfo[2].Text = "All Events";
            tabProperty.TabInfo[2].AutoWidth = true;
            tabProperty.TabInfo[2].TabPage = allEventsTabPage;

            tabProperty.SelectTab(0);
        }

        private void InitializeFont()
        {
            btnOk.Font = FrontPanelFontManager.PlaylistPropertyPopupOkButtonFont;
            btnCancel.Font = FrontPanelFontManager.PlaylistPropertyPopupCancelButtonFont;
            btnApply.Font = FrontPanelFontManager.PlaylistPropertyPopupApplyButtonFont;
            tabProperty.TabInfo[0].Font = FrontPanelFontManager.PlaylistPropertyPopupPlaylistInfoTabFont;
            tabProperty.TabInfo[1].Font = FrontPanelFontManager.PlaylistPropertyPopupTimecodeTabFont;
            tabProperty.TabInfo[2].Font = FrontPanelFontManager.PlaylistPropertyPopupAllEventsTabFont;
        }

        private void InitializeText()
        {
            btnOk.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Ok;
            btnCancel.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Cancel;
            btnApply.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Apply;
            tabProperty.TabInfo[0].Text = Cytaria.Resource.FrontPanel.Resources.Str_PlaylistProperty_PlaylistInfoTab;
            tabProperty.TabInfo[1].Text = Cytaria.Resource.FrontPanel.Resources.Str_PlaylistProperty_TimecodeTab;
            tabProperty.TabInfo[2].Text = Cytaria.Resource.FrontPanel.Resources.Str_PlaylistProperty_AllEventsTab;

			strErrorChangesCanNotBeApplyedBecauseOfLock = Cytaria.Resource.FrontPanel.Resources.Str_Error_ChangesCanNotBeApplyedBecauseOfLock;
        }

        /// <summary>
        /// A null playlist returns Cancel without showing the dialog. Otherwise it loads all three
        /// tabs, resets the flags, reopens the first tab and blocks until the dialog closes.
        /// </summary>
        public DialogResult Show(Cytaria.Contents.Database.Playlist playlist)
        {
            if (playlist == null)
            {
                return DialogResult.Cancel;
            }
            _playlist = playlist;
            UpdateInfo(true);

            tabProperty.SelectTab(0);

            return ShowDialog();
        }

        /// <summary>
        /// The button handlers' this.Close() calls land here, and the base Close runs only while
        /// the form is visible.
        /// </summary>
        public void Close()
        {
            if (Visible)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Sets the Cancel result first so that a caller waiting in Show gets Cancel back.
        /// </summary>
        public void CancelClose()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Passing false leaves the all-events tab as the user set it. Clearing the flags and
        /// disabling Apply means the next edit alone turns Apply back on.
        /// </summary>
        private void UpdateInfo(bool updatesAllEventsInfo)
        {
            playlistInfoTabPage.UpdateInfo(_playlist);
            timecodeTabPage.UpdateInfo(_playlist);
            if (updatesAllEventsInfo)
            {
                allEventsTabPage.UpdateInfo(_playlist);
            }

            playlistNameChanged = false;
            lockStateChagned = false;
            timecodeChanged = false;
            startEffectsChanged = false;
            endEffectsChanged = false;
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Returns false when there is no playlist, when a locked playlist refuses pending changes,
        /// or when the new name is rejected. Otherwise it applies each flagged setting in turn
        /// (lock, name, timecode, fade-in, end effects) and returns true.
        /// </summary>
        private bool UpdateSettings()
        {
            if (_playlist == null)
            {
                return false;
            }

            try
            {
                // Paired with Resume in the finally block, so the builder resumes even on the
                // early returns below.
                Cytaria.Contents.Database.PlaylistBuilder.Instance.Suspend();

                // APPLY LOCK
                if (lockStateChagned)
                {
                    // The lock state is applied before the lock check below. So unlocking and
                    // renaming in one Apply succeeds, while locking and renaming in one Apply is
                    // refused.
                    if (playlistInfoTabPage.Locked)
                    {
                        _playlist.Lock();
                    }
                    else
                    {
                        _playlist.Unlock();
                    }
                }

				if (_playlist.Locked)
				{
					// The lock flag is not in this test because its change has already been
					// applied above.
					if (playlistNameChanged || timecodeChanged || startEffectsChanged || endEffectsChanged)
					{
						FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorChangesCanNotBeApplyedBecauseOfLock, MessageBoxButtons.OK);
						return false;
					}
				}
				else
				{
					// APPLY NAME
					if (playlistNameChanged)
					{
						string newPlaylistName = playlistInfoTabPage.PlaylistName;
						// The name is checked before Rename so that a rejected name stops the
						// whole update with a message and a false result.
						if (_playlist.CanRename(newPlaylistName) == Cytaria.Contents.Database.CmResult.Fail)
						{
							FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName, MessageBoxButtons.OK);
							return false;
						}
						_playlist.Rename(playlistInfoTabPage.PlaylistName);
					}

					// APPLY TIMECODE
					if (timecodeChanged)
					{
						_playlist.SetTimeCodeSource(timecodeTabPage.TimecodeSource);
						// The start frame is written only for the Direct source; any other source
						// leaves TimecodeFrame as it was.
						if (timecodeTabPage.TimecodeSource == Contents.Database.TimeCodeSource.Direct)
						{
							_playlist.TimecodeFrame = timecodeTabPage.StartTimecodeFrame;
						}
					}

					// APPLY FADE IN
					if (startEffectsChanged && allEventsTabPage.FadeInChangingEnabled)
					{
						// One property object is built and passed to every matching event.
						Cytaria.Contents.Database.EventFadeProperty fadeInProperty = new Cytaria.Contents.Database.EventFadeProperty();
						fadeInProperty.Color = allEventsTabPage.FadeInColor;
						fadeInProperty.Duration = allEventsTabPage.FadeInDuration;
						foreach (Cytaria.Contents.Database.Event e in _playlist.EventList)
						{
							// Only clip or placeholder events get the fade; other entries in
							// EventList are skipped.
							if (Cytaria.UI.Graphics.Workstation.AfxGetApp.Database.IsClipEventOrPlacehoderEvent(e))
							{
								e.FadeIn(fadeInProperty);
							}
						}
					}

					// APPLY END EFFECTS
					if (endEffectsChanged)
					{
						// FadeOut
						if (allEventsTabPage.FadeOutChangingEnabled)
						{
							Cytaria.Contents.Database.EventFadeProperty fadeOutProperty = new Cytaria.Contents.Database.EventFadeProperty();
							fadeOutProperty.Color = allEventsTabPage.FadeOutColor;
							fadeOutProperty.Duration = allEventsTabPage.FadeOutDuration;
							foreach (Cytaria.Contents.Database.Event e in _playlist.EventList)
							{
								if (Cytaria.UI.Graphics.Workstation.AfxGetApp.Database.IsClipEventOrPlacehoderEvent(e))
								{
									e.FadeOut(fadeOutProperty);
								}
							}
						}

						// End action
						if (allEventsTabPage.EndEffectActionChangingEnabled)
						{
							// Read once and passed to every matching event.
							Cytaria.Contents.Database.EventEffect effect = allEventsTabPage.EndEffect;
							foreach (Cytaria.Contents.Database.Event e in _playlist.EventList)
							{
								if (Cytaria.UI.Graphics.Workstation.AfxGetApp.Database.IsClipEventOrPlacehoderEvent(e))
								{
									e.EndEffect(effect);
								}
							}
						}
					}
				}
			}
			finally
            {
                Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
            }
            // Also returns true when no flag was set, so OK still closes with an OK result.
            return true;
        }

        private void OnOkButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelPlaylistPropertyPopupForm::OnOkButtonClicked");
            if (UpdateSettings())
            {
                // The result is set only after a successful update, so on failure the dialog stays
                // open with the user's edits.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void OnCancelButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelPlaylistPropertyPopupForm::OnCancelButtonClicked");
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OnApplyButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelPlaylistPropertyPopupForm::OnApplyButtonClicked");
            if (UpdateSettings())
            {
                // Reloads the info and timecode tabs from the updated playlist and disables Apply
                // until the next change.
                UpdateInfo(false);
            }
        }
    }
}
