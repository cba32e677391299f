/*
 * Holds the fill value of a solid-frame content item, reading it under m_gcLock. It disposes the
 * item through ContentItem, running TearDown before base.Dispose on both the true and false paths.
 */
using Cytaria.Common;
using Cytaria.Engine;

namespace Cytaria
{
    namespace Engine2
    {

        public class SolidFrameItem : ContentItem
        {


            // Members
            private uint m_fillYuyv;

            private object m_gcLock;

            private unsafe ISolidFrameItem* m_pItem;

            /// <summary>
            /// The fill value is copied while m_gcLock is held, so a read is serialized with any
            /// code holding the same lock.
            /// </summary>
            public uint FillYuyv
            {
                get
                {
                    uint result;
                    using (new msclr.@lock(m_gcLock))
                    {
                        result = m_fillYuyv;
                    }
                    return result;
                }
            }

            private void DisposeItem()
            {
                FinalizeItem();
            }

            private void FinalizeItem()
            {
                TearDown();
            }

            /// <summary>
            /// The finally blocks make base.Dispose run even if TearDown throws, with the same flag
            /// that was passed in.
            /// </summary>
            protected override void Dispose(bool p)
            {
                if (p)
                {
                    try
                    {
                        DisposeItem();
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                }
                else
                {
                    try
                    {
                        FinalizeItem();
                    }
                    finally
                    {

                        base.Dispose(false);
                    }
                }
            }

        };
    }
    // end of namespace Engine2
}
