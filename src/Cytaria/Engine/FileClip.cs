/*
 * Owns a clip body handle and gives it up on disposal: Release is called only when the handle
 * converts to non-null, and then the handle itself is disposed.
 */
namespace Cytaria.Engine {
    public class FileClip : System.IDisposable {
        private readonly ClipBodyHandle m_spBody;
        private void ReleaseResources() {
            if (m_spBody.op_Implicit() != null) {
                m_spBody.Release();
            }
            ReleaseNativeResources();
        }
        private void ReleaseNativeResources() {
        }
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // The finally block disposes the handle even if Release or the native step throws.
                try {
                    ReleaseResources();
                } finally {
                    ((System.IDisposable)m_spBody).Dispose();
                }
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
