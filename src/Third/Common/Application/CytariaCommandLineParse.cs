namespace Third.Common.Application
{
    using System;

    /// <summary>
    /// The cytaria command line parse class
    /// </summary>
    public class CytariaCommandLineParse
    {
        /// <summary>
        /// Argument
        /// </summary>
        private const string ArgReplaceScreen = "/REPLACE_SCREEN";

        /// <summary>
        /// Argument
        /// </summary>
        private const string ArgStartupWorkstationonly = "/STARTUP_WORKSTATIONONLY";

        /// <summary>
        /// Argument
        /// </summary>
        private const string ArgStartupFrontpanelonly = "/STARTUP_FRONTPANELONLY";

        /// <summary>
        /// Argument
        /// </summary>
        private const string ArgRemotedesktopMode = "/REMOTEDESKTOP_MODE";

        /// <summary>
        /// Argument
        /// </summary>
        private const string ArgUiAutomation = "/UI_AUTOMATION";

        /// <summary>
        /// The startup application
        /// </summary>
        private StartupApp _startupApp;

        /// <summary>
        /// Gets a value indicating whether this instance is replace screen.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is replace screen; otherwise, <c>false</c>.
        /// </value>
        public bool IsReplaceScreen { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is remote desktop mode
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is remote desktop mode; otherwise, <c>false</c>.
        /// </value>
        public bool IsRemoteDesktopMode { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is ui Automation
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is ui Automation; otherwise, <c>false</c>.
        /// </value>
        public bool IsUiAutomation { get; private set; }

        /// <summary>
        /// Gets the startup application.
        /// </summary>
        /// <returns></returns>
        public StartupApp GetStartupApp()
        {
            // This is Default (the enum's zero value) unless Parse met a workstation-only or
            // front-panel-only switch.
            return this._startupApp;
        }

        /// <summary>
        /// Parses the specified arguments.
        /// </summary>
        /// <param name="args">The arguments.</param>
        public void Parse(string[] args)
        {
            // A null args array throws here. Flags are only ever set, never cleared, so calling
            // Parse again keeps the earlier results.
            foreach (var arg in args) 
            {
                // ToUpper uses the current culture, so switches match in any letter case. An
                // unrecognised argument matches no branch and is skipped without error.
                var val = arg.ToUpper();
                if (val == ArgReplaceScreen)
                {
                    this.IsReplaceScreen = true;
                }
                else if (val == ArgStartupWorkstationonly)
                {
                    // If both startup switches are given, the one appearing last in args wins.
                    this._startupApp = StartupApp.WorkstationOnly;
                }
                else if (val == ArgStartupFrontpanelonly)
                {
                    this._startupApp = StartupApp.FrontPanelOnly;
                }
                else if (val == ArgRemotedesktopMode)
                {
                    this.IsRemoteDesktopMode = true;
                }
                else if (val == ArgUiAutomation)
                {
                    this.IsUiAutomation = true;
                }
            }
        }

        /// <summary>
        /// The startup application
        /// </summary>
        public enum StartupApp
        {
            /// <summary>
            /// Default is the zero value, so it is what an unset _startupApp holds.
            /// </summary>
            Default,
            /// <summary>
            /// The workstation only
            /// </summary>
            WorkstationOnly,
            /// <summary>
            /// The front panel only
            /// </summary>
            FrontPanelOnly
        }
    }
}
