using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Third.Common.Application
{
    /// <summary>
    /// Host names as the network settings hold them (the FTP servers of NetworkConfig).
    /// </summary>
    public static class HostNameExtensions
    {
        /// <summary>
        /// The IPv4 addresses of a host name, or of an address written as text; null when it names
        /// nothing (empty, unknown to the resolver, or only IPv6 addresses).
        /// </summary>
        public static IPAddress[] ResolveIPv4Address(this string hostName)
        {
            if (string.IsNullOrWhiteSpace(hostName))
            {
                return null;
            }

            IPAddress[] addresses;
            if (IPAddress.TryParse(hostName.Trim(), out var parsed))
            {
                addresses = new[] { parsed.IsIPv4MappedToIPv6 ? parsed.MapToIPv4() : parsed };
            }
            else
            {
                try
                {
                    addresses = Dns.GetHostAddresses(hostName.Trim());
                }
                catch (SocketException)
                {
                    return null;
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }

            var ipv4 = addresses.Where(a => a.AddressFamily == AddressFamily.InterNetwork).ToArray();
            return ipv4.Length == 0 ? null : ipv4;
        }
    }
}
