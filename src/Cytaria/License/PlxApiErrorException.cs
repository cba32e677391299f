/*
 * Exception that can carry a status code, which fills the message's {0} placeholder. The exception
 * is when the status equals 0x200, the default from the one-argument constructor, and the message
 * is then returned unformatted.
 */
using System;

namespace Cytaria.License
{
    public class PlxApiErrorException : Exception
    {
        private const uint ApiSuccess = 0x200;

        private readonly uint status;
        
        public PlxApiErrorException(string message, uint status) : base(message)
        {
            this.status = status;
        }

        public PlxApiErrorException(string message) : this(message, ApiSuccess)
        {
        }

        public override string Message
        {
            get {
                // Only the 0x200 default skips formatting here, so any other status, zero
                // included, is formatted into the message.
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
