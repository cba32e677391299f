/*
 * Describes a half-open span of 64-bit positions by its start and length, deriving the end on
 * demand rather than storing it. The start is inside the span and the end is outside it.
 */
using System;

namespace Cytaria.Common
{
    /// <summary>
    /// 範囲を表す
    /// </summary>
    public struct Range
    {
        /// <summary>開始位置</summary>
        private Int64 m_startPosition;
        /// <summary>再生時間</summary>
        private Int64 m_duration;

        public Range(Int64 startPosition, Int64 duration)
        {
            m_startPosition = startPosition;
            m_duration = duration;
        }

        /// <summary>
        /// 開始位置
        /// </summary>
        public Int64 StartPosition
        {
            get
            {
                return m_startPosition;
            }
            set
            {
                m_startPosition = value;
            }
        }

        /// <summary>
        /// 再生時間
        /// </summary>
        public Int64 Duration
        {
            get
            {
                return m_duration;
            }
            set
            {
                m_duration = value;
            }
        }

        /// <summary>
        /// 終端位置
        /// </summary>
        public Int64 EndPosition
        {
            get
            {
                // Recomputed on every read, so changing StartPosition or Duration moves it; start
                // 10 with duration 5 gives 15, which Contains reports as outside.
                return m_startPosition + m_duration;
            }
        }

        /// <summary>
        /// 指定したフレーム番号を含むかを調べる
        /// </summary>
        /// <param name="position">フレーム番号</param>
        /// <returns>範囲内ならtrueを返す</returns>
        public bool Contains(Int64 position)
        {
            // With a zero or negative duration no position is both at least the start and below
            // the end, so every call returns false.
            return (m_startPosition <= position) && ( position < (m_startPosition + m_duration) );
        }

        public override string ToString()
        {
            return string.Format("{{{0},{1}}}", m_startPosition, m_duration);
        }
    }
}
