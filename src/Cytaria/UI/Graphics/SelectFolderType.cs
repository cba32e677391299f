namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// What a transfer's folder selection dialog picks (front panel FpTransferSelectFolderForm,
    /// workstation SelectFolderDialog): a bin of the database or a directory of a drive.
    /// </summary>
    public enum SelectFolderType
    {
        Unknown,
        Bin,
        Directory,
    }
}
