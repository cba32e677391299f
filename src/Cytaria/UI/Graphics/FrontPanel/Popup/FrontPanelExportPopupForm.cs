/*
 * Collects the materials to export, lets the user pick a destination folder and, on OK, starts an
 * export of each material to that folder. Show takes the materials and export type, lists each
 * material with the format string the transfer layer reports for it, and opens the popup modally.
 * The destination box and the folder button both open the shared folder selection popup, which
 * starts at the current text. OK runs only when the folder exists; it then stores the folder in
 * ExportPath, calls ExportMediaFile per material with Twf or Auto mode, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using static Third.Common.Logger;
using CommonResources = Cytaria.Resource.Common.Resources;
using Resources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Exports clips and playlists to a folder: the materials with the format each is written in,
    /// the destination folder (chosen in the folder selection popup, starting at ExportPath), and
    /// OK, which hands every material to the export in list order. A T2 to T2 export (Twf) writes
    /// every material as TWF.
    /// </summary>
    public class FrontPanelExportPopupForm : FrontPanelPopupForm
    {
        private readonly FpListViewCtrl listMaterials;
        private readonly ObmeZo.CynodorTextBoxWrapCtrl tbxDestination;
        /// <summary>
        /// Holds the materials of the last Show, with null entries removed; OK exports them in this
        /// order.
        /// </summary>
        private List<Material> materials = new List<Material>();
        /// <summary>
        /// Twf selects TransferMode.Twf on OK and the TWF format string in the list; any other type
        /// uses Auto.
        /// </summary>
        private ExportType exportType;

        public FrontPanelExportPopupForm()
        {
            ClientSize = new Size(600, 420);

            listMaterials = new FpListViewCtrl
            {
                Bounds = new Rectangle(16, 16, 568, 250),
                AutoExtensionLastColumn = true,
                CaptionVisible = false,
                ColumnHeaderVisible = true,
                HScrollBarVisible = false,
                ItemHeight = 32,
                Selectable = false,
                ItemFont = FrontPanelFontManager.ButtonFont,
            };
            listMaterials.AddColumnHeaders(new[]
            {
                new FpListViewColumnHeader(Resources.Str_ExportPopup_NameColumnHeader, 360, false),
                new FpListViewColumnHeader("", 180, true),
            });

            var lblDestination = NewLabel(Resources.Str_FolderSelection_Export, new Rectangle(16, 276, 568, 28));
            tbxDestination = NewTextBox(new Rectangle(16, 306, 470, 32));
            // Touching the text box opens the folder popup, the same as the folder button, instead
            // of typing.
            tbxDestination.TextBox.Click += tbxDestination_Click;
            var btnSelectFolder = NewTextButton("", new Rectangle(502, 298, 82, 48), Properties.Resources.fp_folder_select_button);
            btnSelectFolder.ButtonClicked += tbxDestination_Click;

            var btnOk = NewTextButton(Resources.Str_Button_Ok, new Rectangle(404, 356, 82, 54));
            btnOk.ButtonClicked += btnOk_ButtonClicked;
            var btnCancel = NewTextButton(Resources.Str_Button_Cancel, new Rectangle(502, 356, 82, 54));
            btnCancel.ButtonClicked += (s, e) => CancelClose();

            Controls.AddRange(new Control[] { listMaterials, lblDestination, tbxDestination, btnSelectFolder, btnOk, btnCancel });
        }

        /// <summary>The destination folder; set before showing, read after OK.</summary>
        public string ExportPath { get; set; } = "";

        public DialogResult Show(List<Material> materials, ExportType type)
        {
            // Null materials are dropped before listing, so the list rows and the exported set
            // match.
            this.materials = materials.Where(x => x != null).ToList();
            exportType = type;
            // A null ExportPath shows as an empty box.
            tbxDestination.TextBox.Text = ExportPath ?? "";

            listMaterials.ClearItems();
            listMaterials.AddItems(this.materials.Select(material => new FpListViewItem(new FpListViewSubItem[]
            {
                new FpListViewTextSubItem(material.MaterialName),
                new FpListViewTextSubItem(AfxGetApp.Transfer.GetExportFormatString(material, type == ExportType.Twf)),
            }) { Tag = material }).ToArray());

            return ShowDialog();
        }

        /// <summary>
        /// Marks the result as Cancel before closing; when the popup is not shown, only the result
        /// is set.
        /// </summary>
        public void CancelClose()
        {
            DialogResult = DialogResult.Cancel;
            if (Visible)
            {
                Close();
            }
        }

        private void tbxDestination_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelExportPopupForm::tbxDestination_Click()");
            var popup = FrontPanelAppForm.AppForm.FolderSelectionPopup;
            popup.CurrentFolderPath = tbxDestination.TextBox.Text;
            // Shows this computer's drives, with a new-folder button, leaving out the drives from
            // GetIgnoreDrives joined by ';', the separator the folder popup splits on.
            if (popup.Show(Resources.Str_FolderSelection_Export, FrontPanelFolderSelectionPopupForm.FolderType.MyComputer, true, ImportExport.GetIgnoreDrives(";", false)) == DialogResult.OK)
            {
                // Only an OK choice replaces the box's text; Cancel keeps the previous
                // destination.
                tbxDestination.TextBox.Text = popup.CurrentFolderPath.Trim();
            }
        }

        private void btnOk_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelExportPopupForm::btnOk_ButtonClicked()");
            string exportDir = tbxDestination.TextBox.Text.Trim();
            // An empty or missing folder keeps the popup open behind a message, so no export
            // starts.
            if (string.IsNullOrEmpty(exportDir) || !Directory.Exists(exportDir))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(CommonResources.Str_Transfer_Export_NotSetFolderMessage, MessageBoxButtons.OK);
                return;
            }

            // ExportPath changes only here, after validation, so a cancelled popup leaves the
            // previous path for next time.
            ExportPath = exportDir;
            var mode = exportType == ExportType.Twf ? TransferMode.Twf : TransferMode.Auto;
            foreach (var material in materials)
            {
                material.ExportMediaFile(exportDir, mode);
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
