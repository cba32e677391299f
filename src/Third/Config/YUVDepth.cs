namespace Third.Config
{
    /// <summary>
    /// The enum value is a position, not the bit depth: _8 is 0 and _10 is 1. Use the label text
    /// for the depth.
    /// </summary>
    public enum YUVDepth
    {
        [Third.Common.Alias("8")]
        _8,
        [Third.Common.Alias("10")]
        _10,
        // Members of another version of these settings that 021 names: no _table holds them, so no settings file stores them.
        [Third.Common.Alias("16")]
        YUVDepth16bitMsBit,
    }
}
