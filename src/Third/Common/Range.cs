/*
 * Describes a span as a start position and a duration, read as the half-open interval from start
 * up to, but not including, start plus duration. EndPosition and Contains both derive from that
 * sum. The setters do not check values, so a zero or negative duration gives an empty span for
 * which Contains is false at every position.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Third.Common
{
    /// <summary>
    /// 範囲
    /// </summary>
    public struct Range
    {
        /// <summary>
        /// 先頭位置
        /// </summary>
        private long m_startPosition;
        /// <summary>
        /// 範囲
        /// </summary>
        private long m_duration;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="startPosition">先頭位置</param>
        /// <param name="duration">継続時間</param>
        public Range(long startPosition, long duration)
        {
            m_startPosition = startPosition;
            m_duration = duration;
        }

        /// <summary>
        /// 先頭位置の設定/取得
        /// </summary>
        public long StartPosition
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
        /// 継続時間の設定/取得
        /// </summary>
        public long Duration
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
        public long EndPosition
        {
            // Exclusive end: Range(10, 5) has EndPosition 15.
            get { return m_duration + m_startPosition; }
        }

        /// <summary>
        /// Position が範囲内かどうか確認する
        /// </summary>
        /// <param name="position">先頭位置</param>
        /// <returns>位置が先頭位置と継続時間の範囲に含まれる場合は true 他の場合は false</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(long position)
        {
            // For Range(10, 5), positions 10 and 14 are inside and 9 and 15 are not, which agrees
            // with EndPosition being exclusive.
            return m_startPosition <= position && position < m_startPosition + m_duration;
        }

        /// <summary>
        /// 文字列表現
        /// </summary>
        /// <returns>"{先頭位置,継続時間}"</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:VerifyArgumentNotNull(System.String, System.String)", Justification = "String.Format の中で確認されている")]
        public override string ToString()
        {
            // The doubled braces print literal braces, so Range(10, 5) formats as {10,5}; the
            // numbers use the current culture.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{{{0},{1}}}", StartPosition, Duration);
        }
    }
}
