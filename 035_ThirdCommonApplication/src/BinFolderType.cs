namespace Third.Common.Application
{
    /// <summary>
    /// Kind of bin folder.
    /// </summary>
    public enum BinFolderType
    {
        Unknown,
        Internal,
        File,
        XdcamFam,
        XdcamSam,
        P2,
        XdcamEx,
        Gf,
        GfBin,
        Invisible,
    }
}
