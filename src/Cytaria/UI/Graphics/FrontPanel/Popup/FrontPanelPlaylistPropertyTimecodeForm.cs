/*
 * Edits how a playlist gets its time code, as a borderless child form meant to sit inside another
 * window. UpdateInfo builds the start time code from the playlist's frame count and selects a
 * radio button, with the updating flag raised so no change event fires. User changes raise
 * TimecodeSettingChanged; the owner then reads TimecodeSource and StartTimecodeFrame. The start
 * value is typed on the keypad in time code mode, and the keypad's OK handler parses the text
 * before the keypad returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics.Workstation;
using Third.Common;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// The timecode tab of the playlist properties: the playlist's time code comes from its events'
    /// sources, or starts at a time code typed on the keypad.
    /// </summary>
    public class FrontPanelPlaylistPropertyTimecodeForm : CytariaForm
    {
        private readonly ObmeZo.CynodorLabelCtrl lblTimecodeTitle;
        private readonly ObmeZo.CynodorRadioButtonCtrl rbnSource;
        private readonly ObmeZo.CynodorRadioButtonCtrl rbnSpecify;
        private readonly ObmeZo.CynodorTextBoxWrapCtrl tbxStartTc;
        private Playlist _playlist;
        /// <summary>
        /// Null when the playlist's time code could not be built; the start box then stays
        /// disabled, clicks on it do nothing and StartTimecodeFrame reports 0.
        /// </summary>
        private UI.TimeCode startTc;
        private bool updating;

        public event EventHandler TimecodeSettingChanged;

        public FrontPanelPlaylistPropertyTimecodeForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            TopLevel = false;
            BackColor = Color.FromArgb(73, 73, 73);
            ClientSize = new Size(560, 300);

            lblTimecodeTitle = new ObmeZo.CynodorLabelCtrl { Bounds = new Rectangle(10, 10, 540, 24), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = FrontPanelFontManager.PlaylistPropertyPopupReplaceTcTitleFont, Text = Resources.Str_PlaylistProperty_Timecode_ReplaceTimecodeTitle };
            rbnSource = new ObmeZo.CynodorRadioButtonCtrl { Bounds = new Rectangle(30, 44, 520, 28), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = FrontPanelFontManager.PlaylistPropertyPopupSourceTcFont, Text = Resources.Str_PlaylistProperty_Timecode_UseSourceTimecode };
            rbnSpecify = new ObmeZo.CynodorRadioButtonCtrl { Bounds = new Rectangle(30, 80, 520, 28), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = FrontPanelFontManager.PlaylistPropertyPopupSpecifyStartTcFont, Text = Resources.Str_PlaylistProperty_Timecode_SpecifyTimecode };
            tbxStartTc = new ObmeZo.CynodorTextBoxWrapCtrl { Bounds = new Rectangle(50, 116, 160, 30), Padding = new Padding(4), Font = FrontPanelFontManager.PlaylistPropertyPopupStartTcFont };
            tbxStartTc.TextBox.ReadOnly = true;
            tbxStartTc.TextBox.Click += tbxStartTc_Click;
            // Focus moves at once to the title label, so the read-only box never keeps it; a touch
            // still raises Click and opens the keypad.
            tbxStartTc.TextBox.GotFocus += (s, e) => lblTimecodeTitle.Focus();
            rbnSource.CheckedChanged += rbn_CheckedChanged;
            rbnSpecify.CheckedChanged += rbn_CheckedChanged;

            Controls.AddRange(new Control[] { lblTimecodeTitle, rbnSource, rbnSpecify, tbxStartTc });
        }

        public TimeCodeSource TimecodeSource => rbnSource.Checked ? TimeCodeSource.Source : TimeCodeSource.Direct;

        public long StartTimecodeFrame => startTc != null ? startTc.FrameCount : 0;

        public void UpdateInfo(Playlist playlist)
        {
            if (playlist == null)
                return;

            _playlist = playlist;
            updating = true;
            try
            {
                long tcFrame = playlist.TimecodeFrame;
                var tc = new UI.TimeCode(playlist);
                // A negative frame count is added to OneDay, counting back from the end of a day;
                // zero or more is used as it is.
                startTc = tcFrame >= 0 ? tc.New(tcFrame) : tc.OneDay + tcFrame;
            }
            catch
            {
                startTc = null;
            }
            // Every source other than Direct selects the source button; both buttons are set here
            // so exactly one ends up checked.
            rbnSource.Checked = playlist.TimeCodeSource != TimeCodeSource.Direct;
            rbnSpecify.Checked = !rbnSource.Checked;
            // Without a start time code, the box shows the database's time code text for null
            // arguments.
            tbxStartTc.TextBox.Text = startTc != null ? startTc.ToString() : AfxGetApp.Database.GetTimeCodeString(null, null);
            updating = false;
            // Run after both buttons are set, so the enabled states match the final selection.
            UpdateEnabledSettings();
        }

        private void UpdateEnabledSettings()
        {
            // Editing needs a playlist that is neither locked nor recycled; the start box also
            // needs the Specify button and a valid startTc.
            bool editable = _playlist != null && !_playlist.Locked && !_playlist.Recycled;
            rbnSource.Enabled = rbnSpecify.Enabled = editable;
            tbxStartTc.Enabled = editable && rbnSpecify.Checked && startTc != null;
        }

        private void rbn_CheckedChanged(object sender, EventArgs e)
        {
            // The enabled states are refreshed on every change, including those made by
            // UpdateInfo, but the event fires only for user changes.
            UpdateEnabledSettings();
            if (!updating)
            {
                TimecodeSettingChanged?.Invoke(this, null);
            }
        }

        private void tbxStartTc_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelPlaylistPropertyTimecodeForm::tbxStartTc_Click()");
            if (startTc == null)
                return;

            // The handler is attached only while the keypad is open and removed after it returns,
            // so other users of the shared keypad do not run it.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxStartTc_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode((string)startTc, (uint)startTc.FrameRate.N, (uint)startTc.FrameRate.D,
                    startTc.IsDropFrame, UI.Manager.Instance.IsHighRateMode()) == DialogResult.OK)
            {
                // By now the keypad handler has stored the parsed value, so the owner reads the
                // new StartTimecodeFrame.
                TimecodeSettingChanged?.Invoke(this, null);
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxStartTc_Keypad_OkButtonClicked;
        }

        private void tbxStartTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            var parseTc = startTc.Parse(e.Text);
            // Text that fails to parse or gives the invalid value shows an error, sets e.Cancel
            // and leaves startTc unchanged.
            if (parseTc == null || parseTc == startTc.InvalidValue)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.Str_Error_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }
            // The parsed value replaces the old one before the keypad returns, and the box shows
            // it in the same string form.
            startTc = parseTc;
            tbxStartTc.TextBox.Text = (string)startTc;
        }
    }
}
