/*
 * Declares an internal VdcpServer class whose only member is an empty constructor.
 */
using System.IO.Ports;
using System.Net.Sockets;
using Third;

namespace Cytaria.UI.Remote.VdcpServer
{
    class VdcpServer
    {
        public VdcpServer() {}
    }
}
