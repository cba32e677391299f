// Stand-in for the real-time sessions of the Microsoft.Diagnostics.Tracing.TraceEvent package (see
// TraceEvent.csproj). A session enables providers on EventTraceBus, the stand-in for ETW itself,
// and its Source.Process() raises, until Stop, every event that the providers write on this
// machine (from any process) while the session runs. Only the members the code calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using Microsoft.Diagnostics.Tracing.Parsers;
using Microsoft.Diagnostics.Tracing.Session;

namespace Microsoft.Diagnostics.Tracing.Session
{
    public class TraceEventProviderOptions
    {
    }

    public static class TraceEventProviders
    {
        /// <summary>
        /// The provider id an EventSource takes from its name: a name-based (SHA-1) GUID of the
        /// upper-cased name in the EventSource namespace, as EventSource itself computes it.
        /// </summary>
        public static Guid GetEventSourceGuidFromName(string name)
        {
            name = name.ToUpperInvariant();
            var bytes = new byte[name.Length * 2 + 16];
            uint namespace1 = 0x482C2DB2, namespace2 = 0xC39047C8, namespace3 = 0x87F81A15, namespace4 = 0xBFC130FB;
            // The namespace and then the name, each most significant byte first.
            for (var i = 3; 0 <= i; --i)
            {
                bytes[i] = (byte)namespace1;
                namespace1 >>= 8;
                bytes[i + 4] = (byte)namespace2;
                namespace2 >>= 8;
                bytes[i + 8] = (byte)namespace3;
                namespace3 >>= 8;
                bytes[i + 12] = (byte)namespace4;
                namespace4 >>= 8;
            }
            for (var i = 0; i < name.Length; i++)
            {
                bytes[2 * i + 16 + 1] = (byte)name[i];
                bytes[2 * i + 16] = (byte)(name[i] >> 8);
            }
            byte[] hash;
            using (var sha1 = SHA1.Create())
            {
                hash = sha1.ComputeHash(bytes);
            }
            var a = (((((hash[3] << 8) + hash[2]) << 8) + hash[1]) << 8) + hash[0];
            var b = (short)((hash[5] << 8) + hash[4]);
            var c = (short)((hash[7] << 8) + hash[6]);
            // Version 5 (name-based, SHA-1) in the high nibble, as RFC 4122 sets it.
            c = (short)((c & 0x0FFF) | 0x5000);
            return new Guid(a, b, c, hash[8], hash[9], hash[10], hash[11], hash[12], hash[13], hash[14], hash[15]);
        }
    }

    /// <summary>
    /// A real-time session. Sessions are known on the machine by name: a new session of a name
    /// takes the providers' events over from an older one of the same name.
    /// </summary>
    public class TraceEventSession : IDisposable
    {
        private readonly Socket _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        private readonly List<Guid> _providers = new List<Guid>();

        public TraceEventSession(string sessionName)
        {
            SessionName = sessionName;
            _socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
            Source = new ETWTraceEventSource(_socket);
        }

        public string SessionName { get; }

        public ETWTraceEventSource Source { get; }

        private int Port => ((IPEndPoint)_socket.LocalEndPoint).Port;

        /// <summary>
        /// Takes the provider's events of <paramref name="providerLevel"/> and more severe that carry
        /// one of <paramref name="matchAnyKeywords"/>. Returns true when the session had the
        /// provider enabled already.
        /// </summary>
        public bool EnableProvider(Guid providerGuid, TraceEventLevel providerLevel = TraceEventLevel.Verbose, ulong matchAnyKeywords = ulong.MaxValue, TraceEventProviderOptions options = null)
        {
            lock (_providers)
            {
                var enabled = _providers.Contains(providerGuid);
                EventTraceBus.Register(providerGuid, SessionName, Port, providerLevel, matchAnyKeywords);
                if (!enabled)
                {
                    _providers.Add(providerGuid);
                }
                return enabled;
            }
        }

        /// <summary>Stops the session: its providers deliver no more, and Source.Process returns.</summary>
        public bool Stop(bool noThrow = false)
        {
            lock (_providers)
            {
                if (Source.IsStopped)
                {
                    return false;
                }
                foreach (var provider in _providers)
                {
                    EventTraceBus.Unregister(provider, SessionName, Port);
                }
                Source.IsStopped = true;
                return true;
            }
        }

        public void Dispose()
        {
            Stop(true);
            _socket.Close();
        }
    }
}

namespace Microsoft.Diagnostics.Tracing.Parsers
{
    /// <summary>The events of self-describing (EventSource) providers; here every event is one.</summary>
    public class DynamicTraceEventParser
    {
        public event Action<TraceEvent> All;

        internal void Dispatch(TraceEvent data)
        {
            All?.Invoke(data);
        }
    }
}

namespace Microsoft.Diagnostics.Tracing
{
    /// <summary>The event stream of a real-time session.</summary>
    public class ETWTraceEventSource
    {
        private readonly Socket _socket;

        internal ETWTraceEventSource(Socket socket)
        {
            _socket = socket;
            _socket.ReceiveTimeout = 200;
        }

        internal volatile bool IsStopped;

        public DynamicTraceEventParser Dynamic { get; } = new DynamicTraceEventParser();

        public event Action<TraceEvent> AllEvents;

        /// <summary>Raises the session's events as they arrive, until the session stops.</summary>
        public bool Process()
        {
            var buffer = new byte[65536];
            while (!IsStopped)
            {
                int length;
                try
                {
                    length = _socket.Receive(buffer);
                }
                catch (SocketException e) when (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                if (IsStopped)
                {
                    break;
                }
                var data = EventTraceBus.Decode(buffer, length);
                Dynamic.Dispatch(data);
                AllEvents?.Invoke(data);
            }
            return true;
        }
    }
}
