// Stand-in for the named Win32 mutex that keeps one main program running (System.Threading.Mutex
// with a name, Cytaria.Program.Main). Under Mono a named mutex is seen only inside its own process,
// so a second program would not find the first. This one holds a lock on a file named after the
// mutex in the temp folder instead; the lock goes with the process that holds it. Compiled into
// Cytaria.exe only where the OS is not Windows, and found before System.Threading.Mutex from inside
// this namespace.
using System.IO;

namespace Cytaria
{
    internal sealed class Mutex
    {
        private FileStream _file;
        private bool _owned;

        internal Mutex(bool initiallyOwned, string name)
        {
            _file = new FileStream(Path.Combine(Path.GetTempPath(), name + ".mutex"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            if (initiallyOwned)
            {
                WaitOne(0, false);
            }
        }

        /// <summary>Takes the lock when no other process holds it; never waits.</summary>
        internal bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            if (_owned)
            {
                return true;
            }
            try
            {
                _file.Lock(0, 1);
                _owned = true;
            }
            catch (IOException)
            {
            }
            return _owned;
        }

        internal void ReleaseMutex()
        {
            if (!_owned)
            {
                throw new System.ApplicationException("The mutex is not owned by this process.");
            }
            _file.Unlock(0, 1);
            _owned = false;
        }

        internal void Close()
        {
            _file?.Dispose();
            _file = null;
        }
    }
}
