namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// ビデオインタレース
    /// </summary>
    public enum VideoInterlace
    {
        /// <summary>
        /// No member is 0, so default(VideoInterlace) has no name.
        /// </summary>
        Progressive = 1,			//順次走査
        InterlaceTopFirst = 2,		//インタレース TopFirst
        InterlaceBottomFirst = 3,	//インタレース BottomFirst
    }
}
