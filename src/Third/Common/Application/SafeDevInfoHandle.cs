namespace Third.Common.Application
{
    using System.Runtime.InteropServices;
    using Microsoft.Win32.SafeHandles;

    /// <summary>
    /// Wraps a device information list handle, and -1 and 0 count as invalid handles. The
    /// base(true) argument means the runtime releases the handle once when it is disposed or
    /// finalized.
    /// </summary>
    public class SafeDevInfoHandle : SafeHandleMinusOneIsInvalid 
    {       
        /// This default constructor is required for the SafeHandle class to 
        /// create new instances of itself through Reflection.
        private SafeDevInfoHandle() : base(true) 
        {
        }

        // This is the only method we have to implement
        protected override bool ReleaseHandle()
        {
            // A false return tells the runtime the release failed. It is reached only for a valid
            // handle.
            return NativeMethods.SetupDiDestroyDeviceInfoList(this.handle);
        }
    }
}
