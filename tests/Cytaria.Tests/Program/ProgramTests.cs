using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.Tests.UI;
using Third.Common.Application;
using Xunit;

namespace Cytaria.Tests.MainProgram
{
    /// <summary>
    /// The main program's windows on the channels and database the start brings up (the Channels
    /// fixture starts them as Program.Main does). Xvfb has one screen: the front panel's role, or the
    /// workstation's with /REPLACE_SCREEN.
    /// </summary>
    [Collection("Channels")]
    public class ApplicationContextTests
    {
        private readonly ChannelFixture _f;

        public ApplicationContextTests(ChannelFixture fixture)
        {
            _f = fixture;
        }

        [Theory]
        [InlineData("/STARTUP_FRONTPANELONLY", typeof(FrontPanelAppForm), typeof(WorkstationAppForm))]
        [InlineData("/REPLACE_SCREEN /STARTUP_WORKSTATIONONLY", typeof(WorkstationAppForm), typeof(FrontPanelAppForm))]
        public void EachStartupSwitchOpensItsWindowOnlyAndItCloses(string args, Type shown, Type notMade)
        {
            // The front panel reads the program's title from the entry assembly, which the test
            // runner lacks: the front panel tests' helper gives it one.
            typeof(Cytaria.Tests.FrontPanel.FrontPanelAppFormTests).GetMethod("EnterProgram", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            _f.OnUi(() =>
            {
                CytariaEnvironment.CytariaCommandLine = new CytariaCommandLineParse();
                CytariaEnvironment.CytariaCommandLine.Parse(args.Split(' '));
                var context = new CytariaApplicationContext();

                var forms = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                var window = forms.Single(f => f.GetType() == shown);
                Assert.True(window.Visible);
                Assert.DoesNotContain(forms, f => f.GetType() == notMade);
                // The front panel is the main form: closing it ends the message loop.
                Assert.Same(shown == typeof(FrontPanelAppForm) ? window : null, context.MainForm);

                window.Close();
                Assert.True(window.IsDisposed);
            });
        }
    }

    public class SecondStartTests
    {
        /// <summary>A start while another copy holds the program's lock ends at once, opening nothing.</summary>
        [Fact]
        public void ASecondStartExitsAtOnce()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cytaria.exe");
            using (var held = new FileStream(Path.Combine(Path.GetTempPath(), "appCytariaName.mutex"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                held.Lock(0, 1);
                using (var second = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\"") { UseShellExecute = false }))
                {
                    var exited = second.WaitForExit(10000);
                    if (!exited)
                        second.Kill();
                    Assert.True(exited);
                    Assert.Equal(0, second.ExitCode);
                }
            }
        }
    }
}
