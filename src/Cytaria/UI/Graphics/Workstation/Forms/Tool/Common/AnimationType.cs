/*
 * Selects a draw animation: none, a slide in one of four directions, or a blend.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Common
{
    /// <summary>
    /// 描画アニメーションタイプ
    /// </summary>
    public enum AnimationType
    {
        None = 0,
        Slide_LtoR,
        Slide_RtoL,
        Slide_TtoB,
        Slide_BtoT,
        BLEND,
    }
}
