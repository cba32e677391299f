namespace Cytaria.Contents.Database
{
    /// <summary>
    ///   Base class derived by helper class to provide a framework for any event and function
    ///   optionally defined by a helper class.
    /// </summary>
    /// <remarks>
    ///   This class has no constructor externally but protected (it eventually comes to have an authority)
    /// </remarks>
    public abstract class Helper : Base
    {
        /// <summary>
        /// Builder.Get creates subclasses through Activator with non-public access, which reaches
        /// this protected constructor.
        /// </summary>
        protected Helper()
        {
        }
    }
}
