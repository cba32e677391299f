/*
 * Shows a playlist's properties in a borderless child form meant to sit inside another window.
 * UpdateInfo copies the playlist into the controls while the updating flag is raised, so setting
 * the lock box from code does not raise LockStateSettingChanged. Only user actions raise
 * PlaylistNameSettingChanged or LockStateSettingChanged; the owner then reads PlaylistName and
 * Locked. The form itself never writes back to the playlist. For a recycled playlist the name and
 * lock controls are disabled, though the values are still shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics.Workstation;
using Third.Common;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// The playlist info tab of the playlist properties: the name (typed on the keyboard), the
    /// lock, and the playlist's bin, events, references, pairing, alpha channel and dates.
    /// </summary>
    public class FrontPanelPlaylistPropertyPlaylistInfoForm : CytariaForm
    {
        /// <summary>
        /// Width of the title column; values and the name box start at x = 170 + 10 = 180.
        /// </summary>
        private const int TITLE_WIDTH = 170;
        /// <summary>
        /// Row n is placed at y = 10 + n * 30; with the name at row 0, the seven value rows take
        /// rows 1 to 7 and the lock box row 8.
        /// </summary>
        private const int ROW_HEIGHT = 30;

        private readonly ObmeZo.CynodorTextBoxWrapCtrl tbxPlaylistName;
        private readonly ObmeZo.CynodorCheckboxCtrl cbxLocked;
        private readonly ObmeZo.CynodorLabelCtrl lblBinFolder;
        private readonly ObmeZo.CynodorLabelCtrl lblEventCount;
        private readonly ObmeZo.CynodorLabelCtrl lblRefCount;
        private readonly ObmeZo.CynodorLabelCtrl lblPairing;
        private readonly ObmeZo.CynodorLabelCtrl lblAlphaChannel;
        private readonly ObmeZo.CynodorLabelCtrl lblCreated;
        private readonly ObmeZo.CynodorLabelCtrl lblModified;
        private Playlist _playlist;
        /// <summary>
        /// True only while UpdateInfo sets the controls; it keeps the lock box handler from
        /// reporting a change the user did not make.
        /// </summary>
        private bool updating;

        public event EventHandler PlaylistNameSettingChanged;
        public event EventHandler LockStateSettingChanged;

        public FrontPanelPlaylistPropertyPlaylistInfoForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            // A form with TopLevel false can be added to another control's Controls, which is how
            // this tab page gets hosted.
            TopLevel = false;
            BackColor = Color.FromArgb(73, 73, 73);
            ClientSize = new Size(560, 300);

            int row = 0;
            AddTitle(Resources.Str_PlaylistProperty_PlaylistInfo_PlaylistNameTitle, row, FrontPanelFontManager.PlaylistPropertyPopupPlaylistNameTitleFont);
            tbxPlaylistName = new ObmeZo.CynodorTextBoxWrapCtrl { Bounds = new Rectangle(TITLE_WIDTH + 10, 8, 370, 28), Padding = new Padding(4), Font = FrontPanelFontManager.PlaylistPropertyPopupPlaylistNameFont };
            // Read-only so the name changes only through the keyboard popup in
            // tbxPlaylistName_Click.
            tbxPlaylistName.TextBox.ReadOnly = true;
            tbxPlaylistName.TextBox.Click += tbxPlaylistName_Click;
            // The pre-increment makes the first value row use row 1, under the name at row 0.
            lblBinFolder = AddRow(Resources.Str_PlaylistProperty_PlaylistInfo_BinFolderTitle, ++row, FrontPanelFontManager.PlaylistPropertyPopupBinFolderTitleFont, FrontPanelFontManager.PlaylistPropertyPopupBinFolderFont);
            lblEventCount = AddRow(Resources.Str_PlaylistProperty_PlaylistInfo_EventCountTitle, ++row, FrontPanelFontManager.PlaylistPropertyPopupEventCountTitleFont, FrontPanelFontManager.PlaylistPropertyPopupEventCountFont);
            lblRefCount = AddRow(Resources.Str_PlaylistProperty_PlaylistInfo_ReferenceTitle, ++row, FrontPanelFontManager.PlaylistPropertyPopupRefCountTitleFont, FrontPanelFontManager.PlaylistPropertyPopupRefCountFont);
            lblPairing = AddRow(Resources.Str_PlaylistProperty_PlaylistInfo_PairingTitle, ++row, FrontPanelFontManager.PlaylistPropertyPopupPairingTitleFont, FrontPanelFontManager.PlaylistPropertyPopupPairingFont);
            lblAlphaChannel = AddRow(Resources.Str_PlaylistProperty_PlaylistInfo_AlphaChannelTitle, ++row, FrontPanelFontManager.PlaylistPropertyPopupAlphaChannelTitleFont, FrontPanelFontManager.PlaylistPropertyPopupAlphaChannelFont);
            lblCreated = AddRow(Resources.Str_PlaylistProperty_PlaylistInfo_CreatedTitle, ++row, FrontPanelFontManager.PlaylistPropertyPopupCreatedTitleFont, FrontPanelFontManager.PlaylistPropertyPopupCreatedFont);
            lblModified = AddRow(Resources.Str_PlaylistProperty_PlaylistInfo_ModifiedTitle, ++row, FrontPanelFontManager.PlaylistPropertyPopupModifiedTitleFont, FrontPanelFontManager.PlaylistPropertyPopupModifiedFont);
            // The ++row inside the expression moves to row 8, so the lock box sits at y = 10 + 8 *
            // 30 = 250.
            cbxLocked = new ObmeZo.CynodorCheckboxCtrl { Bounds = new Rectangle(10, 10 + ++row * ROW_HEIGHT, 300, 26), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = FrontPanelFontManager.PlaylistPropertyPopupLockedFont, Text = Resources.Str_PlaylistProperty_PlaylistInfo_Lock };
            cbxLocked.CheckedChanged += (s, e) =>
            {
                if (!updating)
                {
                    LockStateSettingChanged?.Invoke(this, null);
                }
            };

            // Only these two are added here; AddTitle and AddRow add the title and value labels
            // themselves.
            Controls.Add(tbxPlaylistName);
            Controls.Add(cbxLocked);
        }

        public string PlaylistName => tbxPlaylistName.TextBox.Text;

        public bool Locked => cbxLocked.Checked;

        public void UpdateInfo(Playlist playlist)
        {
            // A null playlist leaves everything that was shown before unchanged.
            if (playlist == null)
                return;

            _playlist = playlist;
            updating = true;
            tbxPlaylistName.TextBox.Text = playlist.MaterialName;
            lblBinFolder.Text = playlist.Bin?.FolderName ?? "";
            lblEventCount.Text = playlist.EventList.Count().ToString();
            lblRefCount.Text = playlist.DerivedEventList.Count().ToString();
            lblPairing.Text = playlist.PairingMaterial?.MaterialName ?? "";
            // These are fixed English strings, not values taken from the resources.
            lblAlphaChannel.Text = playlist.HasAlpha() ? "Yes" : "No";
            lblCreated.Text = playlist.CreateDate.ToString();
            lblModified.Text = playlist.UpdateDate.ToString();
            cbxLocked.Checked = playlist.Locked;
            // Cleared before the Enabled changes; those do not raise CheckedChanged, so the order
            // there does not matter.
            updating = false;

            tbxPlaylistName.Enabled = !playlist.Recycled;
            cbxLocked.Enabled = !playlist.Recycled;
        }

        private void tbxPlaylistName_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelPlaylistPropertyPlaylistInfoForm::tbxPlaylistName_Click()");
            // The keyboard starts from the current name; the event is raised only when the user
            // presses OK and the new text differs, so retyping the same name reports nothing.
            if (FrontPanelAppForm.AppForm.Keyboard.Show(PlaylistName) == DialogResult.OK && FrontPanelAppForm.AppForm.Keyboard.InputText != PlaylistName)
            {
                tbxPlaylistName.TextBox.Text = FrontPanelAppForm.AppForm.Keyboard.InputText;
                PlaylistNameSettingChanged?.Invoke(this, null);
            }
        }

        private void AddTitle(string text, int row, Font font)
        {
            Controls.Add(new ObmeZo.CynodorLabelCtrl { Bounds = new Rectangle(10, 10 + row * ROW_HEIGHT, TITLE_WIDTH, 26), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = font, Text = text });
        }

        /// <summary>
        /// Returns the value label so UpdateInfo can fill it; at x 180 and width 370 it ends at
        /// 550, inside the 560-wide form.
        /// </summary>
        private ObmeZo.CynodorLabelCtrl AddRow(string title, int row, Font titleFont, Font valueFont)
        {
            AddTitle(title, row, titleFont);
            var value = new ObmeZo.CynodorLabelCtrl { Bounds = new Rectangle(TITLE_WIDTH + 10, 10 + row * ROW_HEIGHT, 370, 26), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = valueFont };
            Controls.Add(value);
            return value;
        }
    }
}
