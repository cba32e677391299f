/*
 * Abstract base for a VDCP server device. It declares the status setters and the general, port and
 * asynchronous command handlers, each taking a VdcpMsg and returning a reply string, which
 * subclasses implement. The base holds the channel name and type, the enable and protect flags,
 * and the single client that currently has the device open. Assigning OpenedClient detaches a
 * previous client that still refers to this device, and clearing it drops protection. Dispose
 * clears it once.
 */
using System;
using Third.Common.Application;

namespace Cytaria.UI.Remote.VdcpServer
{
    internal abstract class Device : IDisposable
    {
        protected const string DeviceType = "IxmeZo:T2";
        /// <summary>
        /// Fixed reply strings that subclasses can return from their command handlers.
        /// </summary>
        protected const string ACK = "04";
        protected const string NAK = "0501";

        public sbyte openedPortId;

        #region Status

        internal abstract void SetIllegalValue();

        internal abstract void SetInvalidPort();

        internal abstract void SetNotSupported();

        internal abstract void SetSystemRebooted();

        internal abstract byte[] GetStatus3();

        internal abstract void SetStatus3(byte[] status);

        #endregion

        #region Server update

        public abstract void UpdateClipCache();

        #endregion

        #region General commands

        public abstract string LocalDisable(VdcpMsg msg);

        public abstract string DeviceTypeRequest(VdcpMsg msg);

        public abstract string SystemStatusRequest(VdcpMsg msg);

        public abstract string LocalEnable(VdcpMsg msg);

        public abstract string SetWorkingFolder(VdcpMsg msg);

        public abstract string GetWorkingFolder(VdcpMsg msg);

        public abstract string DeleteID(VdcpMsg msg);

        public abstract string IdSizeRequest(VdcpMsg msg);

        public abstract string IdRequest(VdcpMsg msg);

        public abstract string NewCopy(VdcpMsg msg);

        public abstract string SortMode(VdcpMsg msg);

        public abstract string DeleteProtectId(VdcpMsg msg);

        public abstract string UnDeleteProtectId(VdcpMsg msg);

        public abstract string PercentToSignalFull(VdcpMsg msg);

        #endregion

        #region Port commands

        public abstract string Last(VdcpMsg msg);

        public abstract string Stop(VdcpMsg msg);

        public abstract string Play(VdcpMsg msg);

        public abstract string Record(VdcpMsg msg);

        public abstract string Still(VdcpMsg msg);

        public abstract string Step(VdcpMsg msg);

        public abstract string Continue(VdcpMsg msg);

        public abstract string Jog(VdcpMsg msg);

        public abstract string VariPlay(VdcpMsg msg);

        public abstract string PlayCue(VdcpMsg msg);

        public abstract string CueWithData(VdcpMsg msg);

        public abstract string EEMode(VdcpMsg msg);

        public abstract string RenameID(VdcpMsg msg);

        public abstract string PortStatusRequest(VdcpMsg msg);

        public abstract string PositionRequest(VdcpMsg msg);

        public abstract string Next(VdcpMsg msg);

        public abstract string ActiveIDRequest(VdcpMsg msg);

        #endregion

        #region Asynchronous messages

        public abstract string IDList(VdcpMsg msg);

        public abstract string IDsAddedList(VdcpMsg msg);

        public abstract string IDsDeletedList(VdcpMsg msg);

        public abstract string PreRoll(VdcpMsg msg);

        public abstract string RecordInit(VdcpMsg msg);

        public abstract string RecordInitWithData(VdcpMsg msg);
        
        #endregion

        #region Implementation


        /// <summary>
        /// Only the name and channel are set here, so a new device starts unopened, not enabled and
        /// not protected.
        /// </summary>
        protected Device(string name, ChannelType channel)
        {
            ChName = name;
            Channel = channel;
        }

        /// <summary>
        /// Only one client is tracked, and replacing it affects the client being replaced.
        /// </summary>
        internal Server.ClientBase OpenedClient
        {
            get { return _openedClient; }
            set
            {
                // The object casts make both checks reference comparisons, which no overloaded
                // equality can change. Reassigning the same client skips the close step entirely.
                if (_openedClient != null && (object)_openedClient != (object)value)
                {
                    // The old client is told to close only when its device, resolved through
                    // ToCompare, is this instance. A client that has already moved to another
                    // device is left alone.
                    if (_openedClient.Device != null && (object)_openedClient.Device.ToCompare() == (object)this)
                        _openedClient.CloseOpenedDevice();
                }

                _openedClient = value;
                // Releasing the device resets protection, so the next client to open it starts
                // unprotected.
                if (value == null)
                {
                    this.IsProtected = false;
                }
            }
        }
        public string ChName { get; set; }
        public ChannelType Channel { get; }
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Derived from OpenedClient rather than stored, so it cannot disagree with the setter.
        /// </summary>
        public bool IsOpened => (OpenedClient != null);
        public bool IsProtected { get; set; }

        public virtual bool IsDisabled => false;

        public virtual bool Busy { get; set; }
        public virtual System.Threading.ManualResetEvent EnterBusy { get; set; }

        internal Fraction Speed { get; set; }

        #region IDisposable Support

        /// <summary>
        /// Set after the first Dispose call so later calls do nothing.
        /// </summary>
        private bool _disposingValue = false;   // To detect redundant calls
        private Server.ClientBase _openedClient;

        ~Device()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both the explicit and the finalizer path clear OpenedClient through its setter. That
        /// detaches a client still pointing here and resets IsProtected before the device is marked
        /// disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposingValue)
            {
                OpenedClient = null;
                _disposingValue = true;
            }            
        }

        #endregion

        #endregion

        /// <summary>
        /// Returns this by default. Subclasses can override it to change which instance the
        /// OpenedClient setter treats as this device.
        /// </summary>
        public virtual Device ToCompare()
        {
            return this;
        }

        public void OptionParser(VdcpMsg msg)
        {

        }
    }

}
