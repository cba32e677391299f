/*
 * Holds ordered lists of playback speeds for shuttle stepping. Each subclass fills the list in its
 * constructor around Pause, records Pause's index as the default, and Plus/Minus move one entry up
 * or down while jumping over that default, so in both subclasses stepping never lands on Pause and
 * only Reset returns there. FfRwSpeeds keeps an index into the list, while VARSpeeds keeps the
 * speed value itself so it can also be shifted by arbitrary fractions.
 */
using Cytaria.UI;
using System;
using System.Collections.Generic;

namespace Cytaria.UI.Graphics.Workstation.Lib
{
    /// <summary>
    /// PlaySpeeds<BR/>
    /// </summary>
    public abstract class PlaySpeedsControl
    {
        protected List<Fraction> m_FfRwList = new List<Fraction>();
        protected PlaySpeedsControl()
        {
        }

        protected int m_curIndex = 0;
        protected int m_defaultIndex = 0;

        public virtual bool Get(out Fraction curSpeed)
        {
            // Returns false with Fraction.Zero when the index lies outside the list.
            if (m_curIndex < 0 || m_curIndex >= m_FfRwList.Count)
            {
                curSpeed = Fraction.Zero;
                return false;
            }

            curSpeed = m_FfRwList[m_curIndex];
            return true;
        }

        public virtual void Reset()
        {
            m_curIndex = m_defaultIndex;
        }

        /// <summary>
        /// Example with FfRwSpeeds, Pause at index 5: from Reverse1 at index 4, +1 gives 5, the
        /// default, so it moves on to 6, Forward1; from index 10 the result 11 is clamped back to
        /// 10.
        /// </summary>
        public virtual void Plus()
        {
            m_curIndex = m_curIndex + 1;
            if (m_curIndex == m_defaultIndex)
            {
                m_curIndex = m_curIndex + 1;
            }
            if (m_curIndex >= m_FfRwList.Count)
            {
                m_curIndex = m_FfRwList.Count - 1;
            }
        }

        /// <summary>
        /// Mirror of Plus: from Forward1 at index 6, -1 gives 5 and is skipped to 4; anything at or
        /// below 0 is held at 0.
        /// </summary>
        public virtual void Minus()
        {
            m_curIndex = m_curIndex - 1;
            if (m_curIndex == m_defaultIndex)
            {
                m_curIndex = m_curIndex - 1;
            }
            if (m_curIndex <= 0)
            {
                m_curIndex = 0;
            }
        }
    }

    public class FfRwSpeeds : PlaySpeedsControl
    {

        public FfRwSpeeds()
        {
            m_FfRwList.Clear();

            m_FfRwList.Add(PlayoutSpeeds.Reverse5);
            m_FfRwList.Add(PlayoutSpeeds.Reverse4);
            m_FfRwList.Add(PlayoutSpeeds.Reverse3);
            m_FfRwList.Add(PlayoutSpeeds.Reverse2);
            m_FfRwList.Add(PlayoutSpeeds.Reverse1);
            m_FfRwList.Add(PlayoutSpeeds.Pause);
            // Index 5, with five reverse speeds below and five forward speeds above; the
            // controller starts here.
            m_defaultIndex = m_FfRwList.Count - 1;// Pauseの位置
            m_FfRwList.Add(PlayoutSpeeds.Forward1);
            m_FfRwList.Add(PlayoutSpeeds.Forward2);
            m_FfRwList.Add(PlayoutSpeeds.Forward3);
            m_FfRwList.Add(PlayoutSpeeds.Forward4);
            m_FfRwList.Add(PlayoutSpeeds.Forward5);

            m_curIndex = m_defaultIndex;
        }
    }

