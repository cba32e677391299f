using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Cytaria.UI.Graphics
{
    /// <summary>One row of a drive list: letter ("Z:"), state text and remote folder.</summary>
    public class NetworkDriveItem
    {
        public NetworkDriveItem(string drive, string state, string remotePath)
        {
            Drive = drive ?? string.Empty;
            State = state ?? string.Empty;
            RemotePath = remotePath ?? string.Empty;
        }

        public string Drive { get; }

        public string State { get; }

        public string RemotePath { get; }

        public override string ToString() => Drive;
    }

    /// <summary>
    /// Network drives of the config pages (workstation and front panel): mapping a drive letter
    /// to a shared folder (\\server\share), connecting, disconnecting and listing them. The
    /// mappings go through the Windows network API (mpr.dll WNetAddConnection2 /
    /// WNetCancelConnection2 / WNetGetConnection); where that API does not exist the mappings are
    /// only kept in this process and connecting reports Error.
    /// </summary>
    public static class NetworkDriveFunc
    {
        public enum ConnectState
        {
            Disconnected,
            Connecting,
            Connected,
            Error,
        }

        /// <summary>A drive letter mapped (or to be mapped) to a remote folder.</summary>
        public class ConnectDriveInfo
        {
            private ConnectState m_state = ConnectState.Disconnected;

            /// <summary>Raised (on the thread that changed it) when a drive's state changes.</summary>
            public static event EventHandler StateChanged;

            public ConnectDriveInfo(string localName, string remoteName, string userName = null, string password = null)
            {
                LocalName = NormalizeLocalName(localName);
                RemoteName = remoteName ?? string.Empty;
                UserName = userName;
                Password = password;
            }

            public string LocalName { get; }

            public string RemoteName { get; internal set; }

            public string UserName { get; set; }

            public string Password { get; set; }

            /// <summary>The Win32 error of the last failed connect (0: none).</summary>
            public int LastError { get; private set; }

            public ConnectState State
            {
                get { return m_state; }
                internal set
                {
                    if (m_state == value)
                        return;
                    m_state = value;
                    StateChanged?.Invoke(this, EventArgs.Empty);
                }
            }

            /// <summary>Connects the mapping; true when the drive is connected afterwards.</summary>
            public bool ConnectDrive()
            {
                if (string.IsNullOrEmpty(RemoteName))
                {
                    State = ConnectState.Error;
                    return false;
                }
                State = ConnectState.Connecting;
                int err = Native.AddConnection(LocalName, RemoteName, UserName, Password);
                LastError = err;
                State = err == 0 ? ConnectState.Connected : ConnectState.Error;
                return err == 0;
            }
        }

        private static readonly object s_lock = new object();
        private static readonly Dictionary<string, ConnectDriveInfo> s_drives = new Dictionary<string, ConnectDriveInfo>(StringComparer.OrdinalIgnoreCase);

        /// <summary>"z", "Z", "Z:" and "Z:\" all give "Z:".</summary>
        public static string NormalizeLocalName(string localName)
        {
            var s = (localName ?? string.Empty).Trim().TrimEnd('\\', '/');
            if (s.Length == 1 && char.IsLetter(s[0]))
                s += ":";
            return s.ToUpperInvariant();
        }

        /// <summary>The drive of a letter, registered or found mapped by the system; null when none.</summary>
        public static ConnectDriveInfo GetDriveInfo(string localName)
        {
            var name = NormalizeLocalName(localName);
            lock (s_lock)
            {
                if (s_drives.TryGetValue(name, out var info))
                    return info;
            }
            var remote = Native.GetConnection(name, out bool connected);
            if (string.IsNullOrEmpty(remote))
                return null;
            var found = new ConnectDriveInfo(name, remote) { State = connected ? ConnectState.Connected : ConnectState.Disconnected };
            lock (s_lock)
            {
                s_drives[name] = found;
            }
            return found;
        }

        public static ConnectState GetDriveState(string localName)
        {
            return GetDriveInfo(localName)?.State ?? ConnectState.Disconnected;
        }

        /// <summary>The remote folder of a letter ("" when the letter maps nothing).</summary>
        public static string GetRemotePath(string localName)
        {
            return GetDriveInfo(localName)?.RemoteName ?? string.Empty;
        }

        /// <summary>
        /// Registers and connects a mapping; an existing mapping of the letter is replaced.
        /// Returns the drive (its State says whether it connected).
        /// </summary>
        public static ConnectDriveInfo ConnectDriveMap(string localName, string remotePath, string userName, string password)
        {
            var info = new ConnectDriveInfo(localName, remotePath, userName, password);
            lock (s_lock)
            {
                s_drives[info.LocalName] = info;
            }
            info.ConnectDrive();
            return info;
        }

        /// <summary>Disconnects a letter that maps nothing (a virtual drive) and forgets it.</summary>
        public static bool DisconnectDrive(string localName)
        {
            return DisconnectDriveMap(localName, string.Empty);
        }

        /// <summary>Disconnects a mapping and forgets it.</summary>
        public static bool DisconnectDriveMap(string localName, string remotePath)
        {
            var name = NormalizeLocalName(localName);
            int err = Native.CancelConnection(name);
            ConnectDriveInfo info;
            lock (s_lock)
            {
                s_drives.TryGetValue(name, out info);
                s_drives.Remove(name);
            }
            if (info != null)
                info.State = ConnectState.Disconnected;
            return err == 0;
        }

        /// <summary>Text of a state for the lists.</summary>
        public static string GetStateText(ConnectState state)
        {
            switch (state)
            {
                case ConnectState.Connected: return "OK";
                case ConnectState.Connecting: return "Connecting...";
                case ConnectState.Error: return "Error";
                default: return "Disconnected";
            }
        }

        /// <summary>
        /// The drives of a kind (NETDRIVE_GETTYPE of 019), by letter: All gives every letter D: to
        /// Z: (free ones with an empty remote folder) and every known network drive;
        /// NetworkDriveOnly the known network drives; AvailableDriveOnly the free letters D: to Z:.
        /// </summary>
        public static List<NetworkDriveItem> GetNetworkDriveList(NETDRIVE_GETTYPE type)
        {
            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (var di in DriveInfo.GetDrives())
                    used.Add(NormalizeLocalName(di.Name));
            }
            catch (IOException)
            {
            }

            var known = new List<ConnectDriveInfo>();
            for (char c = 'A'; c <= 'Z'; c++)
            {
                var info = GetDriveInfo(c + ":");
                if (info != null)
                    known.Add(info);
            }

            var free = Enumerable.Range('D', 'Z' - 'D' + 1)
                .Select(c => ((char)c) + ":")
                .Where(name => !used.Contains(name) && known.All(k => k.LocalName != name))
                .Select(name => new NetworkDriveItem(name, string.Empty, string.Empty));
            var network = known.Select(k => new NetworkDriveItem(k.LocalName, GetStateText(k.State), k.RemoteName));
            switch (type)
            {
                case NETDRIVE_GETTYPE.AvailableDriveOnly:
                    return free.ToList();
                case NETDRIVE_GETTYPE.NetworkDriveOnly:
                    return network.ToList();
                default:
                    return free.Concat(network).OrderBy(i => i.Drive, StringComparer.Ordinal).ToList();
            }
        }

        private static class Native
        {
            private const int RESOURCETYPE_DISK = 1;
            private const int CONNECT_UPDATE_PROFILE = 1;
            private const int ERROR_NOT_SUPPORTED = 50;
            private const int ERROR_CONNECTION_UNAVAIL = 1201;

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private class NETRESOURCE
            {
                public int dwScope;
                public int dwType = RESOURCETYPE_DISK;
                public int dwDisplayType;
                public int dwUsage;
                public string lpLocalName;
                public string lpRemoteName;
                public string lpComment;
                public string lpProvider;
            }

            [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
            private static extern int WNetAddConnection2(NETRESOURCE netResource, string password, string username, int flags);

            [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
            private static extern int WNetCancelConnection2(string name, int flags, bool force);

            [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
            private static extern int WNetGetConnection(string localName, System.Text.StringBuilder remoteName, ref int length);

            private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

            public static int AddConnection(string localName, string remoteName, string user, string password)
            {
                if (!IsWindows)
                    return ERROR_NOT_SUPPORTED;
                try
                {
                    return WNetAddConnection2(new NETRESOURCE { lpLocalName = localName, lpRemoteName = remoteName },
                        password, user, CONNECT_UPDATE_PROFILE);
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                {
                    return ERROR_NOT_SUPPORTED;
                }
            }

            public static int CancelConnection(string localName)
            {
                if (!IsWindows)
                    return 0;
                try
                {
                    return WNetCancelConnection2(localName, CONNECT_UPDATE_PROFILE, true);
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                {
                    return ERROR_NOT_SUPPORTED;
                }
            }

            public static string GetConnection(string localName, out bool connected)
            {
                connected = false;
                if (!IsWindows)
                    return null;
                try
                {
                    var sb = new System.Text.StringBuilder(512);
                    int length = sb.Capacity;
                    int err = WNetGetConnection(localName, sb, ref length);
                    if (err == 0)
                    {
                        connected = true;
                        return sb.ToString();
                    }
                    return err == ERROR_CONNECTION_UNAVAIL ? sb.ToString() : null;
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                {
                    return null;
                }
            }
        }
    }
}
