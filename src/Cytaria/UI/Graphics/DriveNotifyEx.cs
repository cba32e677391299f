using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// ドライブ選択用イベント引数
    /// </summary>
    public class DriveNotifyEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A drive that has come ready (a card or disk was put in).
    /// </summary>
    public class DriveNotifyExEventArgs : EventArgs
    {
        public DriveNotifyExEventArgs(DriveInfo drive)
        {
            Drive = drive;
        }

        public DriveInfo Drive { get; }
    }

    /// <summary>
    /// Tells when a drive arrives: the drives of this machine are looked at every
    /// PollInterval milliseconds, and each drive that has come ready since the last look raises
    /// DeviceArrived (on a thread-pool thread).
    /// </summary>
    public class DriveNotifyEx : IDisposable
    {
        private const int PollInterval = 2000;

        private readonly Timer timer;
        private HashSet<string> readyDrives;

        public event DriveNotifyExEventHandler DeviceArrived;

        public DriveNotifyEx()
        {
            readyDrives = ReadyDrives();
            timer = new Timer(Poll, null, PollInterval, PollInterval);
        }

        private static HashSet<string> ReadyDrives()
        {
            return new HashSet<string>(DriveInfo.GetDrives().Where(IsReady).Select(d => d.Name));
        }

        private static bool IsReady(DriveInfo drive)
        {
            try
            {
                return drive.IsReady;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void Poll(object state)
        {
            HashSet<string> now;
            try
            {
                now = ReadyDrives();
            }
            catch (Exception)
            {
                return;
            }
            HashSet<string> before = Interlocked.Exchange(ref readyDrives, now);
            foreach (string name in now.Where(x => !before.Contains(x)))
            {
                DeviceArrived?.Invoke(this, new DriveNotifyExEventArgs(new DriveInfo(name)));
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
