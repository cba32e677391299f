/*
 * Exercises the rules behind the workstation screens by calling their static checks, list builders
 * and event paths directly instead of driving each screen by hand. Each test instance makes its
 * own temporary folder in the constructor and deletes it with its contents in Dispose, so the
 * tests that write files never see each other's files. Shared state such as application settings
 * is put back in finally blocks. The "WinForms" collection makes xUnit run this class one test at
 * a time alongside the other classes in that collection, which matters for process-wide forms,
 * timers and settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Customize.Mouse;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin.Extend;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.ImportExport;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.App;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Customize;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup;
using Third.Common.Application;
using BinFolderType = Cytaria.UI.Graphics.Workstation.BinFolderType;
using Xunit;

namespace Cytaria.Tests.Workstation
{
    /// <summary>
    /// The rules the workstation screens (021) add: what their inputs accept, how their lists are
    /// made and how a link or a dot reaches its action.
    /// </summary>
    [Collection("WinForms")]
    public sealed class WorkstationRuleTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens. Because xUnit builds a new instance
        /// for each test, each test gets a fresh folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cytaria-wsrules-" + Guid.NewGuid().ToString("N"));

        public WorkstationRuleTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // Passing true makes the delete recursive, so subfolders a test creates, such as
            // "mouse", are removed too.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void SettingInputsAcceptOnlyWhatTheDevicesTake()
        {
            // A plain name passes, while an empty name, a space, and 33 'a' characters are
            // refused, so any length cap lies between 7 and 33.
            Assert.True(FtpServerSettingForm.IsValidAccountText("ftpuser"));
            Assert.False(FtpServerSettingForm.IsValidAccountText(""));
            Assert.False(FtpServerSettingForm.IsValidAccountText("with space"));
            Assert.False(FtpServerSettingForm.IsValidAccountText(new string('a', 33)));

            // A share path needs both a server and a share. Deeper subfolders and a trailing
            // backslash are accepted; a bare server, a drive-letter path, or a space or asterisk
            // in a part is refused.
            Assert.True(NetworkDriveSettingForm.IsValidRemotePath(@"\\server\share"));
            Assert.True(NetworkDriveSettingForm.IsValidRemotePath(@"\\server\share\sub\folder\"));
            Assert.False(NetworkDriveSettingForm.IsValidRemotePath(@"\\server"));
            Assert.False(NetworkDriveSettingForm.IsValidRemotePath(@"C:\share"));
            Assert.False(NetworkDriveSettingForm.IsValidRemotePath(@"\\ser ver\sh*re"));

            // Settings.Default is one object for the whole process, so the current maintenance
            // password is saved here and restored in finally. Without that, later tests would see
            // "Mainte1".
            var settings = Third.Common.Application.Properties.Settings.Default;
            var saved = settings.MaintePassword;
            try
            {
                settings["MaintePassword"] = "Mainte1";
                // The password comparison is case-sensitive, and null is refused rather than
                // throwing.
                Assert.True(SwitchMaintenanceForm.IsValidPassword("Mainte1"));
                Assert.False(SwitchMaintenanceForm.IsValidPassword("mainte1"));
                Assert.False(SwitchMaintenanceForm.IsValidPassword(null));
            }
            finally
            {
                settings["MaintePassword"] = saved;
            }
        }

        [Fact]
        public void CustomizeListKeepsOneFilePerNameAndRefusesClashes()
        {
            // The source only has to exist; its content is never checked.
            var source = Path.Combine(_folder, "Default.xml");
            File.WriteAllText(source, "<keyboard-shortcut />");
            const string ext = ".key";

            Assert.Equal(CustomizeListEditForm.EditResult.Success, CustomizeListEditForm.CopyFrom(source, _folder, "Studio A", ext));
            // A second copy under the same name is refused. A slash or a leading space makes the
            // name invalid, and a missing source gives NotFound.
            Assert.Equal(CustomizeListEditForm.EditResult.AlreadyExists, CustomizeListEditForm.CopyFrom(source, _folder, "Studio A", ext));
            Assert.Equal(CustomizeListEditForm.EditResult.InvalidName, CustomizeListEditForm.CopyFrom(source, _folder, "bad/name", ext));
            Assert.Equal(CustomizeListEditForm.EditResult.InvalidName, CustomizeListEditForm.CopyFrom(source, _folder, " padded", ext));
            Assert.Equal(CustomizeListEditForm.EditResult.NotFound, CustomizeListEditForm.CopyFrom(source + ".none", _folder, "Other", ext));
            Assert.Equal(CustomizeListEditForm.EditResult.Success, CustomizeListEditForm.CopyFrom(source, _folder, "Studio B", ext));
            // Names come back without the extension, with Studio A before Studio B.
            Assert.Equal(new[] { "Studio A", "Studio B" }, CustomizeListEditForm.GetNames(_folder, ext));

            // Renaming onto an existing name is refused and leaves Studio A in place, so the next
            // rename succeeds. After that, a third rename of Studio A finds nothing.
            Assert.Equal(CustomizeListEditForm.EditResult.AlreadyExists, CustomizeListEditForm.Rename(_folder, "Studio A", "Studio B", ext));
            Assert.Equal(CustomizeListEditForm.EditResult.Success, CustomizeListEditForm.Rename(_folder, "Studio A", "Studio C", ext));
            Assert.Equal(CustomizeListEditForm.EditResult.NotFound, CustomizeListEditForm.Rename(_folder, "Studio A", "Studio D", ext));
            Assert.Equal(CustomizeListEditForm.EditResult.Success, CustomizeListEditForm.Delete(_folder, "Studio B", ext));
            Assert.Equal(new[] { "Studio C" }, CustomizeListEditForm.GetNames(_folder, ext));
            // A folder that does not exist yields an empty list rather than an exception.
            Assert.Empty(CustomizeListEditForm.GetNames(Path.Combine(_folder, "missing"), ext));
        }

        [Fact]
        public void FileDialogFilterAndMouseProfileRules()
        {
            // Only Patterns drive matching; Description is the display text.
            var csv = new CommonFileSelectForm.FilterInfo { Description = "List (*.csv;*.ale)", Patterns = new[] { "*.csv", "*.ale" } };
            // The extension match ignores case: "batch.CSV" matches "*.csv".
            Assert.True(csv.IsMatch("batch.CSV"));
            Assert.True(csv.IsMatch("tape.ale"));
            Assert.False(csv.IsMatch("tape.fcl"));
            // "*.*" matches even a name with no dot.
            Assert.True(new CommonFileSelectForm.FilterInfo { Patterns = new[] { "*.*" } }.IsMatch("README"));
            File.WriteAllText(Path.Combine(_folder, "b.csv"), "");
            File.WriteAllText(Path.Combine(_folder, "a.ale"), "");
            File.WriteAllText(Path.Combine(_folder, "c.txt"), "");
            // Only files matching a pattern are listed, sorted by name, so a.ale comes before
            // b.csv even though it was written second, and c.txt is left out.
            Assert.Equal(new[] { "a.ale", "b.csv" }, CommonFileSelectForm.GetFileNames(_folder, csv));
            // A null filter lists all three files.
            Assert.Equal(3, CommonFileSelectForm.GetFileNames(_folder, null).Count);

            Assert.Equal(8, MouseCustomizeForm.Operations.Length);
            // Each of the eight operations has its own display text.
            Assert.Equal(8, MouseCustomizeForm.Operations.Select(MouseCustomizeForm.GetOperationText).Distinct().Count());
            // The profile goes into a "mouse" subfolder that the test never creates itself.
            var profile = Path.Combine(_folder, "mouse", MouseCustomizeForm.MOUSE_DEFAULT_FILE);
            Assert.True(MouseCustomizeForm.EnsureDefaultFile(profile));
            // The custom profile carries settings for Targets[1] only.
            var info = new MouseCustomInfo(MouseCustomizeForm.Targets[1]);
            info.SetMouseCustomItem(MouseCodes.Control | MouseCodes.LeftDoubleClick, true, "KS_PL_LoadSelEvent");
            info.IsEnableMultiSelect = false;
            Assert.True(info.WriteXmlFile(Path.Combine(_folder, "mouse", "Studio.mse")));
            // The profile is looked up by the name "Studio", without ".mse". The loaded list is
            // indexed like Targets, so loaded[1] holds the custom binding and loaded[0] has none.
            var loaded = MouseCustomizeForm.LoadProfile(Path.Combine(_folder, "mouse"), "Studio");
            Assert.Equal("KS_PL_LoadSelEvent", loaded[1].GetMouseCustomItem(MouseCodes.Control | MouseCodes.LeftDoubleClick).FuncName);
            Assert.False(loaded[1].IsEnableMultiSelect);
            Assert.Null(loaded[0].GetMouseCustomItem(MouseCodes.Control | MouseCodes.LeftDoubleClick));
        }

        [Fact]
        public void ChannelsFoldersAndSearchResultsAreMadeFromTheirSources()
        {
            // The first terminal yields R1, P1 and P2; the second yields P1, P2 and P3, in that
            // order.
            Assert.Equal(new[] { ChannelType.R1, ChannelType.P1, ChannelType.P2 }, IoModeSettingDetailForm.GetChannels(Third.Config.IoTerminal.IoTerminal_1in2outQL).ToArray());
            Assert.Equal(new[] { ChannelType.P1, ChannelType.P2, ChannelType.P3 }, IoModeSettingDetailForm.GetChannels(Third.Config.IoTerminal.IoTerminal_0in3outSDI).ToArray());

            // Spaces around entries are trimmed, R1 and the unknown "xx" are dropped, and the
            // repeated P1 appears once, giving P1 then P3.
            Assert.Equal(new[] { ChannelType.P1, ChannelType.P3 }, AutoPlaylistEvent.GetConfiguredChannels("P1, P3,R1,P1,xx").ToArray());
            // "Off" configures no channels.
            Assert.Empty(AutoPlaylistEvent.GetConfiguredChannels("Off"));

            // Each folder kind maps to a fixed tab, from 0 to 3; Unknown has no tab and gives -1.
            Assert.Equal(0, WorkstationContentsBinTopForm.GetTabIndex(BinFolderType.BinFolderItem));
            Assert.Equal(1, WorkstationContentsBinTopForm.GetTabIndex(BinFolderType.BrowseFolderItem));
            Assert.Equal(2, WorkstationContentsBinTopForm.GetTabIndex(BinFolderType.RecycleBinFolderItem));
            Assert.Equal(3, WorkstationContentsBinTopForm.GetTabIndex(BinFolderType.SearchResultFolderItem));
            Assert.Equal(-1, WorkstationContentsBinTopForm.GetTabIndex(BinFolderType.Unknown));
            // A path ending in "Clip" maps to its parent folder, while a "Media" path comes back
            // unchanged.
            Assert.Equal("disc", WorkstationContentsBinTopForm.GetXdcamRootFolder(Path.Combine("disc", "Clip")));
            Assert.Equal(Path.Combine("disc", "Media"), WorkstationContentsBinTopForm.GetXdcamRootFolder(Path.Combine("disc", "Media")));
            // Here the type is written in full because the using alias at the top points
            // BinFolderType at the Workstation enum. A removable browse folder maps to File.
            Assert.Equal(Third.Common.Application.BinFolderType.P2, WorkstationContentsBinTopForm.GetTemporaryFolderType(BrowseFolderType.P2));
            Assert.Equal(Third.Common.Application.BinFolderType.File, WorkstationContentsBinTopForm.GetTemporaryFolderType(BrowseFolderType.Removable));

            var modes = EventJumpTransitionModeSettingForm.GetModeItems();
            // The mode items come in a fixed order: Bulk, then Individual.
            Assert.Equal(new[] { "Bulk", "Individual" }, modes.Select(m => m.Mode));

            // Each conversion category maps to the transfer mode of the same name.
            Assert.Equal(Cytaria.Contents.Transfer.TransferMode.MxfXavc, AfxGetApp.Config.ToTransferMode(Third.Config.ConvertFormatCategory.MxfXavc));
            Assert.Equal(Cytaria.Contents.Transfer.TransferMode.MxfHqx, AfxGetApp.Config.ToTransferMode(Third.Config.ConvertFormatCategory.MxfHqx));
        }

        [Fact]
        public void ExportTakesAFolderOfThisPlatform()
        {
            using (var form = new WorkstationContentsExportForm(new List<int>(), ExportType.Media))
            {
                // Reflection reaches the private path box and Start handler, because the form
                // offers no public way to set the path or press Start.
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ObmeZo.CynodorTextBoxWrapCtrl)form.GetType().GetField("textExportPathWrap", flags).GetValue(form)).TextBox.Text = _folder;
                // A refusal ("Not set folder") is a modal message; it is closed and counted.
                var refused = false;
                // A Windows Forms timer ticks through the message loop, so it keeps firing while a
                // modal dialog's loop runs. Without it, a refusal dialog would block the test
                // forever.
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // ToList copies OpenForms first, because closing a dialog changes that
                        // collection while it is being enumerated.
                        foreach (var box in System.Windows.Forms.Application.OpenForms.OfType<ObmeZo.CynodorMessageDialogWindow>().ToList())
                        {
                            refused = true;
                            box.Close();
                        }
                    };
                    timer.Start();
                    // The handler is called synchronously with the form as its sender. The using
                    // block disposes the timer afterwards, so it cannot fire into later tests.
                    form.GetType().GetMethod("buttonStart_Click", flags).Invoke(form, new object[] { form, EventArgs.Empty });
                }
                // The export folder is accepted, and ExportPath stores it with exactly one
                // trailing backslash.
                Assert.False(refused);
                Assert.Equal(_folder + "\\", form.ExportPath);
            }
        }

        /// <summary>
        /// An external bin on a network share has no drive letter: the file-system check of its
        /// folder is skipped instead of throwing out of the recording dialog's OK.
        /// </summary>
        [Fact]
        public void ABinFolderOnANetworkShareIsNotCheckedForItsDrive()
        {
            // Record.Exception returns null when the call throws nothing.
            Assert.Null(Record.Exception(() => Cytaria.UI.Graphics.Workstation.Forms.Tool.Logic.CheckBinFolderPath(@"\\server\share\Media")));
        }

        /// <summary>
        /// The check box editor of a grid's text cell hands back what the cell parses (its check
        /// state as text) and takes the cell's text back.
        /// </summary>
        [Fact]
        public void ACheckBoxCellsEditorHandsBackTextItsCellParses()
        {
            using (var grid = new DataGridView())
            using (var box = new DataGridViewCynodorCheckBoxEditingControl { Checked = true })
            {
                grid.Columns.Add(new DataGridViewCynodorCheckBoxColumn());
                grid.Rows.Add();
                var cell = grid.Rows[0].Cells[0];
                // This is a round trip: the editor's commit value is parsed by the cell, which
                // stores the check state as the text "True".
                cell.Value = cell.ParseFormattedValue(box.GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Commit), cell.InheritedStyle, null, null);
                Assert.Equal("True", cell.Value);
                // The box is cleared first, so its Checked turning true again proves that the
                // setter reads the cell's text.
                box.Checked = false;
                box.EditingControlFormattedValue = cell.FormattedValue;
                Assert.True(box.Checked);
            }
        }

        [Fact]
        public void LinksDotsAndInputDialogReachTheirActions()
        {
            using (var form = new WorkstationContentsExtendCommandForm())
            {
                var ran = new List<string>();
                int clicked = -1;
                // The event carries the slot index of the clicked link.
                form.LinkLabelClicked += (s, e) => clicked = e.Index;
                form.SetLinkLabelItem(0, "Export selected", () => ran.Add("selected"));
                form.SetLinkLabelItem(1, "Export all", () => ran.Add("all"));
                // Index 99 is beyond the slots, so its action never runs.
                form.SetLinkLabelItem(99, "ignored", () => ran.Add("never"));
                // A click on a set slot returns true, raises the event with index 1 and runs that
                // slot's action.
                Assert.True(form.PerformLinkClick(1));
                Assert.Equal(1, clicked);
                // Slot 2 was never set, so the click is refused.
                Assert.False(form.PerformLinkClick(2));
                // Once all links are hidden, even slot 0 refuses clicks and its action does not
                // run, which leaves only "all" recorded.
                form.SetLinkLabelVisibleOffAll();
                Assert.False(form.PerformLinkClick(0));
                Assert.Equal(new[] { "all" }, ran);
            }

            // A size is given so that the dot centres and hit tests have real geometry.
            using (var dots = new PageIndicator { Size = new System.Drawing.Size(100, 16), PageCount = 2 })
            {
                var pages = new List<int>();
                dots.CurrentPageChanged += (s, e) => pages.Add(e.PageIndex);
                // A hit at the centre of dot 1 maps back to page 1.
                Assert.Equal(1, dots.HitTest(dots.GetDotCenter(1)));
                // The event fires only on a real change: setting page 1 twice raises it once, and
                // the out-of-range 5 raises nothing.
                dots.CurrentPage = 1;
                dots.CurrentPage = 1;
                dots.CurrentPage = 5;
                Assert.Equal(new[] { 1 }, pages);
                // Shrinking the page count to 1 pulls the current page back to 0.
                dots.PageCount = 1;
                Assert.Equal(0, dots.CurrentPage);
            }

            using (var input = new CommonInputForm { AllowInputTextEmpty = false })
            {
                // A cancelling Validating handler makes TryAccept refuse the text.
                input.Validating += (s, e) => e.Cancel = input.InputText.Contains("/");
                input.InputText = "";
                // Empty text is refused because AllowInputTextEmpty is false, before any custom
                // check.
                Assert.False(input.TryAccept());
                input.InputText = "a/b";
                Assert.False(input.TryAccept());
                input.InputText = "name";
                // An accepted input also sets DialogResult to OK.
                Assert.True(input.TryAccept());
                Assert.Equal(DialogResult.OK, input.DialogResult);
            }
        }
    }
}
