using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Cytaria.Config
{
    public class NetworkConfig
    {
        private static readonly Guid ck = new Guid("{ 0x00000000, 0x0000, 0x0000, { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 } }");
        private readonly string configFilePath = @"D:\Config\network.xml";
        private readonly NetworkConfigData configData;

        public static List<FtpServerInfo> FtpServerInfoList
        {
            get { return new List<FtpServerInfo>(new NetworkConfig().configData.FtpServerInfoList); }
        }

        /// <summary>
        /// The FTP servers as the file holds them now: it is read again on every call.
        /// </summary>
        public static List<FtpServerInfo> GetNewestFtpServerInfos() => FtpServerInfoList;

        [XmlRoot("NetworkConfiguration")]
        public class NetworkConfigData
        {
            private readonly List<FtpServerInfo> ftpServerInfoList = new List<FtpServerInfo>();

            [XmlArray("FtpServer"), XmlArrayItem("FtpServerInfo", typeof(FtpServerInfo))]
            public List<FtpServerInfo> FtpServerInfoList
            {
                get { return ftpServerInfoList; }
            }
        }

        public class FtpServerInfo
        {
            [XmlElement("SettingName")]
            public string SettingName;
            [XmlElement("HostName")]
            public string HostName;
            [XmlElement("PortNumber")]
            public string PortNumber;
            [XmlElement("Directory")]
            public string Directory;
            [XmlElement("UserName")]
            public string UserName;
            [XmlElement("Password")]
            public string Password;

            public FtpServerInfo(string settingName, string hostName, string portNumber,
                                 string directory, string userName, string password)
            {
                SettingName = settingName;
                HostName = hostName;
                PortNumber = portNumber;
                Directory = directory;
                UserName = userName;
                Password = password;
            }

            public FtpServerInfo()
            {
            }
        }

        private NetworkConfig()
        {
            try
            {
                var cf = Cytaria.UI.Internal.config.General.Network.NetworkConfig.FilePath;
                if (cf != null) configFilePath = (string)cf;
                XmlSerializer serializer = new XmlSerializer(typeof(NetworkConfigData));

                using (var cp = new AesCryptoServiceProvider
                {
                    KeySize = 128,
                    Key = ck.ToByteArray(),
                    IV = ck.ToByteArray(),
                    Padding = PaddingMode.PKCS7,
                })
                {
                    using (FileStream fs = new FileStream(configFilePath, FileMode.Open, FileAccess.Read))
                    {
                        using (var cs = new CryptoStream(fs, cp.CreateDecryptor(), CryptoStreamMode.Read))
                        {
                            configData = (NetworkConfigData)serializer.Deserialize(cs);
                        }
                    }
                }
            }
            catch
            {
                configData = new NetworkConfigData();
            }
        }
    }
}
