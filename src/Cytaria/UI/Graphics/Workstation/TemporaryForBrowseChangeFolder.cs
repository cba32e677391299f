namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// What a browse-folder node hands to the contents list when it is selected (the Tag of
    /// BinFolderTreeEventArgs for BinFolderType.BrowseFolderItem): the connection, its kind, and
    /// whether the list must read the folder again instead of using what it read before.
    /// </summary>
    public class TemporaryForBrowseChangeFolder
    {
        public TemporaryForBrowseChangeFolder(BrowseBinTemporary temporary, bool refresh)
        {
            Temporary = temporary;
            Refresh = refresh;
        }

        /// <summary>The connection (its Temporary, bin and validity).</summary>
        public BrowseBinTemporary Temporary { get; }

        /// <summary>Read the folder again on the next change of folder.</summary>
        public bool Refresh { get; set; }

        /// <summary>The kind of the connection (removable media, XDCAM, XDCAM EX, P2).</summary>
        public BrowseFolderType FolderType => Temporary?.FolderType ?? BrowseFolderType.Removable;
    }
}
