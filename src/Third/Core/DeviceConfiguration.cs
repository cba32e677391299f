/*
 * Provides one process-wide configuration object, created by a static field initializer through
 * the private constructor and reached through Instance. It hands out the ASIO controller, the
 * monitor output configuration and the native device manager pointer, and raises StreamChanged to
 * subscribers. Both the explicit Dispose and the finalizer call Terminate, so all teardown runs
 * there.
 */
namespace Third.Core
{

    public partial class DeviceConfiguration : System.IDisposable
    {

        private System.EventHandler<Third.Core.StreamChangedEventArgs> m_gcStreamChanged;

        /// <summary>
        /// Guards the read of m_pDeviceManager in GetDeviceManagerPointer.
        /// </summary>
        private object m_gcLock;

        private bool m_isInitialized;

        private unsafe global::IThdDeviceManager* m_pDeviceManager;

        private Third.Core.AsioController m_gcAsioController;

        private bool m_isReferenceSignalDetected;

        private Third.Core.MonitorOutputConfiguration m_gcMonitorOutputConfiguration;

        private unsafe global::ITalsadexWatchDogTimer* m_pWatchdogTimer;

        /// <summary>
        /// Private, so the only instance is the one built for m_gcInstance; apart from the new lock
        /// object, every field starts null or false until later setup assigns it.
        /// </summary>
        private unsafe DeviceConfiguration()
        {
            this.m_pDeviceManager = null;
            this.m_gcAsioController = null;
            this.m_isReferenceSignalDetected = false;
            this.m_gcLock = new object();
            this.m_isInitialized = false;
            return;
        }

        ~DeviceConfiguration()
        {
            this.Dispose(false);
        }

        public static Third.Core.DeviceConfiguration Instance
        {
            get
            {
                return Third.Core.DeviceConfiguration.m_gcInstance;
            }
        }

        /// <summary>
        /// Returns the field without taking the lock, so the result is null until something assigns
        /// the controller.
        /// </summary>
        public Third.Core.AsioController GetAsioController()
        {
            return this.m_gcAsioController;
        }

        public Third.Core.MonitorOutputConfiguration GetMonitorOutputConfiguration()
        {
            return this.m_gcMonitorOutputConfiguration;
        }

        public event System.EventHandler<Third.Core.StreamChangedEventArgs> StreamChanged
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // cannot overwrite each other's Delegate.Combine or Delegate.Remove result.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.m_gcStreamChanged = (System.EventHandler<Third.Core.StreamChangedEventArgs>)System.Delegate.Combine(this.m_gcStreamChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_gcStreamChanged = (System.EventHandler<Third.Core.StreamChangedEventArgs>)System.Delegate.Remove(this.m_gcStreamChanged, value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_StreamChanged(object value0, Third.Core.StreamChangedEventArgs value1)
        {
            // Copying the delegate into a local first means a handler removed on another thread
            // between the null check and the call cannot cause a null dereference.
            System.EventHandler<Third.Core.StreamChangedEventArgs> handler = this.m_gcStreamChanged;
            if (handler != null)
            {
                handler(value0, value1);
            }
            return;
        }

        public unsafe nint GetDeviceManagerPointer()
        {
            // The pointer is returned as a native integer; the lock covers only reading the field,
            // not what the caller later does with it.
            lock (this.m_gcLock)
            {
                return (System.IntPtr)(void*)this.m_pDeviceManager;
            }
        }

        private void DisposeManaged()
        {
            this.Terminate();
            return;
        }

        private void ReleaseUnmanaged()
        {
            this.Terminate();
            return;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseUnmanaged();
            }
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            return;
        }

        private static Third.Core.DeviceConfiguration m_gcInstance = new Third.Core.DeviceConfiguration();
    }
}
