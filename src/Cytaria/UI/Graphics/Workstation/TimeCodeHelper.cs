using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>Time codes read from the time code boxes of the screens, and the label texts.</summary>
    public static class TimeCodeHelper
    {
        /// <summary>
        /// What a time code box shows, as a time code in the frame rate of <paramref name="reference"/>;
        /// null when there is no reference or the box shows no time code (empty or dashes).
        /// </summary>
        public static Cytaria.UI.TimeCode ToTimeCode(this CynodorTimeCodeCtrl ctrl, Cytaria.UI.TimeCode reference)
        {
            if (ctrl == null || reference == null)
                return null;
            var text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(text) || text.IndexOf(ctrl.InvalidTimeCodeText) >= 0)
                return null;
            if (ctrl.Hour < 0 || ctrl.Minute < 0 || ctrl.Second < 0 || ctrl.Frame < 0)
                return null;
            return reference.New((uint)ctrl.Hour, (uint)ctrl.Minute, (uint)ctrl.Second, (uint)ctrl.Frame);
        }

        /// <summary>
        /// A time code of the same frame rate at hours:minutes:seconds:frames, counted with or
        /// without drop frame as <paramref name="dropFrame"/> says (the screens' time code boxes
        /// give the drop-frame flag with the digits).
        /// </summary>
        public static Cytaria.UI.TimeCode New(this Cytaria.UI.TimeCode tc, uint hours, uint minutes, uint seconds, uint frames, bool dropFrame)
        {
            return tc.New(dropFrame && Cytaria.UI.TimeCode.CanDropFrame(tc.FrameRate), tc.FrameRate).New(hours, minutes, seconds, frames);
        }
    }

    /// <summary>Small helpers of the screens' controls.</summary>
    public static class ControlExtensions
    {
        /// <summary>"On" when the box is checked, else "Off" (GuiHelper.MakeOnOffString).</summary>
        public static string MakeOnOffString(this System.Windows.Forms.CheckBox check) => Cytaria.UI.GuiHelper.MakeOnOffString(check);

        /// <summary>
        /// Draws the control (a group box holding many controls) through a back buffer, so it
        /// does not flicker while its children are shown and hidden.
        /// </summary>
        public static void EnableDoubleBuffering(this System.Windows.Forms.Control control) => Cytaria.UI.GuiHelper.EnableDoubleBuffering(control);
    }

    /// <summary>GuiHelper's label texts, called on the text: "Name".AddLabelChar() gives "Name:".</summary>
    public static class LabelTextExtensions
    {
        public static string AddLabelChar(this string text) => Cytaria.UI.GuiHelper.AddLabelChar(text);

        public static string RemoveLabelChar(this string text) => Cytaria.UI.GuiHelper.RemoveLabelChar(text);
    }
}
