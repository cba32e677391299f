using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Xunit;

namespace Cytaria.Tests.FrontPanel
{
    /// <summary>Runs WinForms code on its own STA thread and passes its exception back.</summary>
    internal static class PanelUi
    {
        public static void Run(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("UI thread failed", error);
            }
        }
    }

    /// <summary>
    /// The touch menu of the front panel screens: a touched item is handled once and closes the
    /// whole menu, a disabled one does nothing, and an item with a submenu opens it.
    /// </summary>
    [Collection("WinForms")]
    public sealed class TouchMenuTests
    {
        [Fact]
        public void TouchingAnItemSelectsItOnceAndClosesTheMenuTree()
        {
            PanelUi.Run(() =>
            {
                var root = new FpMenuForm();
                var modeItem = new FpMenuNormalItem("Mode");
                var subMenu = new FpMenuForm(modeItem);
                var clipItem = new FpMenuNormalItem("Clip");
                var lockedItem = new FpMenuNormalItem("Playlist") { Enabled = false };
                subMenu.AddItems(clipItem, new FpMenuSeparator(), lockedItem);
                root.AddItems(modeItem);

                int clipSelected = 0, lockedSelected = 0;
                clipItem.ItemSelected += (s, e) => clipSelected++;
                lockedItem.ItemSelected += (s, e) => lockedSelected++;

                root.Show(new Point(10, 10), new Rectangle(0, 0, 800, 480));
                modeItem.PerformSelect();
                Assert.True(subMenu.Visible);
                Assert.True(modeItem.IsSelected);

                lockedItem.PerformSelect();
                Assert.Equal(0, lockedSelected);
                Assert.True(subMenu.Visible);

                clipItem.PerformSelect();
                Assert.Equal(1, clipSelected);
                Assert.False(subMenu.Visible);
                Assert.False(root.Visible);
                root.Dispose();
            });
        }
    }

    /// <summary>
    /// The keypad's time code entry: digits fill the time code from the right, backspace takes
    /// the last one back, an OK handler may refuse the entry, and OK with nothing typed keeps the
    /// text the keypad opened with.
    /// </summary>
    [Collection("WinForms")]
    public sealed class KeypadTests
    {
        private static string Enter(string initial, bool refuseFirst, params string[] keys)
        {
            string result = null;
            PanelUi.Run(() =>
            {
                using (var keypad = new FrontPanelKeypadForm())
                {
                    bool refused = false;
                    bool stayedOpen = false;
                    keypad.OkButtonClicked += (s, e) =>
                    {
                        if (refuseFirst && !refused)
                        {
                            refused = true;
                            e.Cancel = true;
                        }
                    };
                    keypad.Shown += (s, e) =>
                    {
                        foreach (var key in keys)
                        {
                            keypad.PressKey(key);
                        }
                        if (keypad.Visible)
                        {
                            // A refused OK leaves the keypad open: take the second OK.
                            stayedOpen = true;
                            keypad.PressKey("OK");
                        }
                    };
                    var answer = keypad.ShowTimecodeMode(initial, 30, 1, false, false);
                    Assert.Equal(DialogResult.OK, answer);
                    Assert.Equal(refuseFirst, stayedOpen);
                    result = keypad.InputText;
                }
            });
            return result;
        }

        [Fact]
        public void DigitsFillTheTimeCodeFromTheRight()
        {
            Assert.Equal("00:01:23:05", Enter("00:00:00:00", false, "1", "2", "3", "0", "5", "OK"));
            Assert.Equal("00:00:12:04", Enter("00:00:00:00", false, "1", "2", "0", "4", "7", "BS", "OK"));
        }

        [Fact]
        public void ARefusedOkKeepsTheKeypadOpenAndNothingTypedKeepsTheFirstText()
        {
            Assert.Equal("00:00:10:00", Enter("00:00:10:00", true, "OK"));
        }
    }

    /// <summary>
    /// The list box popup shows the body text it is given above its list.
    /// </summary>
    [Collection("WinForms")]
    public sealed class ListBoxPopupTests
    {
        [Fact]
        public void ItShowsItsMessageAboveTheList()
        {
            PanelUi.Run(() =>
            {
                using (var popup = new Cytaria.UI.Graphics.FrontPanel.Popup.FrontPanelListBoxPopupForm())
                {
                    bool shown = false;
                    popup.Shown += (s, e) =>
                    {
                        shown = popup.Controls.Cast<Control>().Any(c => c.Visible && c.Text == "Choose a clip to load" && c.Bottom <= popup.ListBox.Top);
                        popup.CancelClose();
                    };
                    popup.Show("Choose a clip to load", MessageBoxButtons.OKCancel);
                    Assert.True(shown);
                }
            });
        }
    }

    /// <summary>
    /// The front panel's data grid (the transfer source list): made so low that no row fits below
    /// its column headers, it still lays out its scroll bars.
    /// </summary>
    [Collection("WinForms")]
    public sealed class DataGridTests
    {
        [Fact]
        public void AGridWithNoRoomBelowItsHeadersStillLaysOut()
        {
            PanelUi.Run(() =>
            {
                using (var grid = new FpDataGridViewCtrl())
                {
                    grid.DataGridView.Columns.Add("name", "Name");
                    grid.Height = grid.DataGridView.ColumnHeadersHeight;
                    Assert.Equal(grid.DataGridView.ColumnHeadersHeight, grid.DataGridView.Height);
                }
            });
        }
    }
}
