namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// <para>
    /// マテリアルの詳細種別
    /// </para>
    /// </summary>
    public enum MaterialDetailType
	{
        /// <summary>アセット無し</summary>
        Unknown,

        /// <summary>アセットはクリップ</summary>
        Clip,

        /// <summary>アセットは静止画</summary>
        StillImage,

        /// <summary>アセットはプレイリスト</summary>
        Playlist,

        /// <summary>アセットはタイムライン</summary>
        Timeline
	}
}
