using Cytaria.UI.FrontPanel;
using Xunit;

namespace Cytaria.Tests.FrontPanel
{
    /// <summary>
    /// The front panel manager on a machine with no panel (the winmm/hid/setupapi stand-in finds
    /// none): it reports no panel and keeps the LED state the screens set.
    /// </summary>
    public sealed class PanelManagerTests
    {
        [Fact]
        public void WithNoPanelTheLedStateIsKept()
        {
            var manager = Manager.Instance;
            Assert.False(manager.IsInitialized);

            manager.SetLED(KeySw.Stop, 3);
            manager.SetLED(KeySw.HELP, (int)ButtonBlink.FAST);
            manager.SetLED(KeySw.MAINTE, LED.BLINK);

            Assert.Equal((int)LED.YELLOW, manager.GetLED(KeySw.Stop));
            Assert.Equal((int)LED.BLINK, manager.GetLED(KeySw.HELP));
            Assert.Equal((int)LED.BLINK, manager.GetLED(KeySw.MAINTE));
            Assert.Equal((int)LED.OFF, manager.GetLED(KeySw.Channel1));
        }
    }
}
