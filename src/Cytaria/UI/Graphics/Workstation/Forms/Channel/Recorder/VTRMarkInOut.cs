/*
 * Stores a recorder's mark-in and mark-out timecodes and copies their frame counts into a single
 * ValidMarkInOut object that callers read through the ValidMarkInOut property. Assigning null to
 * either timecode stores null but leaves the last frame count in that object. ClearAll resets both
 * timecodes and the object.
 */
using Cytaria.UI.Graphics.Workstation.Lib;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{
    public class VTRMarkInOut
    {
        #region Fields
        private TimeCode m_inTimeCode;
        private TimeCode m_outTimeCode;
        private readonly ValidMarkInOut m_validMarkInOut = new ValidMarkInOut();
        #endregion

        #region Properties

        public TimeCode InTimeCode
        {
            get { return this.m_inTimeCode; }
            set
            {
                this.m_inTimeCode = value;
                if (m_inTimeCode != null)
                {
                    m_validMarkInOut.MarkInFrame = m_inTimeCode.FrameCount;
                }
            }
        }

        public TimeCode OutTimeCode
        {
            get { return this.m_outTimeCode; }
            set
            {
                this.m_outTimeCode = value;
                if (m_outTimeCode != null)
                {
                    m_validMarkInOut.MarkOutFrame = m_outTimeCode.FrameCount;
                }
            }
        }

        /// <summary>
        /// Mark In Out の有効・無効を返却
        /// falseの場合、なんらかの理由で無効となっている
        /// </summary>
        public ValidMarkInOut ValidMarkInOut
        {
            // Every read returns the same instance held in the field, so callers see later frame
            // updates through it.
            get
            {
                this.UpdateValidMarkInOut();
                return this.m_validMarkInOut;
            }
        }
        #endregion

        #region Constructors

        public VTRMarkInOut()
        {

        }

        public void ClearAll()
        {
            // Fields are set directly here, so the setters' frame copying is bypassed and the
            // validity object is reset by its own ClearAll instead.
            this.m_inTimeCode = null;
            this.m_outTimeCode = null;
            this.m_validMarkInOut.ClearAll();
        }
        #endregion
        #region private method
        private ValidMarkInOut.ValidStatus UpdateValidMarkInOut()
        {
            return ValidMarkInOut.ValidStatus.Valid;
        }
        #endregion
    }
}
