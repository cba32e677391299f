/*
 * Holds one marker as a frame position, a duration and a comment, each read and written through a
 * virtual property that simply stores or returns its backing field. No range or null checks are
 * made, so negative positions, zero or negative durations and a null comment are kept exactly as
 * given.
 */
using System;

namespace Briteto.Common
{
    /// <summary>
    /// マーカーのデータ
    /// </summary>
    public class MarkerData : IMarkerData
    {
        /// <summary>
        /// マーカーのコメント
        /// </summary>
        private string m_comment;
        /// <summary>
        /// マーカーの位置
        /// </summary>
        private long m_framePos;
        /// <summary>
        /// マーカーの長さ
        /// </summary>
        private long m_duration;

        /// <summary>
        /// マーカーのコメント取得
        /// </summary>
        /// <returns>マーカのコメント</returns>
        public virtual string Comment
        {
            get
            {
                return m_comment;
            }
            set
            {
                m_comment = value;
            }
        }

        /// <summary>
        /// マーカーの位置取得
        /// </summary>
        /// <returns>マーカの位置</returns>
        public virtual long FramePos
        {
            get
            {
                return m_framePos;
            }
            set
            {
                m_framePos = value;
            }
        }

        /// <summary>
        /// マーカーの長さ取得
        /// </summary>
        /// <returns>マーカの長さ</returns>
        public virtual long Duration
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
        /// コンストラクタ
        /// </summary>
        /// <param name="framePos">位置</param>
        /// <param name="duration">長さ</param>
        /// <param name="comment">コメント</param>
        public MarkerData
        (
            Int64 framePos,
            Int64 duration,
            string comment
        )
        {
            // The constructor writes the fields directly rather than through the virtual setters,
            // so a subclass that overrides FramePos, Duration or Comment is not invoked during
            // construction and cannot adjust the initial values.
            m_framePos = framePos;
            m_duration = duration;
            m_comment = comment;
        }
    }
}
