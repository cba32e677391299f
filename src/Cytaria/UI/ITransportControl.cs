namespace Cytaria.UI
{
    //! @brief The control device I / F.
    public interface ITransportControl
    {
        #region NormalControl

        //! @brief Play
        void Play();

        //! @brief Pause
        void Pause();

        //! @brief Stop
        void Stop();

        //! @brief Rewind
        void Rewind();

        //! @brief FastForward
        void FastForward();

        //! @brief NextFrame
        void NextFrame();

        //! @brief PrevFrame
        void PrevFrame();

        //! @brief Eject
        void Eject();

        //! @brief Review
        void Review();

        //! @brief VarPlayback
        void VarPlayback();

        //! @brief RecStart
        void RecStart();

        //! @brief CueStart
        void CueStart();

        //! @brief CueEnd
        void CueEnd();

        //! @brief CueNextEvent
        void CueNextEvent();

        //! @brief CuePrevEvent
        void CuePrevEvent();
        #endregion

        #region For VarPlayback
        //! @brief VarPlayback
        /*! @param rate playing speed
            @param mode speed mode (variable or shuttle) */
        void Play(Fraction rate, SpeedMode mode);
        #endregion

        #region For CueUp
        //! @brief CueUp
        /*! @param timecode timecode uses for seek point */
        void CueUp(TimeCode timecode);
        #endregion
    }
}
