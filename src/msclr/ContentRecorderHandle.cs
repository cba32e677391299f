/*
 * Owns at most one ContentRecorder, handing it out through GetRecorder and op_MemberSelection. The
 * recorder is disposed when reset replaces it or when the holder is disposed. op_Implicit returns
 * one of two _detail_class values, depending on whether a recorder is held.
 */
using System;

namespace msclr
{
    internal class ContentRecorderHandle : IDisposable
    {

        private Cytaria.Engine2.ContentRecorder m_handle;

        public ContentRecorderHandle()
        {
            m_handle = null;
        }

        public Cytaria.Engine2.ContentRecorder GetRecorder()
        {
            return this.m_handle;
        }

        public Cytaria.Engine2.ContentRecorder op_MemberSelection()
        {
            return this.m_handle;
        }	//  oper->

        public string op_Implicit()
        {
            return valid() ? _detail_class._safe_true : _detail_class._safe_false;
        }

        public void reset()
        {
            reset((Cytaria.Engine2.ContentRecorder)null);
        }

        /// <summary>
        /// The identity check stops reset(current) from disposing the recorder it would go on
        /// holding. Any other value, null included, disposes the old recorder before the new one is
        /// stored.
        /// </summary>
        public void reset(Cytaria.Engine2.ContentRecorder _new_ptr)
        {
            if (this.m_handle != _new_ptr)
            {
                if (valid())
                {
                    IDisposable p = (this.m_handle);
                    if (p != null)
                    {
                        ((IDisposable)p).Dispose();
                    }
                }

                this.m_handle = _new_ptr;
            }
        }

        /// <summary>
        /// Leaves m_handle set after disposing, so GetRecorder keeps returning the disposed
        /// recorder.
        /// </summary>
        private void ReleaseHandleSafe()
        {
            if (valid())
            {
                IDisposable p = (this.m_handle);
                if (p != null)
                {
                    ((IDisposable)p).Dispose();
                }
            }

        }

        private bool valid()
        {
            return (m_handle != null) ? true : false;
        }

        protected virtual void Dispose(bool p)
        {
            if (p)
            {
                ReleaseHandleSafe();
            }
        }

        /// <summary>
        /// Dispose(true) releases the recorder, and SuppressFinalize then skips finalization for
        /// this holder.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }	//  end of ref class auto_handle

}
