using Cytaria.Tests.Settings;
using Cytaria.UI.Graphics;
using Xunit;
using General = Third.Config.General;

namespace Cytaria.Tests.UIGraphics
{
    /// <summary>
    /// The one GUI mode enum types the setting General/GUISelectMode: the start writes the mouse or
    /// touch mode, the setting keeps its candidates (FrontPanel / Workstation).
    /// </summary>
    [Collection("Settings store")]
    public sealed class GuiSelectModeTests
    {
        [Fact]
        public void TouchAndMouseModesAreStoredAsTheSettingsCandidates()
        {
            string saved = General.GUISelectMode.Value;
            try
            {
                General.GUISelectMode.SetValue(GuiSelectMode.Touch);
                Assert.Equal("Workstation", General.GUISelectMode.Value);
                Assert.Equal(GuiSelectMode.Touch, General.GUISelectMode.TypeValue);

                General.GUISelectMode.SetValue(GuiSelectMode.MouseOnly);
                Assert.Equal("FrontPanel", General.GUISelectMode.Value);
                Assert.Equal(GuiSelectMode.MouseOnly, General.GUISelectMode.TypeValue);
                Assert.Contains(General.GUISelectMode.Value, General.GUISelectMode.Candidates);
            }
            finally
            {
                General.GUISelectMode.SetValue(saved);
            }
        }
    }
}
