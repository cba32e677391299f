namespace Cytaria.UI
{
    //! @brief Application boot mode
    public enum BootMode
    {
        CommandCenter = 0,
        MaintenanceMode = 1,
    }

    //! @brief System control command
    public enum ControlCommand
    {
        None = 0,
        SystemShutdown = 1,
        SystemReboot = 2,
        CloseApplication = 3,
    }

    //! @brief Content deletion check result
    public enum Delete
    {
        /// <summary>
        /// Only OK means the content can be deleted without further steps.
        /// </summary>
        OK = 0,
        ReleasePairing = 1,
        Locked = 2,
        PairedWithLocked = 3,
        Loaded = 4,
        Exported = 5,
        Null = 6,
    }

    //! @brief Time resync result
    public enum ResyncResult
    {
        /// <summary>
        /// Result of a time resync; every value other than Success means the resync did not
        /// succeed.
        /// </summary>
        Unknown = 0,
        Success = 1,
        NoTimeData = 2,
        TimeChangeTooBig = 3,
        OnlyStaletimeData = 4,
    }
}
