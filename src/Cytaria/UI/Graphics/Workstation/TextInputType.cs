namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// 日時入力テキストボックスの入力状態
    /// </summary>
    public enum TextInputType
    {
        /// <summary>
        /// 日付全て
        /// </summary>
        AllDate,
        /// <summary>
        /// 年の入力中
        /// </summary>
        Year,
        /// <summary>
        /// 月の入力中
        /// </summary>
        Month,
        /// <summary>
        /// 日の入力中
        /// </summary>
        Day,
        /// <summary>
        /// 時間全て
        /// </summary>
        AllTime,
        /// <summary>
        /// 時の入力中
        /// </summary>
        Hour,
        /// <summary>
        /// 分の入力中
        /// </summary>
        Minute,
        /// <summary>
        /// 秒の入力中
        /// </summary>
        Second,
        /// <summary>
        /// チャンネル
        /// </summary>
        Channel,
    }
}
