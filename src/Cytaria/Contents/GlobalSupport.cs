using Cytaria.Config;
using Cytaria.Log;

namespace Cytaria.Contents
{
    /// <summary>
    /// The abstract class that is super class of the systems.
    /// </summary>
    public abstract class GlobalSupport
    {
        /// <summary>
        /// The static constructor runs once, before the first use of any member of this class, so
        /// every derived system shares the same three instances.
        /// </summary>
        static GlobalSupport()
        {
            Config = Controller.Instance;
            Logger = ProcessDiagnostics.Instance;
            Messenger = ProcessMessage.Instance;
        }
        protected static Controller Config { get; private set; }
        protected static Diagnostics Logger { get; private set; }
        protected static Diagnostics Messenger { get; private set; }
    }
}
