/*
 * Owns a native driver info list and a Device, and frees them through the standard dispose
 * pattern. An explicit Dispose releases the list and then the device, and suppresses finalization;
 * the finalizer releases only the native list.
 */
namespace Third.Core
{

    public sealed class AsioController : System.IDisposable
    {

        internal unsafe std.DriverInfoList* m_pDriverInfoList;

        private readonly Third.Core.Device m_gcDevice;

        ~AsioController()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Destroys the list's contents before deleting its block, then clears the field, so a
        /// second call finds null and does nothing.
        /// </summary>
        private unsafe void ReleaseDriverInfoList()
        {
            std.DriverInfoList* pDriverInfoList = this.m_pDriverInfoList;
            if (pDriverInfoList != null)
            {
                global::Module1.DestroyDriverInfoList(pDriverInfoList);
                global::Module1.delete(pDriverInfoList, 24ul);
                this.m_pDriverInfoList = null;
            }
            return;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally disposes the device even when releasing the native list throws.
                try
                {
                    this.ReleaseDriverInfoList();
                }
                finally
                {
                    if (this.m_gcDevice != null)
                    {
                        this.m_gcDevice.Dispose();
                    }
                }
            }
            else
            {
                this.ReleaseDriverInfoList();
            }
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
