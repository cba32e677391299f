namespace Cytaria.Contents
{
    /// <summary>
    /// Provides a strongly typed namespace to access Global helpers.
    /// </summary>
    public abstract class Global
    {
        /// <summary>
        /// The manager is captured once when any Global member is first touched, so every subclass
        /// shares the same Manager instance.
        /// </summary>
        static Global()
        {
            ContentsManager = Manager.Instance;
        }

        protected static Manager ContentsManager { get; private set; }

        /// <summary>
        /// Returns the existing context, or initializes the manager on first use; yields null when
        /// Initialize fails, so callers must check.
        /// </summary>
        protected static Manager.DataContext DB
        {
            get
            {
                if (ContentsManager.DC != null)
                {
                    return ContentsManager.DC;
                }
                else
                {
                    if (ContentsManager.Initialize())
                    {
                        return ContentsManager.DC;
                    }
                    return null;
                }
            }
        }
    }
}
