/*
 * Lists two setup levels, Setup0IRE and Setup75IRE, numbered 0 and 1.
 */
namespace Third.Core
{
    public enum SetupLevel
    {
        Setup0IRE   = 0,
        Setup75IRE  = 1
    }
}
