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

        // The kinds and names the content database code (004) uses: a temporary bin of an
        // unknown folder kind, white-space bins; a bin of the database itself (a stored bin with
        // no kind reads as DB), and the hidden bin of the placeholder clips.
        Temporary,
        WhiteSpace,
        // A bin on a NAS archive, which the share of the clips (ShareHardLink) leaves out.
        NasArchive,
        Normal = Internal,
        DB = Internal,
        Undefined = Invisible,
        // A saved search, which another version keeps beside the bins and 021 names.
        SearchItem = NasArchive + 1,
    }
}
