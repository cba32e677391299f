/*
 * Wraps a native remote-device extension and shares one lock between reading the managed extension
 * and freeing memory, so a read cannot interleave with the free routine. A manual-reset event is
 * set and reset by callers to mark a blocking state. Explicit disposal frees under the lock and
 * then disposes the callback handle. The non-disposing path only runs the free routine.
 */
using Interop.Handles;
using System;
using System.Threading;

namespace Third.Core
{
    public partial class VDCPConfiguration : IDisposable
    {
        internal unsafe delegate uint RemoteDeviceLowerCallback(byte* command, int length);
        private readonly LowerCallbackHandle m_ahRemoteDeviceLowerCallback;

        private Object m_gcLockObject;
        private bool m_disposed;
        private IRemoteDeviceLower m_gcExtension;

        private unsafe ITalsadexRemoteDeviceExtensionCB* m_pRemoteDeviceExtensionCB;
        private unsafe ITalsadexRemoteDeviceExtension* m_pRemoteDeviceExtension;

        private ManualResetEventSlim m_blockingEvent;
        private ManualResetEventSlim m_closingEvent;

        // ---------IMPLEMENT METHODS----------

        private void FreeMemory()
        {
            lock (m_gcLockObject)
            {
                InternalFreeMemoryRoutine();
            }
        }

        public IRemoteDeviceLower DeviceExtension
        {
            get
            {
                // Taking the same lock as FreeMemory keeps this read from running while the free
                // routine is in progress.
                lock (m_gcLockObject)
                {
                    return m_gcExtension;
                }
            }
        }

        public void Blocking()
        {
            m_blockingEvent.Set();
        }

        public void Unblocking()
        {
            m_blockingEvent.Reset();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // When true, the handle is disposed in finally even if freeing throws; when false, no
            // lock is taken and the handle is left alone.
            if (A_0)
            {
                try
                {
                    FreeMemory();
                }
                finally
                {
                    ((IDisposable)m_ahRemoteDeviceLowerCallback).Dispose();
                }
            }
            else
            {
                InternalFreeMemoryRoutine();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after full cleanup keeps any finalizer from running cleanup
            // again.
            System.GC.SuppressFinalize(this);
        }
    }
}
