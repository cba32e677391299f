/*
 * Keeps the program's network settings (FTP servers, shared-folder users and network drives) in an
 * XML file that is AES-encrypted on disk. The private constructor reads the file path from the
 * general configuration, decrypts the file and deserializes it into NetworkConfigData. If any step
 * fails, it starts with empty lists instead. Instance creates one shared object on first use, and
 * the list properties hand out configData's live lists, so the Add and Remove methods change
 * exactly what Save later encrypts and writes back. GetNewestFtpServerInfos builds a separate
 * object so it can read the file again without touching Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Cytaria.Config
{
    public class NetworkConfig
    {
        /// <summary>
        /// CreateCrypto uses these 16 bytes as both the AES key and the IV. Changing them makes
        /// existing files unreadable, and the constructor would then quietly start with empty
        /// settings.
        /// </summary>
        private static readonly Guid ck = new Guid("{ 0x00000000, 0x0000, 0x0000, { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 } }");
        /// <summary>
        /// The default path, used when the general configuration has no FilePath. It is readonly
        /// but can still be replaced in the constructor.
        /// </summary>
        private readonly string configFilePath = @"D:\Config\network.xml";
        /// <summary>
        /// Set exactly once in the constructor, either to the deserialized data or to empty lists,
        /// so it is not null after construction.
        /// </summary>
        private readonly NetworkConfigData configData;

        private static NetworkConfig instance;

        /// <summary>The network settings as this program edits them (read once, written by Save).</summary>
        public static NetworkConfig Instance => instance ?? (instance = new NetworkConfig());

        /// <summary>Shown in place of each character of a password.</summary>
        public char PasswordChar => '*';

        /// <summary>
        /// ValidateUserPassword uses this limit, counted in UTF-16 characters.
        /// </summary>
        public int UsernameMaxLength => 20;

        public int PasswordMaxLength => 127;

        /// <summary>
        /// Returns the live list, not a copy, so callers' edits are saved by the next Save.
        /// </summary>
        public List<FtpServerInfo> FtpServerInfoList => configData.FtpServerInfoList;

        public List<ShareUserInfo> ShareUserInfoList => configData.ShareUserInfoList;

        public List<NetworkDriveInfo> NetworkDriveInfoList => configData.NetworkDriveInfoList;

        /// <summary>
        /// The FTP servers as the file holds them now: it is read again on every call.
        /// </summary>
        public static List<FtpServerInfo> GetNewestFtpServerInfos() => new List<FtpServerInfo>(new NetworkConfig().FtpServerInfoList);

        /// <summary>
        /// Appends without checking whether the setting name already exists. A duplicate name is
        /// later removed together with the original by RemoveFtpServerInfo.
        /// </summary>
        public void AddFtpServerInfo(string settingName, string hostName, string portNumber, string directory, string userName, string password)
        {
            FtpServerInfoList.Add(new FtpServerInfo(settingName, hostName, portNumber, directory, userName, password));
        }

        /// <summary>
        /// Matches names exactly and case-sensitively, and removes every match. A name that is not
        /// present changes nothing.
        /// </summary>
        public void RemoveFtpServerInfo(string settingName)
        {
            FtpServerInfoList.RemoveAll(x => x.SettingName == settingName);
        }

        /// <summary>Adds a user of the shared folders, or sets the password of one already there.</summary>
        public void AddShareUserInfo(string userName, string password)
        {
            // The name match is case-sensitive, so "Admin" and "admin" become two separate users.
            var user = ShareUserInfoList.Find(x => x.UserName == userName);
            if (user != null)
            {
                // Changes the existing entry in place, so the list keeps its order and its length.
                user.Password = password;
                return;
            }
            ShareUserInfoList.Add(new ShareUserInfo { UserName = userName, Password = password });
        }

        public void RemoveShareUserInfo(string userName)
        {
            ShareUserInfoList.RemoveAll(x => x.UserName == userName);
        }

        /// <summary>
        /// Ignores case, so "z:" removes an entry stored as "Z:".
        /// </summary>
        public void RemoveNetworkDriveInfo(string drive)
        {
            NetworkDriveInfoList.RemoveAll(x => string.Equals(x.Drive, drive, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The password as the lists show it: one PasswordChar per character.</summary>
        public string ReplacePassword(string userName, string password)
        {
            // Only the length counts. For example, "abc" gives "***", and a null password gives an
            // empty string.
            return new string(PasswordChar, password?.Length ?? 0);
        }

        /// <summary>
        /// A user name and password may be stored when both are given, neither is longer than
        /// its maximum, and the name is not one of the invalid (already used) names.
        /// </summary>
        public bool ValidateUserPassword(string userName, string password, string[] invalidUsers)
        {
            // Each value must be present, so null and "" both fail.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
                return false;
            // For example, a 21-character name or a 128-character password returns false.
            if (userName.Length > UsernameMaxLength || password.Length > PasswordMaxLength)
                return false;
            // A null array bars no names. Array.IndexOf compares with string equality, so the
            // check is case-sensitive.
            return invalidUsers == null || Array.IndexOf(invalidUsers, userName) < 0;
        }

        /// <summary>Writes the settings back to the file they were read from.</summary>
        public bool Save()
        {
            // Any failure is logged and turned into false, so callers must check the result.
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(NetworkConfigData));
                // FileMode.Create truncates any existing file. The CryptoStream is disposed first,
                // which writes the final padded block before the FileStream closes; disposing in a
                // different order would leave a truncated file.
                using (var cp = CreateCrypto())
                using (FileStream fs = new FileStream(configFilePath, FileMode.Create, FileAccess.Write))
                using (var cs = new CryptoStream(fs, cp.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    serializer.Serialize(cs, configData);
                }
                return true;
            }
            catch (Exception e)
            {
                Cytaria.UI.Logging.Error(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// 128-bit AES, with the 16-byte array from ck serving as both key and IV. Save and the
        /// constructor must build identical settings, or the file cannot be read back.
        /// </summary>
        private static AesCryptoServiceProvider CreateCrypto() => new AesCryptoServiceProvider
        {
            KeySize = 128,
            Key = ck.ToByteArray(),
            IV = ck.ToByteArray(),
            Padding = PaddingMode.PKCS7,
        };

        /// <summary>
        /// The root and element names here define the file format. Renaming any of them makes
        /// existing files deserialize as empty lists.
        /// </summary>
        [XmlRoot("NetworkConfiguration")]
        public class NetworkConfigData
        {
            /// <summary>
            /// The list properties are get-only. XmlSerializer fills an existing collection through
            /// its getter, so these lists must be created here and never be null.
            /// </summary>
            private readonly List<FtpServerInfo> ftpServerInfoList = new List<FtpServerInfo>();

            [XmlArray("FtpServer"), XmlArrayItem("FtpServerInfo", typeof(FtpServerInfo))]
            public List<FtpServerInfo> FtpServerInfoList
            {
                get { return ftpServerInfoList; }
            }

            [XmlArray("ShareUser"), XmlArrayItem("ShareUserInfo", typeof(ShareUserInfo))]
            public List<ShareUserInfo> ShareUserInfoList { get; } = new List<ShareUserInfo>();

            [XmlArray("NetworkDrive"), XmlArrayItem("NetworkDriveInfo", typeof(NetworkDriveInfo))]
            public List<NetworkDriveInfo> NetworkDriveInfoList { get; } = new List<NetworkDriveInfo>();
        }

        /// <summary>A user of the shared folders (added to the share at start).</summary>
        public class ShareUserInfo
        {
            [XmlElement("UserName")]
            public string UserName;
            [XmlElement("Password")]
            public string Password;
        }

        /// <summary>A network drive connected from the settings screens.</summary>
        public class NetworkDriveInfo
        {
            [XmlElement("Drive")]
            public string Drive;
            [XmlElement("RemotePath")]
            public string RemotePath;
        }

        /// <summary>
        /// The port is kept as a string, exactly as entered, and nothing here parses it.
        /// </summary>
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

            /// <summary>
            /// XmlSerializer needs a public parameterless constructor to create items while reading
            /// the file.
            /// </summary>
            public FtpServerInfo()
            {
            }
        }

        /// <summary>
        /// Private, so that only Instance and GetNewestFtpServerInfos can create objects.
        /// </summary>
        private NetworkConfig()
        {
            try
            {
                // When the general configuration gives a value, it replaces the default path; the
                // cast to string throws if the value is of another type.
                var cf = Cytaria.UI.Internal.config.General.Network.NetworkConfig.FilePath;
                if (cf != null) configFilePath = (string)cf;
                XmlSerializer serializer = new XmlSerializer(typeof(NetworkConfigData));

                // Uses the same settings as Save, so the decryptor reverses the encryptor.
                using (var cp = CreateCrypto())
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
                // Catches everything: a missing file, a wrong key, bad XML or a failed path
                // lookup. All of these give empty lists, which a later Save writes over the file.
                configData = new NetworkConfigData();
            }
        }
    }
}
