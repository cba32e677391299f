/*
 * Holds the properties of a freezed-frame content item and releases it through the ContentItem
 * disposal path. Path, media type, index path and origin flag are returned straight from their
 * fields. Position, fraction and field mode are each copied under m_gcLock, so those reads are
 * serialized with any other code that takes the same lock. Disposal runs the inherited TearDown
 * first and then hands on to the base class, whichever flag Dispose is called with.
 */
using Cytaria.Common;
using Cytaria.Engine;

namespace Cytaria
{
    namespace Engine2
    {

        public class FreezedFrameItem : ContentItem
        {


            // Members
            private string m_gcMediaFilePath;
            private MediaType m_mediaType;
            private string m_gcIndexFilePath;
            private bool m_originIgnore;
            private long m_position;
            private Fraction m_fraction;
            private bool m_fieldMode;

            /// <summary>
            /// Lock object used only by the Position, Fraction and FieldMode getters; the other
            /// getters read their fields without it.
            /// </summary>
            private object m_gcLock;

            private unsafe IFreezedFrameItem* m_pItem;



            public string MediaFilePath
            {
                get { return m_gcMediaFilePath; }
            }
            public MediaType MediaType
            {
                get { return m_mediaType; }
            }
            public string IndexFilePath
            {
                get { return m_gcIndexFilePath; }
            }
            public bool OriginIgnore
            {
                get { return m_originIgnore; }
            }
            public long Position
            {
                get
                {
                    long result;
                    // The value is copied inside the using block and returned after the lock is
                    // released, so the 64-bit read cannot interleave with another holder of the
                    // same lock.
                    using (new msclr.@lock(m_gcLock))
                    {
                        result = m_position;
                    }

                    return result;
                }
            }
            public Fraction Fraction
            {
                get
                {
                    Fraction result;
                    using (new msclr.@lock(m_gcLock))
                    {
                        result = m_fraction;
                    }
                    return result;
                }
            }
            public bool FieldMode
            {
                get
                {
                    bool result;
                    using (new msclr.@lock(m_gcLock))
                    {
                        result = m_fieldMode;
                    }
                    return result;
                }
            }

            /// <summary>
            /// Disposal and finalization share one teardown, reached through FinalizeItem.
            /// </summary>
            private void DisposeItem()
            {
                FinalizeItem();
            }

            private void FinalizeItem()
            {
                TearDown();
            }

            /// <summary>
            /// Both branches end in TearDown and differ only in the flag passed to base.Dispose.
            /// That call sits in finally, so the base class is still disposed if TearDown throws.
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
