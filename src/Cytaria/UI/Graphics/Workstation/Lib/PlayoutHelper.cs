/*
 * Answers load-state questions about a Playout. IsLoaded requires the playout, its Status and
 * CurrentMaterial to exist and ClipName to be non-empty, and every other query checks IsLoaded
 * first, returning -1 or false when nothing is loaded.
 */
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation.Lib
{
    /// <summary>
    /// Playoutクラスのラッパー
    /// 各ステータス取得の確認を行うクラス。
    /// </summary>
    public class PlayoutHelper
    {
        private readonly Playout m_uiPlayout;

        /// <summary>
        /// Leaves the playout null, so every query reports nothing loaded.
        /// </summary>
        public PlayoutHelper()
        {

        }

        public PlayoutHelper(Playout playout)
        {
            m_uiPlayout = playout;
        }

        /// <summary>
        /// Playout/Loaded?
        /// </summary>
        /// <returns></returns>
        public bool IsLoaded()
        {
            if (m_uiPlayout == null || m_uiPlayout.Status == null)
            {
                return false;
            }
            if (m_uiPlayout.Status.CurrentMaterial == null)
            {
                return false;
            }
            // A current material alone is not enough; a null or empty ClipName counts as not
            // loaded.
            if (m_uiPlayout.Status.ClipName != null && m_uiPlayout.Status.ClipName!="")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 現在のMaterialIDを返す
        /// </summary>
        /// <returns></returns>
        public int GetMaterialID()
        {
            if (IsLoaded() == false)
            {
                return -1;
            }
            // CurrentMaterial was already checked by IsLoaded; a null MaterialObject also gives
            // -1.
            if (m_uiPlayout.Status.CurrentMaterial == null || m_uiPlayout.Status.CurrentMaterial.MaterialObject == null)
            {
                return -1;
            }
            return m_uiPlayout.Status.CurrentMaterial.MaterialObject.MaterialID;
        }

        /// <summary>
        /// 便利目的で定義。
        /// </summary>
        /// <returns>Playoutに読み込んでいるMaterialClassがClip</returns>
        public bool IsClipLoad()
        {
            if (IsLoaded() == false)
            {
                return false;
            }
            return m_uiPlayout.Status.CurrentMaterial.IsClip();
        }

        /// <summary>
        /// 便利目的で定義。
        /// </summary>
        /// <returns>Playoutに読み込んでいるMaterialClassがPlaylist</returns>
        public bool IsPlaylistLoad()
        {
            if (IsLoaded() == false)
            {
                return false;
            }
            return m_uiPlayout.Status.CurrentMaterial.IsPlaylist();
        }
    }
}
