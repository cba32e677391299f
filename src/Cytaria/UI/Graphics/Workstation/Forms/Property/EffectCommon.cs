/*
 * Static helpers shared by effect property forms. They fill the fade-in and fade-out combo boxes
 * from semicolon-separated resource strings and clamp fade durations. They also map fade choices
 * between the UI index and the database color, and filter key presses typed into a fade-seconds
 * text box.
 */
using Cytaria.Resource.Workstation;
using Cytaria.Contents.Database;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    public class EffectCommon
    {
        /// <summary>
        /// FadeBlack and FadeWhite take the values 0 and 1, and None is -1.
        /// </summary>
        public enum FadeIndex
        {
            None    = -1,
            FadeBlack   = 0,
            FadeWhite,
        };

        public static void SetComboValueFadeIn(ComboBox  comboFadeIn)
        {
            comboFadeIn.Items.Clear();
            string fadeIn = Resources.Str_EventEffect_FadeInSource;
            // Each semicolon-separated piece becomes one combo item in order, and the first item
            // is then selected.
            string[] fadeInSource  =  fadeIn.Split(';');
            comboFadeIn.Items.AddRange(fadeInSource);
            comboFadeIn.SelectedIndex = 0;
        }

        public static void SetComboValueFadeOut(ComboBox comboFadeOut)
        {
            comboFadeOut.Items.Clear();
            string fadeOut = Resources.Str_EventEffect_FadeOutSource;
            string[] fadeOutSource = fadeOut.Split(';');
            comboFadeOut.Items.AddRange(fadeOutSource);
            comboFadeOut.SelectedIndex = 0;
        }

        /// <summary>
        /// Negative input gives the default of 30, zero becomes 1, and values above 300 become 300.
        /// For example, -5 gives 30, 0 gives 1, 450 gives 300, and 120 is returned unchanged.
        /// </summary>
        public static int GetFadeFrameDuration(int durationFade)
        {
            if(durationFade < 0)
            {
                durationFade = 30;
            }
            else if(durationFade< 1)
            {
                durationFade = 1;
            }
            else if (durationFade > 300)
            {
                durationFade = 300;
            }
            return durationFade;
        }

        /// <summary>
        /// Any database color other than White or Black maps to None.
        /// </summary>
        public static FadeIndex FadeEffectIndexDBToUI(EventFadeColor dbIndex)
        {
            switch (dbIndex)
            {
                case EventFadeColor.White:
                    return  FadeIndex.FadeWhite;
                case EventFadeColor.Black:
                    return FadeIndex.FadeBlack;
                default:
                    return FadeIndex.None;
            }
        }

        public static EventFadeColor FadeEffectIndexUIToDB(FadeIndex uiIndex)
        {
            switch (uiIndex)
            {
                case FadeIndex.FadeWhite:
                    return EventFadeColor.White;
                case FadeIndex.FadeBlack:
                    return EventFadeColor.Black;
                default:
                    return EventFadeColor.None;
            }
        }

        /// <summary>
        /// Digits and backspace (character 8) are always accepted. A decimal point is accepted only
        /// when the current text is non-empty and has no point yet, so "2" accepts '.' while "" and
        /// "2.5" reject it. Every other character is rejected.
        /// </summary>
        public static bool IsFadeSecInput(string text,char keyChar)
        {
             if(keyChar == '.')
            {
                if (text.IndexOf(".") >= 0 || text.Length == 0)
                {
                    return false;
                }
            }
            else if ((keyChar < '0' || keyChar > '9') && keyChar != 8)
            {
                return false;
            }
            return true;
        }
    }

}
