namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// プレビュー表示状態クラス
    /// </summary>
    public enum DisplayViewMode
    {
        /// <summary>
        /// Values are implicit, 0 to 3, so Ch2_R1P1 is the default value.
        /// </summary>
        Ch2_R1P1,   //Rec & Play1
        Ch2_R1P2,   //Rec & Play2
        Ch2_P1P2,   //Play1 & Play2
        Ch3,        //Rec & Play1 & Play2
    }
}
