using System;

namespace Cytaria.Log
{
    /// <summary>
    /// A writer's settings are missing or wrong (no writer group, unknown writer type, no format,
    /// file path, generation, interval, source or id).
    /// </summary>
    [Serializable]
    public class WriterException : Exception
    {
        public WriterException() { }
        public WriterException(string message) : base(message) { }
        public WriterException(string message, Exception innerException) : base(message, innerException) { }
    }
}
