// Stand-in for Third.Common.IO.SharedFolder (on Windows: network shares through NetShareAdd and
// local accounts through NetUserAdd). This machine serves no Windows shares: the shares and the
// share users the programs create are kept for the life of the process, so the programs can list
// what they made.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Third.Common.IO
{
    public static class SharedFolder
    {
        /// <summary>Access a share grants its user (the flags of the Windows share API).</summary>
        [Flags]
        public enum ShareMode
        {
            FILE_SHARE_READ = 0x1,
            FILE_SHARE_WRITE = 0x2,
            SECURITY_BUILTIN_DACL_INCLUDE = 0x4,
        }

        /// <summary>An account and the access it has to a share.</summary>
        public class ShareUser
        {
            public string AccountName { get; set; }

            public ShareMode ShareMode { get; set; }
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<string, string> shares = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, ShareUser[]> shareUsers = new Dictionary<string, ShareUser[]>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, string> users = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Shares <paramref name="path"/> as <paramref name="name"/>; a share of that name is replaced.</summary>
        public static bool Create(string path, string name, string remark, IEnumerable<ShareUser> shareUserList)
        {
            lock (sync)
            {
                shares[name] = path;
                shareUsers[name] = (shareUserList ?? Enumerable.Empty<ShareUser>()).ToArray();
                return true;
            }
        }

        /// <summary>Stops sharing <paramref name="name"/>; false when no such share exists.</summary>
        public static bool Delete(string name)
        {
            lock (sync)
            {
                shareUsers.Remove(name);
                return shares.Remove(name);
            }
        }

        /// <summary>Adds (or gives a new password to) the local account share clients log in with.</summary>
        public static bool AddUser(string userName, string password, string comment)
        {
            lock (sync)
            {
                users[userName] = password;
                return true;
            }
        }

        public static string[] GetUserNames()
        {
            lock (sync)
            {
                return users.Keys.ToArray();
            }
        }

        public static string[] GetShareNames()
        {
            lock (sync)
            {
                return shares.Keys.ToArray();
            }
        }
    }
}
