using Cytaria.Config;
using System.Linq;
using System.Net;

namespace Third.Common.Application
{
    /// <summary>
    /// <see cref="NetworkConfig"/> の拡張メソッドを提供します.
    /// </summary>
    public class NetworkConfigExtensions
    {
        /// <summary>
        /// 指定した IP アドレスと一致する FTP サーバ情報を返します.
        /// </summary>
        /// <param name="address">IP アドレス.</param>
        /// <returns>一致した FTP サーバ情報.一致しなかったときは null.</returns>
        public static NetworkConfig.FtpServerInfo GetFtpServerInfo(IPAddress address)
        {
            // Every stored host name is resolved on each call, so this can cost one lookup per
            // entry; a host that does not resolve matches nothing. The first match in
            // GetNewestFtpServerInfos order wins.
            return NetworkConfig.GetNewestFtpServerInfos().FirstOrDefault(x => x.HostName.ResolveIPv4Address()?.Contains(address) == true);
        }

        /// <summary>
        /// ユーザー名と IP アドレスが一致するFTPサーバー情報を取得します.
        /// </summary>
        /// <param name="address"> IP アドレス. </param>
        /// <param name="userName"> ユーザー名. </param>
        /// <returns> FTPサーバー情報. </returns>
        public static NetworkConfig.FtpServerInfo GetFtpServerInfo(IPAddress address, string userName)
        {
            // Both user name and address must match; the user name comparison is ordinal and
            // case-sensitive.
            return NetworkConfig.GetNewestFtpServerInfos()
                .FirstOrDefault(x => x.UserName == userName && x.HostName.ResolveIPv4Address()?.Contains(address) == true);
        }

        /// <summary>
        /// ユーザー名と ホスト名 が一致するFTPサーバー情報を取得します.
        /// </summary>
        /// <param name="hostName"> ホスト名. </param>
        /// <param name="userName"> ユーザー名. </param>
        /// <returns> FTPサーバー情報. </returns>
        public static NetworkConfig.FtpServerInfo GetFtpServerInfo(string hostName, string userName)
        {
            // Only the first resolved IPv4 address is compared, so a host that resolves to several
            // addresses may not match.
            var address = hostName.ResolveIPv4Address()?.First();

            // A host name that yields no result gives null rather than throwing here.
            if (address is null)
            {
                return null;
            }

            return NetworkConfig.GetNewestFtpServerInfos()
                .FirstOrDefault(x => x.UserName == userName && x.HostName.ResolveIPv4Address()?.Contains(address) == true);
        }
    }
}
