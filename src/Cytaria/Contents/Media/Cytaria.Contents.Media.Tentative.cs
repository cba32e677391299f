/*
 * Holds a thumbnail variant built on Transcode that keeps the input file name in its own field
 * instead of handing it to a base constructor, plus the choices for fitting one aspect ratio into
 * another.
 */
namespace Cytaria.Contents.Media
{
    public class Thumbnail2 : Cytaria.Contents.Transfer.Transcode
    {
        private static int thumbnailWidth_;
        private static int thumbnailHeight_;

        private string ifilename_;

        static Thumbnail2()
        {
            thumbnailHeight_ = 288;
            thumbnailWidth_ = 512;
        }

        public Thumbnail2(string ifilename)
        {
            // The base constructor gets no argument, so the file name is held only here.
            ifilename_ = ifilename;
        }

        private static int Gcd(int m, int n)
        {
            // This is the same Euclid loop as Thumbnail.Gcd; Gcd(16, 9) runs 16 % 9 = 7, 9 % 7 =
            // 2, 7 % 2 = 1, 2 % 1 = 0 and returns 1.
            while (m % n != 0)
            {
                int previous = n;
                n = m % n;
                m = previous;
            }
            return n;
        }

        protected override void Dispose(bool disposing)
        {
            // Both branches only forward the flag to Transcode.Dispose.
            if (disposing)
            {
                try
                {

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
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }

    public enum AspectConversionMethod
    {
        Bars = 0,
        Crop = 1,
        Stretch = 2,
        Nop = 3
    }
}
