using System;
using System.Collections;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace Cytaria.Contents.Communication
{
    public class Client<T>
        : IDisposable
        where T : MarshalByRefObject
    {
        private readonly IpcClientChannel _channel;
        private readonly string _url;
        private bool _isDisposed;

        public Client(string portName, string uri)
        {
            _url = String.Format("ipc://{0}/{1}", portName, uri);
            _channel = new IpcClientChannel();

            if (ChannelServices.RegisteredChannels.All(ch => ch.ChannelName != _channel.ChannelName))
            {
                // Mono's IPC channel (a Unix socket) cannot be secured; Windows' always is. The cast
                // keeps the test at run time: the reference assembly says every IPC channel is securable.
                ChannelServices.RegisterChannel(_channel, (IChannel)_channel is ISecurableChannel);
            }

            Data = (T)Activator.GetObject(typeof(T), _url);

            _isDisposed = false;
        }

        ~Client()
        {
            Dispose();
        }

        public T Data { get; private set; }

        public void Dispose()
        {
            if (!_isDisposed)
            {
                try
                {
                    ChannelServices.UnregisterChannel(_channel);
                }
                catch (Exception) {}
                _isDisposed = true;
            }
        }
    }
    
    public class Server<T>
        where T : MarshalByRefObject, new()
    {
        public T Data;

        private readonly IpcServerChannel _channel;
        private readonly string _uri;

        /// <param name="portName">若只允許單一 process 使用遠端物件，port name 需為唯一且不同於 uri。</param>
        /// <param name="uri">必須在 ipc 的 root directory 底下。</param>
        public Server(string portName, string uri)
        {
            try
            {
                _uri = uri;

                var properties = new Hashtable
                                  {
                                      { "name", string.Empty }, // give a server-generated name
                                      { "portName", portName }
                                  };

                var binaryFormatter = new BinaryServerFormatterSinkProvider
                {
                    TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Full
                };
                // Mono drops the name given in the properties (the channel is then "unix", as the
                // client's is); the name/portName form keeps it.
                // Mono's IPC channel is a Unix socket file in the temp folder, which a process that
                // crashed leaves behind, and clients then hang on it; a Windows pipe goes with its process.
                var socket = global::System.IO.Path.Combine(global::System.IO.Path.GetTempPath(), portName);
                if (global::System.Environment.OSVersion.Platform == global::System.PlatformID.Unix && global::System.IO.File.Exists(socket))
                {
                    global::System.IO.File.Delete(socket);
                }
                _channel = new IpcServerChannel((string)properties["name"], (string)properties["portName"], binaryFormatter);
                ChannelServices.RegisterChannel(_channel, (IChannel)_channel is ISecurableChannel);

                Data = new T();
                RemotingServices.Marshal(Data, _uri, typeof(T));
            }
            catch (Exception) {}
        }

        ~Server()
        {
            // A channel whose registration failed in the constructor is not unregistered: that
            // throws a RemotingException on the finalizer thread, which ends the process.
            if (_channel == null || !ChannelServices.RegisteredChannels.Contains(_channel))
            {
                return;
            }
            // Mono may have closed the channel's socket by the time the finalizer runs at exit; an
            // exception thrown here would end the process with a crash, as the client's Dispose knows.
            try
            {
                ChannelServices.UnregisterChannel(_channel);
                RemotingServices.Disconnect(Data);
            }
            catch (ObjectDisposedException) {}
        }
    }

    public class Communicator<TServer, TClient>
        where TServer : MarshalByRefObject, new()
        where TClient : MarshalByRefObject, new()
    {
        private const string Uri = "Cytaria.Contents.Comunication";

        private readonly string _clientPort;
        private Client<TClient> _client;

        /// <param name="serverPort">server將創建的port</param>
        /// <param name="clientPort">client將連線的port name</param>
        internal Communicator(string serverPort, string clientPort)
        {
            _clientPort = clientPort;

            Server = new Server<TServer>(serverPort, Uri);
            _client = new Client<TClient>(clientPort, Uri);
        }

        /// <param name="serverPort">server將創建的port</param>
        /// <param name="clientPort">client將連線的port name</param>
        /// <param name="server">client端為null，此參數 server 需給予server物件</param>
        /// <param name="client">server端為null，此參數 client 需給予client物件</param>
        internal Communicator(string serverPort, string clientPort, Server<TServer> server, Client<TClient> client)
        {
            _clientPort = clientPort;

            Server = server ?? (new Server<TServer>(serverPort, Uri));
            _client = client ?? (new Client<TClient>(clientPort, Uri));
        }

        protected Client<TClient> Client
        {
            get { return _client ?? (_client = new Client<TClient>(_clientPort, Uri)); }
            set { _client = value; }
        }
        protected Server<TServer> Server { get; set; }
    }
}
