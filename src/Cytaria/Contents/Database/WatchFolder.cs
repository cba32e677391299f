using System;

using FtpSrvLib;
using static Third.Common.Logger;

using Global = Cytaria.Contents.Tools.Global;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// A watch folder (the FTP drop folder of the earlier generation, kept in KT_WatchFolder): an
    /// FTP user whose files stored into the folder are imported into the bin. Enabled, it serves
    /// FTP on the standard port; ValidFlag keeps whether it was on.
    /// </summary>
    public class WatchFolder : Helper
    {
        private const ushort ListenPort = 21;

        private KT_WatchFolder _watchFolderObject;
        private FtpSrvCls _server;

        internal WatchFolder Initialize(int id)
        {
            // Returns null, not an exception, when the helper is not initialized or the row is
            // missing, so callers must check the result.
            if (!IsInitialized) return null;

            _watchFolderObject = Query.GetKTWatchFolder(id);
            if (_watchFolderObject == null)
            {
                Trace.Process.Error("missing KT_WatchFolder object (WatchFolderID: {0})", id);
                return null;
            }

            return this;
        }

        public int WatchFolderID => _watchFolderObject.WatchFolderID;

        public string FolderName => _watchFolderObject.FolderName;

        public int BinID => _watchFolderObject.BinID;

        /// <summary>The bin the received files are imported into.</summary>
        public int BinFolder
        {
            get { return _watchFolderObject.BinID; }
            set
            {
                _watchFolderObject.BinID = value;
                if (!Global.DC.SubmitChanges())
                {
                    Trace.Process.Debug("[FAILED] set the bin of the watch folder {0}", WatchFolderID);
                }
                // When no server is running, only the row changes, and the next Enable passes the
                // stored BinID.
                _server?.SetDefaultBin(value);
            }
        }

        public Bin Bin => BinBuilder.Instance?.Get(BinID);

        public string UserName => _watchFolderObject.UserName;

        public string Password => _watchFolderObject.Password;

        public void GetAuthInfo(out string userName, out string password)
        {
            userName = UserName;
            password = Password;
        }

        /// <summary>
        /// This reflects the live server, not ValidFlag, so a row saved as on reads as disabled
        /// until Enable runs.
        /// </summary>
        public bool IsEnabled => _server?.IsAccepting() ?? false;

        public bool HaveActiveClient => _server != null && _server.GetNbClient() > 0;

        /// <summary>
        /// Sets the FTP user; a running watch folder starts again with it.
        /// </summary>
        public void SetAuthInfo(string userName, string password)
        {
            _watchFolderObject.UserName = userName;
            _watchFolderObject.Password = password;
            if (!Global.DC.SubmitChanges())
            {
                Trace.Process.Debug("[FAILED] set the user of the watch folder {0}", WatchFolderID);
            }

            // The user is added to the server only in Enable, so new credentials take effect only
            // after a restart.
            if (IsEnabled)
            {
                Disable();
                Enable();
            }
        }

        public bool Enable()
        {
            if (IsEnabled)
            {
                return true;
            }

            // The folder must exist before the user's root is set to it. This does nothing if it
            // already exists.
            System.IO.Directory.CreateDirectory(FolderName);
            var server = new FtpSrvCls();
            FtpSrvCls.UserNode user = server.AddUser(UserName, Password, FolderName);
            if (user == null)
            {
                return false;
            }
            server.SetUserPriv(user, FtpSrvCls.UserPriv.UserPrivAll);
            server.SetDefaultBin(BinID);
            // The || skips StartAccepting when listening fails. StopListening runs in both cases.
            if (!server.StartListening("0.0.0.0", ListenPort) || !server.StartAccepting())
            {
                server.StopListening();
                return false;
            }
            // The server is kept only after both steps succeed, so a failed start leaves IsEnabled
            // false.
            _server = server;

            _watchFolderObject.ValidFlag = 1;
            Global.DC.SubmitChanges();
            WatchFolderBuilder.Instance.OnEnabled(this, new SenderEventArgs(WatchFolderID));
            return true;
        }

        public bool Disable()
        {
            // Also runs with no server, so ValidFlag is cleared and Disabled is raised even if the
            // folder was never started.
            if (_server != null)
            {
                _server.StopListening();
                _server = null;
            }

            _watchFolderObject.ValidFlag = 0;
            // On failure the server is already stopped and Disabled is not raised.
            if (!Global.DC.SubmitChanges())
            {
                return false;
            }
            WatchFolderBuilder.Instance.OnDisabled(this, new SenderEventArgs(WatchFolderID));
            return true;
        }

        /// <summary>Stops the watch folder and deletes its row.</summary>
        public bool Delete()
        {
            // The server is stopped before the row is deleted.
            Disable();
            if (!Global.DC.Delete(_watchFolderObject))
            {
                return false;
            }
            // Drops the builder's entry for this ID only after the row is gone.
            WatchFolderBuilder.Instance.Remove(WatchFolderID);
            return true;
        }
    }
}
