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
        Folder,

        // A Blu-ray disc (its BDMV folder), and the name the contents code uses for no copy.
        BD,
        None = Unknown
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

        // Plug-ins the contents code (004) names that have no member above.
        FFMpeg,
        Imf,
        MxfOp1a,
        P2Op1a,
        XdcamOp1a,
        XdcamClipOp1a,
        XdcamFAM,

        // The names the contents code uses for the plug-ins above (the pack plug-in reads T2
        // wrapped files, TWF).
        AVI = Avi,
        XDCAM = Xdcam,
        MxfExCard = XdcamEx,
        AVCHD = Avchd,
        GF = Gf,
        GXF = Gxf,
        TmoPackFile = Pack,
        TwfParser = Pack,
        Undefined = Unknown,
        NONE = Unknown,

        // The names the update of a temporary clip (PseudoClip) switches on, by what each branch
        // stores: a still image (AVI and still-image rows), a plain MXF file, an XDCAM disc clip,
        // an XDCAM EX card clip, a P2 clip, a GF clip and a file the FFmpeg reader opened.
        Briteto_Mxf_Op1a = StillImage,
        Briteto_Xdcam_First = Mxf,
        Briteto_Xdcam_Head = Xdcam,
        Briteto_VirtualMedia = XdcamEx,
        Briteto_P2_mxf = P2,
        Briteto_GF = Gf,
        Briteto_FFMpeg = FFMpeg,
    }
    #endregion
}
