namespace Cytaria.UI
{
    //! @brief Event args that tell whether the current frame is in a transition.
    public interface ITransitionEventArgs
    {
        /// <summary>
        /// True while the current frame is part of a transition.
        /// </summary>
        bool IsTransition { get; }
    }
}
