using System;
using System.Collections.Generic;
using System.Linq;

using Global = Cytaria.Contents.Tools.Global;

namespace Cytaria.Contents.Database
{
    /// <summary>Builder class that creates WatchFolder class.</summary>
    public class WatchFolderBuilder : Builder
    {
        /// <summary>
        /// The single instance. It is exposed through Instance only once the content manager is
        /// initialized.
        /// </summary>
        private static readonly WatchFolderBuilder Builder = new WatchFolderBuilder();

        private WatchFolderBuilder()
        {
        }

        /// <summary>Returns the instance of WatchFolderBuilder (null until the content manager is initialized).</summary>
        public static WatchFolderBuilder Instance => Global.CManager.IsInitialized ? Builder : null;

        public event EventHandler Enabled;

        public event EventHandler Disabled;

        /// <summary>
        /// Creates a watch folder on the watch folder of the settings for the bin and FTP user,
        /// started when enable is true; returns its ID, or -1.
        /// </summary>
        public int Create(int binID, string userName, string password, bool enable)
        {
            // -1 is the failure value for every path. A bin ID of zero or below is rejected.
            if (!Global.CManager.IsInitialized || binID <= 0)
            {
                return -1;
            }

            // The folder path comes from the settings at creation time. ValidFlag starts at 0, and
            // Enable sets it to 1.
            var data = new KT_WatchFolder
            {
                FolderName = Third.Config.Static.Folder.Watch.Value,
                BinID = binID,
                ValidFlag = 0,
                UserName = userName,
                Password = password
            };
            // WatchFolderID is database-generated and is filled into data on insert.
            if (!Global.DC.Insert(ref data))
            {
                return -1;
            }

            WatchFolder watchFolder = Get(data.WatchFolderID);
            if (watchFolder == null)
            {
                return -1;
            }
            // Returning -1 here leaves the inserted row in place.
            if (enable && !watchFolder.Enable())
            {
                return -1;
            }
            // Created is raised only after the insert and any requested start succeed.
            OnCreated(this, new SenderEventArgs(watchFolder.WatchFolderID));
            return watchFolder.WatchFolderID;
        }

        public WatchFolder Get(int watchFolderID)
        {
            if (!Global.CManager.IsInitialized)
            {
                return null;
            }
            return Get<WatchFolder>(watchFolderID, out bool cached);
        }

        public IEnumerable<WatchFolder> Data()
        {
            if (!Global.CManager.IsInitialized)
            {
                return new List<WatchFolder>();
            }
            // Rows that Get cannot build are left out. ToList runs the query once.
            return Global.DC.WatchFolder.Select(obj => Get(obj.WatchFolderID)).Where(obj => obj != null).ToList();
        }

        internal void OnEnabled(object sender, EventArgs e)
        {
            Enabled?.Invoke(sender, e);
        }

        internal void OnDisabled(object sender, EventArgs e)
        {
            Disabled?.Invoke(sender, e);
        }
    }
}
