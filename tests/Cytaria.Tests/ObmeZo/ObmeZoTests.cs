/*
 * Tests of the ObmeZo skinned WinForms controls: skin loading, drop-frame time code entry, the
 * image list view's sorting, selection and right-click handling, the audio level meter, the
 * scrubber bar, and forms that show and paint several controls together. Each test runs its
 * control code through Ui.Run on a fresh STA thread, and the WinForms collection keeps the
 * form-building classes from running in parallel with each other. Input is simulated by small
 * subclasses that call protected handlers such as OnChar, OnKeyDown and OnMouseDown, or by
 * invoking WndProc through reflection. Modal dialogs are answered or closed by a WinForms timer
 * that ticks inside their message loop.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ObmeZo;
using Xunit;
using static ObmeZo.CynodorImageListView;

namespace Cytaria.Tests.ObmeZoControls
{
    /// <summary>Runs WinForms code on its own STA thread and passes its exception back.</summary>
    internal static class Ui
    {
        /// <summary>
        /// An exception thrown on the worker thread is stored, then rethrown wrapped after Join.
        /// Without this it would go unhandled on a background thread instead of failing the test.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            // The apartment state has to be set before Start; WinForms controls and dialogs need a
            // single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("UI thread failed", error);
            }
        }
    }

    /// <summary>Tests that build forms run apart from the other collections (libgdiplus under Mono).</summary>
    [CollectionDefinition("WinForms", DisableParallelization = true)]
    public class WinFormsCollection
    {
    }

    [Collection("WinForms")]
    public class SkinTests
    {
        [Fact]
        public void PlaceholderSkinLoadsFromTheResourcesWithWholeFrames()
        {
            // The skin manager's static constructor reads every strip from the .resx.
            ImageItemInfo skin = CynodorCtrlManage.GetSkin();
            // The button strip's width must be a whole multiple of its 5 frames, so every frame
            // cut from it has the same width; the checkbox strip is checked against 6 frames.
            Assert.Equal(0, skin.button.img.Width % skin.button.Count);
            Assert.Equal(5, skin.button.Count);
            Assert.Equal(0, skin.checkbox.img.Width % 6);
            // The bottom part of the dialog frame has to start inside the image's height.
            Assert.True(skin.dialog_window.lr.Top < skin.dialog_window.Height);
            Assert.Equal("OK", ObmeZo.Properties.Resources.Str_CynodorMessageDialogWindow_ButtonText_OK);
            Assert.NotEmpty(ObmeZo.Properties.Resources.cursor_chg_value);
        }

        [Fact]
        public void EveryAcceptedSkinNameFindsASkinAndTheControlsTakeIt()
        {
            Ui.Run(() =>
            {
                var label = new CynodorLabelCtrl();
                // Covers every defined enum name, so a new skin type added to the enum gets
                // checked too.
                foreach (string name in Enum.GetNames(typeof(SkinGetType)))
                {
                    var type = (SkinGetType)Enum.Parse(typeof(SkinGetType), name);
                    ImageItemInfo skin = CynodorCtrlManage.GetSkin(type);
                    Assert.True(skin != null && skin.colorTable != null, name);
                    switch (type)
                    {
                        case SkinGetType.Auto:
                            // Auto returns the manager's current skin object itself, not a copy.
                            Assert.Same(CynodorCtrlManage.m_imageItemInfo, skin);
                            break;
                        case SkinGetType.CYNODORCytaria:
                            Assert.IsType<CynodorCtrlColorTableCytaria>(skin.colorTable);
                            break;
                        default:
                            Assert.IsType<CynodorCtrlColorTableStandard>(skin.colorTable);
                            break;
                    }
                    // The setters read the looked-up skin's colour table.
                    label.SkinGetMode = type;
                    // Setting each mode must not throw; the label is returned to Auto before the
                    // next type.
                    label.SkinGetMode = SkinGetType.Auto;
                }
                // A value outside the enum finds no skin and gives null.
                Assert.Null(CynodorCtrlManage.GetSkin((SkinGetType)99));
            });
        }
    }

    public class TimeCodeEntryTests
    {
        /// <summary>
        /// The NTSC rate of 30000/1001, about 29.97 fps, the rate these drop-frame cases use.
        /// </summary>
        private static readonly CtsFraction Ntsc = new CtsFraction { nNumerator = 30000, nDenominator = 1001 };

        [Fact]
        public void DropFrameEntrySkipsTheFirstTwoFrameNumbersOfEachMinuteButTheTenth()
        {
            Ui.Run(() =>
            {
                var ctrl = new CynodorTimeCodeCtrl { FrameRate = Ntsc, DropFrame = true };
                // In drop frame, frames 00 and 01 do not exist at the start of minute 1, so
                // 00:01:00;00 moves on to ;02.
                ctrl.UpdateText = "00:01:00;00";
                Assert.Equal("00:01:00;02", ctrl.Text);
                Assert.Equal((0, 1, 0, 2), (ctrl.Hour, ctrl.Minute, ctrl.Second, ctrl.Frame));
                // Every tenth minute keeps its first two frames, so 00:10:00;00 is kept as
                // entered.
                ctrl.UpdateText = "00:10:00;00";
                Assert.Equal("00:10:00;00", ctrl.Text);
                // The last frame of minute 0 is a real frame and is kept.
                ctrl.UpdateText = "00:00:59;29";
                Assert.Equal("00:00:59;29", ctrl.Text);

                // With drop frame off no frame number is skipped, so ;00 at minute 1 stays 00.
                ctrl.DropFrame = false;
                ctrl.UpdateText = "00:01:00:00";
                Assert.Equal("00:01:00:00", ctrl.Text);
                Assert.Equal(0, ctrl.Frame);
            });
        }

        [Fact]
        public void TypedDigitsBecomeATimeCodeOfTheControlsFrameMode()
        {
            Ui.Run(() =>
            {
                var ctrl = new CynodorTimeCodeCtrl { FrameRate = Ntsc, DropFrame = true };
                // A dropped frame number typed in moves on to the first real frame of the minute.
                Assert.Equal("00:01:00;02", ctrl.CalcTimeCodeUpdateText("00010000"));
                // Four digits fill seconds and frames from the right; only those fields appear in
                // the text, here 12 seconds and 34 frames.
                Assert.Equal("12;34", ctrl.GetTimeCodeCharText("1234", out _, out _, out int sec, out int frame, out _));
                Assert.Equal((12, 34), (sec, frame));

                ctrl.DropFrame = false;
                Assert.Equal("00:01:00:00", ctrl.CalcTimeCodeUpdateText("00010000"));
                // The non-drop-frame separator before the frames is configurable; the colons of
                // the input are rewritten with it.
                ctrl.PuncTimeCodeNDF = '.';
                Assert.Equal("00:00:12.34", ctrl.GetTimeCodeCharText("00:00:12:34", out _, out _, out _, out _, out _));
            });
        }

        /// <summary>
        /// Exposes the control's protected key handlers so typing and key presses can be simulated
        /// without focus or a window.
        /// </summary>
        private class Entry : CynodorTimeCodeCtrl
        {
            public void Type(char c) => OnChar(new KeyPressEventArgs(c));
            public void Press(Keys key) => OnKeyDown(new KeyEventArgs(key));
        }

        /// <summary>
        /// Escape after typing into an empty time code (an unset mark) leaves it empty, not
        /// 00:00:00:00.
        /// </summary>
        [Fact]
        public void EscapeAfterTypingIntoAnEmptyTimeCodeLeavesItEmpty()
        {
            Ui.Run(() =>
            {
                var ctrl = new Entry { FrameRate = Ntsc, DropFrame = false };
                // An empty string sets the null time code, the state of an unset mark.
                ctrl.UpdateText = "";
                Assert.True(ctrl.IsNullTimeCode);
                // The empty state's text is captured as it is, rather than assumed, and compared
                // after Escape.
                string empty = ctrl.Text;
                ctrl.Type('1');
                ctrl.Press(Keys.Escape);
                Assert.Equal(empty, ctrl.Text);
                Assert.True(ctrl.IsNullTimeCode);
            });
        }
    }

    [Collection("WinForms")]
    public class ImageListViewTests
    {
        private class ReelComparer : ICynodorImageListViewItemComparer
        {
            public int Compare(CynodorImageListViewItem x, CynodorImageListViewItem y)
            {
                return string.Compare(x.ItemReel, y.ItemReel, StringComparison.Ordinal);
            }

            public void SetSortCondition(ColumnType sortColumn, SortOrder order)
            {
            }
        }

        private static CynodorImageListView MakeList(params (string name, string reel, string tcIn)[] rows)
        {
            var list = new CynodorImageListView();
            foreach (var row in rows)
            {
                list.Items.Add(new CynodorImageListViewItem { Text = row.name, ItemReel = row.reel, ItemTimeCodeIn = row.tcIn });
            }
            return list;
        }

        [Fact]
        public void SortUsesTheComparerFirstThenTheColumnAndKeepsTiesInOrder()
        {
            Ui.Run(() =>
            {
                // ReelComparer orders by reel only: R1 gives b then d, R2 gives a then c, each in
                // input order, so "bdac" shows ties keep their order.
                var list = MakeList(("a", "R2", "00:00:03:00"), ("b", "R1", "00:00:02:00"), ("c", "R2", "00:00:01:00"), ("d", "R1", "00:00:04:00"));
                int completed = 0;
                list.SortCompleted += (s, e) => completed++;

                list.SortComparer = new ReelComparer();
                list.SortOrder = SortOrder.Descending;   // the comparer decides, not SortOrder
                list.Sort();
                Assert.Equal("bdac", string.Concat(list.Items.Select(i => i.Text)));

                // Without a comparer the column and order decide. SortOrder is still Descending
                // from above, so time code in 04, 03, 02, 01 gives d, a, b, c.
                list.SortComparer = null;
                list.SortColumn = ColumnType.TimeCodeIn;
                list.Sort();
                Assert.Equal("dabc", string.Concat(list.Items.Select(i => i.Text)));
                // Sorting renumbers each item's Index to its new position.
                Assert.Equal(new[] { 0, 1, 2, 3 }, list.Items.Select(i => i.Index));

                list.SortOrder = SortOrder.None;         // nothing to sort by: order stays
                list.Sort();
                Assert.Equal("dabc", string.Concat(list.Items.Select(i => i.Text)));
                // SortCompleted is raised by all three calls, including the one that moves
                // nothing.
                Assert.Equal(3, completed);
            });
        }

        [Fact]
        public void SelectionFollowsListOrderAndRemovalOfASelectedItem()
        {
            Ui.Run(() =>
            {
                var list = MakeList(("a", "", ""), ("b", "", ""), ("c", "", ""));
                int changed = 0;
                list.SelectionChanged += (s, e) => changed++;

                // Selecting item 2 and then item 0 still lists them as "ac": SelectedItems follows
                // list order, not the order of selection.
                list.Items[2].Selected = true;
                list.Items[0].Selected = true;
                list.Items[0].Selected = true;           // no change, no event
                Assert.Equal("ac", string.Concat(list.SelectedItems.Select(i => i.Text)));
                Assert.Equal(2, changed);

                // Removing a selected item raises SelectionChanged and leaves the other selection
                // in place.
                list.Items.RemoveAt(0);
                Assert.Equal("c", list.SelectedItems[0].Text);
                Assert.Equal(3, changed);

                list.SelectAll();
                // Two items remain after the removal, so selecting all gives 2.
                Assert.Equal(2, list.SelectedItems.Count);
                list.ClearSelection();
                Assert.Equal(0, list.SelectedItems.Count);

                list.Items[1].Focused = true;
                Assert.Same(list.Items[1], list.Items.FocusedItem);
                // Clearing the items also clears the focused item.
                list.Items.Clear();
                Assert.Null(list.Items.FocusedItem);
            });
        }

        /// <summary>
        /// A right-click on an item leaves its menu to the ItemClick handler and opens no
        /// ContextMenuStrip of the list; a right-click on the empty area opens it.
        /// </summary>
        [Fact]
        public void ARightClickOnAnItemOpensNoContextMenuStripOfTheList()
        {
            Ui.Run(() =>
            {
                using (var form = new Form { ClientSize = new Size(400, 300) })
                {
                    var list = MakeList(("a", "", ""));
                    list.Bounds = new Rectangle(0, 0, 400, 300);
                    list.View = ViewMode.Thumbnails;
                    list.ContextMenuStrip = new ContextMenuStrip();
                    list.ContextMenuStrip.Items.Add("Paste");
                    form.Controls.Add(list);
                    form.Show();
                    // WndProc is protected, so reflection is used to feed raw mouse messages
                    // straight to the list.
                    var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The menu's opening is noted and cancelled: a menu shown takes the keyboard.
                    var opened = false;
                    list.ContextMenuStrip.Opening += (s, e) => { opened = true; e.Cancel = true; };
                    Func<Point, bool> rightClick = pt =>
                    {
                        opened = false;
                        // The pointer is moved to the same point as the message, so code that
                        // reads the pointer position sees the same place as code that reads
                        // lParam.
                        Cursor.Position = list.PointToScreen(pt);
                        // lParam packs the client x into the low word and y into the high word,
                        // for example (30, 30) gives 30 | 30 << 16.
                        var lParam = (IntPtr)(pt.X | pt.Y << 16);
                        // 0x0204 and 0x0205 are WM_RBUTTONDOWN and WM_RBUTTONUP; a wParam of 2 is
                        // MK_RBUTTON, the right button held down.
                        wndProc.Invoke(list, new object[] { Message.Create(list.Handle, 0x0204, (IntPtr)2, lParam) });
                        wndProc.Invoke(list, new object[] { Message.Create(list.Handle, 0x0205, IntPtr.Zero, lParam) });
                        return opened;
                    };
                    // The pointer goes back where it was, for the windows of the tests after this one.
                    var pointer = Cursor.Position;
                    try
                    {
                        // (30, 30) is expected to fall on the only thumbnail and (300, 250) on
                        // empty space.
                        Assert.False(rightClick(new Point(30, 30)));
                        Assert.True(rightClick(new Point(300, 250)));
                    }
                    finally
                    {
                        Cursor.Position = pointer;
                    }
                }
            });
        }
    }

    [Collection("WinForms")]
    public class LevelMeterTests
    {
        [Fact]
        public void LitLedsFollowTheScaleWindowAndTheReferenceLevel()
        {
            Ui.Run(() =>
            {
                // Peak0 spans 60 dB from -60 to 0 over 25 LEDs: -6 dB is 54 dB up, 54 / 60 × 25 =
                // 22.5, so 22 are lit and Level is the zero-based top index 21.
                var meter = new CynodorAudioLevelMeterCtrl { ScaleMode = AudioLevelMeterScaleMode.Peak0, LeveldB = -6 };
                Assert.Equal(21, meter.Level);          // 54 of 60 dB over 25 LEDs: 22 lit
                // Silence lights nothing, shown as -1.
                meter.LeveldB = double.NegativeInfinity;
                Assert.Equal(-1, meter.Level);

                // Ref0 and Fine read the level against the reference (-20 dBFS).
                meter.ScaleMode = AudioLevelMeterScaleMode.Ref0;
                meter.LeveldB = -20;
                Assert.Equal(19, meter.Level);          // 40 of the 50 dB from -40 to +10: 20 lit
                meter.ViewMode = AudioLevelMeterViewMode.Fine;
                // Fine spans ±3 dB around the reference, so a level equal to the -20 reference
                // lands in the middle.
                Assert.Equal(11, meter.Level);          // the middle of the +-3 dB window: 12 lit
                meter.ReferenceLevel = AudioLevelMeterReferenceLevel.Minus18dB;
                // Against -18, -20 sits 1 dB above the bottom of the 6 dB window: 1 / 6 × 25 ≈
                // 4.2, so 4 are lit.
                Assert.Equal(3, meter.Level);           // 2 dB under the -18 reference: 4 lit
            });
        }
    }

    [Collection("WinForms")]
    public class ScrubberBarTests
    {
        private class Bar : CynodorScrubberBarCtrl
        {
            /// <summary>
            /// Clicks land at the vertical middle of the bar and go straight to the protected mouse
            /// handlers.
            /// </summary>
            public void Press(int x) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, Height / 2, 0));
            public void Release(int x) => OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, Height / 2, 0));
        }

        /// <summary>
        /// A click on the variable-speed slider (-200..+200, -2x to +2x) gives the value under the
        /// cursor, not 0 (stop) wherever it lands.
        /// </summary>
        [Fact]
        public void AClickOnASliderWithANegativeMinimumGivesTheValueUnderTheCursor()
        {
            Ui.Run(() =>
            {
                // 348 pixels carry a range of 400 values centred on zero.
                using (var bar = new Bar { Width = 348, Minimum = -200, Maximum = 200 })
                {
                    // Starting from 0 means a click that was ignored would leave the value at 0
                    // and fail the checks below.
                    bar.Value = 0;
                    // ValueToClientPos maps a value to its x position, so pressing at the position
                    // of 200 must give back 200.
                    bar.Press(bar.ValueToClientPos(200));
                    bar.Release(bar.ValueToClientPos(200));
                    Assert.Equal(200, bar.Value);
                    bar.Press(bar.ValueToClientPos(-200));
                    bar.Release(bar.ValueToClientPos(-200));
                    Assert.Equal(-200, bar.Value);
                }
            });
        }
    }

    [Collection("WinForms")]
    public class ControlsFormTests
    {
        [Fact]
        public void FormWithTheMainSkinnedControlsOpensAndPaints()
        {
            Ui.Run(() =>
            {
                // Exceptions raised in paint or event handlers are then thrown instead of going to
                // the thread exception dialog, so they fail the test.
                System.Windows.Forms.Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                using (var form = new Form { ClientSize = new Size(640, 420) })
                {
                    var button = new CynodorButtonCtrl { Text = "Play", Bounds = new Rectangle(8, 8, 90, 28) };
                    var timeCode = new CynodorTimeCodeCtrl { Bounds = new Rectangle(110, 8, 120, 24) };
                    var scrubber = new CynodorScrubberBarCtrl { Left = 8, Top = 44, Width = 400 };
                    var dome = new CynodorStatusDomeCtrl { Bounds = new Rectangle(420, 8, 34, 34), ViewMode = CynodorStatusDomeCtrl.ViewType.RateProgressBar, ShowRateText = true, Value = 40 };
                    var meter = new CynodorAudioLevelMeterCtrl { Bounds = new Rectangle(470, 8, 10, 201), LeveldB = -6 };
                    var list = new CynodorImageListView { Bounds = new Rectangle(8, 90, 400, 300), View = ViewMode.Details };
                    list.Columns[ColumnType.Name].Visible = true;
                    list.Columns[ColumnType.TimeCodeIn].Visible = true;
                    for (int i = 0; i < 30; i++)
                    {
                        list.Items.Add(new CynodorImageListViewItem { Text = "Clip " + i, ItemTimeCodeIn = "00:00:0" + (i % 10) + ":00" });
                    }
                    form.Controls.AddRange(new Control[] { button, timeCode, scrubber, dome, meter, list });
                    form.Show();
                    // Lets the newly created windows handle their layout and paint messages before
                    // the state is changed.
                    System.Windows.Forms.Application.DoEvents();

                    // Item 25 of 30 is selected and scrolled into view, then the view switches to
                    // thumbnails, so layout and painting run on a scrolled list that changes mode.
                    list.Items[25].Selected = true;
                    list.EnsureVisible(25);
                    list.View = ViewMode.Thumbnails;
                    form.Refresh();
                    System.Windows.Forms.Application.DoEvents();
                    Assert.True(form.Visible);
                    Assert.True(scrubber.Height > 0);

                    // The message dialog is modal: a timer answers it once it is up.
                    var dialog = new CynodorMessageDialogWindow();
                    // Show is modal: the timer ticks inside its message loop, and setting
                    // DialogResult closes the dialog so Show returns Yes.
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) => { timer.Stop(); dialog.DialogResult = DialogResult.Yes; };
                    timer.Start();
                    Assert.Equal(DialogResult.Yes, dialog.Show("Delete the clip?", "Bin", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
                    dialog.Dispose();
                    form.Close();
                }
            });
        }

        /// <summary>
        /// A message box's label is high enough for every line its width wraps the message into
        /// (Mono draws no line the label is too low for).
        /// </summary>
        [Fact]
        public void AMessageBoxsLabelHoldsEveryLineOfAWrappedMessage()
        {
            Ui.Run(() =>
            {
                using (var box = new CynodorMessageDialogWindow())
                {
                    // The message label is a private field and is reached through reflection.
                    var label = (Label)typeof(CynodorMessageDialogWindow).GetField("labelMessage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    var lines = new SizeF();
                    var line = new SizeF();
                    // Measuring happens while the box is up and laid out; closing it then ends the
                    // modal Show.
                    timer.Tick += (s, e) =>
                    {
                        timer.Stop();
                        using (var g = label.CreateGraphics())
                        {
                            // Height when wrapped to the label's width, compared below with the
                            // height of a single unwrapped line.
                            lines = g.MeasureString(label.Text, label.Font, label.Width);
                            line = g.MeasureString(label.Text, label.Font);
                        }
                        box.Close();
                    };
                    timer.Start();
                    box.Show("Loaded or locked items cannot be deleted.", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Checks that the message really wraps, so the height check below tests more
                    // than one line.
                    Assert.True(lines.Height > line.Height, "the message wraps");
                    Assert.True(label.Height >= Math.Ceiling(lines.Height), "label " + label.Height + " of " + lines.Height);
                }
            });
        }

        /// <summary>
        /// The preview panel with its audio meter in MainWindow mode keeps the main (left)
        /// section at FixWindowWidth: its back pattern runs to that width, not to the panel's
        /// width less it.
        /// </summary>
        [Fact]
        public void APreviewPanelInMainWindowModeKeepsItsMainSectionAtTheFixedWidth()
        {
            Ui.Run(() =>
            {
                // Magenta background differs from the back pattern, so pixels outside the main
                // section do not match the pattern's colour.
                using (var panel = new CynodorPreviewPanelCtrl { Size = new Size(800, 300), BackColor = Color.Magenta, ShowAudioMeter = true, ResizeStyle = CynodorPreviewPanelCtrl.ResizeMode.MainWindow, FixWindowWidth = 500 })
                using (var bitmap = new Bitmap(800, 300))
                {
                    panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 800, 300));
                    var pattern = ObmeZo.Properties.Resources.AlloyPlayer_BackPattern.GetPixel(0, 0).ToArgb();
                    // x = 450 lies inside the 500-pixel main section and must show the pattern; x
                    // = 600 lies past it and must not.
                    Assert.Equal(pattern, bitmap.GetPixel(450, 100).ToArgb());
                    Assert.NotEqual(pattern, bitmap.GetPixel(600, 100).ToArgb());
                }
            });
        }

        /// <summary>
        /// A click on a toggle reaches the click tracker before the toggle is checked, so its
        /// CheckedChanged handlers (the player's view switch) see it as the user's click.
        /// </summary>
        [Fact]
        public void AToggleClickIsTrackedBeforeTheToggleIsChecked()
        {
            Ui.Run(() =>
            {
                var toggle = new CynodorImageToggleRadioButtonCtrl();
                var tracker = new Cytaria.UI.Graphics.UserClickTracker();
                tracker.Add(toggle);
                var clicked = false;
                // Records whether the tracker already counted the click at the moment the checked
                // state changes.
                toggle.CheckedChanged += (s, e) => clicked = tracker.IsUserClicked(toggle);
                toggle.PerformClick();
                Assert.True(toggle.Checked);
                Assert.True(clicked);
            });
        }
    }
}
