/*
 * Builds a fixed panel with a label, a read-only destination path box, a folder button and an
 * Export button, and exports the source list's selected clips to that path. Clicking the path box
 * or the folder button opens the app form's shared folder selection popup at the current path, and
 * OK writes the chosen path back. The path box is the only store of the destination, so the export
 * click reads it again. The Export button starts disabled, and code holding ExportView switches it
 * on. TransferButtons builds the image buttons here and in the import view.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Third.Common;
using CommonResources = Cytaria.Resource.Common.Resources;
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Transfer
{
    /// <summary>
    /// The export side of the transfer view: the folder the clips go to (chosen in the folder
    /// selection popup) and the Add button, which exports the clips selected in the page's source
    /// list there.
    /// </summary>
    public class FpTransferExportViewCtrl : CytariaUserControl
    {
        /// <summary>The buttons of the view that the source list switches.</summary>
        public class View
        {
            /// <summary>
            /// Only the Add button is kept, so a holder of View can switch it on or off but cannot
            /// reach the rest of the panel.
            /// </summary>
            private readonly Control addButton;

            /// <summary>
            /// Internal, so this assembly creates it; the outer constructor passes btnAdd.
            /// </summary>
            internal View(Control addButton)
            {
                this.addButton = addButton;
            }

            /// <summary>
            /// This sets Enabled and nothing else; the click handler still checks the source list
            /// and the folder itself.
            /// </summary>
            public void EnableAddButton(bool enable)
            {
                addButton.Enabled = enable;
            }
        }

        /// <summary>
        /// The text is the export folder; no other field holds the destination.
        /// </summary>
        private readonly ObmeZo.CynodorTextBoxWrapCtrl tbxDestination;
        private readonly FpImageButtonCtrl btnAdd;

        public FpTransferExportViewCtrl()
        {
            Name = "FPTransferExportViewCtrl";
            // Children use absolute pixels inside this 300x200 area: label y 0 to 24, path box y
            // 28 to 60, folder button x 218 to 300 and y 20 to 68, Add y 80 to 134.
            Size = new Size(300, 200);
            BackColor = Color.Transparent;

            var lblDestination = new ObmeZo.CynodorLabelCtrl
            {
                Bounds = new Rectangle(0, 0, 300, 24),
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(247, 247, 247),
                Font = FrontPanelFontManager.TransferViewLabelFont,
                Text = FrontPanelResources.Str_FolderSelection_Export,
            };
            tbxDestination = new ObmeZo.CynodorTextBoxWrapCtrl { Bounds = new Rectangle(0, 28, 210, 32), Padding = new Padding(4) };
            // Read-only, so a path only arrives through the popup; clicking the box also opens it.
            tbxDestination.TextBox.ReadOnly = true;
            tbxDestination.TextBox.Click += btnSelectFolder_ButtonClicked;
            var btnSelectFolder = TransferButtons.New("", new Rectangle(218, 20, 82, 48), GuiCommonResources.fp_folder_select_button);
            btnSelectFolder.ButtonClicked += btnSelectFolder_ButtonClicked;
            // A null image makes TransferButtons fall back to the plain text-button image.
            btnAdd = TransferButtons.New(FrontPanelResources.Str_Button_Export, new Rectangle(0, 80, 140, 54), null);
            btnAdd.Font = FrontPanelFontManager.TransferMonitorExportButtonFont;
            // Disabled until a caller of ExportView.EnableAddButton turns it on.
            btnAdd.Enabled = false;
            btnAdd.ButtonClicked += btnAdd_ButtonClicked;

            Controls.AddRange(new Control[] { lblDestination, tbxDestination, btnSelectFolder, btnAdd });
            ExportView = new View(btnAdd);
        }

        public View ExportView { get; }

        private void btnSelectFolder_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FpTransferExportViewCtrl::btnSelectFolder_ButtonClicked()");
            // The popup object belongs to the app form, so its CurrentFolderPath is set before
            // each Show. Otherwise it would open wherever its last user left it.
            var popup = FrontPanelAppForm.AppForm.FolderSelectionPopup;
            popup.CurrentFolderPath = tbxDestination.TextBox.Text;
            // GetIgnoreDrives with isImport false hides the system drives and also every ready
            // optical drive, since this picks a place to write.
            if (popup.Show(FrontPanelResources.Str_FolderSelection_Export, FrontPanelFolderSelectionPopupForm.FolderType.MyComputer, true, ImportExport.GetIgnoreDrives(";", false)) == DialogResult.OK)
            {
                // Only OK changes the path; Cancel keeps the old text.
                tbxDestination.TextBox.Text = popup.CurrentFolderPath.Trim();
            }
        }

        private void btnAdd_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FpTransferExportViewCtrl::btnAdd_ButtonClicked()");
            // Only the form's direct children are searched, and the first ISrcListCtrl wins. A
            // control not yet on a form gives null here.
            var source = FindForm()?.Controls.OfType<ISrcListCtrl>().FirstOrDefault();
            string exportDir = tbxDestination.TextBox.Text.Trim();
            if (source == null)
            {
                return;
            }
            // This also catches a folder that existed when picked but is gone now, for example a
            // removed drive.
            if (string.IsNullOrEmpty(exportDir) || !Directory.Exists(exportDir))
            {
                Utils.MessageBox(CommonResources.Str_Transfer_Export_NotSetFolderMessage);
                return;
            }

            // Rows whose Tag is no Material are skipped. Each export is called in turn inside this
            // click handler, and its result is not read.
            foreach (var material in source.GetDataGridView().SelectedRows.Cast<DataGridViewRow>().Select(row => row.Tag).OfType<Material>())
            {
                material.ExportMediaFile(exportDir, TransferMode.Auto);
            }
        }
    }

    /// <summary>The text and image buttons of the transfer view.</summary>
    internal static class TransferButtons
    {
        /// <summary>
        /// ButtonImageCount 2 makes the image hold two states: index 0 serves both normal and
        /// disabled, and index 1 is pushed. With AutoResize off, bounds.Size stays the button size,
        /// and the single-entry Texts shows text, which is empty for an icon-only button.
        /// </summary>
        public static FpImageButtonCtrl New(string text, Rectangle bounds, Bitmap image)
        {
            return new FpImageButtonCtrl
            {
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = image ?? GuiCommonResources.fp_text_button,
                ButtonImageCount = 2,
                ButtonSize = bounds.Size,
                DisabledButtonImageIndex = 0,
                DisabledTextColor = Color.FromArgb(110, 110, 110),
                FixedImageEdgeBottom = 11,
                FixedImageEdgeLeft = 7,
                FixedImageEdgeRight = 7,
                FixedImageEdgeTop = 8,
                Font = FrontPanelFontManager.ButtonFont,
                Location = bounds.Location,
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 1,
                Size = bounds.Size,
                Texts = new[] { text },
            };
        }
    }
}
