/*
 * Keeps a frame range and an optional mark-in and mark-out inside it, with -1 meaning a mark is
 * unset. ChangeStartEndFrame sets the range and ends the cleared state; ClearAll empties both
 * marks and returns to the cleared state, in which IsValid reports NoSet and the single-mark
 * checks fail, while the old range values remain. Marks may be written freely through their
 * properties and are judged against the range only when a validity check is called; only the
 * duration setter moves them back into range. It also carries a frame-rate conversion for its
 * owner without using it itself.
 */
using System;

namespace Cytaria.UI.Graphics.Workstation.Lib
{
    /// <summary>
    /// 指定したクリップ（プレイリスト/クリップ）のIN/OUT情報を保持するクラス
    /// これは指定したクリップ（プレイリスト/クリップ）のIN/OUT情報のみを保持します
    /// </summary>
    public class ValidMarkInOut
    {
        private FrameRateConv m_convFrameRate;

        /// <summary>
        /// 最大フレームIDと最小フレームID
        /// スタートのみがセットされている場合はエンドＩＤ＝スタートＩＤ
        /// </summary>
        private Int64 m_startFrame = MarkEmpty;
        private Int64 m_endFrame = MarkEmpty;
        /// <summary>
        /// True until the first ChangeStartEndFrame and again after each ClearAll; while true every
        /// validity check fails whatever the frame values are.
        /// </summary>
        private bool m_isAllClearFlag = true;
        /// <summary>
        /// IN/OUTのフレームID
        /// IN/OUTのフレームIDがセットされていない場合は -1
        /// </summary>
        private Int64 m_markInFrame = MarkEmpty;
        private Int64 m_markOutFrame = MarkEmpty;

        /// <summary>
        /// Declared as int and widened when compared with the Int64 frame fields.
        /// </summary>
        public static readonly int MarkEmpty = -1;

        public ValidMarkInOut()
        {

        }

        public ValidMarkInOut(Int64 startFrame, Int64 endFrame)
        {
            ChangeStartEndFrame(startFrame, endFrame);
        }

        /// <summary>
        /// MarkIn
        /// </summary>
        public Int64 MarkInFrame
        {
            get { return m_markInFrame; }
            set { m_markInFrame = value; }
        }

        /// <summary>
        /// MarkOut
        /// </summary>
        public Int64 MarkOutFrame
        {
            get { return m_markOutFrame; }
            set { m_markOutFrame = value; }
        }

        /// <summary>
        /// MarkIn/MarkOut の長さ
        /// </summary>
        public Int64 MarkInOutDuration
        {
            get
            {
                // Returns 0 unless IsValid reports Valid; e.g. in 120 and out 150 give 30.
                if (IsValid() != ValidStatus.Valid)
                {
                    return 0;
                }
                return m_markOutFrame - m_markInFrame;
            }
            // 
            // セットする値は正の値
            // この値を見て、現在のMarkIn/MarkOutの状態を考慮して適切な値にセットされる
            // MarkInが未設定の場合
            // m_markOutFrame- value 
            set
            {
                //
                // m_startFrame-endFrame の間にMarkIn/Markoutが設定されていたら
                // 無条件にMarkIn + valueをセットする
                // MarkOutはその動作で適切な値が設定される。
                // 
                var ret = IsValid();
                // First case: only mark-in is set, or both marks are valid; mark-in is raised to
                // the start if needed and mark-out becomes mark-in plus value. With range
                // 100..200, mark-in 180 and value 50, out becomes 230 and is clamped to 200 below,
                // so the duration ends up 20, not 50.
                if ((m_markInFrame != MarkEmpty && m_markOutFrame == MarkEmpty) ||
                    ret == ValidStatus.Valid)
                {
                    if (m_markInFrame < m_startFrame)
                    {
                        m_markInFrame = m_startFrame;
                    }
                    m_markOutFrame = m_markInFrame + value;
                }
                // MarkIn が未設定だが、MarkOutが設定されている場合
                else if (m_markInFrame == MarkEmpty && m_markOutFrame != MarkEmpty)
                {
                    // m_markOutは範囲外に出ない
                    if (m_markOutFrame > m_endFrame)
                    {
                        m_markOutFrame = m_endFrame;
                    }
                    // Example: range 100..200, out 250 and value 150: out is first held at 200, in
                    // becomes 50, and the final clamp lifts it to 100, giving a duration of 100
                    // rather than 150.
                    m_markInFrame = m_markOutFrame - value;
                }
                // MarkInがセットされていて、MarkOutが無効な設定の場合は
                // Markinの値を使って、MarkOutを再計算する
                // MarkInはそのままの位置でMarkOutは移動する。
                else if (m_markInFrame != MarkEmpty && m_markOutFrame != MarkEmpty &&
                            m_markInFrame >= m_markOutFrame)
                {
                    if (m_markInFrame < m_startFrame)
                    {
                        m_markInFrame = m_startFrame;
                    }
                    m_markOutFrame = m_markInFrame + value;
                }
                //
                // MarkInが未設定でMarkOutが未設定の場合
                // MarkInはm_startFrameに
                // MarkOutはm_startFrame+valueの値をセット
                //
                else
                {
                    // Reached when neither mark is set, and also when both are set with in before
                    // out but one lies outside the range; both are then replaced, starting at the
                    // range start.
                    m_markInFrame = m_startFrame;
                    m_markOutFrame = m_startFrame + value;
                }
                //
                // ここでMarkOut,MarkInが使用範囲内なのかをチェック
                // 範囲外の場合は範囲内に収まるように検約
                //
                if (m_markInFrame < m_startFrame)
                {
                    m_markInFrame = m_startFrame;
                }
                if (m_markOutFrame > m_endFrame)
                {
                    m_markOutFrame = m_endFrame;
                }
            }
        }


