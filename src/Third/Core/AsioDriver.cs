/*
 * Holds pointers to a native driver info block and a native channel info list, reads AsioVersion
 * from the first and frees the second on dispose. The explicit Dispose and the finalizer run the
 * same release, and a second run does nothing because the release nulls the field.
 */
namespace Third.Core
{

    public sealed class AsioDriver : System.IDisposable
    {

        internal unsafe global::ITalsadexAsio.tagDriverInfo* m_pDriverInfo;

        internal unsafe std.ChannelInfoList* m_pChannelInfoList;

        private Third.Core.Device m_gcDevice;

        ~AsioDriver()
        {
            this.Dispose(false);
        }

        private unsafe void ReleaseChannelInfoList()
        {
            std.ChannelInfoList* pChannelInfoList = this.m_pChannelInfoList;
            if (pChannelInfoList != null)
            {
                // DestroyChannelInfoList is given the list before its 24-byte block is deleted, so keep this order.
                // Nulling the field afterwards makes a second release do nothing.
                global::Module1.DestroyChannelInfoList(pChannelInfoList);
                global::Module1.delete(pChannelInfoList, 24ul);
                this.m_pChannelInfoList = null;
            }
            return;
        }

        /// <summary>
        /// Reads the first 32-bit int stored at m_pDriverInfo, so that pointer must be set before
        /// the property is read.
        /// </summary>
        public unsafe int AsioVersion
        {
            get
            {
                return *(int*)this.m_pDriverInfo;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches release only the channel list; the driver info block and m_gcDevice
            // are not touched here.
            if (disposing)
            {
                this.ReleaseChannelInfoList();
            }
            else
            {
                this.ReleaseChannelInfoList();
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
