using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;


namespace Cytaria.License
{
    /// <summary>
    /// Provides a license for HW including checking/writing routine.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// Represents an event argument class for license.
        /// </summary>
        public class LicenseEventArgs : EventArgs
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="licensed">New licensed state.</param>
            public LicenseEventArgs(bool licensed) : base()
            {
                this.Licensed = licensed;
            }

            /// <summary>
            /// Gets a new licensed state.
            /// </summary>
            public bool Licensed { get; internal set; }
        }

        /// <summary>
        /// Represents an notify window form class to detect that a USB device has connected.
        /// </summary>
        internal class NotifyForm : Form
        {
            /// <summary>
            /// WM_DEVICECHANGE is broadcast to top-level windows, so this form must own a real
            /// window handle for WndProc to see it.
            /// </summary>
            private const int WM_DEVICECHANGE = 0x0219;

            /// <summary>
            /// Never replaced after construction; every device-change message is forwarded to this
            /// one Manager.
            /// </summary>
            private readonly Manager manager = null;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="manager">Manager class instance.</param>
            public NotifyForm(Manager manager) : base()
            {
                this.manager = manager;

                // The form exists only to receive window messages, so every visible decoration is
                // turned off.
                this.MinimizeBox = false;
                this.MaximizeBox = false;
                this.ShowInTaskbar = false;
                this.ShowIcon = false;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

                this.Load += NotifyForm_Load;
                this.Activated += NotifyForm_Activated;
            }

            /// <summary>
            /// Hundles a Load event.
            /// </summary>
            /// <param name="sender">The source of the event.</param>
            /// <param name="e">An event data.</param>
            private void NotifyForm_Load(object sender, EventArgs e)
            {
                // Name and size are set on Load rather than in the constructor; the 5x5 size keeps
                // any brief flash of the window tiny.
                this.Name = "License Device Change Notify";
                this.Size = new System.Drawing.Size(5, 5);
            }

            /// <summary>
            /// Hundles an Activate event.
            /// </summary>
            /// <param name="sender">The source of the event.</param>
            /// <param name="e">An event data.</param>
            private void NotifyForm_Activated(object sender, EventArgs e)
            {
                // Hides the form whenever it is activated, so a user never keeps it on screen.
                this.Visible = false;
            }

            /// <summary>
            /// Hundles a Windows Messages.
            /// </summary>
            /// <param name="m">A windows message.</param>
            protected override void WndProc(ref Message m)
            {
                // The base handler runs first so normal message processing is unchanged before the
                // manager is signalled.
                base.WndProc(ref m);

                // Every device-change message counts, arrival or removal alike; telling them apart
                // is left to whoever waits on the event.
                if (m.Msg == WM_DEVICECHANGE)
                {
                    this.manager.OnDeviceChanged();
                }
            }
        }


        /// <summary>
        /// Represents an event for changing XDCAM format support license to licensed or unlicensed.
        /// </summary>
        public event EventHandler<LicenseEventArgs> XdcamFormatSupportLicenseChagned;

        /// <summary>
        /// Represents an event for changing P2 format support license to licensed or unlicensed.
        /// </summary>
        public event EventHandler<LicenseEventArgs> P2FormatSupportLicenseChagned;

        /// <summary>
        /// Represents an event for changing Clip with Alpha support license to licensed or unlicensed.
        /// </summary>
        public event EventHandler<LicenseEventArgs> ClipWithAlphaSupportLicenseChagned;

        /// <summary>
        /// Represents an event for changing MXF export support license to licensed or unlicensed.
        /// </summary>
        public event EventHandler<LicenseEventArgs> MxfExportSupportLicenseChagned;

        /// <summary>
        /// Represents an event for changing GF format support license to licensed or unlicensed.
        /// </summary>
        public event EventHandler<LicenseEventArgs> GfFormatSupportLicenseChagned;


        /// <summary>
        /// Manager class instance.
        /// </summary>
        private static readonly Manager manager = new Manager();

        /// <summary>
        /// Gets an instance of the Manager class.
        /// </summary>
        public static Manager Instance { get { return manager; } }


        /// <summary>
        /// License checking interval in milliseconds.
        /// </summary>
        private const int CHECK_LICENSE_INTERVAL = -1;

        /// <summary>
        /// Feature ID for T2
        /// </summary>
        public const uint FEATURE_ID_T2 = 99;


        /// <summary>
        /// Snapshot taken once in the constructor; it does not follow later key insertion or
        /// removal. Use XdcamFormatSupportLicensed2 for the live value.
        /// </summary>
        private readonly bool xdcamFormatSupportLicensed;
        /// <summary>
        /// Gets a license state which is about XDCAM format support.
        /// </summary>
        /// <remarks>
        /// This property will be used only for system start up.
        /// </remarks>
        public bool XdcamFormatSupportLicensed { get { return this.xdcamFormatSupportLicensed; } }

        /// <summary>
        /// Gets a license state which is about XDCAM format support.
        /// </summary>
        public bool XdcamFormatSupportLicensed2 { get { return this.XdcamFormatSupportLicensedFromT2 || this.XdcamFormatSupportLicensedFromHaspKey; } }

        /// <summary>
        /// Gets a license state which is about XDCAM format support from T2.
        /// </summary>
        public bool XdcamFormatSupportLicensedFromT2
        {
            get
            {
                // The T2 source always reports licensed, so XdcamFormatSupportLicensed2 is always
                // true whatever the key holds.
                bool result = true;
                return result;
            }
        }

        /// <summary>
        /// Gets a license state which is about XDCAM format support from Hasp Key.
        /// </summary>
        public bool XdcamFormatSupportLicensedFromHaspKey
        {
            get
            {
                // Reads the whole key on every get, so each access costs a device read. A missing
                // key, a read failure or no T2 Sp3 record gives null and therefore false.
                ProductLicenseT2Sp3 license = this.ReadProductLicenseFrom(Manager.TargetDevice.HaspKey, ProductLicense.PRODUCT_ID_T2_SP3) as ProductLicenseT2Sp3;
                // Any nonzero count grants the feature; the count is never decremented here.
                bool result = ((license != null) && (license.XdcamFormatSupportLicenseCount > 0));
                return result;
            }
        }

        /// <summary>
        /// Snapshot taken once in the constructor; P2FormatSupportLicensed2 gives the live value.
        /// </summary>
        private readonly bool p2FormatSupportLicensed;
        /// <summary>
        /// Gets a value which is about P2 format support.
        /// </summary>
        /// <remarks>
        /// This property will be used only for system start up.
        /// </remarks>
        public bool P2FormatSupportLicensed { get { return this.p2FormatSupportLicensed; } }

        /// <summary>
        /// Gets a license state which is about P2 format support.
        /// </summary>
        public bool P2FormatSupportLicensed2 { get { return this.P2FormatSupportLicensedFromT2 || this.P2FormatSupportLicensedFromHaspKey; } }

        /// <summary>
        /// Gets a license state which is about P2 format support from T2.
        /// </summary>
        public bool P2FormatSupportLicensedFromT2
        {
            get
            {
                // The T2 source always reports licensed, so P2FormatSupportLicensed2 is always
                // true.
                bool result = true;
                return result;
            }
        }

        /// <summary>
        /// Gets a license state which is about P2 format support from Hasp Key.
        /// </summary>
        public bool P2FormatSupportLicensedFromHaspKey
        {
            get
            {
                // One full device read per get; no key or no T2 Sp3 record yields false.
                ProductLicenseT2Sp3 license = this.ReadProductLicenseFrom(Manager.TargetDevice.HaspKey, ProductLicense.PRODUCT_ID_T2_SP3) as ProductLicenseT2Sp3;
                bool result = ((license != null) && (license.P2FormatSupportLicenseCount > 0));
                return result;
            }
        }


        /// <summary>
        /// Snapshot taken once in the constructor; ClipWithAlphaSupportLicensed2 gives the live
        /// value.
        /// </summary>
        private readonly bool clipWithAlphaSupportLicensed;
        /// <summary>
        /// Gets a license state which is about Clip with Alpha support.
        /// </summary>
        /// <remarks>
        /// This property will be used only for system start up.
        /// </remarks>
        public bool ClipWithAlphaSupportLicensed { get { return this.clipWithAlphaSupportLicensed; } }

        /// <summary>
        /// Gets a license state which is about Clip with Alpha support.
        /// </summary>
        public bool ClipWithAlphaSupportLicensed2 { get { return this.ClipWithAlphaSupportLicensedFromT2 || this.ClipWithAlphaSupportLicensedFromHaspKey; } }

        /// <summary>
        /// Gets a license state which is about Clip with Alpha support from T2.
        /// </summary>
        public bool ClipWithAlphaSupportLicensedFromT2
        {
            get
            {
                // The T2 source always reports licensed, so ClipWithAlphaSupportLicensed2 is
                // always true.
                bool result = true;
                return result;
            }
        }

        /// <summary>
        /// Gets a license state which is about Clip with Alpha support from Hasp Key.
        /// </summary>
        public bool ClipWithAlphaSupportLicensedFromHaspKey
        {
            get
            {
                // One full device read per get; no key or no T2 Sp3 record yields false.
                ProductLicenseT2Sp3 license = this.ReadProductLicenseFrom(Manager.TargetDevice.HaspKey, ProductLicense.PRODUCT_ID_T2_SP3) as ProductLicenseT2Sp3;
                bool result = ((license != null) && (license.ClipWithAlphaSupportLicenseCount > 0));
                return result;
            }
        }


        /// <summary>
        /// Written in the constructor but never read; MxfExportSupportLicensed returns true on its
        /// own.
        /// </summary>
        private bool mxfExportSupportLicensed = false;
        /// <summary>
        /// Gets a license state which is about MXF export support.
        /// </summary>
        /// <remarks>
        /// This property will be used only for system start up.
        /// </remarks>
        public bool MxfExportSupportLicensed { get { return true; } }

        /// <summary>
        /// Gets a license state which is about MXF export support.
        /// </summary>
        public bool MxfExportSupportLicensed2 { get { return this.MxfExportSupportLicensedFromT2 || this.MxfExportSupportLicensedFromHaspKey; } }

        /// <summary>
        /// Gets a license state which is about MXF export support from T2.
        /// </summary>
        public bool MxfExportSupportLicensedFromT2
        {
            get
            {
                // The T2 source always reports licensed, so MxfExportSupportLicensed2 is always
                // true.
                bool result = true;
                return result;
            }
        }

        /// <summary>
        /// Gets a license state which is about MXF export support from Hasp Key.
        /// </summary>
        public bool MxfExportSupportLicensedFromHaspKey
        {
            get
            {
                // One full device read per get; no key or no T2 Sp3 record yields false.
                ProductLicenseT2Sp3 license = this.ReadProductLicenseFrom(Manager.TargetDevice.HaspKey, ProductLicense.PRODUCT_ID_T2_SP3) as ProductLicenseT2Sp3;
                bool result = ((license != null) && (license.MxfExportSupportLicenseCount > 0));
                return result;
            }
        }


        /// <summary>
        /// Snapshot taken once in the constructor; GfFormatSupportLicensed2 gives the live value.
        /// </summary>
        private readonly bool gfFormatSupportLicensed;
        /// <summary>
        /// Gets a value which is about GF format support.
        /// </summary>
        /// <remarks>
        /// This property will be used only for system start up.
        /// </remarks>
        public bool GfFormatSupportLicensed { get { return this.gfFormatSupportLicensed; } }

        /// <summary>
        /// Gets a license state which is about GF format support.
        /// </summary>
        public bool GfFormatSupportLicensed2 { get { return this.GfFormatSupportLicensedFromT2 || this.GfFormatSupportLicensedFromHaspKey; } }

        /// <summary>
        /// Gets a license state which is about GF format support from T2.
        /// </summary>
        public bool GfFormatSupportLicensedFromT2
        {
            get
            {
                // The T2 source always reports licensed, so GfFormatSupportLicensed2 is always
                // true.
                bool result = true;

                return result;
            }
        }

        /// <summary>
        /// Gets a license state which is about GF format support from Hasp Key.
        /// </summary>
        public bool GfFormatSupportLicensedFromHaspKey
        {
            get
            {
                // GF lives in the T2 Sp4 record, not in Sp3 like the other features.
                ProductLicenseT2Sp4 license = this.ReadProductLicenseFrom(Manager.TargetDevice.HaspKey, ProductLicense.PRODUCT_ID_T2_SP4) as ProductLicenseT2Sp4;
                bool result = ((license != null) && (license.GfFormatSupportLicenseCount > 0));
                return result;
            }
        }

        /// <summary>
        /// Represents a thread for license check routine to detect the USB device connect.
        /// </summary>
        private Thread checkLicenseThread = null;

        /// <summary>
        /// Represents USB device detection event.
        /// </summary>
        private readonly AutoResetEvent checkLicenseEvent = new AutoResetEvent(true);

        /// <summary>
        /// Represents whether stopping the check thread is required or not.
        /// </summary>
        private bool stopThreadRequired = false;

        /// <summary>
        /// Represents an instance of the notify form class.
        /// </summary>
        private readonly NotifyForm notifyForm = null;


        /// <summary>
        /// Gets or sets whether functions of this class throw exceptions or not.
        /// </summary>
        public bool ThrowsException { get; set; }


        /// <summary>
        /// Constructor.
        /// </summary>
        internal Manager()
        {
            // Off by default so the constructor's license reads below return false on device
            // errors instead of throwing out of the static initializer.
            this.ThrowsException = false;


            //Create an instance of the NotifyForm class and display/hide it once.
            this.notifyForm = new NotifyForm(this);
            // Show then Hide forces the window handle to be created so WM_DEVICECHANGE can arrive,
            // while leaving nothing on screen.
            this.notifyForm.Show();
            this.notifyForm.Hide();

            //License checking result is for initialize
            this.xdcamFormatSupportLicensed = this.XdcamFormatSupportLicensed2;
            // These snapshots read the devices during type initialization of the singleton, so the
            // first use of Instance can block on device access.
            this.p2FormatSupportLicensed = this.P2FormatSupportLicensed2;
            this.clipWithAlphaSupportLicensed = this.ClipWithAlphaSupportLicensed2;
            this.mxfExportSupportLicensed = this.MxfExportSupportLicensed2;
            this.gfFormatSupportLicensed = this.GfFormatSupportLicensed2;
        }


        /// <summary>
        /// Starts a routine loop for license checking.
        /// </summary>
        public void StartCheckRoutine()
        {
            // Calling this again while the thread runs does nothing; only one check thread ever
            // exists.
            if (this.checkLicenseThread == null)
            {
                this.checkLicenseThread = new Thread(this.checkLicenseThreadFunc);
                // Lowest priority keeps license polling from competing with the production
                // workload.
                this.checkLicenseThread.Priority = ThreadPriority.Lowest;
                this.checkLicenseThread.Start();
            }
        }

        /// <summary>
        /// Notifies that the USB device has connected.
        /// </summary>
        internal void OnDeviceChanged()
        {
            // Auto-reset: several device messages arriving before the thread wakes collapse into a
            // single wake-up.
            this.checkLicenseEvent.Set();
        }

        /// <summary>
        /// Stops a routine loop for license checking.
        /// </summary>
        public void StopCheckRoutine()
        {
            if (this.checkLicenseThread != null)
            {
                // The flag must be set before the event so the woken loop sees it and exits.
                this.stopThreadRequired = true;
                this.checkLicenseEvent.Set();
                // Waits up to 3 seconds, then aborts the thread; a device read in progress may be
                // cut off.
                if (this.checkLicenseThread.Join(3000) == false)
                {
                    this.checkLicenseThread.Abort();
                }
                // Clearing the field lets StartCheckRoutine start a fresh thread later.
                this.checkLicenseThread = null;
            }
        }

        /// <summary>
        /// Checks the license's information.
        /// </summary>
        private void checkLicenseThreadFunc()
        {
            //Repeat by setting the event to the system.
            do
            {
                // CHECK_LICENSE_INTERVAL is -1, which means wait forever, so the loop wakes only
                // on a device change or a stop request. The event starts signalled, so the first
                // pass runs at once.
                this.checkLicenseEvent.WaitOne(CHECK_LICENSE_INTERVAL);
                
            } while (this.stopThreadRequired == false);
        }


        /// <summary>
        /// Called when the license for XDCAM format support is changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An event data.</param>
        private void OnXdcamFormatSupportLicenseChagned(object sender, LicenseEventArgs e)
        {
            // Raises the event with the caller's sender; no handler means no call.
            if (this.XdcamFormatSupportLicenseChagned != null)
            {
                this.XdcamFormatSupportLicenseChagned(sender, e);
            }
        }

        /// <summary>
        /// Called when the license for P2 format support is changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An event data.</param>
        private void OnP2FormatSupportLicenseChagned(object sender, LicenseEventArgs e)
        {
            if (this.P2FormatSupportLicenseChagned != null)
            {
                this.P2FormatSupportLicenseChagned(sender, e);
            }
        }

        /// <summary>
        /// Called when the license for Clip with Alpha support is changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An event data.</param>
        private void OnClipWithAlphaSupportLicenseChagned(object sender, LicenseEventArgs e)
        {
            if (this.ClipWithAlphaSupportLicenseChagned != null)
            {
                this.ClipWithAlphaSupportLicenseChagned(sender, e);
            }
        }

        /// <summary>
        /// Called when the license for MXF export support is changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An event data.</param>
        private void OnMxfExportSupportLicenseChagned(object sender, LicenseEventArgs e)
        {
            if (this.MxfExportSupportLicenseChagned != null)
            {
                this.MxfExportSupportLicenseChagned(sender, e);
            }
        }

        /// <summary>
        /// Called when the license for GF format support is changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An event data.</param>
        private void OnGfFormatSupportLicenseChagned(object sender, LicenseEventArgs e)
        {
            if (this.GfFormatSupportLicenseChagned != null)
            {
                this.GfFormatSupportLicenseChagned(sender, e);
            }
        }


        /// <summary>
        /// Represents a target device type to use.
        /// </summary>
        public enum TargetDevice
        {
            /// <summary>
            /// T2 selects the built-in EEPROM; every other value selects the HASP key.
            /// </summary>
            T2,
            HaspKey
        }

        /// <summary>
        /// (HaspKey) Driver installer file path
        /// </summary>
        public static string HaspKeyDriverInstallerFilePath = Cytaria.License.Properties.Settings.Default.haspKeyDriverInstallerFilePath;

        /// <summary>
        /// Reads a kind of product license from the target device specified by the argument.
        /// </summary>
        /// <param name="targetDevice">A target device type to use.</param>
        /// <param name="productId">Product ID.</param>
        /// <returns>A product license or null.</returns>
        public ProductLicense ReadProductLicenseFrom(TargetDevice targetDevice, byte productId)
        {
            // Null here means the read failed and ThrowsException was false, not that the device
            // is empty.
            List<ProductLicense> result = this.ReadProductLicensesFrom(targetDevice);

            if (result == null)
            {
                return null;
            }

            // Returns the first record with a matching id; later duplicates are ignored. No match
            // gives null.
            return result.Find(delegate(ProductLicense p) { return p.ProductId == productId; });
        }


        /// <summary>
        /// Reads a list of product licenses from the target device specified by the argument.
        /// </summary>
        /// <param name="device">A target device type to use.</param>
        /// <returns>A list of product licenses.</returns>
        public List<ProductLicense> ReadProductLicensesFrom(TargetDevice device)
        {
            try
            {
                Accessor accessor;

                if (device == TargetDevice.T2)
                {
                    accessor = new EepromAccessor();
                }
                else
                {
                    accessor = new HaspKeyAccessor();
                }

                LicenseDataFormatter formatter = new LicenseDataFormatter();

                // The lock is on the accessor's LockObject, so callers serialize only if accessors
                // share that object; parsing happens inside the lock because it reads through the
                // accessor.
                lock (accessor.LockObject)
                {
                    formatter.Parse(accessor);
                }

                return formatter.GetProductLicenses();
            }
            catch (Exception ex)
            {
                // With ThrowsException false every failure turns into a null return. `throw ex`
                // resets the stack trace.
                if (this.ThrowsException == true)
                {
                    throw ex;
                }
            }

            return null;
        }

        /// <summary>
        /// Writes a list of product licenses to the target device specified by the argument.
        /// </summary>
        /// <param name="device">A target device type to use.</param>
        /// <param name="products">A list of product licenses.</param>
        public void WriteProductLicensesTo(TargetDevice device, List<ProductLicense> products)
        {
            try
            {
                // The exception is caught below, so null input becomes a silent no-op unless
                // ThrowsException is true.
                if (products == null)
                {
                    throw new Exception("Invalid parameter.");
                }

                LicenseDataFormatter formatter = new LicenseDataFormatter();

                // A rejected list or empty formatted bytes return quietly without touching the
                // device.
                if (formatter.SetProductLicenses(products) == false)
                {
                    return;
                }

                byte[] buffer = formatter.ToBytes();
                if (buffer == null)
                {
                    return;
                }

                Accessor accessor;

                if (device == TargetDevice.T2)
                {
                    accessor = new EepromAccessor();
                }
                else
                {
                    accessor = new HaspKeyAccessor();
                }

                lock (accessor.LockObject)
                {
                    // Writes the whole formatted buffer in one call under the accessor's lock.
                    accessor.WriteBytes(buffer);
                }
            }
            catch (Exception ex)
            {
                if (this.ThrowsException == true)
                {
                    throw ex;
                }
            }
        }


        /// <summary>
        /// Reads a list of numbers indicate enabled features listed in the license from a Hasp key.
        /// </summary>
        /// <returns>A list of number or null.</returns>
        public List<uint> ReadEnabledFeaturesFromHaspKey()
        {
            HaspKeyAccessor accessor = new HaspKeyAccessor();
            byte[] formatted = null;

            try
            {
                lock (accessor.LockObject)
                {
                    // The License field is read raw, without going through LicenseDataFormatter.
                    formatted = accessor.Read(HaspKeyAccessor.Field.License);
                }
                
            }
            catch (Exception ex)
            {
                if (this.ThrowsException == true)
                {
                    throw ex;
                }
            }

            // Null means the read failed with ThrowsException false.
            if (formatted == null)
            {
                return null;
            }

            List<uint> features = new List<uint>();

            // Each 4-byte slot is one feature, numbered from 1; a trailing remainder under 4 bytes
            // is ignored.
            for (int i = 0, count = formatted.Count() / 4; i < count; i++)
            {
                int offset = i * 4;

                // Only the exact pattern 00 00 FF FF marks a feature as enabled. For example bytes
                // 8–11 set to 00 00 FF FF give feature 3.
                if ((formatted[offset] == 0x00) && (formatted[offset + 1] == 0x00) && (formatted[offset + 2] == 0xFF) && (formatted[offset + 3] == 0xFF))
                {
                    features.Add((uint)(i + 1));
                }
            }

            return features;
        }

        /// <summary>
        /// Writes a list of numbers indicate enabled features listed in the license to a Hasp key.
        /// </summary>
        /// <param name="features">A list of number.</param>
        public void WriteEnabledFeaturesToHaspKey(uint[] features)
        {
            try
            {
                if (features == null)
                {
                    throw new Exception("Invalid parameter.");
                }

                // Size is read from the key first so the whole field can be rewritten in full.
                HaspKeyAccessor accessor = new HaspKeyAccessor();
                uint memorySize = 0;

                lock (accessor.LockObject)
                {
                    memorySize = accessor.GetSize(HaspKeyAccessor.Field.License);
                }
                

                if (memorySize == 0)
                {
                    // Thrown and caught below, so with ThrowsException false nothing is written.
                    throw new Exception("Memory size is zero.");
                }

                byte[] formatted = new byte[memorySize];

                // Feature numbers above memorySize/4 are dropped. Duplicates in the input do no
                // harm.
                for (uint i = 0, count = memorySize / 4; i < count; i++)
                {
                    uint offset = i * 4;

                    if (features.Contains(i + 1))
                    {
                        formatted[offset] = 0x00;
                        formatted[offset + 1] = 0x00;
                        formatted[offset + 2] = 0xFF;
                        formatted[offset + 3] = 0xFF;
                    }
                    else
                    {
                        // Slots that are not enabled are written as FF FF FF FF, so every feature
                        // absent from the input is cleared.
                        formatted[offset] = 0xFF;
                        formatted[offset + 1] = 0xFF;
                        formatted[offset + 2] = 0xFF;
                        formatted[offset + 3] = 0xFF;
                    }
                }

                lock (accessor.LockObject)
                {
                    // Replaces the whole License field, not just the slots that changed.
                    accessor.Write(HaspKeyAccessor.Field.License, formatted);
                }
                    
            }
            catch (Exception ex)
            {
                if (this.ThrowsException == true)
                {
                    throw ex;
                }
            }
        }
    }
}
