/*
 * Four owning wrappers, each holding one reference that starts as null. Disposing a wrapper runs
 * Release, which for the target device and GPI input handles disposes the held object when there
 * is one. Those two handles also have reset, which disposes the old object before storing a new
 * one. The two callback handles hold a delegate whose Release disposes nothing, and they expose it
 * only through get.
 */
using System;
using Cytaria.Engine2;

namespace msclr
{
    /// <summary>
    /// Owning handle for a device emulation callback.
    /// </summary>
    internal class DeviceEmulationHandle : IDisposable
    {
        private RemoteConfiguration.DeviceEmulationCallback m_handle;

        public DeviceEmulationHandle()
        {
            m_handle = null;
        }

        private void Release()
        {
            valid();
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Release runs only on the deterministic path; with disposing false nothing is
            // touched.
            if (disposing)
                Release();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public RemoteConfiguration.DeviceEmulationCallback get()
        {
            return m_handle;
        }
    }

    /// <summary>
    /// Owning handle for a target device control.
    /// </summary>
    internal class TargetDeviceHandle : IDisposable
    {
        private TargetDeviceControl m_handle;

        public TargetDeviceHandle()
        {
            m_handle = null;
        }

        private void Release()
        {
            // The held control is disposed, but the field keeps its reference afterwards; reset
            // overwrites it right after calling this.
            if (valid())
            {
                IDisposable disposable = m_handle;
                if (disposable != null)
                    disposable.Dispose();
            }
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Release();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public TargetDeviceControl get()
        {
            return m_handle;
        }

        /// <summary>
        /// Returns the same reference as get, so callers can reach the held control's members
        /// through either.
        /// </summary>
        public TargetDeviceControl MemberSelection()
        {
            return m_handle;
        }

        public void reset(TargetDeviceControl newPtr)
        {
            // The reference check keeps reset from disposing the object it is about to keep:
            // reset(a) twice leaves a alive, reset(b) then disposes a and holds b, and reset(null)
            // disposes b and leaves the handle empty.
            if (!object.ReferenceEquals(m_handle, newPtr))
            {
                Release();
                m_handle = newPtr;
            }
        }
    }

    /// <summary>
    /// Owning handle for a GPI trigger callback.
    /// </summary>
    internal class GpiTriggerHandle : IDisposable
    {
        private GpiConfiguration.GpiTriggerCallback m_handle;

        public GpiTriggerHandle()
        {
            m_handle = null;
        }

        private void Release()
        {
            valid();
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Release();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public GpiConfiguration.GpiTriggerCallback get()
        {
            return m_handle;
        }
    }

    /// <summary>
    /// Owning handle for a GPI input configuration.
    /// </summary>
    internal class GpiInputHandle : IDisposable
    {
        private GpiInputConfiguration m_handle;

        public GpiInputHandle()
        {
            m_handle = null;
        }

        private void Release()
        {
            // As with the target device handle, the configuration is disposed only when one is
            // held, and the field is left for reset to replace.
            if (valid())
            {
                IDisposable disposable = m_handle;
                if (disposable != null)
                    disposable.Dispose();
            }
        }

        private bool valid()
        {
            return m_handle != null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Release();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public GpiInputConfiguration get()
        {
            return m_handle;
        }

        public void reset(GpiInputConfiguration newPtr)
        {
            // The same-reference guard applies here: passing the configuration already held
            // changes nothing, while any other value, null included, first disposes the current
            // one.
            if (!object.ReferenceEquals(m_handle, newPtr))
            {
                Release();
                m_handle = newPtr;
            }
        }
    }
}
