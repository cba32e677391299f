namespace Third.Common.Application
{
    using System.Drawing;

    /// <summary>
    /// Process-wide state. WorkstationBounds stays an empty Rectangle (all zeros) until something
    /// assigns it, and CytariaCommandLine is one shared parser instance.
    /// </summary>
    public static class CytariaEnvironment
    {
        /// <summary>
        /// Gets or sets the workstation bounds.
        /// </summary>
        /// <value>
        /// The workstation bounds.
        /// </value>
        public static Rectangle WorkstationBounds { get; set; }

        /// <summary>
        /// The cytaria command line
        /// </summary>
        public static CytariaCommandLineParse CytariaCommandLine = new CytariaCommandLineParse();
    }
}
