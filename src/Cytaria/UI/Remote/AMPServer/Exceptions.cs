/*
 * Exceptions raised around AMP message handling, all derived from AmpException so a single catch
 * covers them. The four message exceptions carry no text, while the two clip exceptions format
 * their argument into the message.
 */
using System;

namespace Cytaria.UI.Remote.AMPServer
{
    public class AmpException:Exception
    {
        public AmpException() { }
        public AmpException(string message) : base(message) { }
    }

    public class AmpMessageUnknownException:AmpException
    {
        public AmpMessageUnknownException() { }
    }

    public class AmpMessageUnsupportedException : AmpException
    {
        public AmpMessageUnsupportedException() { }
    }

    public class AmpMessageInvalidException : AmpException
    {
        public AmpMessageInvalidException() { }
    }

    public class AmpMessageInvalidLengthException : AmpException
    {
        public AmpMessageInvalidLengthException() { }
    }

    public class AmpClipNotFoundException : AmpException
    {
        /// <summary>
        /// For the value "X12" the message is "ClipNotFound:X12", with no space after the colon.
        /// </summary>
        public AmpClipNotFoundException(string value) :base( string.Format("ClipNotFound:{0}", value)) { }
    }

    public class AmpClipDurationInvalidException:AmpException
    {
        /// <summary>
        /// The value is printed after a space, so 0 gives "ClipDurationInvalid: 0".
        /// </summary>
        public AmpClipDurationInvalidException(long value) : base(string.Format("ClipDurationInvalid: {0}", value.ToString())) { }
    }

    public static class Error
    {
        static Exception AmpMessageUnknown()
        {
            return new AmpMessageUnknownException();
        }
    }
}
