/*
 * Lets the user walk the file system and pick a folder, or create one in the folder shown. Show
 * sets the message, drive kind, ignore list and new-folder button, falls back to the drive list
 * when CurrentFolderPath does not exist, fills the list and opens modally. An empty
 * CurrentFolderPath means the top level: the ready drives, filtered by kind and ignore list.
 * Selecting a row sets CurrentFolderPath to its path, and the parent row moves up or back to the
 * drives; each move rebuilds the list through UpdateList. OK is accepted only below the top level.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using static Third.Common.Logger;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;
using Resources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Picks a folder: the top level lists the drives of the kind asked for (this computer's
    /// drives but those to ignore, or the network drives), touching a folder opens it and the
    /// parent row goes back up. OK gives the folder shown (CurrentFolderPath); a new folder can be
    /// made in it when the caller allows.
    /// </summary>
    public class FrontPanelFolderSelectionPopupForm : FrontPanelPopupForm
    {
        /// <summary>Which drives the top level lists.</summary>
        public enum FolderType
        {
            MyComputer,
            MyNetwork,
            /// <summary>
            /// TopFolders filters only MyNetwork; MyComputer and FtpServer both list every ready
            /// drive.
            /// </summary>
            FtpServer,
        }

        /// <summary>
        /// Index of the folder icon, the only image added to the list's ImageList.
        /// </summary>
        private const int IMAGE_FOLDER = 0;

        private readonly ObmeZo.CynodorLabelCtrl lblMessage;
        private readonly ObmeZo.CynodorLabelCtrl lblCurrentFolder;
        private readonly FpFolderListBoxCtrl listFolder;
        private readonly FpImageButtonCtrl btnNewFolder;
        private FolderType folderType;
        /// <summary>
        /// Drive prefixes from Show, split on ';' with empty parts dropped; empty means no drive is
        /// left out.
        /// </summary>
        private string[] ignoreDrives = new string[0];

        public FrontPanelFolderSelectionPopupForm()
        {
            ClientSize = new Size(560, 420);

            lblMessage = NewLabel("", new Rectangle(16, 10, 528, 30));
            lblCurrentFolder = NewLabel("", new Rectangle(16, 42, 528, 26));
            lblCurrentFolder.Font = FrontPanelFontManager.ButtonFont;

            var images = new ImageList { ImageSize = new Size(16, 16) };
            images.Images.Add(GuiCommonResources.fp_bin_folder_icon);
            listFolder = new FpFolderListBoxCtrl
            {
                Bounds = new Rectangle(16, 72, 528, 270),
                ImageList = images,
                ItemHeight = 32,
                ParentFolderImageIndex = IMAGE_FOLDER,
                ParentFolderText = "..",
                HScrollBarVisible = false,
                Font = FrontPanelFontManager.ButtonFont,
            };
            listFolder.ItemSelected += listFolder_ItemSelected;
            listFolder.ParentFolderSelected += listFolder_ParentFolderSelected;

            btnNewFolder = NewTextButton("", new Rectangle(16, 354, 82, 54), GuiCommonResources.fp_new_folder_button);
            btnNewFolder.ButtonClicked += btnNewFolder_ButtonClicked;
            var btnOk = NewTextButton(Resources.Str_Button_Ok, new Rectangle(364, 354, 82, 54));
            btnOk.ButtonClicked += btnOk_ButtonClicked;
            var btnCancel = NewTextButton(Resources.Str_Button_Cancel, new Rectangle(462, 354, 82, 54));
            btnCancel.ButtonClicked += (s, e) => CancelClose();

            Controls.AddRange(new Control[] { lblMessage, lblCurrentFolder, listFolder, btnNewFolder, btnOk, btnCancel });
        }

        /// <summary>The folder shown; set it to open the popup there.</summary>
        public string CurrentFolderPath { get; set; } = "";

        public DialogResult Show(string message, FolderType type)
        {
            // Opens without the new-folder button and with no drives ignored.
            return Show(message, type, false, "");
        }

        /// <summary>Shows the popup; ignoreDrives names drives (separated by ';') the top level leaves out.</summary>
        public DialogResult Show(string message, FolderType type, bool showNewFolderButton, string ignoreDrives)
        {
            lblMessage.Text = message;
            folderType = type;
            btnNewFolder.Visible = showNewFolderButton;
            this.ignoreDrives = (ignoreDrives ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // A missing or null start folder falls back to the drive list rather than failing to
            // list.
            if (!Directory.Exists(CurrentFolderPath ?? ""))
            {
                CurrentFolderPath = "";
            }
            UpdateList();
            return ShowDialog();
        }

        public void CancelClose()
        {
            DialogResult = DialogResult.Cancel;
            if (Visible)
            {
                Close();
            }
        }

        /// <summary>
        /// Drive names such as "D:\" of ready drives; a drive is left out when its name starts with
        /// any ignore entry, ignoring case, so "d:" hides "D:\".
        /// </summary>
        private IEnumerable<string> TopFolders()
        {
            var drives = DriveInfo.GetDrives().Where(d => d.IsReady);
            if (folderType == FolderType.MyNetwork)
            {
                drives = drives.Where(d => d.DriveType == DriveType.Network);
            }
            return drives.Select(d => d.Name)
                .Where(name => !ignoreDrives.Any(x => name.StartsWith(x, StringComparison.OrdinalIgnoreCase)));
        }

        private void UpdateList()
        {
            listFolder.ClearItems();
            bool top = string.IsNullOrEmpty(CurrentFolderPath);
            // At the top level there is nothing to go up to, so the parent row is disabled.
            listFolder.ParentFolderSelectable = !top;
            lblCurrentFolder.Text = CurrentFolderPath;

            IEnumerable<string> folders;
            try
            {
                // Subfolders are sorted by name without regard to case; a failure such as a denied
                // folder is logged and leaves the list empty instead of throwing.
                folders = top ? TopFolders() : Directory.GetDirectories(CurrentFolderPath).OrderBy(x => x, StringComparer.CurrentCultureIgnoreCase);
            }
            catch (Exception ex)
            {
                Process.Warn("FrontPanelFolderSelectionPopupForm: {0}", ex.Message);
                folders = Enumerable.Empty<string>();
            }
            listFolder.AddItems(folders
                .Select(path => new FpListBoxItem(top ? path : Path.GetFileName(path), IMAGE_FOLDER, path))
                .ToArray());
        }

        private void listFolder_ItemSelected(object sender, FpFolderListBoxCtrl.ItemSelectedEventArgs e)
        {
            CurrentFolderPath = (string)listFolder.GetItemTag(e.Index);
            UpdateList();
        }

        private void listFolder_ParentFolderSelected(object sender, EventArgs e)
        {
            // Trailing separators are trimmed first, so "D:\Media\" yields the parent "D:\" rather
            // than "D:\Media".
            var parent = Directory.GetParent(CurrentFolderPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
            // Compares with separators trimmed, so "D:\" and "D:" both count as the drive itself;
            // going up from a drive returns to the drive list.
            bool isDrive = TopFolders().Any(x => string.Equals(x.TrimEnd(Path.DirectorySeparatorChar), CurrentFolderPath.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase));
            CurrentFolderPath = (parent == null || isDrive) ? "" : parent.FullName;
            UpdateList();
        }

        private void btnNewFolder_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelFolderSelectionPopupForm::btnNewFolder_ButtonClicked()");
            // New folders can be made only inside a folder, not at the drive list.
            if (string.IsNullOrEmpty(CurrentFolderPath))
            {
                return;
            }
            // An empty or blank name, or a cancelled keyboard, creates nothing and leaves the list
            // as it is.
            if (FrontPanelAppForm.AppForm.Keyboard.Show("") == DialogResult.OK && !string.IsNullOrWhiteSpace(FrontPanelAppForm.AppForm.Keyboard.InputText))
            {
                try
                {
                    // The name is trimmed and joined to the folder shown; failures such as invalid
                    // names are shown to the user, and the list is refreshed either way.
                    Directory.CreateDirectory(Path.Combine(CurrentFolderPath, FrontPanelAppForm.AppForm.Keyboard.InputText.Trim()));
                }
                catch (Exception ex)
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(ex.Message, MessageBoxButtons.OK);
                }
                UpdateList();
            }
        }

        private void btnOk_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelFolderSelectionPopupForm::btnOk_ButtonClicked()");
            // The top level has no folder to return, so OK is ignored there.
            if (string.IsNullOrEmpty(CurrentFolderPath))
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
