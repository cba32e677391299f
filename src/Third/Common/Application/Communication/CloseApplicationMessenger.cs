/*
 * Brackets an application close with two ETW events. Construction writes CloseBegin with the exit
 * code and message, and Dispose writes CloseEnd, so a using block around the close work emits
 * both.
 */
using System;


namespace Third.Common.Application.Communication
{
    public class CloseApplicationMessenger : IDisposable
    {
        public CloseApplicationMessenger(SystemExitCode exitCode, string message = "")
        {
            _exitCode = exitCode;
            _message = message;

            ChannelEventSource.Log.CloseBegin(_exitCode.ToString(), _message);
        }

        public void Dispose()
        {
            ChannelEventSource.Log.CloseEnd(_exitCode.ToString(), _message);
        }

        private readonly SystemExitCode _exitCode;
        private readonly string _message;
    }
}