    public class VARSpeeds : PlaySpeedsControl
    {
        /// <summary>
        /// VARSpeeds does not use m_curIndex; the speed is stored directly so Plus(Fraction) and
        /// Minus(Fraction) can leave it between list entries and the stepping methods still find
        /// their place by value.
        /// </summary>
        private Fraction m_curSpeed;
        public VARSpeeds()
        {
            m_FfRwList.Clear();

            m_FfRwList.Add(PlayoutSpeeds.Reverse1);
            m_FfRwList.Add(PlayoutSpeeds.PlayReverse);
            m_FfRwList.Add(PlayoutSpeeds.SlowReverse1);
            m_FfRwList.Add(PlayoutSpeeds.SlowReverse2);
            m_FfRwList.Add(PlayoutSpeeds.SlowReverse3);
            m_FfRwList.Add(PlayoutSpeeds.SlowReverse4);
            m_FfRwList.Add(PlayoutSpeeds.Pause);
            m_defaultIndex = m_FfRwList.Count - 1;
            m_FfRwList.Add(PlayoutSpeeds.SlowForward4);
            m_FfRwList.Add(PlayoutSpeeds.SlowForward3);
            m_FfRwList.Add(PlayoutSpeeds.SlowForward2);
            m_FfRwList.Add(PlayoutSpeeds.SlowForward1);
            m_FfRwList.Add(PlayoutSpeeds.Play);
            m_FfRwList.Add(PlayoutSpeeds.Forward1);
            m_curSpeed = m_FfRwList[m_defaultIndex];
        }

        public override bool Get(out Fraction curSpeed)
        {
            curSpeed = m_curSpeed;
            return true;
        }

        public override void Reset()
        {
            m_curSpeed = m_FfRwList[m_defaultIndex];
        }

        public override void Plus()
        {
            // Finds the first interval list[i] <= speed < list[i+1] and moves to list[i+1], or to
            // list[i+2] when i+1 is the Pause index 6; e.g. the interval ending at Pause (i = 5)
            // jumps to SlowForward4 at index 7. With no matching interval the speed is unchanged.
            for (int i=0;i<m_FfRwList.Count-1;i++)
            {
                if (m_curSpeed>= m_FfRwList[i] && m_curSpeed < m_FfRwList[i+1])
                {
                    m_curSpeed = m_FfRwList[(i + 1) != m_defaultIndex? (i+1) : (i+2)];
                    break;
                }
            }
        }

        public override void Minus()
        {
            // Uses the interval list[i] < speed <= list[i+1] and moves down to list[i], or to
            // list[i-1] when i is Pause, so a speed in the interval just above Pause lands on
            // SlowReverse4.
            for (int i = 0; i < m_FfRwList.Count - 1; i++)
            {
                if (m_curSpeed > m_FfRwList[i] && m_curSpeed <= m_FfRwList[i + 1])
                {
                    m_curSpeed = m_FfRwList[i != m_defaultIndex ? i : (i-1)];
                    break;
                }
            }
        }

        public void Plus(Fraction f)
        {
            // Adds by cross-multiplying, e.g. 1/2 + 1/4 = (1*4 + 2*1)/(2*4) = 6/8, reduced to 3/4.
            // A zero denominator product skips the sum, but the clamp to Reverse1..Forward1 still
            // runs.
            if(m_curSpeed.D * f.D != 0)
            {
                m_curSpeed = new Fraction(
                    (m_curSpeed.N * f.D + m_curSpeed.D * f.N),
                    (m_curSpeed.D * f.D)
                    ).Reduce();
            }
            if (m_curSpeed< PlayoutSpeeds.Reverse1)
            {
                m_curSpeed = PlayoutSpeeds.Reverse1;
            }
            if (m_curSpeed > PlayoutSpeeds.Forward1)
            {
                m_curSpeed = PlayoutSpeeds.Forward1;
            }
        }
        public void Minus(Fraction f)
        {
            // Subtracts the same way, e.g. 3/4 - 1/4 = (3*4 - 4*1)/16 = 8/16, reduced to 1/2, then
            // clamps as Plus(Fraction) does.
            if (m_curSpeed.D * f.D != 0)
            {
                m_curSpeed = new Fraction(
                    (m_curSpeed.N * f.D - m_curSpeed.D * f.N),
                    (m_curSpeed.D * f.D)
                    ).Reduce();
            }
            if (m_curSpeed < PlayoutSpeeds.Reverse1)
            {
                m_curSpeed = PlayoutSpeeds.Reverse1;
            }
            if (m_curSpeed > PlayoutSpeeds.Forward1)
            {
                m_curSpeed = PlayoutSpeeds.Forward1;
            }
        }
    }
}
