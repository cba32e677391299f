// Stand-in for Third.Common.IO.SharedFolder, which publishes a folder as a Windows network share
// (NetShareAdd with a DACL of the given accounts). This machine runs no Windows file sharing: a
// share is a line of the share list (~/.cytaria/shares: name, folder, accounts and their access),
// and the folder is made when it is missing, so whoever serves the files here can read the list.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Third.Common.IO
{
    public static class SharedFolder
    {
        [Flags]
        public enum ShareMode : uint
        {
            FILE_SHARE_READ = 0x00000001,
            FILE_SHARE_WRITE = 0x00000002,
            SECURITY_BUILTIN_DACL_INCLUDE = 0x00000004,
        }

        public class ShareUser
        {
            public string AccountName { get; set; }

            public ShareMode ShareMode { get; set; }
        }

        private static string ListPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".cytaria", "shares"); }
        }

        /// <summary>
        /// Shares the folder under the name (replacing an earlier share of that name).
        /// </summary>
        public static bool Create(string path, string name, string remark, IEnumerable<ShareUser> users)
        {
            Directory.CreateDirectory(path);
            Directory.CreateDirectory(Path.GetDirectoryName(ListPath));
            var lines = File.Exists(ListPath)
                ? File.ReadAllLines(ListPath).Where(line => !line.StartsWith(name + "\t", StringComparison.OrdinalIgnoreCase)).ToList()
                : new List<string>();
            lines.Add(string.Join("\t", name, Path.GetFullPath(path), remark,
                string.Join(",", users.Select(user => user.AccountName + ":" + user.ShareMode))));
            File.WriteAllLines(ListPath, lines);
            return true;
        }
    }
}
