/*
 * Registers a still image as AVI-type media whose property carries an extra image row. Create
 * always uses media type 3. CreateProperty builds the AVI property through the base factory, then
 * inserts a KT_PropStillImage row. That row is linked by the property's PropAviID and holds the
 * image's frame size, container format and path. The image path is kept apart from the media file
 * path given to the base.
 */
using Cytaria.Contents.Tools;
using Logger = Third.Common.Logger;

namespace Cytaria.Contents.Database
{
    #region constructors, destructor

    internal class MediaFactoryStill : MediaFactoryAvi
    {
        /// <summary>
        /// Path of the image that fills the still-image row; a null or empty path makes
        /// CreateProperty fail.
        /// </summary>
        private readonly string _imageFilePath;

        #region constuctors, destructor

        internal MediaFactoryStill(string filePath, string imageFilePath, RawMedia rawMedia)
            : base(filePath, rawMedia)
        {
            _imageFilePath = imageFilePath;
        }

        #endregion

        #region methods

        #region public methods

        /// <summary>
        /// Media type 3 is passed directly, so this factory registers AVI media whatever MediaType
        /// holds. A failing CreateProperty, for example on a missing image, aborts the whole
        /// creation.
        /// </summary>
        internal override Media Create()
        {
            if (false == this.SetMediaInfo())
            {
                return null;
            }

            Media media;
            using (Database.KTTransactionGroup group = new Database.KTTransactionGroup())
            {
                // avi file with still media type regardless of given media type
                media = this.CreateMedia(3); // mtAvi
                if (media == null)
                {
                    return null;
                }

                var prop = this.CreateProperty(media);
                if (prop == null)
                {
                    return null;
                }

                media.Prop = prop;
                group.Complete();
            }

            return media;
        }

        #endregion

        #region protected methods

        /// <summary>
        /// The base property is created first, before the image path is checked, and the image row
        /// must then succeed too or null is returned. VideoLength is fixed at 1, while width and
        /// height come from the opened image.
        /// </summary>
        protected override Media.Property CreateProperty(Media mediaHelper)
        {
            Media.Property prop = base.CreateProperty(mediaHelper);

            if (string.IsNullOrEmpty(_imageFilePath))
            {
                return null;
            }

            if (false == System.IO.File.Exists(_imageFilePath))
            {
                Logger.Trace.Process.Warn("missing image file {0}", _imageFilePath);
                return null;
            }

            if ((prop is Media.PropAVI) == false)
            {
                return null;
            }

            var avi = (Media.PropAVI)prop;

            using (var rawImage = Global.MManager.GetMedia(_imageFilePath))
            {
                if (false == rawImage.IsValid)
                {
                    Logger.Trace.Process.Warn("failed to open image file {0}", _imageFilePath);
                    return null;
                }

                KT_PropStillImage psi = new KT_PropStillImage
                {
                    PropAviID = avi.PropAviObject.PropAviID,

                    VideoWidth = rawImage.VideoFrameSize.Width,
                    VideoHeight = rawImage.VideoFrameSize.Height,
                    VideoLength = 1,

                    MediaPath = _imageFilePath,
                    Format = rawImage.ContainerFormat,
                };

                if (false == Global.DC.Insert(ref psi))
                {
                    return null;
                }
            }

            return prop;
        }

        #endregion

        #endregion
    }

    #endregion
}
