using Cytaria.Contents2.NativeModule;

namespace ContentsMedia
{
    public partial class Utils
    {
        /// <summary>Creates the shared pix map and colour space converter once.</summary>
        private unsafe void Initialize()
        {
            if (Initialized_)
                return;

            PixMap_ = ONativeUtils.CreatePixMap();
            colorSpaceConverter_ = PColorSpaceConverter.Create();
            Initialized_ = PixMap_ != null && colorSpaceConverter_ != null;
        }
    }
}
