namespace Cytaria.UI
{
    //! @brief Device state
    public enum DeviceState
    {
        //! @brief Stop state
        STOP,

        //! @brief Play state
        PLAY,

        //! @brief Record state
        RECORD,

        //! @brief CUE_UP state
        CUEUP,
        // Members of another version that 021 names; nothing here produces them.
        NotAvailable,
    }

    //! @brief Information variation notification item definition
    public enum UpdatedStatus
    {
        //! @brief Device state has changed
        DeviceState,      

        //! @brief Setting playback speed changed
        PlaySpeed,

        //! @brief Material length changed
        MaterialLength,

        //! @brief Managed Video Content changed
        CurrentMaterial,

        //! @brief Timecode changed as updated.
        CurrentPosition,

        //! @brief Managed Video Event changed
        CurrentEvent,

        //! @brief Managed Timeline Event changed
        CurrentMediaRegion,

        //! @brief Input format changed
        CurrentFormat,

        //! @brief Input settings changed
        InputSettings,

        //! Internal process
        InternalEvent,

        //! EtoE
        EtoE,
    }
}
