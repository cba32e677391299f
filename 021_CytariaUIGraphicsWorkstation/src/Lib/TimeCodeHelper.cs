using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>Time codes read from the time code boxes of the screens.</summary>
    public static class TimeCodeHelper
    {
        /// <summary>
        /// What a time code box shows, as a time code in the frame rate of <paramref name="reference"/>;
        /// null when there is no reference or the box shows no time code (empty or dashes).
        /// </summary>
        public static Cytaria.UI.TimeCode ToTimeCode(CynodorTimeCodeCtrl ctrl, Cytaria.UI.TimeCode reference)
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
    }
}
