using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using FluentFTP;

namespace Cytaria.Contents
{
    /// <summary>
    /// Where an FTP path points: the server, the login and the folder on the server.
    /// </summary>
    public class FtpConnectionContext
    {
        public string IpAddress { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string Folder { get; set; }
    }

    /// <summary>
    /// The FTP client of the contents: folders of an FTP server shown as temporary bins, and
    /// files downloaded from one for import. An FTP path is "ftp://user:password@server/path".
    /// </summary>
    public sealed class FtpClient : IDisposable
    {
        private FluentFTP.FtpClient _client;

        public event EventHandler Updated;

        /// <summary>
        /// Set to stop a running download.
        /// </summary>
        public bool IsCancel { get; set; }

        public class TransferredEventArgs : EventArgs
        {
            public TransferredEventArgs(long current, long total)
            {
                Current = current;
                Total = total;
            }

            public long Current { get; }

            public long Total { get; }
        }

        /// <summary>
        /// Reads the server, login and folder of an FTP path; the path becomes the path on the
        /// server. Null when the path is no FTP path.
        /// </summary>
        public static FtpConnectionContext CreateFtpConnectionContext(ref string path)
        {
            Uri uri;
            if (string.IsNullOrEmpty(path) || !Uri.TryCreate(UnifiedPathSeparator(path), UriKind.Absolute, out uri) || uri.Scheme != Uri.UriSchemeFtp)
            {
                return null;
            }
            var userInfo = uri.UserInfo.Split(new[] { ':' }, 2);
            path = Uri.UnescapeDataString(uri.AbsolutePath);
            return new FtpConnectionContext
            {
                IpAddress = uri.Port > 0 && uri.Port != 21 ? uri.Host + ":" + uri.Port : uri.Host,
                UserName = userInfo.Length > 0 && userInfo[0].Length > 0 ? Uri.UnescapeDataString(userInfo[0]) : "anonymous",
                Password = userInfo.Length > 1 ? Uri.UnescapeDataString(userInfo[1]) : string.Empty,
                Folder = path,
            };
        }

        public static string UnifiedPathSeparator(string path)
        {
            return path?.Replace('\\', '/');
        }

        public bool Open(FtpConnectionContext context)
        {
            return context != null && Open(context.IpAddress, context.UserName, context.Password);
        }

        public bool Open(string address, string userName, string password)
        {
            Close();
            try
            {
                var host = address;
                var port = 21;
                var colon = address.LastIndexOf(':');
                if (colon > 0)
                {
                    host = address.Substring(0, colon);
                    port = int.Parse(address.Substring(colon + 1));
                }
                _client = new FluentFTP.FtpClient(host, new NetworkCredential(userName, password), port);
                _client.Connect();
                return true;
            }
            catch (Exception e)
            {
                Third.Common.Logger.Process.Warn("[FAILED] connect the FTP server {0}: {1}", address, e.Message);
                Close();
                return false;
            }
        }

        public bool DirectoryExists(string folder)
        {
            try
            {
                return _client != null && _client.DirectoryExists(folder);
            }
            catch (Exception e)
            {
                Third.Common.Logger.Trace.Process.Debug(e);
                return false;
            }
        }

        /// <summary>
        /// The names of the files in the folder.
        /// </summary>
        public IEnumerable<string> GetFileList(string folder)
        {
            if (_client == null)
            {
                return Enumerable.Empty<string>();
            }
            try
            {
                return _client.GetListing(folder)
                              .Where(item => item.Type == FtpObjectType.File)
                              .Select(item => item.Name)
                              .ToList();
            }
            catch (Exception e)
            {
                Third.Common.Logger.Trace.Process.Debug(e);
                return Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// Downloads the file on the server to the local path, reporting the bytes as they come.
        /// </summary>
        public bool GetFile(string remotePath, string localPath)
        {
            if (_client == null)
            {
                return false;
            }
            IsCancel = false;
            try
            {
                var total = _client.GetFileSize(remotePath);
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(localPath)));
                var status = _client.DownloadFile(localPath, remotePath, FtpLocalExists.Overwrite, FtpVerify.None, progress =>
                {
                    if (IsCancel)
                    {
                        throw new OperationCanceledException();
                    }
                    Updated?.Invoke(this, new TransferredEventArgs(progress.TransferredBytes, total));
                });
                return status == FtpStatus.Success;
            }
            catch (Exception e)
            {
                Third.Common.Logger.Process.Warn("[FAILED] download {0}: {1}", remotePath, e.Message);
                return false;
            }
        }

        /// <summary>An entry of a directory listing.</summary>
        public class FileStruct
        {
            public string Name { get; set; }

            public bool IsDirectory { get; set; }
        }

        /// <summary>
        /// The entries of a raw LIST reply, in the Unix form ("drwxr-xr-x 1 owner group 0 Jan 1
        /// 12:00 name") or the DOS form ("01-01-20 12:00PM &lt;DIR&gt; name"); other lines are skipped.
        /// </summary>
        public static IEnumerable<FileStruct> ParseFtpDirectoryListing(string data)
        {
            var unix = new System.Text.RegularExpressions.Regex(@"^([\-dlbcps])[\-rwxsStT]{9}\S*\s+\d+\s+\S+\s+\S+\s+(\d+)\s+\w{3}\s+\d{1,2}\s+[\d:]{4,5}\s(.+)$");
            var dos = new System.Text.RegularExpressions.Regex(@"^\d{2}-\d{2}-\d{2,4}\s+\d{1,2}:\d{2}(?:AM|PM)?\s+(<DIR>|\d+)\s+(.+)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            var list = new List<FileStruct>();
            foreach (var line in data.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var match = unix.Match(line);
                if (match.Success)
                {
                    var name = match.Groups[3].Value;
                    // A link reads "name -> target".
                    var arrow = match.Groups[1].Value == "l" ? name.IndexOf(" -> ", StringComparison.Ordinal) : -1;
                    list.Add(new FileStruct { Name = arrow >= 0 ? name.Substring(0, arrow) : name, IsDirectory = match.Groups[1].Value == "d" });
                    continue;
                }
                match = dos.Match(line);
                if (match.Success)
                {
                    var isDirectory = match.Groups[1].Value.Equals("<DIR>", StringComparison.OrdinalIgnoreCase);
                    list.Add(new FileStruct { Name = match.Groups[2].Value, IsDirectory = isDirectory });
                }
            }
            return list;
        }

        /// <summary>
        /// Uploads the local file to the path on the server (making its folders), reporting the
        /// bytes as they go.
        /// </summary>
        public bool PutFile(string localPath, string remotePath)
        {
            if (_client == null)
            {
                return false;
            }
            IsCancel = false;
            try
            {
                var total = new FileInfo(localPath).Length;
                var status = _client.UploadFile(localPath, remotePath, FtpRemoteExists.Overwrite, true, FtpVerify.None, progress =>
                {
                    if (IsCancel)
                    {
                        throw new OperationCanceledException();
                    }
                    Updated?.Invoke(this, new TransferredEventArgs(progress.TransferredBytes, total));
                });
                return status == FtpStatus.Success;
            }
            catch (Exception e)
            {
                Third.Common.Logger.Process.Warn("[FAILED] upload {0}: {1}", remotePath, e.Message);
                return false;
            }
        }

        public void Close()
        {
            if (_client == null)
            {
                return;
            }
            try
            {
                _client.Disconnect();
            }
            catch (Exception e)
            {
                Third.Common.Logger.Trace.Process.Debug(e);
            }
            _client.Dispose();
            _client = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
