/*
 * Event data reporting whether synchronization is enabled and whether it is currently running;
 * only this assembly can create an instance or change its flags.
 */
namespace Cytaria.Contents.Synchronize
{
    public class StatusEventArgs : System.EventArgs
    {
        internal StatusEventArgs(bool isEnabled, bool isSynchronizing)
        {
            IsEnabled = isEnabled;
            IsSynchronizing = isSynchronizing;
        }

        /// <summary>
        /// Both flags start out false.
        /// </summary>
        internal StatusEventArgs()
        {
            IsEnabled = false;
            IsSynchronizing = false;
        }

        public bool IsEnabled { get; internal set; }

        public bool IsSynchronizing { get; internal set; }

        /// <summary>
        /// Sets both flags in one call on an existing instance.
        /// </summary>
        internal void SetStatus(bool isEnabled, bool isSynchronizing)
        {
            IsEnabled = isEnabled;
            IsSynchronizing = isSynchronizing;
        }
    }
}
