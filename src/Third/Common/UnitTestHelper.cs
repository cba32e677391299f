using System;
using System.Linq;

namespace Third.Common
{
    /// <summary>
    /// Tells whether the process runs under a unit test runner, so that code that would touch
    /// machine-wide state (the Windows event log, the settings file) can step aside.
    /// </summary>
    public static class UnitTestHelper
    {
        private static readonly string[] TestFrameworkNames =
        {
            "Microsoft.VisualStudio.QualityTools.UnitTestFramework",
            "Microsoft.VisualStudio.TestPlatform",
            "xunit",
            "nunit.framework",
        };

        /// <summary>
        /// True when a test framework assembly is loaded in this application domain; decided once,
        /// on first use.
        /// </summary>
        public static bool IsRunningOnUnitTest { get; } = AppDomain.CurrentDomain.GetAssemblies()
            .Any(a => TestFrameworkNames.Any(n => a.FullName.StartsWith(n, StringComparison.OrdinalIgnoreCase)));
    }
}
