/*
 * Event data holding the recorder state given when the args were created, read back unchanged
 * through State.
 */
using System;

namespace Cytaria.Engine {
    public class RecorderStateChangeEventArgs : System.EventArgs, System.IDisposable {
        private RecorderState m_state;
        /// <summary>
        /// Internal constructor: only this assembly creates these args, and the state is copied in
        /// as given.
        /// </summary>
        internal RecorderStateChangeEventArgs(RecorderState state) {
            m_state = state;
        }
        private void ReleaseResources() {
            ReleaseNativeResources();
        }
        private void ReleaseNativeResources() {
        }
        public RecorderState State {
            get {
                RecorderState result = m_state;
                return result;
            }
        }
        /// <summary>
        /// Either branch ends in the empty native step, so State stays readable after disposal.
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
