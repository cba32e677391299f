/*
 * Sends a PWD request to an FTP target and reads the host's identity from the server's banner and
 * welcome message. A password of "*" is replaced by a stored one, looked up by the host part of
 * the target. If the banner starts with a known prefix, the host is marked valid and given fixed
 * version values. Welcome lines containing HostName, Product and MainVersion then overwrite these
 * fields in turn. Parsing stops at the first key that is missing.
 */
using System;
using System.Linq;
using System.Net;
using Cytaria.Config;

namespace Third.Common.Application
{
    public class RemoteHostInformation
    {
        public readonly string HostName;
        public readonly bool   IsValid;
        public readonly string Product;
        public readonly string Version;
        public readonly string Description;

        public RemoteHostInformation(string target, string ftpUserName, string ftpPassword)
        {
            try
            {
                if(ftpPassword == "*")
                {
                    // Only the part before ':' is used for the lookup, so a port in the target is
                    // ignored.
                    var ftpInfo = NetworkConfigExtensions.GetFtpServerInfo(target.Split(':')[0], ftpUserName);
                    if (ftpInfo != null) ftpPassword = ftpInfo.Password;
                }

                var request = (FtpWebRequest)WebRequest.Create("ftp://" + target);
                request.Credentials = new NetworkCredential(ftpUserName, ftpPassword);
                request.Method = WebRequestMethods.Ftp.PrintWorkingDirectory;
                // The connection is not kept open, the request times out after 5 s, and no proxy
                // is used.
                request.KeepAlive = false;
                request.Timeout = 5000;
                request.Proxy = null;
                var response = (FtpWebResponse)request.GetResponse();

                // This is the only place IsValid is set, so hosts with a different banner stay
                // invalid even if their welcome text parses.
                if (response.BannerMessage.StartsWith("220 T2 Ftp Server."))
                {
                    HostName = target;
                    Version = @"1.3.0.0";
                    Description = @"SP3";
                    IsValid = true;
                }

                var msgArray = response.WelcomeMessage.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                var hostNameData = msgArray.FirstOrDefault(s => s.Contains("HostName"));
                if (hostNameData == null) return;
                // Takes the text after the first colon: "HostName:abc" gives "abc", and anything
                // after a second colon is dropped.
                HostName = hostNameData.Split(':')[1];

                var productData = msgArray.FirstOrDefault(s => s.Contains("Product"));
                if (productData == null) return;
                Product = productData.Split(':')[1];

                var versionData = msgArray.FirstOrDefault(s => s.Contains("MainVersion"));
                if (versionData == null) return;
                // "MainVersion:2.0.1 SP1" gives Version "2.0.1" and Description "SP1".
                var splits = versionData.Split(':')[1].Split(' ');
                Version = splits[0];
                Description = splits[1];

            }
            catch (Exception ex)
            {
                // Only the message is logged; fields assigned before the failure keep their
                // values.
                Common.Logger.Process.Info(ex.Message);
            }
        }

        public bool IsTwfSupported
        {
            get { return IsValid && (Version != @"1.3.0.0"); }
        }
    }
}