        public Int64 StartFrame
        {
            get { return m_startFrame; }
        }

        public Int64 EndFrame
        {
            get { return m_endFrame; }
        }

        public void ChangeStartEndFrame(Int64 startFrame, Int64 endFrame)
        {
            // Marks are not touched, so marks from the previous range stay and are judged against
            // the new one.
            m_isAllClearFlag = false;
            m_startFrame = startFrame;
            m_endFrame = endFrame;
        }

        public void ClearAll()
        {
            ResetMark();
            // The range fields keep their values; only the flag hides them from the checks.
            m_isAllClearFlag = true;
        }

        public void ResetMark()
        {
            ResetInMark();
            ResetOutMark();
        }

        public void ResetInMark()
        {
            m_markInFrame = MarkEmpty;
        }

        public void ResetOutMark()
        {
            m_markOutFrame = MarkEmpty;
        }

        public Int64 GetMarkInValue()
        {
            //
            // マーク設定が無い場合は -1 を返す
            //
            if (m_markInFrame < 0)
            {
                return -1;
            }
            var ret = m_markInFrame - m_startFrame;
            if (ret >= 0)
            {
                return ret;
            }
            return -1;
        }

        public Int64 GetMarkOutValue()
        {
            //
            // マーク設定が無い場合は -1 を返す
            //

            if (m_markOutFrame < 0)
            {
                return -1;
            }
            // Start 100 and out 160 give 60; an out at or before 100 gives -1.
            var ret = m_markOutFrame - m_startFrame;
            if (ret > 0)  //MarkOut は0にするとValidError
            {
                return ret;
            }
            return -1;
        }

        public bool IsMarkInEmpty()
        {
            if (m_markInFrame == MarkEmpty)
            {
                return true;
            }
            return false;
        }

        public bool IsMarkOutEmpty()
        {
            if (m_markOutFrame == MarkEmpty)
            {
                return true;
            }
            return false;
        }

        public bool IsValidMarkIn()
        {
            if (m_isAllClearFlag == true)
            {
                return false;
            }

            // Mark-in may equal the start but must stay below the end, so range 100..200 accepts
            // 100 through 199; an unset mark (-1) fails whenever the start is 0 or more.
            if (m_markInFrame >= m_startFrame &&
                m_markInFrame < m_endFrame)
            {
                return true;
            }
            return false;
        }

        public bool IsValidMarkOut()
        {

            if (m_isAllClearFlag == true)
            {
                return false;
            }

            // Mark-out uses the other half-open side: 101 through 200 for range 100..200.
            if (m_markOutFrame > m_startFrame &&
                m_markOutFrame <= m_endFrame)
            {
                return true;
            }
            return false;
        }

        public enum ValidStatus
        {
            Valid,
            Invalid_IN_Only,
            Valid_IN_Only,
            /// <summary>
            /// Names share values: Invalid_OUT_Only equals Valid_IN_Only (2) and Valid_OUT_Only
            /// equals Invalid_IN_Only (1), so the two names of a pair compare equal;
            /// InValid_IN_And_OUT is 3 and NoSet is 4.
            /// </summary>
            Invalid_OUT_Only = Valid_IN_Only,
            Valid_OUT_Only = Invalid_IN_Only,
            InValid_IN_And_OUT = Valid_IN_Only + 1,
            NoSet
        }

        public ValidStatus IsValid()
        {
            // Checks in order: cleared state or both marks unset give NoSet; both marks in range
            // with in before out give Valid; otherwise the result names the failing side. Two
            // in-range marks with in at or after out, e.g. in 150 and out 120, reach the last else
            // and give InValid_IN_And_OUT.
            if (m_isAllClearFlag ==true)
            {
                return ValidStatus.NoSet;
            }

            ValidStatus ret = ValidStatus.InValid_IN_And_OUT;
            //
            // NoSetは早期リターンする
            // 
            if (m_markInFrame == MarkEmpty && m_markOutFrame == MarkEmpty)
            {
                return ValidStatus.NoSet;
            }

            bool isValidin = IsValidMarkIn();
            bool isValidout = IsValidMarkOut();


            //
            // inとoutが有効な値でin<outの場合はそのまま使えるValidを返す
            //
            
            if (isValidin == true)
            {
                if (isValidout == true)
                {
                    if (MarkInFrame < m_markOutFrame)
                    {
                        return ValidStatus.Valid;
                    }
                }
            }

            //
            // MarkIn/MarkOutの有効フラグでInvalidは何れかが無効。
            // これで区別
            //
            if (isValidin == false && isValidout == false)
            {
                ret = ValidStatus.InValid_IN_And_OUT;
            }
            else if (isValidin == false)
            {
                ret = ValidStatus.Invalid_IN_Only;
            }
            else if (isValidout == false)
            {
                ret = ValidStatus.Valid_IN_Only;
            }
            else
            {
                ret = ValidStatus.InValid_IN_And_OUT;
            }

            return ret;
        }

        public void SetConvFrameRate(FrameRateConv conv)
        {
            // Only stored here; ClearAll leaves it in place, so it persists when the owning
            // manager switches material.
            m_convFrameRate = conv;
        }

        public FrameRateConv GetConvFrameRate()
        {
            return m_convFrameRate;
        }
    }
}
