namespace Cytaria.Contents
{
    /// <summary>
    /// Clip と MediaFileInformation 間の参照回数を管理するインターフェースです。
    /// MediaManagerPlugin.Kronos が使用します。
    /// </summary>
    internal interface IClipToMediaReference
    {
        /// <summary>
        /// Each Add must be balanced by one Release so the reference count between a clip and its
        /// media file stays correct.
        /// </summary>
        void Add();

        /// <summary>
        /// Call once per earlier Add; releasing more often than adding leaves the count
        /// inconsistent.
        /// </summary>
        void Release(); 
    }
}
