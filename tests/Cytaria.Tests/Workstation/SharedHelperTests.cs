/*
 * Tests the helpers that the workstation window and the front panel share: still-image sequence
 * lookup and hidden drives in ImportExport, drive mapping in NetworkDriveFunc, and the
 * ComboBoxHelper extensions. xUnit builds a new instance for each test, so the constructor and
 * Dispose give every test its own empty temp folder and then delete it. The network test hooks a
 * static event and removes the handler in a finally block, so later tests do not feed its list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics;
using Xunit;

namespace Cytaria.Tests.Workstation
{
    /// <summary>
    /// The helpers of the workstation window (021) that the front panel calls as well: still-image sequences and the drives the folder browsers hide
    /// (ImportExport), the network drive list (NetworkDriveFunc) and the choice boxes of the config
    /// pages (ComboBoxHelper).
    /// </summary>
    [Collection("WinForms")]
    public sealed class SharedHelperTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format is 32 hex digits with no hyphens, so each instance gets a unique
        /// folder name.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cytaria-ws-" + Guid.NewGuid().ToString("N"));

        public SharedHelperTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Returns the full path because the sequence lookups scan the folder that holds the file.
        /// </summary>
        private string Touch(string name)
        {
            var path = Path.Combine(_folder, name);
            File.WriteAllText(path, "x");
            return path;
        }

        [Fact]
        public void StillImageSequenceIsFoundByBaseNameNumberWidthAndExtension()
        {
            // The files are created out of numeric order, so the sorted list checks ordering
            // rather than creation order. Only shot_0001 to shot_0003 share the base "shot", the
            // four-digit number and ".tga".
            var first = Touch("shot_0001.tga");
            Touch("shot_0003.tga");
            Touch("shot_0002.tga");
            Touch("shot_002.tga");     // other number width
            Touch("shot_0004.png");    // other extension
            Touch("take_0001.tga");    // other base name
            Touch("notes.txt");

            Assert.True(ImportExport.IsSupportStillImage(first));
            // An upper-case extension counts, and the file does not need to exist for this check.
            Assert.True(ImportExport.IsSupportStillImage("A.JPG"));
            Assert.False(ImportExport.IsSupportStillImage(Path.Combine(_folder, "notes.txt")));
            // A null path gives false rather than throwing.
            Assert.False(ImportExport.IsSupportStillImage(null));

            // "shot_0001.tga" gives "shot". A name with no base ("0001") or no number ("clip") is
            // kept whole, and an unsupported extension gives "".
            Assert.Equal("shot", ImportExport.GetSequenceClipName(first));
            Assert.Equal("clip", ImportExport.GetSequenceClipName("clip.png"));
            Assert.Equal("0001", ImportExport.GetSequenceClipName("0001.png"));
            Assert.Equal("", ImportExport.GetSequenceClipName("movie.mxf"));

            var list = ImportExport.GetStillImageSequenceList(first);
            Assert.Equal(new[] { "shot_0001.tga", "shot_0002.tga", "shot_0003.tga" }, list.Select(Path.GetFileName));
            // A non-image file and a missing folder both give null rather than an empty list.
            Assert.Null(ImportExport.GetStillImageSequenceList(Path.Combine(_folder, "notes.txt")));
            Assert.Null(ImportExport.GetStillImageSequenceList(Path.Combine(_folder, "missing", "a_01.png")));
        }

        [Fact]
        public void IgnoredDrivesAreTheSystemDrivesJoinedBySeparator()
        {
            var import = ImportExport.GetIgnoreDrives(";", true);
            var export = ImportExport.GetIgnoreDrives("|", false);
            // An empty result means no drives; splitting "" would yield one empty element, so that
            // case is mapped to an empty array.
            var importDrives = import.Length == 0 ? new string[0] : import.Split(';');
            // Writing hides at least what reading hides.
            foreach (var drive in importDrives)
            {
                Assert.Contains(drive, export.Split('|'));
            }
            // The list holds no duplicate drives.
            Assert.Equal(importDrives.Distinct().Count(), importDrives.Length);
        }

        [Fact]
        public void NetworkDrivesAreListedByKindAndForgottenWhenDisconnected()
        {
            Assert.Equal("Z:", NetworkDriveFunc.NormalizeLocalName("z"));
            Assert.Equal("Z:", NetworkDriveFunc.NormalizeLocalName(@"Z:\"));

            // Free letters carry an empty remote path.
            var free = NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.AvailableDriveOnly);
            Assert.All(free, d => Assert.Equal("", d.RemotePath));
            Assert.DoesNotContain(free, d => d.Drive == "A:" || d.Drive == "C:");
            // This takes the last free letter, so the test needs at least one free letter or Last
            // throws.
            var letter = free.Last().Drive;

            var states = new List<NetworkDriveFunc.ConnectState>();
            // The sender is the ConnectDriveInfo whose state changed, and the handler records each
            // state in order.
            EventHandler onChanged = (s, e) => states.Add(((NetworkDriveFunc.ConnectDriveInfo)s).State);
            NetworkDriveFunc.ConnectDriveInfo.StateChanged += onChanged;
            try
            {
                var drive = NetworkDriveFunc.ConnectDriveMap(letter, @"\\server\share", "user", "secret");
                // Without the Windows network API the mapping is kept but cannot connect.
                Assert.Equal(NetworkDriveFunc.ConnectState.Error, drive.State);
                Assert.Equal(new[] { NetworkDriveFunc.ConnectState.Connecting, NetworkDriveFunc.ConnectState.Error }, states.ToArray());
                Assert.Equal(@"\\server\share", NetworkDriveFunc.GetRemotePath(letter));
                // A lower-case letter finds the same instance, so the lookup ignores case.
                Assert.Same(drive, NetworkDriveFunc.GetDriveInfo(letter.ToLowerInvariant()));

                // The list entries report the state as the text "Error", while
                // ConnectDriveInfo.State is the enum.
                Assert.Contains(NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.NetworkDriveOnly), d => d.Drive == letter && d.State == "Error");
                Assert.DoesNotContain(NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.AvailableDriveOnly), d => d.Drive == letter);
                var all = NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.All);
                // The mapped letter appears once in All, not both as free and as mapped.
                Assert.Single(all, d => d.Drive == letter);

                NetworkDriveFunc.DisconnectDriveMap(letter, @"\\server\share");
                Assert.Equal(NetworkDriveFunc.ConnectState.Disconnected, drive.State);
                // Disconnecting drops the mapping, so the letter becomes free again.
                Assert.Null(NetworkDriveFunc.GetDriveInfo(letter));
                Assert.Equal("", NetworkDriveFunc.GetRemotePath(letter));
                Assert.Contains(NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.AvailableDriveOnly), d => d.Drive == letter);
            }
            finally
            {
                NetworkDriveFunc.ConnectDriveInfo.StateChanged -= onChanged;
            }
        }

        private enum Mode { Off, Slow, Fast }

        [Fact]
        public void ChoiceBoxesShowTextsHoldValuesAndFallBackToTheFirst()
        {
            // String conversion turns underscores into spaces, NothingDo keeps the text as is, and
            // Resource looks the name up in the common resources.
            Assert.Equal("XDCAM HD422 50", ComboBoxHelper.ConvertDisplay("XDCAM_HD422_50", ComboBoxHelper.ConvertType.String));
            Assert.Equal("AVI_HQX", ComboBoxHelper.ConvertDisplay("AVI_HQX", ComboBoxHelper.ConvertType.NothingDo));
            // With Others, a name that has no resource still has its underscores replaced.
            Assert.Equal("No Such Resource", ComboBoxHelper.ConvertDisplay("No_Such_Resource", ComboBoxHelper.ConvertType.Others));
            Assert.Equal(Cytaria.Resource.Common.Resources.Str_Common_BtnOK, ComboBoxHelper.ConvertDisplay("Str_Common_BtnOK", ComboBoxHelper.ConvertType.Resource));

            using (var form = new Form())
            {
                var combo = new ComboBox();
                form.Controls.Add(combo);
                // The form is never shown, so the combo is given its own BindingContext for its
                // value binding.
                combo.BindingContext = new BindingContext();

                // InitComboBox returns the selected value. The value keeps "B_2" while the text
                // shows the converted "B 2".
                Assert.Equal("B_2", combo.InitComboBox(new[] { "A_1", "B_2", "C_3" }, "B_2", ComboBoxHelper.ConvertType.String));
                Assert.Equal(3, combo.Items.Count);
                Assert.Equal("B_2", combo.SelectedValue);
                Assert.Equal("B 2", combo.Text);

                // A value missing from the list falls back to the first item, and an empty list
                // returns null.
                Assert.Equal("A_1", combo.InitComboBox(new[] { "A_1", "B_2" }, "Z_9"));
                Assert.Equal("A_1", combo.SelectedValue);
                Assert.Null(combo.InitComboBox(new string[0], "A_1"));

                var items = new Dictionary<Mode, string> { { Mode.Off, "off" }, { Mode.Slow, "slow" }, { Mode.Fast, "fast" } };
                // In the dictionary overload the keys are the values and the dictionary values are
                // the display texts.
                Assert.Equal(Mode.Fast, combo.InitComboBox(items, Mode.Fast));
                Assert.Equal(Mode.Fast, combo.SelectedValue);
                Assert.Equal("fast", combo.Text);
            }
        }
    }
}
