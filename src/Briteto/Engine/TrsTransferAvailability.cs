namespace Briteto.Engine
{
    #region TrsTransferAvailability enumeration
    /// <summary>
    /// Denotes a clip's availability for transfer.
    /// </summary>
    public enum TrsTransferAvailability
    {
        /// <summary>
        /// Transfer not supported in the current configuration.
        /// </summary>
        NotSupported = 0,

        /// <summary>
        /// Clip is safely offline.
        /// </summary>
        Offline = 1,

        /// <summary>
        /// Transfer has been queued.
        /// </summary>
        Queued = 2,

        /// <summary>
        /// The transfer has been aborted.
        /// </summary>
        Aborted = 3,

        /// <summary>
        /// The transfer is in progress or the clip is safely 'online'.
        /// </summary>
        Online = 4
    };
    #endregion
}
