/*
 * Exception that can carry a numeric status code. When the status is non-zero, the stored message
 * is used as a format string and the status fills its {0} placeholder.
 */
using System;

namespace Cytaria.License
{
    public class KeyAccessErrorException : Exception
    {
        private const uint ApiSuccess = 0;

        private readonly uint status;

        public KeyAccessErrorException(string message, uint status) : base(message)
        {
            this.status = status;
        }

        public KeyAccessErrorException(string message) : this(message, ApiSuccess)
        {
        }

        public override string Message
        {
            get {
                // Status 0 means no status, so the message is returned as given and braces in it
                // are left alone.
                if (status == ApiSuccess)
                    return base.Message;
                else
                    return string.Format(base.Message, Status);
            }
        }

        public uint Status
        {
            get { return status; }
        }
    }
}
