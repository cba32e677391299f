/*
 * Exposes the settings of a movie content item and disposes it through ContentItem. Media path,
 * media type, ancillary path and origin flag are returned straight from their fields, and only
 * LocalRange is read under m_gcLock. Dispose(true) and Dispose(false) both run TearDown through
 * FinalizeItem and then pass the same flag on to base.Dispose.
 */
using System;
using Cytaria.Common;
using Cytaria.Engine;

namespace Cytaria
{
    namespace Engine2
    {

        public class MovieItem : ContentItem
        {


            // Members
            private string m_gcMediaFilePath;
            private MediaType m_mediaType;
            private string m_gcIndexFilePath;
            private string m_gcAncFilePath;
            private bool m_originIgnore;
            private Range m_localRange;

            /// <summary>
            /// Taken only by the LocalRange getter, so only the m_localRange read is serialized
            /// with other holders of this lock.
            /// </summary>
            private object m_gcLock;

            private unsafe IMovieItem* m_pItem;


            public string MediaFilePath
            {
                get { return m_gcMediaFilePath; }
            }
            public MediaType MediaType
            {
                get { return m_mediaType; }
            }
            public string AncillaryFilePath
            {
                get { return m_gcAncFilePath; }
            }
            public bool OriginIgnore
            {
                get { return m_originIgnore; }
            }
            public Range LocalRange
            {
                get
                {
                    Range result;
                    // result is assigned while the lock is held and returned only after the using
                    // block has released it.
                    using (new msclr.@lock(m_gcLock))
                    {
                        result = m_localRange;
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
            /// base.Dispose sits in finally, so the base class is disposed even when TearDown
            /// throws. The flag p changes nothing here except the value passed to the base.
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
