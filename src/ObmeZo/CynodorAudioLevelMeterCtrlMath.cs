/*
 * Converts a level in decibels into an integer position between 0 and Max for a level meter. Calc
 * picks a decibel window from the view mode and, in Normal view, from the scale mode. It shifts
 * the level so the window's lower bound becomes zero, clamps it into the window, and scales the
 * result to Max. The window bounds, level, modes and Max are plain settable state, and they are
 * read only when Calc runs.
 */
using System;

namespace ObmeZo
{
    public class CynodorAudioLevelMeterCtrlMath
    {
        private AudioLevelMeterViewMode m_ViewMode;
        private AudioLevelMeterScaleMode m_ScaleMode;
        private double m_LeveldB;
        /// <summary>
        /// Fixed multiplier of 100, applied to both the level and the window, so Calc keeps
        /// hundredths of a decibel before truncating to int.
        /// </summary>
        private readonly int LEVEL_VALID_VALUE = 100;
        private int m_Max = 100;
        /// <summary>
        /// Upper bound of the Peak0 window. It has no initializer, so it starts at 0, and together
        /// with the -60 lower bound the default window runs from -60 to 0 dB.
        /// </summary>
        private int m_LevelPeak0MaxdB;
        private int m_LevelPeak0MindB = -60;
        private int m_LevelRef0MaxdB = 10;
        private int m_LevelRef0MindB = -40;
        private int m_LevelFineMaxdB = 3;
        private int m_LevelFineMindB = -3;
        //---------------------------------------------------------------------    
        public CynodorAudioLevelMeterCtrlMath(
            AudioLevelMeterViewMode viewMode, 
            AudioLevelMeterScaleMode scaleMode)
        {
            this.m_ViewMode = viewMode;
            this.m_ScaleMode = scaleMode;
        }
        //---------------------------------------------------------------------
        public AudioLevelMeterViewMode ViewMode
        {
            set { this.m_ViewMode = value; }
            get { return this.m_ViewMode; }
        }
        //---------------------------------------------------------------------
        public AudioLevelMeterScaleMode ScaleMode
        {
            set { this.m_ScaleMode = value; }
            get { return this.m_ScaleMode; }
        }
        //---------------------------------------------------------------------
        public double LeveldB
        {
            set { this.m_LeveldB = value; }
            get { return this.m_LeveldB; }
        }
        //---------------------------------------------------------------------
        public int Max
        {
            set {
                // Values above 65535 are stored as 65535. Lower values, including zero and
                // negatives, are stored unchanged.
                if (value > 65535)
                {
                    this.m_Max = 65535;
                }
                else
                {
                    this.m_Max = value; 
                }
            }
            get { return this.m_Max; }
        }
        //---------------------------------------------------------------------
        public int LevelPeak0MaxdB
        {
            set { this.m_LevelPeak0MaxdB = value; }
            get { return this.m_LevelPeak0MaxdB; }
        }
        //---------------------------------------------------------------------
        public int LevelPeak0MindB
        {
            set { this.m_LevelPeak0MindB = value; }
            get { return this.m_LevelPeak0MindB; }
        }
        //---------------------------------------------------------------------
        public int LevelRef0MaxdB
        {
            set { this.m_LevelRef0MaxdB = value; }
            get { return this.m_LevelRef0MaxdB; }
        }
        //---------------------------------------------------------------------
        public int LevelRef0MindB
        {
            set { this.m_LevelRef0MindB = value; }
            get { return this.m_LevelRef0MindB; }
        }
        //---------------------------------------------------------------------
        public int LevelFineMaxdB
        {
            set { this.m_LevelFineMaxdB = value; }
            get { return this.m_LevelFineMaxdB; }
        }
        //---------------------------------------------------------------------
        public int LevelFineMindB
        {
            set { this.m_LevelFineMindB = value; }
            get { return this.m_LevelFineMindB; }
        }
        //---------------------------------------------------------------------
        public int Calc()
        {
            int MaxColumn = this.m_LevelPeak0MaxdB;
            int MinColumn = this.m_LevelPeak0MindB;

            // Fine view uses the Fine window regardless of ScaleMode. Normal view picks Peak0 or
            // Ref0 by ScaleMode. Any other view mode, or any other scale mode in Normal view,
            // returns 0 at once.
            if (m_ViewMode == AudioLevelMeterViewMode.Fine)
            {
                MaxColumn = this.m_LevelFineMaxdB;
                MinColumn = this.m_LevelFineMindB;
            }
            else if (m_ViewMode == AudioLevelMeterViewMode.Normal)
            {
                if(m_ScaleMode == AudioLevelMeterScaleMode.Peak0)
                {
                    MaxColumn = this.m_LevelPeak0MaxdB;
                    MinColumn = this.m_LevelPeak0MindB;
                }
                else if(m_ScaleMode == AudioLevelMeterScaleMode.Ref0)
                {
                    MaxColumn = this.m_LevelRef0MaxdB;
                    MinColumn = this.m_LevelRef0MindB;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }

            int deltaLevel = Math.Abs(MaxColumn - MinColumn);
            // When MaxColumn is above MinColumn this equals -MinColumn, the offset that moves the
            // window's lower bound to zero.
            int baseLevel = deltaLevel - MaxColumn;

            deltaLevel *= this.LEVEL_VALID_VALUE;
            baseLevel *= this.LEVEL_VALID_VALUE;

            // Worked example with the default Peak0 window and Max 100: deltaLevel is 6000 and
            // baseLevel is 6000. A LeveldB of -20 gives -2000 + 6000 = 4000, and 4000 * 100 / 6000
            // = 66 after integer division. The cast truncates toward zero, so -20.005 also becomes
            // -2000.
            int value = (int)(this.m_LeveldB * this.LEVEL_VALID_VALUE) + baseLevel;

            // Levels below the window end at 0 and levels above it end at the full span. In the
            // default window, -70 dB therefore yields 0 and +1 dB yields Max.
            if (value < 0)
            {
                value = 0;
            }
            else if (value > deltaLevel)
            {
                value = deltaLevel;
            }

            // When the window's bounds are equal the span is zero, and the result is 0 instead of
            // a division by zero.
            return (deltaLevel != 0) ? (value * this.m_Max / deltaLevel) : 0;
        }
    }
}
