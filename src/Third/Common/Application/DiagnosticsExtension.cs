/*
 * Logger extensions that write the channel and the calling method's name, taken from the stack
 * frame one level above the extension, plus an optional value.
 */
using System.Diagnostics;
using System.Reflection;
using Third.Common;
using Cytaria.Log;

namespace Third.Common.Application
{
    public static class DiagnosticsExtension
    {
        public static void Info(this Cytaria.Log.Diagnostics logger, ChannelType channel)
        {
            // Frame 1 is the method that called this extension.
            MethodBase method = new StackFrame(1).GetMethod();
            logger.Info("{0} {1}", channel, method.Name);
        }
        public static void Info(this Cytaria.Log.Diagnostics logger, ChannelType channel, string value)
        {
            MethodBase method = new StackFrame(1).GetMethod();
            logger.Info("{0} {1} {2}", channel, method.Name, value);
        }
    }
}
