namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// The folders of XDCAM and XAVC cards.
    /// </summary>
    public static class XdcamUtils
    {
        /// <summary>
        /// The root folders under which an XAVC card keeps its clips (SxS cards: XDROOT, memory
        /// cards: M4ROOT); an import keeps this folder above the copied clip folders.
        /// </summary>
        public static readonly string[] XavcRootFolders = { "XDROOT", "M4ROOT" };
    }
}
