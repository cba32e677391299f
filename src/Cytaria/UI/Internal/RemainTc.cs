namespace Cytaria.UI.Internal
{
    //! @brief Remaining time display mode
    internal enum RemainTc
    {
        //! @brief Remaining time of the current event
        Event,

        //! @brief Remaining time of the whole content
        Total,
    }
}
