/*
 * Carries the protocol and values of a received request to handlers of CommunicateServer.Received.
 */
using System;
using System.Collections.Generic;

namespace Cytaria.Contents.Synchronize
{
    internal class CommunicatorEventArgs : EventArgs
    {
        internal CommunicatorProtocol Protocol { get; set; }
        internal string RawData { get; set; }
        internal List<string> Values { get; set; }
    }
}
