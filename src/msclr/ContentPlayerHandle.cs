/*
 * Owns at most one ContentPlayer and disposes it when it is replaced or when the holder itself is
 * disposed. GetPlayer and op_MemberSelection both return the held player, and op_Implicit reports
 * whether one is held. reset swaps the player, disposing the old one first unless the new
 * reference is the same object.
 */
using System;

namespace msclr
{
    internal class ContentPlayerHandle : IDisposable
    {

        private Cytaria.Engine2.ContentPlayer m_handle;

        public ContentPlayerHandle()
        {
            m_handle = null;
        }

        public Cytaria.Engine2.ContentPlayer GetPlayer()
        {
            return m_handle;
        }

        public Cytaria.Engine2.ContentPlayer op_MemberSelection()
        {
            return m_handle;
        }	//  oper->

        public string op_Implicit()
        {
            return (valid() ? _detail_class._safe_true : _detail_class._safe_false);
        }

        public void reset()
        {
            reset((Cytaria.Engine2.ContentPlayer)null);
        }

        /// <summary>
        /// Example: holding A, reset(B) disposes A and stores B. reset(A) does nothing, so a player
        /// is never disposed while it is kept. reset() disposes A and leaves null.
        /// </summary>
        public void reset(Cytaria.Engine2.ContentPlayer _new_ptr)
        {
            if (m_handle != _new_ptr)
            {
                if (valid())
                {
                    IDisposable p = (m_handle);
                    if (p != null)
                    {
                        ((IDisposable)p).Dispose();
                    }
                }

                m_handle = _new_ptr;
            }
        }

        /// <summary>
        /// m_handle is not cleared here, so after Dispose GetPlayer still returns the same, now
        /// disposed, player.
        /// </summary>
        private void ReleaseHandleSafe()
        {
            if (valid())
            {
                IDisposable p = (m_handle);
                if (p != null)
                {
                    ((IDisposable)p).Dispose();
                }
            }

        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private bool valid()
        {
            return ((m_handle != null) ? true : false);
        }


        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p)
        {
            if (p)
            {
                ReleaseHandleSafe();
            }
        }

        /// <summary>
        /// Dispose(true) releases the player, and SuppressFinalize then removes this holder from
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }	//  end of ref class auto_handle

}
