/*
 * Converts between a protocol with its values and the wire text, where the protocol is written by
 * its enum name and the values follow it joined by ':'. Create builds the text. Extract splits on
 * every colon and maps the first field back through TryParse, so a value containing a colon comes
 * back as two values. Unknown produces no text, and any text that does not parse comes back as
 * Unknown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytaria.Contents.Synchronize
{
    internal class CommunicatorMessage
    {
        private const char Separator = ':';
        internal static string Create(CommunicatorProtocol protocol, params string[] messages)
        {
            if (protocol != CommunicatorProtocol.Unknown)
            {
                // Example: Ack with values "a" and "b" gives "Ack:a:b"; Ack with no values gives
                // "Ack".
                return messages.Aggregate(protocol.ToString(), (current, tmp) => current + Separator + tmp);
            }

            return string.Empty;
        }

        internal static CommunicatorResponse Extract(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return new CommunicatorResponse();
            }

            List<string> values = message.Split(Separator).ToList();
            if (!values.Any())
            {
                return new CommunicatorResponse();
            }

            string rawProtocol = values.First();
            values.RemoveAt(0);
            CommunicatorResponse response = new CommunicatorResponse { Values = values };

            CommunicatorProtocol protocol;
            if (!TryParse(rawProtocol, out protocol))
            {
                // An unrecognized first field discards the values as well, so the result has
                // Protocol Unknown and Values null.
                return new CommunicatorResponse();
            }

            response.Protocol = protocol;
            return response;
        }

        internal static bool TryParse(string s, out CommunicatorProtocol protocol)
        {
            protocol = CommunicatorProtocol.Unknown;

            // Matches the text exactly and case-sensitively against each member's name and returns
            // the first member that matches.
            foreach (CommunicatorProtocol communicatorProtocol in ((CommunicatorProtocol[])Enum.GetValues(typeof(CommunicatorProtocol))).Where(communicatorProtocol => s == communicatorProtocol.ToString()))
            {
                protocol = communicatorProtocol;
                return true;
            }

            return false;
        }
    }
}
