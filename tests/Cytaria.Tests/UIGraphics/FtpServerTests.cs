using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Cytaria.Tests.Settings;
using Xunit;
using Watch = Third.Config.Static.Folder.Watch;

namespace Cytaria.Tests.UIGraphics
{
    /// <summary>
    /// The FTP server of the watch folder (026 Cytaria.FtpServer over the FTP engine stand-in):
    /// the user the settings name logs in on a free loopback port and uploads into the watch folder.
    /// The server listens on the FTP port 21 it fixes; the test points the instance at a free port.
    /// </summary>
    [Collection("Settings store")]
    public sealed class FtpServerTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cytaria-ftp-" + Guid.NewGuid().ToString("N"));
        private readonly string _saved = Watch.Value;

        public FtpServerTests()
        {
            // No folder made here: the server makes its root as the watch folder does.
            Watch.SetValue(_folder);
            // The server hands stored files to the contents import, which runs while the content
            // database is open, as in the program.
            Assert.True(Cytaria.Contents.Manager.Instance.Initialize());
        }

        public void Dispose()
        {
            Cytaria.FtpServer.Instance.Disable();
            Watch.SetValue(_saved);
            Directory.Delete(_folder, true);
        }

        private static FtpWebRequest Upload(int port, string file, string user, string password)
        {
            var request = (FtpWebRequest)WebRequest.Create("ftp://127.0.0.1:" + port + "/" + file);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(user, password);
            request.UsePassive = true;
            return request;
        }

        [Fact]
        public void UserLogsInAndUploadsIntoTheWatchFolder()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = Cytaria.FtpServer.Instance;
            typeof(Cytaria.FtpServer).GetField("listen_port", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(server, (ushort)port);

            Assert.True(server.SetAuthInfo("cytaria", "secret"));
            Assert.True(server.Enable());
            Assert.True(server.IsEnabled);

            var data = new byte[100000];
            new Random(7).NextBytes(data);
            var upload = Upload(port, "clip.mxf", "cytaria", "secret");
            using (var stream = upload.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (var response = (FtpWebResponse)upload.GetResponse())
            {
                Assert.Equal(FtpStatusCode.ClosingData, response.StatusCode);
            }
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(_folder, "clip.mxf")));

            var refused = Assert.Throws<WebException>(() => Upload(port, "other.mxf", "cytaria", "wrong").GetRequestStream().Dispose());
            Assert.Equal(FtpStatusCode.NotLoggedIn, ((FtpWebResponse)refused.Response).StatusCode);

            Assert.True(server.Disable());
            Assert.False(server.IsEnabled);
        }
    }
}
