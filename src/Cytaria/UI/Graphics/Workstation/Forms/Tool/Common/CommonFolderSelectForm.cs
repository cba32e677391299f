using System;
using System.IO;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Controls;
using ObmeZo;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Common
{
    /// <summary>
    /// Folder selection dialog (export folder, auto-export folder, watch folder): the caller
    /// sets up <see cref="FolderBrowseCtrl"/> (which roots, which drives to leave out, the
    /// starting folder); OK is enabled while a folder is selected and gives it in
    /// <see cref="SelectedPath"/>. The New folder button makes a folder under the selected one.
    /// </summary>
    public partial class CommonFolderSelectForm : CynodorDialogWindow
    {
        public CommonFolderSelectForm()
        {
            InitializeComponent();
            Text = WorkstationResources.Str_CommonFolderSelectForm_WindowCaption;
            buttonOK.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnCancel);
            buttonNewFolder.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Common_CreateFolder_Caption);
            folderBrowseCtrl.SelectedPathChanged += (s, e) => UpdateButtons();
            UpdateButtons();
        }

        /// <summary>The folder tree.</summary>
        public FolderBrowseCtrl FolderBrowseCtrl => folderBrowseCtrl;

        /// <summary>Whether the New folder button is shown (default false).</summary>
        public bool ShowNewFolderButton
        {
            get { return buttonNewFolder.Visible; }
            set { buttonNewFolder.Visible = value; }
        }

        /// <summary>The folder chosen (the selected node's path when OK was pressed: Mono clears the
        /// tree's selection when the dialog closes).</summary>
        public string SelectedPath { get; private set; }

        private void UpdateButtons()
        {
            var path = folderBrowseCtrl.SelectedPath;
            buttonOK.Enabled = !string.IsNullOrEmpty(path);
            buttonNewFolder.Enabled = !string.IsNullOrEmpty(path) && Directory.Exists(path);
        }

        private void buttonNewFolder_Click(object sender, EventArgs e)
        {
            using (var dialog = new CommonInputForm())
            {
                dialog.Text = WorkstationResources.Str_Common_CreateFolder_Caption;
                dialog.LabelInputInfo = WorkstationResources.Str_Common_CreateFolder_InfoLabel;
                dialog.InputText = WorkstationResources.Str_Bin_NewFolderName;
                dialog.AllowInputTextEmpty = false;
                dialog.Validating += (s, ev) =>
                {
                    if (dialog.InputText.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                        ev.Cancel = true;
                };
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    folderBrowseCtrl.CreateFolder(dialog.InputText.Trim());
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    new CynodorMessageDialogWindow().Show(WorkstationResources.Str_Bin_MessageNewFolderFailed,
                        WorkstationResources.Str_Common_CreateFolder_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            UpdateButtons();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SelectedPath = folderBrowseCtrl.SelectedPath;
            if (string.IsNullOrEmpty(SelectedPath))
                return;
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
