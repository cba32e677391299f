namespace Cytaria.Contents.Tools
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
            CManager = Manager.Instance;
        }

        internal static Manager CManager { get; private set; }

        private readonly Third.Common.TraceHelper _trace;

        protected Global()
        {
        }

        /// <summary>
        /// A helper that traces under its own source name.
        /// </summary>
        protected Global(string name)
        {
            _trace = new Third.Common.TraceHelper(name);
        }

        protected void TraceInformation(string message)
        {
            _trace?.TraceInformation(message);
        }

        /// <summary>
        /// The media engine; read on each use, as its type initializer opens the converters.
        /// </summary>
        internal static MediaManager MManager
        {
            get { return MediaManager.Instance; }
        }

        /// <summary>
        /// Returns the existing context, or initializes the manager on first use; yields null when
        /// Initialize fails, so callers must check.
        /// </summary>
        internal static KtDataContext DC
        {
            get
            {
                if (CManager.DC != null)
                {
                    return CManager.DC;
                }
                else
                {
                    if (CManager.Initialize())
                    {
                        return CManager.DC;
                    }
                    return null;
                }
            }
        }
    }
}
