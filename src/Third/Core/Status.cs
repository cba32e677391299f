namespace Third.Core
{
    /// <summary>
    /// The state of an ASIO driver's streams: a driver nobody uses is Uninitialized; it has to be
    /// back there before another device is set in use.
    /// </summary>
    public enum Status
    {
        Uninitialized,
    }
}
