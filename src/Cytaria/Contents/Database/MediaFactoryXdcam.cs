/*
 * Registers and repairs XDCAM media records, writing a KT_PropXdcam row on every successful
 * property build. For an .xml source, the row carries the root folder, clip name and essence video
 * path read from the file. For other extensions those fields stay empty and only the bit rate is
 * filled. Complement either rebuilds Info and property when Info is missing, or fills a null bit
 * rate on an existing XDCAM property.
 */
using System;
using Cytaria.Contents.Tools;
using Logger = Third.Common.Logger;

namespace Cytaria.Contents.Database
{
    #region constructors, destructor

    internal class MediaFactoryXdcam : MediaFactoryMxf
    {
        #region constructors, destructor

        internal MediaFactoryXdcam(string filePath, RawMedia rawMedia) : base(filePath, rawMedia) 
        {
            MediaType = 5; // mtXDCAM
        }

        #endregion

        #region properties

        #endregion

        #region methods

        #region public methods

        /// <summary>
        /// Rebuilds Info with the inherited MediaFactoryMxf.CreateMediaInfo. Returns true when
        /// nothing needs repair, including when Info exists but Prop is not a PropXdcam.
        /// </summary>
        internal override bool Complement(Media mediaHelper, out bool isUpdated)
        {
            isUpdated = false;

            if (mediaHelper == null)
            {
                return false;
            }

            // mxf 로 인식한 XDCAM 또는 xml 파일을 구분하기 위해, 복웝시 Prop 데이터가 없으면 새로 작성한다.
            // source only .xml (recorded)
            // source only .mxf (reverse)
            if (mediaHelper.Info == null) // source only .xml
            {
                try
                {
                    mediaHelper.Info = this.CreateMediaInfo(mediaHelper);
                    if (mediaHelper.Info == null)
                    {
                        return false;
                    }

                    // CreateProperty needs Info already set, since the new PropXdcam wraps
                    // mediaHelper.Info.
                    mediaHelper.Prop = this.CreateProperty(mediaHelper);
                    if (mediaHelper.Prop == null)
                    {
                        return false;
                    }

                    isUpdated = true;
                }
                catch (Exception e)
                {
                    Logger.Trace.Process.Warn(e);
                    return false;
                }
            }
            else if (mediaHelper.Prop is Media.PropXdcam)
            {
                var prop = (Media.PropXdcam)mediaHelper.Prop;

                // Only a null BitRate is refilled; a stored zero is kept.
                if (false == prop.PropXdcamObject.BitRate.HasValue)
                {
                    using (var rawMedia = Global.MManager.GetMedia(this.FilePath))
                    {
                        if (false == rawMedia.IsValid)
                        {
                            return false;
                        }

                        prop.PropXdcamObject.BitRate = rawMedia.BitRate;

                        if (false == Global.DC.SubmitChanges())
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Follows the same sequence as MediaFactoryMxf.Create. Because this class's CreateProperty
        /// always inserts a row, a readable file with an extension yields a property even at bit
        /// rate 0.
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
                media = this.CreateMedia(this.MediaType);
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
        /// Returns null for a null helper, a path without an extension, an unreadable file or a
        /// failed insert.
        /// </summary>
        protected override Media.Property CreateProperty(Media mediaHelper)
        {
            if (mediaHelper == null)
            {
                return null;
            }

            string ext = System.IO.Path.GetExtension(this.FilePath);
            if (string.IsNullOrEmpty(ext))
            {
                return null;
            }

            using (var rawMedia = Global.MManager.GetMedia(this.FilePath))
            {
                if (false == rawMedia.IsValid)
                {
                    return null;
                }

                string rootFolderPath = string.Empty;
                string clipName = string.Empty;
                string videoPath = string.Empty;

                // The comparison ignores case, so .XML and .xml both take this branch, while a
                // .mxf path keeps the three fields empty.
                if (ext.Equals(".xml", StringComparison.CurrentCultureIgnoreCase))
                {
                    rootFolderPath = rawMedia.FolderPath;
                    clipName = rawMedia.ClipName;
                    videoPath = rawMedia.EssenceVideoFilePath;
                }

                var p2 = new KT_PropXdcam
                {
                    MediaID = mediaHelper.MediaObject.MediaID,
                    RootFolderPath = rootFolderPath,
                    ClipName = clipName,
                    MediaFilePath = videoPath,
                    BitRate = rawMedia.BitRate,
                };

                if (false == Global.DC.Insert(ref p2))
                {
                    return null;
                }

                return new Media.PropXdcam(p2, mediaHelper.Info);
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
