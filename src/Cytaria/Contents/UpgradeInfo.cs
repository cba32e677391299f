/*
 * Holds an expected and an applied VersionInfo, plus arbitrary action arguments.
 */
namespace Cytaria.Contents
{
    class UpgradeInfo
    {
        internal UpgradeInfo() { }
        internal UpgradeInfo(VersionInfo expected, VersionInfo applied, params object[] action)
        {
            Expected = new VersionInfo(expected);
            Applied = new VersionInfo(applied);
            // Action keeps the params array as given; called with no extra arguments, it is an
            // empty array.
            Action = action;
        }

        internal object[] Action { get; set; }
        internal VersionInfo Applied { get; set; }
        internal VersionInfo Expected { get; set; }
    }
}
