using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using Cytaria.Tests.UI;
using Cytaria.UI.Graphics.FrontPanel;
using ObmeZo;
using Xunit;

namespace Cytaria.Tests.FrontPanel
{
    /// <summary>
    /// The front panel window on the channels of this machine (as the program builds it after
    /// the content database and the channels have started): it opens on the channel view, and its
    /// top buttons switch to the bin view and between the 3ch and 1ch layouts.
    /// </summary>
    [Collection("Channels")]
    public sealed class FrontPanelAppFormTests
    {
        private readonly ChannelFixture _channels;

        public FrontPanelAppFormTests(ChannelFixture channels)
        {
            _channels = channels;
        }

        /// <summary>
        /// The window reads the program's title from the entry assembly, which the test runner's
        /// domain lacks: an empty program with the main program's title, product, company and
        /// version attributes is run in it once (named apart from Cytaria.exe, which the program
        /// tests load).
        /// </summary>
        private static void EnterProgram()
        {
            if (Assembly.GetEntryAssembly() != null)
                return;
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var program = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("CytariaEntry"), AssemblyBuilderAccess.Save, folder);
            foreach (var attribute in typeof(Cytaria.CytariaApplicationContext).Assembly.GetCustomAttributesData().Where(a => a.AttributeType.Namespace == "System.Reflection"))
                program.SetCustomAttribute(new CustomAttributeBuilder(attribute.Constructor, attribute.ConstructorArguments.Select(a => a.Value).ToArray()));
            var type = program.DefineDynamicModule("Cytaria", "Cytaria.exe").DefineType("Program");
            var main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            main.GetILGenerator().Emit(OpCodes.Ret);
            type.CreateType();
            program.SetEntryPoint(main);
            program.Save("Cytaria.exe");
            AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(folder, "Cytaria.exe"));
        }

        /// <summary>A touch on a top button: its ButtonClicked handler runs.</summary>
        private static void Touch(Form form, string button)
        {
            form.GetType().GetMethod(button + "_ButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            System.Windows.Forms.Application.DoEvents();
        }

        [Fact]
        public void OpensOnTheChannelViewAndItsButtonsSwitchTheViews()
        {
            EnterProgram();
            _channels.OnUi(() =>
            {
                using (var form = new FrontPanelAppForm(false))
                {
                    form.Show();
                    System.Windows.Forms.Application.DoEvents();
                    Assert.Same(form, FrontPanelAppForm.AppForm);
                    Assert.True(form.ChannelViewForm.Visible);

                    Touch(form, "btnBin");
                    Assert.True(form.BinViewForm.Visible);
                    Assert.False(form.ChannelViewForm.Visible);

                    Touch(form, "btn3chView");
                    Assert.True(form.ChannelViewForm.Visible);
                    Assert.False(form.BinViewForm.Visible);
                    Assert.Equal(BackDrawChannel.Ch3, form.ChannelViewForm.ChannelMode);

                    Touch(form, "btn1chView");
                    Assert.Equal(BackDrawChannel.Ch1, form.ChannelViewForm.ChannelMode);
                    form.Close();
                }
            });
        }

        /// <summary>
        /// Load to P1 in the bin view (the clip loads, the channel view shows P1): the clip player
        /// takes the clip once P1 reports it, and the key I sets the in mark on it.
        /// </summary>
        [Fact]
        public void TheClipPlayerMarksAClipLoadedFromTheBin()
        {
            EnterProgram();
            var clip = new ChannelTests(_channels).RecordClip("front panel", 25);
            var p1 = Cytaria.UI.Manager.Instance.GetPlayer(Third.Common.Application.ChannelType.P1);
            _channels.OnUi(() =>
            {
                using (var form = new FrontPanelAppForm(false))
                {
                    form.Show();
                    Touch(form, "btnBin");
                    Assert.True(form.LoadContentToPlayer(p1, clip));
                    form.SwitchToChannelView(BackDrawChannel.Main, p1.Channel);
                    ChannelFixture.WaitFor(() => { System.Windows.Forms.Application.DoEvents(); return p1.Status.CurrentMaterial == clip; }, "the clip to load");
                    System.Threading.Thread.Sleep(200);
                    System.Windows.Forms.Application.DoEvents();

                    var player = (FrontPanel1chViewClipPlayerForm)form.ChannelViewForm.SelectedChannelShortcut;
                    Assert.Equal(clip.MaterialName, player.ClipName);
                    var markIn = ((CynodorTextBoxWrapCtrl)player.Controls.Find("tbxMarkInTc", true).Single()).TextBox;
                    var before = markIn.Text;
                    FrontPanelShortcutHelper.OnKeyDown(Keys.I, false, false, false);
                    Assert.NotEqual(before, markIn.Text);
                    form.Close();
                }
            });
        }

        /// <summary>
        /// A rename that the content refuses (the clip is locked) is reported as failed, so the
        /// keyboard stays open instead of closing on a rename that never happened.
        /// </summary>
        [Fact]
        public void RenamingALockedClipReportsFailure()
        {
            EnterProgram();
            var clip = new ChannelTests(_channels).RecordClip("front panel locked", 25);
            Assert.True(clip.Lock());
            _channels.OnUi(() =>
            {
                using (var form = new FrontPanelAppForm(false))
                {
                    Assert.False(form.RenameMaterial(clip, "front panel renamed"));
                    Assert.Equal("front panel locked", clip.MaterialName);
                }
            });
        }

        /// <summary>
        /// The config view as the front panel's Config button opens it (over the panel, loading
        /// every page): R1's audio inputs are only those its setting can hold; OK saves a changed
        /// R1 input setting and a setting of another page to current.xml, and leaves R1 a bitrate
        /// class the recorder's input-settings timer can read.
        /// </summary>
        [Fact]
        public void TheConfigViewOpensAndSavesAChangedSetting()
        {
            EnterProgram();
            _channels.OnUi(() =>
            {
                // The default settings leave the GPI output names empty, which the GPI page refuses to save.
                using (new Third.Config.ConfigTransaction())
                    foreach (Cytaria.Config.Group group in Third.Config.GPI.Output.Group.Groups)
                        group.FindItem("TriggerName").Value = "GPO " + group.Name;
                // The window stays hidden: shown again in this process, its recorder view would show
                // the recorder's panel that an earlier test's window disposed.
                using (var form = new FrontPanelAppForm(false))
                {
                    var config = form.ConfigForm;
                    Exception error = null;
                    var shownAt = System.Drawing.Point.Empty;
                    var audioInputs = new string[0];
                    // The view is modal: its changes and OK are made from its message loop; it closes either way.
                    config.Load += (s, e) => config.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            shownAt = config.Location;
                            var r1 = ((System.Collections.Generic.IReadOnlyDictionary<Third.Common.Application.ChannelType, FrontPanelConfigR1InputInfoForm>)Field(config, "_dicFormRecorderInputInfo"))[Third.Common.Application.ChannelType.R1];
                            var audioInput = (ComboBox)Field(r1, "cmbAudioInputType");
                            audioInputs = audioInput.Items.Cast<object>().Select(audioInput.GetItemText).ToArray();
                            audioInput.SelectedValue = Third.Config.RecordAudioInputType.ASIO;
                            ((FrontPanelConfigGeneralHWInfoForm)Field(config, "_generalHwInfo")).InitVideoShift("12", "0");
                            Invoke(config, "btnOK_Click", null, EventArgs.Empty);
                        }
                        catch (Exception ex) { error = ex; }
                        finally { if (config.Visible) config.Close(); }
                    }));
                    form.ShowConfig();
                    Assert.Null(error);
                    Assert.Equal(form.Location, shownAt);
                    Assert.Contains("ASIO audio device", audioInputs);
                    Assert.All(audioInputs, text => Assert.True(Third.Config.R1.Audio.InputType.TryParse(text, out _), text));

                    var saved = File.ReadAllText(Path.Combine(_channels.Folder, "current.xml"));
                    Assert.Contains("Key=\"InputType\" Value=\"ASIO audio device\"", saved);
                    Assert.Contains("Key=\"VideoHShift\" Value=\"12\"", saved);
                    Assert.Equal(Third.Config.BitrateClass.M1200, Third.Config.R1.Compression.HQX.Video.BitrateClass.TypeValue);
                }
            });
        }

        /// <summary>
        /// The popup of a detected drive, as the window keeps one for every drive: after the
        /// operator took Import for one drive, a later drive left alone until the popup closes
        /// itself is cancelled, not imported again.
        /// </summary>
        [Fact]
        public void ADriveLeftAloneAfterAnImportIsCancelled()
        {
            EnterProgram();
            _channels.OnUi(() =>
            {
                using (var form = new FrontPanelAppForm(false))
                {
                    var popup = form.DetectDevicePopup;
                    var answer = "btnImport_ButtonClicked";
                    EventHandler shown = (s, e) =>
                    {
                        if (popup.Visible)
                            popup.BeginInvoke((Action)(() => Invoke(popup, answer, null, EventArgs.Empty)));
                    };
                    popup.VisibleChanged += shown;
                    Assert.Equal(Cytaria.UI.Graphics.FrontPanel.Popup.FrontPanelDetectDevicePopupForm.Result.Import, popup.Show("E:\\", true));

                    // The auto-close timer's tick stands for the 15 seconds passing.
                    answer = "OnTimerAutoClose_Tick";
                    Assert.Equal(Cytaria.UI.Graphics.FrontPanel.Popup.FrontPanelDetectDevicePopupForm.Result.Cancel, popup.Show("F:\\", true));
                    popup.VisibleChanged -= shown;
                }
            });
        }

        private static object Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        private static object Invoke(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args.Select(a => a?.GetType() ?? typeof(object)).ToArray(), null).Invoke(target, args);
    }
}
