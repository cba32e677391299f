namespace Briteto
{
    #region TrsTimeCodeFormat enumeration
    /// <summary>
    /// Byte-sized with explicit values, and DropFrame is 1 while NonDropFrame is 2; keep these
    /// numbers, since stored or marshalled values depend on them.
    /// </summary>
    public enum TrsTimeCodeFormat : byte
    {
        Unspecified = 0,
        NonDropFrame = 2,
        DropFrame = 1
    }
    #endregion

    #region FileType enumeration
    public enum FileType
    {
        Unknown = 0,
        File,
        Folder
    }
    #endregion

    #region VideoFormatType enumeration
    public enum VideoFormatType
    {
        Unknown = 0,
        None,
        AvcIntra200,
        XavcIntra,
        H264AvcIntra,
        H264AvcLongGop
    }
    #endregion

    #region TrsPlugInName enumeration
    /// <summary>
    /// Values are implicit and follow declaration order, so add new entries only at the end.
    /// </summary>
    public enum TrsPlugInName
    {
        Unknown = 0,

        Avi,
        Mpeg2,
        StillImage,
        Mxf,
        Xdcam,
        P2,
        XdcamEx,

        Avchd,

        Pack,

        Gf,
        QuickTime,
        WindowsMediaVideo,
        WindowsMediaAudio,
        Gxf,
        Mpeg4,

        // Decoder plug-ins named by Briteto.License.StandardFeature (MOV/MP4 through Avid and MainConcept).
        Avid,
        MainConcept,
    }
    #endregion
}
