/*
 * Wraps one watch-folder row, exposing its folder name, bin, flag and sign-in fields as read-only
 * properties. The constructor stores the given row and each property reads it on every access, so
 * a null row makes them throw.
 */
using Cytaria.Contents;

namespace Cytaria.UI.Graphics
{
    // The contents database manager, not the UI core's Cytaria.UI.Manager of the enclosing namespace.
    using Manager = Cytaria.Contents.Manager;

    public class WatchFolderObject
    {
        private static Manager m_dbMan = Manager.Instance;
        private readonly KT_WatchFolder m_KT_WatchFolder;

        public WatchFolderObject(KT_WatchFolder data)
        {
            m_KT_WatchFolder = data;
        }

        public int WatchFolderID => m_KT_WatchFolder.WatchFolderID;

        public string FolderName => m_KT_WatchFolder.FolderName;

        public int BinID => m_KT_WatchFolder.BinID;

        /// <summary>
        /// The raw flag byte is passed through without interpreting its value.
        /// </summary>
        public byte ValidFlag => m_KT_WatchFolder.ValidFlag;

        public string UserName => m_KT_WatchFolder.UserName;

        public string Password => m_KT_WatchFolder.Password;

        public bool Enable()
        {
            return false;
        }

        public bool Disable()
        {
            return false;
        }

        public bool Delete()
        {
            return false;
        }

        public bool SetAuthInfo(string userName, string password)
        {
            return false;
        }
    }
}
