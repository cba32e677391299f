/*
 * Wraps video information for one file as a thumbnail source; the file name goes straight to the
 * VideoInfo base, and disposal forwards to the base on both paths.
 */
namespace Cytaria.Contents.Media.AVI
{
    public class Thumbnail : VideoInfo
    {
        private static int thumbnailWidth_;
        private static int thumbnailHeight_;

        private string ifilename_;

        static Thumbnail()
        {
            // A size of 512 by 288 reduces to 16:9, because Gcd(512, 288) is 32.
            thumbnailHeight_ = 288;
            thumbnailWidth_ = 512;
        }

        public Thumbnail(string ifilename)
            : base(ifilename)
        {}

        /// <summary>
        /// Euclid's algorithm: for (512, 288) the pairs go (288, 224), (224, 64), (64, 32), then 64
        /// % 32 is 0 and 32 is returned; n must be nonzero, since m % 0 throws.
        /// </summary>
        private static int Gcd(int m, int n)
        {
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
            if (disposing)
            {
                try{}
                finally
                {
                    // VideoInfoクラスのDisposeを実行する
                    base.Dispose(true);
                }
            }
            else
            {
                try{}
                finally
                {
                    // 基底クラスのDisposeを実行する
                    base.Dispose(false);
                }
            }
        }
    }
}
