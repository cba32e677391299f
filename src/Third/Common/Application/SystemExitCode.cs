/*
 * Names how the application ends; None is -1, so the real codes start at zero.
 */
namespace Third.Common.Application
{
    public enum SystemExitCode
    {
        None = -1,
        CloseApplication,
        SystemShutdown,
        SystemReboot
    }
}
