using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytaria.Tests.UI;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable;
using Cytaria.UI.Graphics.Workstation.Forms.Contents;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Customize;
using ObmeZo;
using Third.Common.Application;
using Xunit;
using BinFolderType = Cytaria.UI.Graphics.Workstation.BinFolderType;

namespace Cytaria.Tests.Workstation
{
    /// <summary>
    /// The operator window on the channels of this machine (R1 and P1, under Xvfb).
    /// </summary>
    [Collection("Channels")]
    public sealed class WorkstationAppFormTests
    {
        private readonly ChannelFixture _channels;

        public WorkstationAppFormTests(ChannelFixture channels)
        {
            _channels = channels;
        }

        [Fact]
        public void OperatorWindowOpensAndCloses()
        {
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    System.Windows.Forms.Application.DoEvents();
                    Assert.True(form.Visible);
                    form.Close();
                    System.Windows.Forms.Application.DoEvents();
                }
            });
        }

        [Fact]
        public void TheSelectedChannelsPanelIsShownInTheMainArea()
        {
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    System.Windows.Forms.Application.DoEvents();
                    form.FormMain.SelectChannel(ChannelType.P1);
                    Assert.True(form.FormMain.GetPlayerForm(ChannelType.P1).Visible);
                    Assert.Equal(FormBorderStyle.None, form.FormMain.GetPlayerForm(ChannelType.P1).FormBorderStyle);
                    form.FormMain.SelectChannel(ChannelType.R1);
                    Assert.True(form.FormMain.GetRecorderForm(ChannelType.R1).Visible);
                    form.Close();
                }
            });
        }

        /// <summary>
        /// The bin's thumbnails ask whether a clip loads on the current channel (R1: it never
        /// does) while they draw: the answer comes without a message box.
        /// </summary>
        [Fact]
        public void TheDrawingCheckOfAClipShowsNoMessage()
        {
            var clip = RecordClip("ws-drawcheck");
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    form.FormMain.SelectChannel(ChannelType.R1);
                    var shown = false;
                    // A message box is modal: a timer closes any that comes up.
                    var timer = new Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var dialog in System.Windows.Forms.Application.OpenForms.OfType<CynodorMessageDialogWindow>().ToList())
                        {
                            shown = true;
                            dialog.DialogResult = DialogResult.OK;
                        }
                    };
                    timer.Start();
                    Assert.False(AfxGetApp.Channel.CanLoadCurrentChannel(clip));
                    timer.Stop();
                    Assert.False(shown);
                    form.Close();
                }
            });
        }

        /// <summary>
        /// The settings dialog fills every page (the recorder, AVI export and GPI pages no longer
        /// stop the load), so OK checks every page and closes; with nothing changed it asks nothing
        /// (no page of a channel this mode lacks counts as changed); message boxes are answered Yes.
        /// </summary>
        [Fact]
        public void TheSettingsDialogLoadsEveryPageAndClosesWithOk()
        {
            _channels.OnUi(() =>
            {
                using (var config = new ConfigurationForm())
                {
                    config.Show();
                    var asked = 0;
                    var timer = new Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var dialog in System.Windows.Forms.Application.OpenForms.OfType<CynodorMessageDialogWindow>().ToList())
                        {
                            asked++;
                            dialog.DialogResult = DialogResult.Yes;
                        }
                    };
                    timer.Start();
                    typeof(ConfigurationForm).GetMethod("buttonOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, new object[] { null, EventArgs.Empty });
                    timer.Stop();
                    Assert.Equal(DialogResult.OK, config.DialogResult);
                    Assert.Equal(0, asked);
                }
            });
        }

        /// <summary>
        /// R1's capture format saved as ProRes (MXF) at 1080i 59.94, where XDCAM comes first in the
        /// list: the dialog (shown, so its pages follow the frame rate set back) opens with R1's
        /// ProRes codec shown.
        /// </summary>
        [Fact]
        public void TheSettingsDialogShowsR1sSavedCodec()
        {
            // On the UI thread, as the dialog sets them: the forms that follow settings take them there.
            _channels.OnUi(() =>
            {
                var rate = Third.Config.General.IOMode.CommonFrameRate.TypeValue;
                var category = Third.Config.R1.Compression.RecordSetting.Category.TypeValue;
                Third.Config.General.IOMode.CommonFrameRate.SetValue(Third.Config.CommonFrameRate.CommonFrameRate_5994_2997);
                Third.Config.R1.Compression.RecordSetting.Category.SetValue(Third.Config.RecordFormatCategory.MxfProRes);
                try
                {
                    using (var config = new ConfigurationForm())
                    {
                        config.Show();
                        var input = ((Dictionary<ChannelType, RecorderForm>)typeof(ConfigurationForm).GetField("_dicFormRecorder", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(config))[ChannelType.R1];
                        Assert.Equal(Third.Config.R1.Compression.RecordSetting.MXF_ProRes_.Codec.Value, input.GetCaptureFormatCodec(input.GetCaptureFormatCategory()));
                    }
                }
                finally
                {
                    Third.Config.General.IOMode.CommonFrameRate.SetValue(rate);
                    Third.Config.R1.Compression.RecordSetting.Category.SetValue(category);
                }
            });
        }

        /// <summary>
        /// A start timecode typed on R1's Other page, then R1's input format changed while the
        /// dialog is open: the page still counts as changed, so OK saves the typed timecode.
        /// </summary>
        [Fact]
        public void AStartTimecodeTypedBeforeTheInputFormatChangesIsSaved()
        {
            var r1 = Cytaria.UI.Manager.Instance.GetRecorder(ChannelType.R1);
            var format = Third.Config.General.IOMode.IOTerminal.IsUhdCapture ? Third.Config.R1.Video.InputFormatUHD.Item : Third.Config.R1.Video.InputFormat.Item;
            var savedFormat = format.Value;
            var savedStart = Third.Config.R1.Timecode.StartTime.Value;
            try
            {
                _channels.OnUi(() =>
                {
                    using (var config = new ConfigurationForm())
                    {
                        config.Show();
                        var other = ((Dictionary<ChannelType, RecorderOtherForm>)typeof(ConfigurationForm).GetField("_dicFormRecorderOther", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(config))[ChannelType.R1];
                        ((CynodorTimeCodeCtrl)other.Controls.Find("tbStartTimecode", true)[0]).UpdateText = "01:00:00:00";
                        var typed = other.GetStartTime();
                        Assert.NotEqual(savedStart, typed);
                        format.Value = format.Candidates.First(x => x != savedFormat);
                        Assert.True(other.IsDirty());
                        typeof(ConfigurationForm).GetMethod("buttonOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, new object[] { null, EventArgs.Empty });
                        Assert.Equal(typed, Third.Config.R1.Timecode.StartTime.Value);
                    }
                });
                // R1 takes up a new format a moment after it is set (its stream is opened again):
                // the next recording must not start while that runs.
                ChannelFixture.WaitFor(() => r1.CurrentInputSettings.VideoInputFormat == format.Value, "R1 to take up the new format");
            }
            finally
            {
                _channels.OnUi(() =>
                {
                    format.Value = savedFormat;
                    Third.Config.R1.Timecode.StartTime.SetValue(savedStart);
                });
                ChannelFixture.WaitFor(() => r1.CurrentInputSettings.VideoInputFormat == savedFormat, "R1 to take up its format again");
            }
        }

        /// <summary>
        /// The keyboard screen opens with the commands of its first page listed.
        /// </summary>
        [Fact]
        public void TheKeyboardScreenListsItsCommands()
        {
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    var nodes = -1;
                    var timer = new Timer { Interval = 500 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var screen in System.Windows.Forms.Application.OpenForms.OfType<KeyboardShortcutCustomizeForm>().ToList())
                        {
                            nodes = ((CynodorTreeViewWrapCtrl)typeof(KeyboardShortcutCustomizeForm).GetField("treeViewCommandWrap_General", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).TreeView.Nodes.Count;
                            screen.DialogResult = DialogResult.Cancel;
                        }
                    };
                    timer.Start();
                    AfxGetApp.KeyAndMouse.ShowCustomizeKeyboardDialog();
                    timer.Stop();
                    Assert.True(nodes > 0, "keyboard commands: " + nodes);
                    form.Close();
                }
            });
        }

        /// <summary>
        /// The page the settings dialog opens on (chosen before it shows, as the Config button does)
        /// takes input while the dialog is up (its I/O mode Settings button is not disabled).
        /// </summary>
        [Fact]
        public void TheSettingsDialogsFirstPageIsEnabled()
        {
            _channels.OnUi(() =>
            {
                using (var config = new ConfigurationForm())
                {
                    var enabled = false;
                    var timer = new Timer { Interval = 500 };
                    timer.Tick += (s, e) =>
                    {
                        timer.Stop();
                        enabled = ((Control)typeof(ConfigurationForm).GetField("_genHwForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(config)).Enabled;
                        config.Close();
                    };
                    timer.Start();
                    config.SetCurrentFullPath(null, null);
                    config.ShowDialog();
                    Assert.True(enabled);
                }
            });
        }

        /// <summary>
        /// A checked radio button (the log level form's levels) is drawn unlike an unchecked one.
        /// </summary>
        [Fact]
        public void ACheckedRadioButtonIsDrawnChecked()
        {
            _channels.OnUi(() =>
            {
                Func<bool, System.Drawing.Bitmap> draw = isChecked =>
                {
                    var bitmap = new System.Drawing.Bitmap(40, 24);
                    new CynodorRadioButtonCtrl { Size = bitmap.Size, Checked = isChecked }.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, 40, 24));
                    return bitmap;
                };
                var on = draw(true);
                var off = draw(false);
                Assert.Contains(Enumerable.Range(0, 40 * 24), i => on.GetPixel(i % 40, i / 40) != off.GetPixel(i % 40, i / 40));
            });
        }

        /// <summary>
        /// The mouse screen opens on a profile, shows a chosen command by its description and
        /// saves it to the running tables with Apply.
        /// </summary>
        [Fact]
        public void TheMouseScreenSavesACommandOfItsProfile()
        {
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                using (var screen = new MouseCustomizeForm())
                {
                    Func<string, object> field = name => typeof(MouseCustomizeForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                    Assert.NotEmpty(((ComboBox)field("comboCustomName")).Items);
                    var cell = ((DataGridView)field("gridContentslist")).Rows[1].Cells[2];
                    var load = ((System.Collections.Generic.List<Cytaria.UI.Graphics.Customize.FuncDescriptionItem>)((DataGridViewComboBoxColumn)cell.OwningColumn).DataSource).First(x => x.FuncName == "MS_CL_Load_Item");
                    cell.Value = load;
                    Assert.Equal(load.Description, cell.FormattedValue);
                    typeof(MouseCustomizeForm).GetMethod("ApplyMouseCustomize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
                    Assert.Equal("MS_CL_Load_Item", AfxGetApp.KeyAndMouse.MouseCustom_Contentslist.GetMouseCustomItem(Cytaria.UI.Graphics.Customize.Mouse.MouseCodes.LeftDoubleClick)?.FuncName);
                }
            });
        }

        /// <summary>
        /// A message box's label is high enough for a line of its message (else Mono draws none).
        /// </summary>
        [Fact]
        public void AMessageBoxsLabelHoldsALineOfItsMessage()
        {
            _channels.OnUi(() =>
            {
                using (var box = new CynodorMessageDialogWindow())
                {
                    var label = (Label)typeof(CynodorMessageDialogWindow).GetField("labelMessage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    var height = 0;
                    var timer = new Timer { Interval = 500 };
                    timer.Tick += (s, e) => { timer.Stop(); height = label.Height; box.Close(); };
                    timer.Start();
                    box.Show("Play 1 out loaded: P1.", "Play 1 out loaded", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    using (var g = label.CreateGraphics())
                        Assert.True(height >= Math.Ceiling(g.MeasureString(label.Text, label.Font).Height), "label " + height);
                }
            });
        }

        /// <summary>
        /// A bin tab clicked tells the contents list its selected folder at once: the recycle
        /// folder of a deleted clip, then the bin again.
        /// </summary>
        [Fact]
        public void ABinTabClickedShowsItsFolder()
        {
            Assert.True(RecordClip("ws-recycled").Delete(), ChannelFixture.LogTail());
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    System.Windows.Forms.Application.DoEvents();
                    const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                    var top = (WorkstationContentsBinTopForm)typeof(WorkstationContentsMainForm).GetField("m_formBinTop", flags).GetValue(form.FormBinMain);
                    var tabs = (TabControl)typeof(WorkstationContentsBinTopForm).GetField("tabFolder", flags).GetValue(top);
                    var shown = new List<BinFolderType>();
                    top.FireBinFolderSelectChanged += (s, e) => shown.Add(e.BinType);
                    tabs.SelectedIndex = 2;
                    tabs.SelectedIndex = 0;
                    Assert.Equal(new[] { BinFolderType.RecycleBinFolderItem, BinFolderType.BinFolderItem }, shown.ToArray());
                    form.Close();
                }
            });
        }

        /// <summary>
        /// A clip loads into P1 (the bin's Load to P1) without a question while no other player
        /// holds anything.
        /// </summary>
        [Fact]
        public void LoadingAClipIntoP1AsksNothingWithNoOtherPlayerLoaded()
        {
            var clip = RecordClip("ws-load");
            var p1 = Cytaria.UI.Manager.Instance.GetPlayer(ChannelType.P1);
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    var shown = false;
                    // A message box is modal: a timer answers any that comes up.
                    var timer = new Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var dialog in System.Windows.Forms.Application.OpenForms.OfType<CynodorMessageDialogWindow>().ToList())
                        {
                            shown = true;
                            dialog.DialogResult = DialogResult.OK;
                        }
                    };
                    timer.Start();
                    AfxGetApp.Player.Load(p1, clip.MaterialID, AfxGetApp.Player.LoadStartMode.Pause);
                    timer.Stop();
                    Assert.False(shown);
                    form.Close();
                }
            });
            ChannelFixture.WaitFor(() => p1.Status.CurrentMaterial?.MaterialID == clip.MaterialID, "the clip to load");
            p1.Unload();
        }

        /// <summary>The variable speed key (VAR up) plays the selected player slowly forward.</summary>
        [Fact]
        public void AVariableSpeedKeyPlaysTheSelectedPlayerSlowly()
        {
            var clip = RecordClip("ws-var");
            var p1 = Cytaria.UI.Manager.Instance.GetPlayer(ChannelType.P1);
            WorkstationAppForm form = null;
            _channels.OnUi(() =>
            {
                form = new WorkstationAppForm();
                form.Show();
                AfxGetApp.Player.Load(p1, clip.MaterialID, AfxGetApp.Player.LoadStartMode.Pause);
            });
            ChannelFixture.WaitFor(() => p1.Status.CurrentMaterial?.MaterialID == clip.MaterialID, "the clip to load");
            // The workstation's transport works in its own mode only, which the start sets (set
            // here without the change event, which the earlier tests' windows still hear).
            var mode = typeof(Cytaria.UI.Graphics.GuiCommonRes).GetField("_selectMode", BindingFlags.NonPublic | BindingFlags.Instance);
            var common = Cytaria.UI.Graphics.GuiCommonRes.GetInstance();
            var before = mode.GetValue(common);
            mode.SetValue(common, Cytaria.UI.Graphics.GuiSelectMode.Workstation);
            _channels.OnUi(() =>
            {
                form.KS_Gen_Com_SelectP1Channel();
                form.KS_Gen_SelCh_VarUp();
            });
            ChannelFixture.WaitFor(() => p1.Status.IsPlaying, "slow play");
            p1.Stop();
            mode.SetValue(common, before);
            _channels.OnUi(() => form.Dispose());
            p1.Unload();
        }

        /// <summary>
        /// The bin's text view (View > its text view item) of the shipped store shows its columns,
        /// the name column among them (without a visible column the grid draws no row).
        /// </summary>
        [Fact]
        public void TheBinsTextViewShowsItsColumns()
        {
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                    var detail = form.FormBinMain.FormBinDetail;
                    typeof(WorkstationContentsBinDetailForm).GetMethod("contextMenuBinDetail_TextView_Click", flags).Invoke(detail, new object[] { null, EventArgs.Empty });
                    var grid = (DataGridView)typeof(WorkstationContentsBinDetailForm).GetField("dataGridDetailListCtrl", flags).GetValue(detail);
                    Assert.True(grid.Columns[(int)ContentsColumnIndex.Material_Name].Visible);
                    form.Close();
                }
            });
        }

        /// <summary>
        /// The live recorder's edit area shows the tag of each clip it is given, also the tag of
        /// a clip whose tag equals that of the clip shown before it.
        /// </summary>
        [Fact]
        public void TheLiveEditAreaShowsTheTagOfTheNextClipWithTheSameTag()
        {
            var first = RecordClip("ws-tag-first");
            var second = RecordClip("ws-tag-second");
            Assert.True(first.Tag("news"));
            Assert.True(second.Tag("news"));
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    using (var live = new WorkstationRecorderEditableLiveForm(form.FormMain.GetRecorderForm(ChannelType.R1)))
                    {
                        const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                        var tag = (CynodorTagTextBoxWrapCtrl)typeof(WorkstationRecorderEditableLiveForm).GetField("textTagWrapTag", flags).GetValue(live);
                        live.UpdateEditFormFromMaterial(first.MaterialID);
                        var shown = tag.TagTextBox.Text;
                        Assert.Contains("news", shown);
                        live.UpdateEditFormFromMaterial(second.MaterialID);
                        Assert.Equal(shown, tag.TagTextBox.Text);
                    }
                    form.Close();
                }
            });
        }

        /// <summary>
        /// A double click on a row of the bin's list is left to the list's own load into the
        /// current player when the mouse profile binds no double click.
        /// </summary>
        [Fact]
        public void ABinListDoubleClickWithNoMouseCommandIsLeftToTheLoad()
        {
            var table = typeof(AfxGetApp.KeyAndMouse).GetProperty("MouseCustom_Contentslist");
            var saved = table.GetValue(null);
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                    var detail = form.FormBinMain.FormBinDetail;
                    var grid = (DataGridView)typeof(WorkstationContentsBinDetailForm).GetField("dataGridDetailListCtrl", flags).GetValue(detail);
                    try
                    {
                        table.SetValue(null, new Cytaria.UI.Graphics.Customize.Mouse.MouseCustomInfo(AfxGetApp.KeyAndMouse.TARGET_CONTENTSLIST));
                        var doubleClick = new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                        Assert.False((bool)typeof(WorkstationContentsBinDetailForm).GetMethod("CallFuncMouseCustomize", flags).Invoke(detail, new object[] { grid, doubleClick }));
                    }
                    finally
                    {
                        table.SetValue(null, saved);
                    }
                    form.Close();
                }
            });
        }

        /// <summary>
        /// The remote recorder's edit area writes a tag the operator cleared back to the clip it
        /// loaded, so the clip loses its old tag. Loading the clip's name is no edit: the recorder
        /// keeps its control mode and next clip.
        /// </summary>
        [Fact]
        public void TheRemoteEditAreaClearsTheTagOfItsClip()
        {
            var clip = RecordClip("ws-tag-cleared");
            Assert.True(clip.Tag("news"));
            var r1 = Cytaria.UI.Manager.Instance.GetRecorder(ChannelType.R1);
            var mode = r1.ControlMode;
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    using (var remote = new WorkstationRecorderEditableRemoteForm(form.FormMain.GetRecorderForm(ChannelType.R1)))
                    {
                        const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                        var tag = (CynodorTagTextBoxWrapCtrl)typeof(WorkstationRecorderEditableRemoteForm).GetField("textTagWrapTag", flags).GetValue(remote);
                        var next = r1.RecControl = new Cytaria.UI.Record.RecordControlLength(ChannelType.R1, "next", null);
                        remote.UpdateEditFormFromMaterial(clip.MaterialID);
                        Assert.Equal(mode, r1.ControlMode);
                        Assert.Same(next, r1.RecControl);
                        r1.RecControl = null;
                        tag.TagTextBox.Text = "";
                        typeof(WorkstationRecorderEditableRemoteForm).GetMethod("OnTextTagWrapTagTextBox_Leave", flags).Invoke(remote, new object[] { tag.TagTextBox, EventArgs.Empty });
                    }
                    form.Close();
                }
            });
            Assert.Equal("", clip.Tag());
        }

        /// <summary>
        /// A recorded clip's detail shows its audio format as the audio codec; the container
        /// format of a still clip whose media holds no AVI property is empty, not a crash.
        /// </summary>
        [Fact]
        public void AClipsDetailShowsItsAudioFormatAndAStillWithoutAviPropertyNoContainer()
        {
            var clip = RecordClip("ws-detail");
            Assert.NotEqual(clip.Media.VideoFormat, clip.Media.Info.AudioFormat);
            Assert.Equal(clip.Media.Info.AudioFormat, new AfxGetApp.Database.AudioItem(clip).Audio_Codec);

            var media = clip.Media;
            try
            {
                clip.Media = new Cytaria.Contents.Database.Media(new Cytaria.Contents.KT_Media { MediaID = media.MediaID, MediaType = (int)Cytaria.Contents.Database.MediaType.StillImage });
                Assert.Equal("", AfxGetApp.Database.GetClipContainerFormatString(clip));
            }
            finally
            {
                clip.Media = media;
            }
        }

        /// <summary>
        /// The player's playlist, clip and current event editors and the recorder's live, VTR, VTR
        /// batch and remote editors, shown in their player or recorder and then disposed with it
        /// (an embedded form is never closed), leave no handler on the keyboard, channel, config,
        /// playout, timecode setting, tag list or database builder events.
        /// </summary>
        [Fact]
        public void ADisposedPlayerOrRecorderEditorLeavesNoHandlerOnTheSharedEvents()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;
            var p1 = Cytaria.UI.Manager.Instance.GetPlayer(ChannelType.P1);
            var events = new (object Owner, Type Type, string Field)[]
            {
                (null, typeof(AfxGetApp.KeyAndMouse), "onKeyboardSettingChanged"),
                (null, typeof(AfxGetApp.Channel), "onCurrentChannelChanged"),
                (p1, typeof(Cytaria.UI.Playout), "StatusChangedEvent"),
                ((Cytaria.Config.Item)ChannelType.P1.GetConfigAccessor().TimecodeDisplay.Mode.Item, typeof(Cytaria.Config.Item), "ValueChanged"),
                (Cytaria.Contents.Database.PlaylistBuilder.Instance, typeof(Cytaria.Contents.Database.PlaylistBuilder), "Changed"),
                (Cytaria.Contents.Database.EventBuilder.Instance, typeof(Cytaria.Contents.Database.EventBuilder), "ThumbnailCreated"),
                (Cytaria.Contents.Database.PlaylistBuilder.Instance, typeof(Cytaria.Contents.Database.PlaylistBuilder), "Updated"),
                (Cytaria.Contents.Database.ClipBuilder.Instance, typeof(Cytaria.Contents.Database.Base), "Updated"),
                (null, typeof(AfxGetApp.General), "onTagTextBoxPopupItemUpdated"),
                ((Cytaria.Config.Item)ChannelType.R1.GetConfigAccessor().TimecodeDisplay.Mode.Item, typeof(Cytaria.Config.Item), "ValueChanged"),
                (AfxGetApp.Config.Instance, typeof(Cytaria.Config.Controller), "ValueChanged"),
            };
            Func<object, string[]> held = editor => events
                .Where(x => ((Delegate)x.Type.GetField(x.Field, flags).GetValue(x.Owner))?.GetInvocationList().Any(d => d.Target == editor) == true)
                .Select(x => x.Type.Name + "." + x.Field).ToArray();
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                {
                    form.Show();
                    form.FormMain.SelectChannel(ChannelType.P1);
                    var player = form.FormMain.GetPlayerForm(ChannelType.P1);
                    var recorder = form.FormMain.GetRecorderForm(ChannelType.R1);
                    foreach (var (parent, editor, holds) in new (Form, Form, string[])[]
                    {
                        (player, new WorkstationPlayerEditablePlaylistForm(player), new[] { "KeyAndMouse.onKeyboardSettingChanged", "Channel.onCurrentChannelChanged",
                            "Playout.StatusChangedEvent", "Item.ValueChanged", "PlaylistBuilder.Changed", "EventBuilder.ThumbnailCreated", "Controller.ValueChanged" }),
                        (player, new WorkstationPlayerEditableClipForm(player), new[] { "Item.ValueChanged", "Base.Updated", "General.onTagTextBoxPopupItemUpdated" }),
                        (player, new WorkstationPlayerEditableCurrentEventForm(player), new[] { "Item.ValueChanged", "PlaylistBuilder.Updated", "General.onTagTextBoxPopupItemUpdated" }),
                        (recorder, new WorkstationRecorderEditableLiveForm(recorder), new[] { "Base.Updated", "General.onTagTextBoxPopupItemUpdated", "Item.ValueChanged", "Controller.ValueChanged" }),
                        (recorder, new WorkstationRecorderEditableVTRForm(recorder), new[] { "Base.Updated", "General.onTagTextBoxPopupItemUpdated", "Item.ValueChanged", "Controller.ValueChanged" }),
                        (recorder, new WorkstationRecorderEditableVTRBatchForm(recorder), new[] { "Item.ValueChanged", "Controller.ValueChanged" }),
                        (recorder, new WorkstationRecorderEditableRemoteForm(recorder), new[] { "Base.Updated", "General.onTagTextBoxPopupItemUpdated", "Controller.ValueChanged" }),
                    })
                    {
                        editor.TopLevel = false;
                        parent.Controls.Add(editor);
                        editor.Show();
                        Assert.Equal(holds, held(editor));
                        editor.Dispose();
                        Assert.Empty(held(editor));
                    }
                    form.Close();
                }
            });
        }

        /// <summary>
        /// Exit refused while a transfer waits: the bin form has stopped the FTP server it started
        /// before that check, and starts it again (the refusal's message box is answered).
        /// </summary>
        [Fact]
        public void AnExitRefusedForAWaitingTransferLeavesTheFtpServerRunning()
        {
            var server = Cytaria.FtpServer.Instance;
            typeof(Cytaria.FtpServer).GetField("listen_port", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(server, (ushort)0);
            var waiting = new Cytaria.Contents.Transfer.Item();
            typeof(Cytaria.Contents.Transfer.Item).GetProperty("CurrentStatus").SetValue(waiting, Cytaria.Contents.Transfer.Item.Status.Waiting);
            _channels.OnUi(() =>
            {
                new AfxGetApp.Config.FtpServerInfo { Item = { FtpUserName = "cytaria", FtpPassword = "secret", Enabled = true } }.SaveConfig();
                try
                {
                    using (var form = new WorkstationAppForm())
                    using (var timer = new Timer { Interval = 200 })
                    {
                        form.Show();
                        Assert.True(server.IsEnabled);
                        Cytaria.Contents.Transfer.Import.Engine.History.Add(waiting);
                        timer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<CynodorMessageDialogWindow>().ToList().ForEach(d => d.DialogResult = DialogResult.OK);
                        timer.Start();
                        var cancel = false;
                        form.FormBinMain.UnloadPrepare(ref cancel);
                        var running = server.IsEnabled;
                        server.Disable();
                        form.Close();
                        Assert.True(cancel);
                        Assert.True(running);
                    }
                }
                finally
                {
                    Cytaria.Contents.Transfer.Import.Engine.History.Remove(waiting);
                    new AfxGetApp.Config.FtpServerInfo { Item = { Enabled = false } }.SaveConfig();
                }
            });
        }

        /// <summary>
        /// The VTR batch list: the first segment added by hand goes to the recorder at once, and a
        /// list opened from a file is put in reel order, the capture order (the file dialog is
        /// answered with the list's path).
        /// </summary>
        [Fact]
        public void TheVtrBatchListHandsItsSegmentsToTheRecorderInReelOrder()
        {
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "batch-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            var path = System.IO.Path.Combine(folder, "list.csv");
            System.IO.File.WriteAllText(path, "# EDIUS Batch capture list\nA,30000/1001,01:00:00;00,01:00:10;00,a1\n" +
                "B,30000/1001,01:00:20;00,01:00:30;00,b1\nA,30000/1001,01:00:40;00,01:00:50;00,a2\n");
            var r1 = Cytaria.UI.Manager.Instance.GetRecorder(ChannelType.R1);
            var mode = r1.ControlMode;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            _channels.OnUi(() =>
            {
                using (var form = new WorkstationAppForm())
                using (var timer = new Timer { Interval = 200 })
                {
                    form.Show();
                    try
                    {
                        var batch = new WorkstationRecorderEditableVTRBatchForm(form.FormMain.GetRecorderForm(ChannelType.R1));
                        r1.RecControl = null;
                        var markIn = r1.NewTimeCode(0L).Parse("01:00:00:00");
                        Assert.True(batch.InsertToBatchList(markIn, markIn + 300L));
                        Assert.Single(Assert.IsType<Cytaria.UI.Record.RecordControlBatchCapture>(r1.RecControl).ControlList);

                        timer.Tick += (s, e) =>
                        {
                            var dialog = System.Windows.Forms.Application.OpenForms.OfType<Cytaria.UI.Graphics.Workstation.Forms.Tool.Common.CommonFileSelectForm>().FirstOrDefault();
                            if (dialog == null)
                                return;
                            ((CynodorTextBoxWrapCtrl)dialog.GetType().GetField("textWrapFileName", flags).GetValue(dialog)).TextBox.Text = path;
                            dialog.GetType().GetMethod("buttonOK_Click", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
                        };
                        timer.Start();
                        typeof(WorkstationRecorderEditableVTRBatchForm).GetMethod("btnOpen_Click", flags).Invoke(batch, new object[] { null, EventArgs.Empty });
                        var list = (CynodorImageListView)typeof(WorkstationRecorderEditableVTRBatchForm).GetField("listViewBatch", flags).GetValue(batch);
                        Assert.Equal(new[] { "A", "A", "B" }, list.Items.Select(i => i.ItemReel));
                        Assert.Equal(new[] { "A", "A", "B" }, ((Cytaria.UI.Record.RecordControlBatchCapture)r1.RecControl).ControlList.Select(c => c.Reel));
                        batch.Dispose();
                    }
                    finally
                    {
                        r1.RecControl = null;
                        r1.ControlMode = mode;
                        form.Close();
                    }
                }
            });
            System.IO.Directory.Delete(folder, true);
        }

        // As the channel tests record: returned once the post-record work has run.
        private Cytaria.Contents.Database.Clip RecordClip(string name) => new Cytaria.Tests.UI.ChannelTests(_channels).RecordClip(name, 10);
    }
}
