namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// 日付繰り返し
    /// </summary>
    public enum emDateRepeatType
    {
        /// <summary>
        /// OneTime is implicitly 0, next to the explicit 1 and 2 that follow.
        /// </summary>
        OneTime,		//１回のみ
        EveryDay = 1,	//毎日
        EveryWeek = 2,	//毎週
    }
}
