/*
 * Wraps recorder device settings as typed properties. Each getter casts the uint returned by
 * GetParam to its enum, and each setter passes the enum's uint value to SetParam under a fixed
 * parameter key. Channel is the one exception: it is held locally in m_channel as a zero-based
 * index, shifted by one against the ChannelType value. Disposal follows the Dispose(bool) pattern,
 * with the finalizer calling Dispose(false).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Cytaria.Engine;
using Third.Common.Application;

namespace Third.Core
{
    /// <summary>
    /// Manages settings of KONA device.
    /// Properties of this class directly interact with KONA device via TalsadexParam2.
    /// </summary>
    public partial class RecorderConfiguration : IDisposable
    {
        /// <summary>
        /// Raw unmanaged pointer to the parameter interface; as a pointer, its lifetime is not
        /// tracked by the garbage collector.
        /// </summary>
        private unsafe ITalsadexParam2* m_pTalsadexHal;
        private uint m_channel;

        ~RecorderConfiguration()
        {
            this.Dispose(false);
        }

        private void DisposeManagedResources()
        {
            // Explicit disposal also runs the unmanaged cleanup, so Dispose() covers both kinds
            // while the finalizer runs only the unmanaged one.
            this.DisposeUnmanagedResources();
        }

        public ChannelType Channel
        {
            // Stored zero-based: setting a ChannelType whose numeric value is 3 stores 2, and
            // reading it back adds 1 to return 3.
            get { return (ChannelType)(this.m_channel + 1); }
            set { m_channel = (uint)value - 1; }
        }

        public TimeCodeReference TimeCodeReference
        {
            get { return (TimeCodeReference)GetParam(ITalsadexHal.Param.REFERENCE1_PLAYACK); }
            set { SetParam(ITalsadexHal.Param.REFERENCE1_PLAYACK, (uint)value); }
        }

        public AudioType AudioType
        {
            get { return (AudioType)GetParam(ITalsadexHal.Param.AUDIO_SOURCE1); }
            set { SetParam(ITalsadexHal.Param.AUDIO_SOURCE1, (uint)value); }
        }

        public AudioMonitorNumber AudioMonitorNumber
        {
            get { return (AudioMonitorNumber)GetParam(ITalsadexHal.Param.AUDIO_MONITOR1); }
            set { SetParam(ITalsadexHal.Param.AUDIO_MONITOR1, (uint)value); }
        }

        public RS422Mode RS422Mode
        {
            get { return (RS422Mode)GetParam(ITalsadexHal.Param.RS422_MODE); }
            set { SetParam(ITalsadexHal.Param.RS422_MODE, (uint)value); }
        }

        public SDIQuadLink SDIQuadLink
        {
            get { return (SDIQuadLink)GetParam(ITalsadexHal.Param.SDI_QUADLINK1); }
            set { SetParam(ITalsadexHal.Param.SDI_QUADLINK1, (uint)value); }
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                //Clean up managed resources.
                this.DisposeManagedResources();

            }
            else
            {
                //Clean up unmanaged resources.
                this.DisposeUnmanagedResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
