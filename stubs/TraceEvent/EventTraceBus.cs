// Stand-in for Event Tracing for Windows itself, which this machine lacks: it carries the events
// that providers (EventSources, see stubs/TraceEvent/Provider) write to the real-time sessions on
// this machine that enabled them. A session that enables a provider leaves the file
// <temp>/etw/<provider id>/<session name> holding "<UDP port on 127.0.0.1> <process id> <level>
// <keywords>"; a provider sends each event as one datagram to every such session whose level and
// keywords take it. Files of sessions whose process is gone are removed.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Microsoft.Diagnostics.Tracing.Session
{
    public static class EventTraceBus
    {
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "etw");
        private static readonly UdpClient Sender = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

        internal static void Register(Guid provider, string session, int port, TraceEventLevel level, ulong keywords)
        {
            var folder = Directory.CreateDirectory(Path.Combine(Root, provider.ToString())).FullName;
            File.WriteAllText(Path.Combine(folder, session), $"{port} {System.Diagnostics.Process.GetCurrentProcess().Id} {(int)level} {keywords}");
        }

        /// <summary>Removes the session's file unless a newer session of the name has taken it.</summary>
        internal static void Unregister(Guid provider, string session, int port)
        {
            var file = Path.Combine(Root, provider.ToString(), session);
            if (Read(file) is string[] fields && fields[0] == port.ToString())
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Delivers one event of <paramref name="provider"/>. An event of level 0 or of no keyword
        /// passes every session's filter, as in ETW.
        /// </summary>
        public static void Write(Guid provider, int eventId, TraceEventLevel level, TraceEventChannel channel, ulong keywords, string formattedMessage, object[] payload)
        {
            var folder = Path.Combine(Root, provider.ToString());
            if (!Directory.Exists(folder))
            {
                return;
            }
            byte[] datagram = null;
            foreach (var file in Directory.GetFiles(folder))
            {
                var fields = Read(file);
                if (fields == null)
                {
                    continue;
                }
                if (!IsRunning(int.Parse(fields[1])))
                {
                    File.Delete(file);
                    continue;
                }
                var sessionLevel = (TraceEventLevel)int.Parse(fields[2]);
                var sessionKeywords = ulong.Parse(fields[3]);
                if ((level != TraceEventLevel.Always && level > sessionLevel) || (keywords != 0 && (keywords & sessionKeywords) == 0))
                {
                    continue;
                }
                datagram = datagram ?? Encode(eventId, level, channel, keywords, formattedMessage, payload);
                Sender.Send(datagram, datagram.Length, new IPEndPoint(IPAddress.Loopback, int.Parse(fields[0])));
            }
        }

        internal static TraceEvent Decode(byte[] buffer, int length)
        {
            using (var reader = new BinaryReader(new MemoryStream(buffer, 0, length), Encoding.UTF8))
            {
                var id = (TraceEventID)reader.ReadUInt16();
                var level = (TraceEventLevel)reader.ReadByte();
                var channel = (TraceEventChannel)reader.ReadByte();
                var keywords = (TraceEventKeyword)reader.ReadInt64();
                var formattedMessage = reader.ReadBoolean() ? reader.ReadString() : null;
                var payload = new object[reader.ReadInt32()];
                for (var i = 0; i < payload.Length; i++)
                {
                    switch (reader.ReadChar())
                    {
                        case 'i':
                            payload[i] = reader.ReadInt32();
                            break;
                        case 'l':
                            payload[i] = reader.ReadInt64();
                            break;
                        case 's':
                            payload[i] = reader.ReadString();
                            break;
                    }
                }
                return new TraceEvent(id, level, channel, keywords, formattedMessage, payload);
            }
        }

        private static byte[] Encode(int eventId, TraceEventLevel level, TraceEventChannel channel, ulong keywords, string formattedMessage, object[] payload)
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream, Encoding.UTF8))
            {
                writer.Write((ushort)eventId);
                writer.Write((byte)level);
                writer.Write((byte)channel);
                writer.Write(keywords);
                writer.Write(formattedMessage != null);
                if (formattedMessage != null)
                {
                    writer.Write(formattedMessage);
                }
                writer.Write(payload.Length);
                foreach (var value in payload)
                {
                    switch (value)
                    {
                        case int n:
                            writer.Write('i');
                            writer.Write(n);
                            break;
                        case long n:
                            writer.Write('l');
                            writer.Write(n);
                            break;
                        default:
                            // Strings, and the text of any other value (an absent one as empty).
                            writer.Write('s');
                            writer.Write(Convert.ToString(value) ?? string.Empty);
                            break;
                    }
                }
            }
            return stream.ToArray();
        }

        /// <summary>The fields of a session file; null when it is gone or not (yet) complete.</summary>
        private static string[] Read(string file)
        {
            try
            {
                var fields = File.ReadAllText(file).Split(' ');
                return fields.Length == 4 ? fields : null;
            }
            catch (IOException)
            {
                return null;
            }
        }

        private static bool IsRunning(int processId)
        {
            try
            {
                System.Diagnostics.Process.GetProcessById(processId).Dispose();
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
