/*
 * Holds a protocol and its values; Join turns them into wire text through
 * CommunicatorMessage.Create.
 */
using System.Collections.Generic;
using System.Linq;

namespace Cytaria.Contents.Synchronize
{
    internal class CommunicatorResponse
    {
        internal CommunicatorResponse()
        {
            Protocol = CommunicatorProtocol.Unknown;
            // Extract leaves Values null for text it could not parse, so code that reads Values
            // should check Protocol first.
            Values = null;
        }

        internal CommunicatorProtocol Protocol { get; set; }

        internal IList<string> Values { get; set; }

        internal string Join()
        {
            return CommunicatorMessage.Create(Protocol, Values.ToArray());
        }
    }
}
