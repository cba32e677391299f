namespace Cytaria.Log
{
    /// <summary>
    /// Marks a class that reaches the shared loggers through the Extensions methods
    /// (this.PLogger(), this.OLogger(), this.PMessenger(), this.OMessenger()).
    /// </summary>
    public interface ILog
    {
    }
}
