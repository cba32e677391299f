
/*
 * Marker kinds; Unknown is -1, so System is 0 and the default.
 */
namespace Cytaria.Contents.Marker
{
    public enum MarkerType
    {
        Unknown = -1,

        /// <summary>システムマーカー</summary>
        System,

        /// <summary>一般ユーザーマーカー</summary>
        User
    }
}
