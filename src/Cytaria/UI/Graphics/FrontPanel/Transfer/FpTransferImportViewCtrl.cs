/*
 * Builds the import panel with the same layout as the export one, but the destination is a bin
 * chosen in the app form's bin selection popup. The bin is kept in destinationBin, and the box
 * shows only its folder name. On Add, the selected rows whose Tag is a file name are turned into
 * full paths under the source list's folder. Files that no longer exist are dropped, and the rest
 * are imported one after another on a background task. With no bin chosen, the app form's
 * SelectedBin at click time is used.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Third.Common;
using CommonResources = Cytaria.Resource.Common.Resources;
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Transfer
{
    /// <summary>
    /// The import side of the transfer view: the bin the files go into (chosen in the bin
    /// selection popup) and the Add button, which imports the files selected in the page's source
    /// list into that bin, one import after the other in the background.
    /// </summary>
    public class FpTransferImportViewCtrl : CytariaUserControl
    {
        /// <summary>The buttons of the view that the source list switches.</summary>
        public class View
        {
            private readonly Control addButton;

            internal View(Control addButton)
            {
                this.addButton = addButton;
            }

            /// <summary>
            /// Only enables or disables the button; the click handler still checks for a source
            /// list and a bin.
            /// </summary>
            public void EnableAddButton(bool enable)
            {
                addButton.Enabled = enable;
            }
        }

        /// <summary>
        /// Shows the bin's folder name only; the import reads destinationBin, never this text.
        /// </summary>
        private readonly ObmeZo.CynodorTextBoxWrapCtrl tbxDestination;
        private readonly FpImageButtonCtrl btnAdd;
        /// <summary>
        /// Null until the popup returns OK with a bin; null means falling back to the app form's
        /// SelectedBin.
        /// </summary>
        private Bin destinationBin;

        public FpTransferImportViewCtrl()
        {
            Name = "FPTransferImportViewCtrl";
            Size = new Size(300, 200);
            BackColor = Color.Transparent;

            var lblDestination = new ObmeZo.CynodorLabelCtrl
            {
                Bounds = new Rectangle(0, 0, 300, 24),
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(247, 247, 247),
                Font = FrontPanelFontManager.TransferViewLabelFont,
                Text = CommonResources.Str_Transfer_Monitor_ColumnBin,
            };
            tbxDestination = new ObmeZo.CynodorTextBoxWrapCtrl { Bounds = new Rectangle(0, 28, 210, 32), Padding = new Padding(4) };
            tbxDestination.TextBox.ReadOnly = true;
            tbxDestination.TextBox.Click += btnSelectBin_ButtonClicked;
            var btnSelectBin = TransferButtons.New("", new Rectangle(218, 20, 82, 48), GuiCommonResources.fp_folder_select_button);
            btnSelectBin.ButtonClicked += btnSelectBin_ButtonClicked;
            btnAdd = TransferButtons.New(FrontPanelResources.Str_Button_Import, new Rectangle(0, 80, 140, 54), null);
            btnAdd.Font = FrontPanelFontManager.TransferMonitorImportButtonFont;
            btnAdd.Enabled = false;
            btnAdd.ButtonClicked += btnAdd_ButtonClicked;

            Controls.AddRange(new Control[] { lblDestination, tbxDestination, btnSelectBin, btnAdd });
            ImportView = new View(btnAdd);
        }

        public View ImportView { get; }

        private void btnSelectBin_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FpTransferImportViewCtrl::btnSelectBin_ButtonClicked()");
            var popup = FrontPanelAppForm.AppForm.BinSelectionPopup;
            // The popup opens on the bin already chosen, or else the app form's current bin.
            if (popup.Show(FrontPanelResources.Str_Button_Import, destinationBin ?? FrontPanelAppForm.AppForm.SelectedBin, true) == DialogResult.OK)
            {
                // The popup may return no bin; the box then shows "", and later clicks fall back
                // to SelectedBin.
                destinationBin = popup.SelectedBin;
                tbxDestination.TextBox.Text = destinationBin?.FolderName ?? "";
            }
        }

        private void btnAdd_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FpTransferImportViewCtrl::btnAdd_ButtonClicked()");
            var source = FindForm()?.Controls.OfType<ISrcListCtrl>().FirstOrDefault();
            // The fallback is read at click time, so with no bin chosen, changing the app's
            // selected bin changes the destination.
            var bin = destinationBin ?? FrontPanelAppForm.AppForm.SelectedBin;
            if (source == null || bin == null)
            {
                return;
            }

            // ToList builds the list on the UI thread, so the background task never touches the
            // grid or the source list. A selection of two rows where one file was deleted gives
            // one path.
            var files = source.GetDataGridView().SelectedRows.Cast<DataGridViewRow>()
                .Where(row => row.Tag is string)
                .Select(row => Path.Combine(source.GetFolderPath(), (string)row.Tag))
                .Where(File.Exists)
                .ToList();
            // The task is not awaited, so the click returns at once, and each click starts its own
            // task. An empty list starts a task that does nothing, and an exception from Execute
            // ends the rest of that task's loop.
            System.Threading.Tasks.Task.Run(() =>
            {
                foreach (var file in files)
                {
                    // ClipName is the bare file name: D:\in\shot_0001.tga gives "shot_0001", not a
                    // sequence name.
                    var item = new SingleImportItem
                    {
                        SrcFilePath = file,
                        BinHelper = bin,
                        ClipName = Path.GetFileNameWithoutExtension(file),
                        TransferMode = TransferMode.Auto,
                    };
                    // The log line carries whatever Execute returns for each file.
                    Logger.Process.Info("Import {0} into {1}: {2}", file, bin.FolderName, Import.Engine.Execute(item));
                }
            });
        }
    }
}
