// Stand-in for the named Win32 mutex that keeps one daemon per session (System.Threading.Mutex
// with a name). Under Mono a named mutex is seen only inside its own process, so a second daemon
// would not find the first. This one holds a lock on a file named after the mutex in the temp
// folder instead; the lock goes with the process that holds it. Compiled only where the OS is not
// Windows, and found before System.Threading.Mutex from inside this namespace.
using System.IO;

namespace Cytaria.Contents.Subsystem
{
    internal sealed class Mutex
    {
        private FileStream lock_;

        internal Mutex(bool initiallyOwned, string name, out bool createdNew)
        {
            var stream = new FileStream(Path.Combine(Path.GetTempPath(), name + ".mutex"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                stream.Lock(0, 1);
                this.lock_ = stream;
                createdNew = true;
            }
            catch (IOException)
            {
                stream.Dispose();
                createdNew = false;
            }
        }

        internal void ReleaseMutex()
        {
            this.lock_.Unlock(0, 1);
            this.lock_.Dispose();
            this.lock_ = null;
        }
    }
}
