/*
 * Keeps one native pixel map and one color space converter in static fields shared by all Utils
 * instances. A count of live instances lets the last one released destroy them. Each constructor
 * increments the count and calls Initialize, and disposal or finalization decrements it once per
 * instance.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Cytaria.Contents2.NativeModule;

namespace ContentsMedia
{
    public partial class Utils : ComReport, IDisposable
    {
        /// <summary>Destructor.</summary>
        ~Utils()
        {
            Dispose(false);
        }
        /// <summary>Releases unmanaged resources and performs other cleanup operations before the Utils is reclaimed by garbage collection.</summary>
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseResources();
            }
        }
        private void DisposeManaged()
        {
            this.ReleaseResources();
        }
        private unsafe void ReleaseResources()
        {
            // Interlocked.Exchange sets released_ to 1 and returns the old value, so only the
            // first teardown of an instance gets past this point, even if Dispose runs twice.
            if (Interlocked.Exchange(ref released_, 1) != 0)
                return;
            long referenceCount = Interlocked.Decrement(ref ReferenceCount_);

            // Only the decrement that reaches zero destroys the shared objects and clears
            // Initialized_. With two live instances, the first release leaves the count at 1 and
            // changes nothing.
            if (referenceCount == 0)
            {
                if (PixMap_ != null)
                    ONativeUtils.Destroy(ref PixMap_);
                if (colorSpaceConverter_ != null)
                    PColorSpaceConverter.Destroy(ref colorSpaceConverter_);

                Initialized_ = false;
            }
        }

        /// <summary>Initializes a new instance of the Utils.</summary>
        public Utils()
        {
            // 参照カウンタを加算する
            Interlocked.Increment(ref ReferenceCount_);

            Initialize();
        }

        /// <summary>Releases all resources used by the Utils.</summary>
        public override sealed void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private static unsafe Cytaria.Contents2.NativeModule.ATL.IPixMap* PixMap_ = null;
        private static unsafe PColorSpaceConverter* colorSpaceConverter_ = null;
        private static int ReferenceCount_ = 0;
        /// <summary>
        /// This flag belongs to each instance, unlike the static fields around it, so each Utils
        /// decrements the shared count at most once.
        /// </summary>
        private int released_ = 0;
        private static bool Initialized_ = false;
    }
}
