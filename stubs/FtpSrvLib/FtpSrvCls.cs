// Stand-in for the vendor FTP server engine FtpSrvLib.dll (FtpSrvLib.FtpSrvCls), which did not come
// with the code. It really serves FTP (RFC 959 with PASV/EPSV, the commands common clients use) on
// the address and port it is told to listen on, for the users added to it: each user is jailed in
// the root folder given with AddUser, with the read/write privileges and the client limit set for it.
// The total transfer rates cap all retrieve / store traffic together (kilobits per second, 0: no cap).
// A file stored completely is handed to the contents import into the default bin (Import.cs beside
// this file).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FtpSrvLib
{
    public partial class FtpSrvCls
    {
        [Flags]
        public enum UserPriv
        {
            None = 0,
            DiskRead = 0x01,
            DiskWrite = 0x02,
            SyslogRead = 0x04,
            UserPrivAll = DiskRead | DiskWrite | SyslogRead,
        }

        public class UserNode
        {
            internal string Name;
            internal string Password;
            internal string Root;
            internal UserPriv Priv;
            internal int MaxClient;
            internal int Clients;

            public UserNode NextUser { get; internal set; }
        }

        private readonly object sync = new object();
        private readonly List<Session> sessions = new List<Session>();
        private readonly RateGate retrGate = new RateGate();
        private readonly RateGate storGate = new RateGate();
        private UserNode userHead;
        private TcpListener listener;
        private bool accepting;
        private ushort ftpDataPort = 20;
        private ushort dataPortMin = 49152;
        private uint dataPortCount = 1000;
        private object defaultBin;

        /// <summary>Adds a user; null when the name is empty or taken, or the root folder does not exist.</summary>
        public UserNode AddUser(string userName, string password, string rootPath)
        {
            lock (sync)
            {
                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(rootPath) || !Directory.Exists(rootPath) || FindUser(userName) != null)
                {
                    return null;
                }
                var node = new UserNode { Name = userName, Password = password ?? "", Root = Path.GetFullPath(rootPath), Priv = UserPriv.DiskRead };
                if (userHead == null)
                {
                    userHead = node;
                }
                else
                {
                    UserNode last = userHead;
                    while (last.NextUser != null) last = last.NextUser;
                    last.NextUser = node;
                }
                return node;
            }
        }

        public UserNode GetUserListHead()
        {
            return userHead;
        }

        public void SetUserPriv(UserNode user, UserPriv priv)
        {
            user.Priv = priv;
        }

        /// <summary>How many sessions the user may have at once; 0: any number.</summary>
        public void SetUserMaxClient(UserNode user, int maxClient)
        {
            user.MaxClient = maxClient;
        }

        /// <summary>The bin that files stored through this server belong to.</summary>
        public void SetDefaultBin(object bin)
        {
            defaultBin = bin;
        }

        public int GetTotalRetrRate() => retrGate.RateKbps;

        public int GetTotalStorRate() => storGate.RateKbps;

        public void SetTotalRetrRate(int rateKbps) => retrGate.RateKbps = rateKbps;

        public void SetTotalStorRate(int rateKbps) => storGate.RateKbps = rateKbps;

        /// <summary>The local port active-mode (PORT) data connections are made from.</summary>
        public void SetFtpDataPort(ushort port)
        {
            ftpDataPort = port;
        }

        /// <summary>Passive-mode data connections listen on ports min .. min + count - 1.</summary>
        public void SetDataPortRange(ushort min, uint count)
        {
            dataPortMin = min;
            dataPortCount = Math.Max(1, count);
        }

        public bool StartListening(string address, int port)
        {
            lock (sync)
            {
                if (listener != null) return true;
                try
                {
                    var l = new TcpListener(IPAddress.Parse(address), port);
                    l.Start();
                    listener = l;
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool IsListening()
        {
            return listener != null;
        }

        /// <summary>Starts taking clients on the listening socket.</summary>
        public bool StartAccepting()
        {
            TcpListener l;
            lock (sync)
            {
                l = listener;
                if (l == null || accepting) return accepting;
                accepting = true;
            }
            var thread = new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "FtpSrvCls.Accept" };
            thread.Start();
            return true;
        }

        public bool IsAccepting()
        {
            return accepting && listener != null;
        }

        /// <summary>Closes the listening socket and every session.</summary>
        public void StopListening()
        {
            List<Session> open;
            lock (sync)
            {
                accepting = false;
                listener?.Stop();
                listener = null;
                open = sessions.ToList();
            }
            foreach (var s in open) s.Close();
        }

        public int GetNbClient()
        {
            lock (sync) return sessions.Count;
        }

        /// <summary>
        /// Called when the import engine finishes a transfer; the sessions stop waiting for a file
        /// the import moved away.
        /// </summary>
        public void Engine_OnTransferFinished(object sender, EventArgs e)
        {
            Third.Common.Logger.Process.Debug("FtpSrvCls: transfer finished ({0} clients)", GetNbClient());
        }

        /// <summary>A client finished storing the file at localPath.</summary>
        partial void OnStored(string localPath);

        private UserNode FindUser(string name)
        {
            for (UserNode u = userHead; u != null; u = u.NextUser)
                if (u.Name == name) return u;
            return null;
        }

        private void AcceptLoop(TcpListener l)
        {
            while (accepting)
            {
                TcpClient client;
                try
                {
                    client = l.AcceptTcpClient();
                }
                catch (Exception)
                {
                    break;
                }
                var session = new Session(this, client);
                lock (sync) sessions.Add(session);
                new Thread(session.Run) { IsBackground = true, Name = "FtpSrvCls.Session" }.Start();
            }
        }

        private void Remove(Session session)
        {
            lock (sync)
            {
                sessions.Remove(session);
                if (session.User != null) session.User.Clients--;
            }
        }

        /// <summary>Spreads the bytes of all transfers of one direction over time to keep a total rate.</summary>
        private class RateGate
        {
            private readonly object gate = new object();
            private DateTime next = DateTime.MinValue;

            public int RateKbps { get; set; }

            public void Pass(int bytes)
            {
                int rate = RateKbps;
                if (rate <= 0) return;
                TimeSpan wait;
                lock (gate)
                {
                    DateTime now = DateTime.UtcNow;
                    DateTime start = next > now ? next : now;
                    next = start + TimeSpan.FromSeconds(bytes * 8.0 / (rate * 1000.0));
                    wait = start - now;
                }
                if (wait > TimeSpan.Zero) Thread.Sleep(wait);
            }
        }

        private class Session
        {
            private readonly FtpSrvCls server;
            private readonly TcpClient control;
            private StreamReader reader;
            private StreamWriter writer;
            private string pendingUser;
            private string cwd = "/";
            private string renameFrom;
            private TcpListener passive;
            private IPEndPoint active;
            private long restart;

            public UserNode User;

            public Session(FtpSrvCls server, TcpClient control)
            {
                this.server = server;
                this.control = control;
            }

            public void Close()
            {
                try { passive?.Stop(); } catch (Exception) { }
                try { control.Close(); } catch (Exception) { }
            }

            public void Run()
            {
                try
                {
                    NetworkStream stream = control.GetStream();
                    reader = new StreamReader(stream, new UTF8Encoding(false));
                    writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                    Reply(220, "FTP server ready.");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int space = line.IndexOf(' ');
                        string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        string arg = space < 0 ? "" : line.Substring(space + 1);
                        if (!Handle(verb, arg)) break;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    Close();
                    server.Remove(this);
                }
            }

            private void Reply(int code, string text)
            {
                writer.WriteLine(code.ToString(CultureInfo.InvariantCulture) + " " + text);
            }

            private bool Handle(string verb, string arg)
            {
                switch (verb)
                {
                    case "USER":
                        pendingUser = arg;
                        Reply(331, "Password required.");
                        return true;
                    case "PASS":
                        Login(arg);
                        return true;
                    case "QUIT":
                        Reply(221, "Goodbye.");
                        return false;
                    case "NOOP":
                        Reply(200, "OK.");
                        return true;
                    case "SYST":
                        Reply(215, "UNIX Type: L8");
                        return true;
                    case "FEAT":
                        writer.WriteLine("211-Features:");
                        writer.WriteLine(" EPSV");
                        writer.WriteLine(" PASV");
                        writer.WriteLine(" SIZE");
                        writer.WriteLine(" MDTM");
                        writer.WriteLine(" REST STREAM");
                        writer.WriteLine(" UTF8");
                        Reply(211, "End");
                        return true;
                    case "OPTS":
                        Reply(200, "OK.");
                        return true;
                }

                if (User == null)
                {
                    Reply(530, "Not logged in.");
                    return true;
                }

                switch (verb)
                {
                    case "PWD":
                    case "XPWD":
                        Reply(257, "\"" + cwd + "\" is the current directory.");
                        break;
                    case "CWD":
                    case "XCWD":
                        ChangeDir(arg);
                        break;
                    case "CDUP":
                    case "XCUP":
                        ChangeDir("..");
                        break;
                    case "TYPE":
                    case "MODE":
                    case "STRU":
                        Reply(200, verb + " set.");
                        break;
                    case "PASV":
                        Passive(false);
                        break;
                    case "EPSV":
                        Passive(true);
                        break;
                    case "PORT":
                        Port(arg);
                        break;
                    case "REST":
                        restart = long.Parse(arg, CultureInfo.InvariantCulture);
                        Reply(350, "Restarting at " + restart + ".");
                        break;
                    case "LIST":
                    case "NLST":
                        if (Need(UserPriv.DiskRead)) List(arg, verb == "NLST");
                        break;
                    case "RETR":
                        if (Need(UserPriv.DiskRead)) Retrieve(arg);
                        break;
                    case "STOR":
                    case "APPE":
                        if (Need(UserPriv.DiskWrite)) Store(arg, verb == "APPE");
                        break;
                    case "SIZE":
                        if (Need(UserPriv.DiskRead)) FileInfoReply(arg, f => Reply(213, f.Length.ToString(CultureInfo.InvariantCulture)));
                        break;
                    case "MDTM":
                        if (Need(UserPriv.DiskRead)) FileInfoReply(arg, f => Reply(213, f.LastWriteTimeUtc.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture)));
                        break;
                    case "DELE":
                        if (Need(UserPriv.DiskWrite)) FileAction(arg, p => File.Delete(p), File.Exists, "File deleted.");
                        break;
                    case "MKD":
                    case "XMKD":
                        if (Need(UserPriv.DiskWrite)) FileAction(arg, p => Directory.CreateDirectory(p), p => !Directory.Exists(p) && !File.Exists(p), "Directory created.", 257);
                        break;
                    case "RMD":
                    case "XRMD":
                        if (Need(UserPriv.DiskWrite)) FileAction(arg, p => Directory.Delete(p), Directory.Exists, "Directory removed.");
                        break;
                    case "RNFR":
                        if (Need(UserPriv.DiskWrite))
                        {
                            string from = Map(arg);
                            renameFrom = from != null && (File.Exists(from) || Directory.Exists(from)) ? from : null;
                            if (renameFrom != null) Reply(350, "Ready for RNTO."); else Reply(550, "No such file.");
                        }
                        break;
                    case "RNTO":
                        if (Need(UserPriv.DiskWrite))
                        {
                            string from = renameFrom;
                            renameFrom = null;
                            FileAction(arg, p => { if (Directory.Exists(from)) Directory.Move(from, p); else File.Move(from, p); }, p => from != null, "Renamed.");
                        }
                        break;
                    default:
                        Reply(502, "Command not implemented.");
                        break;
                }
                return true;
            }

            private void Login(string password)
            {
                UserNode user;
                lock (server.sync)
                {
                    user = server.FindUser(pendingUser);
                    if (user == null || user.Password != password)
                    {
                        user = null;
                    }
                    else if (user.MaxClient > 0 && user.Clients >= user.MaxClient)
                    {
                        Reply(421, "Too many clients for this user.");
                        return;
                    }
                    else
                    {
                        user.Clients++;
                    }
                }
                if (user == null)
                {
                    Reply(530, "Login incorrect.");
                    return;
                }
                User = user;
                cwd = "/";
                Reply(230, "User logged in.");
            }

            private bool Need(UserPriv priv)
            {
                if ((User.Priv & priv) == priv) return true;
                Reply(550, "Permission denied.");
                return false;
            }

            /// <summary>The local path of a client path, or null when it would leave the user's root.</summary>
            private string Map(string path)
            {
                string virt = path.StartsWith("/") ? path : (cwd.TrimEnd('/') + "/" + path);
                var parts = new List<string>();
                foreach (string part in virt.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (part == ".") continue;
                    if (part == "..")
                    {
                        if (parts.Count == 0) return null;
                        parts.RemoveAt(parts.Count - 1);
                        continue;
                    }
                    parts.Add(part);
                }
                return parts.Count == 0 ? User.Root : Path.Combine(User.Root, Path.Combine(parts.ToArray()));
            }

            private string Virtual(string local)
            {
                string rel = local.Substring(User.Root.Length).Replace('\\', '/').Trim('/');
                return "/" + rel;
            }

            private void ChangeDir(string arg)
            {
                string local = Map(arg);
                if (local == null || !Directory.Exists(local))
                {
                    Reply(550, "No such directory.");
                    return;
                }
                cwd = Virtual(local);
                Reply(250, "Directory changed to " + cwd + ".");
            }

            private void FileInfoReply(string arg, Action<FileInfo> reply)
            {
                string local = Map(arg);
                if (local == null || !File.Exists(local))
                {
                    Reply(550, "No such file.");
                    return;
                }
                reply(new FileInfo(local));
            }

            private void FileAction(string arg, Action<string> action, Func<string, bool> allowed, string done, int code = 250)
            {
                string local = Map(arg);
                if (local == null || local == User.Root || !allowed(local))
                {
                    Reply(550, "Not possible.");
                    return;
                }
                try
                {
                    action(local);
                    Reply(code, code == 257 ? "\"" + Virtual(local) + "\" " + done : done);
                }
                catch (Exception ex)
                {
                    Reply(550, ex.Message);
                }
            }

            private void Passive(bool extended)
            {
                passive?.Stop();
                passive = null;
                active = null;
                var local = (IPEndPoint)control.Client.LocalEndPoint;
                for (uint i = 0; i < server.dataPortCount && passive == null; i++)
                {
                    try
                    {
                        var l = new TcpListener(local.Address, (int)(server.dataPortMin + i));
                        l.Start();
                        passive = l;
                    }
                    catch (SocketException)
                    {
                    }
                }
                if (passive == null)
                {
                    Reply(425, "No data port free.");
                    return;
                }
                int port = ((IPEndPoint)passive.LocalEndpoint).Port;
                if (extended)
                {
                    Reply(229, "Entering Extended Passive Mode (|||" + port + "|)");
                }
                else
                {
                    string host = string.Join(",", local.Address.MapToIPv4().GetAddressBytes());
                    Reply(227, "Entering Passive Mode (" + host + "," + (port >> 8) + "," + (port & 0xff) + ")");
                }
            }

            private void Port(string arg)
            {
                string[] n = arg.Split(',');
                if (n.Length != 6)
                {
                    Reply(501, "Bad PORT.");
                    return;
                }
                passive?.Stop();
                passive = null;
                active = new IPEndPoint(IPAddress.Parse(string.Join(".", n.Take(4))), int.Parse(n[4]) * 256 + int.Parse(n[5]));
                Reply(200, "PORT command successful.");
            }

            private TcpClient OpenData()
            {
                if (passive != null)
                {
                    TcpListener l = passive;
                    passive = null;
                    try
                    {
                        if (!l.Server.Poll(30 * 1000 * 1000, SelectMode.SelectRead)) return null;
                        return l.AcceptTcpClient();
                    }
                    finally
                    {
                        l.Stop();
                    }
                }
                if (active != null)
                {
                    var client = new TcpClient(new IPEndPoint(((IPEndPoint)control.Client.LocalEndPoint).Address, server.ftpDataPort));
                    client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    client.Connect(active);
                    active = null;
                    return client;
                }
                return null;
            }

            /// <summary>Sends 150, runs the transfer over a data connection, then 226 (or the error); true when it completed.</summary>
            private bool Transfer(Action<Stream> transfer)
            {
                Reply(150, "Opening data connection.");
                TcpClient data;
                try
                {
                    data = OpenData();
                }
                catch (Exception)
                {
                    data = null;
                }
                if (data == null)
                {
                    Reply(425, "Can't open data connection.");
                    return false;
                }
                try
                {
                    using (data)
                    using (NetworkStream stream = data.GetStream())
                    {
                        transfer(stream);
                    }
                    Reply(226, "Transfer complete.");
                    return true;
                }
                catch (Exception ex)
                {
                    Reply(451, "Transfer aborted: " + ex.Message);
                    return false;
                }
            }

            private void List(string arg, bool namesOnly)
            {
                // Options such as "-a" or "-l" are not paths.
                string target = arg.StartsWith("-") ? "" : arg;
                string local = Map(target);
                if (local == null || (!Directory.Exists(local) && !File.Exists(local)))
                {
                    Reply(550, "No such file or directory.");
                    return;
                }
                IEnumerable<FileSystemInfo> entries = Directory.Exists(local)
                    ? new DirectoryInfo(local).GetFileSystemInfos()
                    : new FileSystemInfo[] { new FileInfo(local) };
                var text = new StringBuilder();
                foreach (FileSystemInfo e in entries)
                {
                    if (namesOnly)
                    {
                        text.Append(e.Name).Append("\r\n");
                        continue;
                    }
                    bool dir = e is DirectoryInfo;
                    long size = dir ? 0 : ((FileInfo)e).Length;
                    DateTime t = e.LastWriteTime;
                    string time = t.Year == DateTime.Now.Year ? t.ToString("MMM dd HH:mm", CultureInfo.InvariantCulture) : t.ToString("MMM dd  yyyy", CultureInfo.InvariantCulture);
                    text.Append(dir ? "drwxr-xr-x" : "-rw-r--r--").Append(" 1 owner group ")
                        .Append(size.ToString(CultureInfo.InvariantCulture).PadLeft(12)).Append(' ')
                        .Append(time).Append(' ').Append(e.Name).Append("\r\n");
                }
                byte[] bytes = new UTF8Encoding(false).GetBytes(text.ToString());
                Transfer(s => s.Write(bytes, 0, bytes.Length));
            }

            private void Retrieve(string arg)
            {
                string local = Map(arg);
                long offset = restart;
                restart = 0;
                if (local == null || !File.Exists(local))
                {
                    Reply(550, "No such file.");
                    return;
                }
                Transfer(s =>
                {
                    using (var file = new FileStream(local, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        file.Seek(offset, SeekOrigin.Begin);
                        Copy(file, s, server.retrGate);
                    }
                });
            }

            private void Store(string arg, bool append)
            {
                string local = Map(arg);
                long offset = restart;
                restart = 0;
                if (local == null || Directory.Exists(local) || !Directory.Exists(Path.GetDirectoryName(local)))
                {
                    Reply(553, "Not possible.");
                    return;
                }
                if (Transfer(s =>
                {
                    FileMode mode = append ? FileMode.Append : offset > 0 ? FileMode.OpenOrCreate : FileMode.Create;
                    using (var file = new FileStream(local, mode, FileAccess.Write, FileShare.Read))
                    {
                        if (!append && offset > 0) file.Seek(offset, SeekOrigin.Begin);
                        Copy(s, file, server.storGate);
                    }
                }))
                {
                    server.OnStored(local);
                }
            }

            private static void Copy(Stream from, Stream to, RateGate gate)
            {
                var buffer = new byte[64 * 1024];
                int n;
                while ((n = from.Read(buffer, 0, buffer.Length)) > 0)
                {
                    gate.Pass(n);
                    to.Write(buffer, 0, n);
                }
            }
        }
    }
}
