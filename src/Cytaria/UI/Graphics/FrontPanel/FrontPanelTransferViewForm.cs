/*
 * Lays out the transfer screen as a child form: two toggle buttons switch between an import page
 * and an export page, and a monitor list below them shows the transfer history of the shared
 * Monitor instance. ShowPage keeps exactly one toggle checked and one page visible. The monitor's
 * queued, changed and finished events, and the form becoming visible, all rebuild the list through
 * UpdateMonitor; monitor events are marshalled to the UI thread first. Delete and Clear delete
 * history items, then rebuild the list at once rather than waiting for a monitor event.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Transfer;
using Third.Common;
using static Cytaria.UI.Graphics.Transfer;
using CommonResources = Cytaria.Resource.Common.Resources;
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The transfer view of the front panel: an import page (files of a folder into a bin) and an
    /// export page (clips of a bin to a folder), each with its source list and view, and under
    /// them the transfer monitor, which lists the transfers with their state; Delete cancels the
    /// selected one, Clear removes the ended ones.
    /// </summary>
    public class FrontPanelTransferViewForm : CytariaForm
    {
        private readonly FpImageToggleButtonCtrl btnImport;
        private readonly FpImageToggleButtonCtrl btnExport;
        private readonly Form importPage;
        private readonly Form exportPage;
        private readonly FpListViewCtrl listMonitor;

        public FrontPanelTransferViewForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            // Not top level, so the form can be hosted inside another control as a child panel
            // without a border.
            TopLevel = false;
            BackColor = Color.FromArgb(34, 34, 34);
            ClientSize = new Size(704, 476);

            // Both toggles share the same 120x54 image button from NewToggle; only text, position
            // and font differ.
            btnImport = NewToggle(FrontPanelResources.Str_Button_Import, new Point(6, 4), FrontPanelFontManager.TransferMonitorImportButtonFont);
            btnExport = NewToggle(FrontPanelResources.Str_Button_Export, new Point(132, 4), FrontPanelFontManager.TransferMonitorExportButtonFont);
            // Each toggle only switches pages; ShowPage also sets the other toggle's Checked, so
            // the pair behaves like a radio group.
            btnImport.ButtonClicked += (s, e) => ShowPage(true);
            btnExport.ButtonClicked += (s, e) => ShowPage(false);

            // Each page gets its own source list of the given direction, plus the view control
            // passed in, placed to the right of that list.
            importPage = NewPage(TransferType.Import, new FpTransferImportViewCtrl());
            exportPage = NewPage(TransferType.Export, new FpTransferExportViewCtrl());

            // Placed at y=300, under the pages, which span y=64 to 294.
            listMonitor = new FpListViewCtrl
            {
                Bounds = new Rectangle(6, 300, 560, 170),
                AutoExtensionLastColumn = true,
                CaptionVisible = false,
                ColumnHeaderVisible = true,
                HScrollBarVisible = false,
                ItemHeight = 26,
                Selectable = true,
                ItemFont = FrontPanelFontManager.ButtonFont,
            };
            // Only the last column (status) is passed true, matching AutoExtensionLastColumn,
            // which lets it take the remaining width.
            listMonitor.AddColumnHeaders(new[]
            {
                new FpListViewColumnHeader(CommonResources.Str_Transfer_Monitor_ColumnClip, 160, false),
                new FpListViewColumnHeader(CommonResources.Str_Transfer_Monitor_ColumnBin, 110, false),
                new FpListViewColumnHeader(CommonResources.Str_Transfer_Monitor_ColumnPath, 180, false),
                new FpListViewColumnHeader(CommonResources.Str_Transfer_Monitor_ColumnStatus, 100, true),
            });
            var btnDelete = TransferButtons.New(CommonResources.Str_Transfer_Monitor_DeleteButton, new Rectangle(578, 300, 120, 54), null);
            btnDelete.Font = FrontPanelFontManager.TransferMonitorDeleteButtonFont;
            btnDelete.ButtonClicked += btnDelete_ButtonClicked;
            var btnClear = TransferButtons.New(CommonResources.Str_Transfer_Monitor_ClearButton, new Rectangle(578, 360, 120, 54), null);
            btnClear.Font = FrontPanelFontManager.TransferMonitorClearButtonFont;
            btnClear.ButtonClicked += btnClear_ButtonClicked;

            // Both pages go in the same spot; the following ShowPage(true) hides the export page,
            // so the form opens on import.
            Controls.AddRange(new Control[] { btnImport, btnExport, importPage, exportPage, listMonitor, btnDelete, btnClear });
            ShowPage(true);

            // Refreshes the source lists and the monitor each time the form is shown, because
            // Monitor_Changed skips updates while hidden.
            VisibleChanged += (s, e) =>
            {
                if (Visible)
                {
                    (importPage.Controls.OfType<FpTransferSrcListCtrl>().First()).Initialize();
                    (exportPage.Controls.OfType<FpTransferSrcListCtrl>().First()).Initialize();
                    UpdateMonitor();
                }
            };
            // The monitor may not exist; then no events are wired and UpdateMonitor leaves the
            // list empty.
            var monitor = Cytaria.Contents.Transfer.Monitor.Instance;
            if (monitor != null)
            {
                monitor.OnQueued += Monitor_Changed;
                monitor.OnChanged += Monitor_Changed;
                monitor.OnFinished += Monitor_Changed;
            }
        }

        private void ShowPage(bool import)
        {
            btnImport.Checked = import;
            btnExport.Checked = !import;
            importPage.Visible = import;
            exportPage.Visible = !import;
        }

        /// <summary>
        /// Shared handler for all three monitor events; only the fact that something changed is
        /// used, and the whole list is rebuilt.
        /// </summary>
        private void Monitor_Changed(object sender, EventArgs e)
        {
            // Monitor events may arrive off the UI thread; BeginInvoke re-enters this handler on
            // the UI thread without blocking the caller.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => Monitor_Changed(sender, e)));
                return;
            }
            // Hidden forms skip the rebuild; the VisibleChanged handler catches up when the form
            // is shown again.
            if (Visible)
            {
                UpdateMonitor();
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch: it is cleared first, so with no monitor or no history
        /// the list stays empty.
        /// </summary>
        private void UpdateMonitor()
        {
            listMonitor.ClearItems();
            var history = Cytaria.Contents.Transfer.Monitor.Instance?.History;
            if (history == null)
            {
                return;
            }
            // One row per history item, tagged with the item so Delete can find it. The bin column
            // is empty when BinBuilder has no bin for the ID; the path column shows the source
            // file, or the destination folder when there is no source path; the status reads e.g.
            // "<status> 40%".
            listMonitor.AddItems(history.Select(item => new FpListViewItem(new FpListViewSubItem[]
            {
                new FpListViewTextSubItem(item.ClipName),
                new FpListViewTextSubItem(Cytaria.Contents.Database.BinBuilder.Instance.Get(item.BinID)?.FolderName ?? ""),
                new FpListViewTextSubItem(item.SrcFilePath ?? item.DstDirectoryPath),
                new FpListViewTextSubItem(item.CurrentStatus + " " + item.ProgressPercentage + "%"),
            }) { Tag = item }).ToArray());
        }

        private void btnDelete_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelTransferViewForm::btnDelete_ButtonClicked()");
            // Acts only when a row is selected and its tag is a transfer item; otherwise the click
            // does nothing.
            if (listMonitor.SelectedIndex >= 0 && listMonitor.GetItem(listMonitor.SelectedIndex)?.Tag is Cytaria.Contents.Transfer.Item item)
            {
                item.Delete();
                UpdateMonitor();
            }
        }

        private void btnClear_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelTransferViewForm::btnClear_ButtonClicked()");
            var history = Cytaria.Contents.Transfer.Monitor.Instance?.History;
            if (history == null)
            {
                return;
            }
            // Items whose EndTime is still default(DateTime) have not ended and are kept. ToList
            // takes a fixed copy first, so the deletions run over that copy rather than over the
            // live query on History.
            foreach (var item in history.Where(x => x.EndTime != default(DateTime)).ToList())
            {
                item.Delete();
            }
            UpdateMonitor();
        }

        /// <summary>A page holding the source list and the view of one direction.</summary>
        private Form NewPage(TransferType type, Control view)
        {
            var page = new Form { FormBorderStyle = FormBorderStyle.None, TopLevel = false, BackColor = BackColor, Bounds = new Rectangle(6, 64, 692, 230) };
            var source = new FpTransferSrcListCtrl { Location = new Point(0, 0), Size = new Size(380, 230) };
            source.SetType(type);
            // The import source list is labelled with the path column text, the export source list
            // with the clip column text.
            source.SetSourceLabel(type == TransferType.Import ? CommonResources.Str_Transfer_SourceColumnPath : CommonResources.Str_Transfer_SourceColumnClip);
            view.Location = new Point(392, 0);
            page.Controls.Add(source);
            page.Controls.Add(view);
            page.Show();
            return page;
        }

        /// <summary>
        /// Two images in the strip: index 0 is drawn normal and index 1 pushed; the fixed edges
        /// keep the image borders from stretching when drawn at 120x54.
        /// </summary>
        private static FpImageToggleButtonCtrl NewToggle(string text, Point location, Font font)
        {
            return new FpImageToggleButtonCtrl
            {
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = GuiCommonResources.fp_text_button,
                ButtonImageCount = 2,
                ButtonSize = new Size(120, 54),
                FixedImageEdgeBottom = 11,
                FixedImageEdgeLeft = 7,
                FixedImageEdgeRight = 7,
                FixedImageEdgeTop = 8,
                Font = font,
                Location = location,
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 1,
                Size = new Size(120, 54),
                Texts = new[] { text },
            };
        }
    }
}
