/*
 * Event data naming a media file and its ancillary file, both set once by code in this assembly
 * and read back unchanged.
 */
using System;

namespace Cytaria.Engine {
    public class FileCreatedEventArgs : System.EventArgs, System.IDisposable {
        private string m_gcMediaFileName;
        private string m_gcAncillaryFileName;
        internal FileCreatedEventArgs(string gcMediaFileName, string gcAncillaryFileName) {
            // If either name is null, this throws before any field is set, so both properties
            // always return non-null strings; an empty string still passes the check.
            if (gcMediaFileName == (string)null || gcAncillaryFileName == (string)null) {
                throw new System.ArgumentNullException();
            }
            m_gcMediaFileName = gcMediaFileName;
            m_gcAncillaryFileName = gcAncillaryFileName;
        }
        private void ReleaseResources() {
            ReleaseNativeResources();
        }
        private void ReleaseNativeResources() {
        }
        public string MediaFileName {
            get {
                string result = m_gcMediaFileName;
                return result;
            }
        }
        public string AncillaryFileName {
            get {
                string result = m_gcAncillaryFileName;
                return result;
            }
        }
        /// <summary>
        /// Disposal only reaches the empty native step, so both file names stay readable after
        /// Dispose.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseResources();
            } else {
                ReleaseNativeResources();
            }
        }
        /// <summary>
        /// SuppressFinalize tells the runtime not to finalize this object once Dispose has run.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
    }
}
