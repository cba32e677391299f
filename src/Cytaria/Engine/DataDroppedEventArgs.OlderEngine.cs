/*
 * Carries the time code handed in when the engine raises a data-dropped event, and exposes it
 * read-only through PrevTimeCode; disposal only runs an empty native-release step.
 */
using System;

namespace Cytaria.Engine {
    public class DataDroppedEventArgs : System.EventArgs, System.IDisposable {
        private Cytaria.Common.TimeCode m_prevTimeCode;
        /// <summary>
        /// Only code in this assembly can create these args, and the time code is stored as given.
        /// </summary>
        internal DataDroppedEventArgs(Cytaria.Common.TimeCode prevTimeCode) {
            m_prevTimeCode = prevTimeCode;
        }
        private void ReleaseResources() {
            ReleaseNativeResources();
        }
        private void ReleaseNativeResources() {
        }
        public Cytaria.Common.TimeCode PrevTimeCode {
            get {
                Cytaria.Common.TimeCode result = m_prevTimeCode;
                return result;
            }
        }
        /// <summary>
        /// Both branches end in the same empty native release, so disposal leaves the stored time
        /// code unchanged.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseResources();
            } else {
                ReleaseNativeResources();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
    }
}
