/*
 * Turns command-line switches into startup settings held on one shared parser instance. Parse
 * reads the arguments once, upper-cases each and compares it exactly with fixed switch strings,
 * ignoring anything unmatched. The boolean flags are only ever set to true, and the later of the
 * two startup switches wins. Callers should call Parse before reading the properties or
 * GetStartupApp, because until then every value stays at its default.
 */
using System;
using System.Windows.Forms;

namespace Cytaria
{
    public static class CytariaEnvironment
    {
        /// <summary>
        /// Created when the type initializes, so reads made before Parse see defaults.
        /// </summary>
        public static CytariaCommandLineParse CytariaCommandLine = new CytariaCommandLineParse();
    }

    public class CytariaCommandLineParse
    {
        private const string ArgReplaceScreen = "/REPLACE_SCREEN";
        public bool IsReplaceScreen { get; private set; }

        private const string ArgStartupWorkstationonly = "/STARTUP_WORKSTATIONONLY";
        private const string ArgStartupFrontpanelonly = "/STARTUP_FRONTPANELONLY";
        public enum StartupApp{Default, WorkstationOnly, FrontPanelOnly}

        /// <summary>
        /// For example, /STARTUP_WORKSTATIONONLY followed by /startup_frontpanelonly ends as
        /// FrontPanelOnly.
        /// </summary>
        private StartupApp _startupApp = StartupApp.Default;

        private const string ArgRemotedesktopMode = "/REMOTEDESKTOP_MODE";
        public bool IsRemoteDesktopMode { get; private set; }

        private const string ArgUiAutomation = "/UI_AUTOMATION";
        public bool IsUiAutomation { get; private set; }

        public StartupApp GetStartupApp()
        {
            return _startupApp;
        }

        public void Parse(string[] args)
        {
            foreach (string arg in args)
            {
                // The args array and each element must be non-null, or this throws.
                string argUpper = arg.ToUpper();
                if (argUpper == ArgReplaceScreen)
                {
                    IsReplaceScreen = true;
                }
                else if (argUpper == ArgStartupWorkstationonly)
                {
                    _startupApp = StartupApp.WorkstationOnly;
                }
                else if (argUpper == ArgStartupFrontpanelonly)
                {
                    _startupApp = StartupApp.FrontPanelOnly;
                }
                else if (argUpper == ArgRemotedesktopMode)
                {
                    IsRemoteDesktopMode = true;
                }
                else if (argUpper == ArgUiAutomation)
                {
                    IsUiAutomation = true;
                }
            }
        }
    }
}
