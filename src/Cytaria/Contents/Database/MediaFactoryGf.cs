/*
 * Builds and repairs database records for generic-file media. Create registers a media row of this
 * factory's type and a KT_PropGf property row inside one transaction group. Complement repairs an
 * existing Media in one of two ways. When it has no Info, it builds Info through the inherited
 * MediaFactoryMxf.CreateMediaInfo and then the Gf property. When the property exists but has no
 * bit rate, it fills that value from the file and submits. Each read opens the file anew through
 * Global.MManager.GetMedia and disposes the result afterwards.
 */
using System;
using Cytaria.Contents.Tools;
using Logger = Third.Common.Logger;

namespace Cytaria.Contents.Database
{
    #region constructors, destructor

    internal class MediaFactoryGf : MediaFactoryMxf
    {
        #region constructors, destructor

        internal MediaFactoryGf(string filePath, RawMedia rawMedia) : base(filePath, rawMedia) 
        {
            // Runs after the MediaFactoryMxf constructor, so it replaces the value 4 set there.
            MediaType = 10; // mtGenericFile, or mtCloudSyncFile
        }

        #endregion

        #region properties

        #endregion

        #region methods

        #region public methods

        /// <summary>
        /// Returns false only when the helper is null or a repair step fails. A helper that needs
        /// no repair returns true with isUpdated left false. isUpdated becomes true only on the
        /// full Info-and-property rebuild, not on the bit-rate fill.
        /// </summary>
        internal override bool Complement(Media mediaHelper, out bool isUpdated)
        {
            isUpdated = false;

            if (mediaHelper == null)
            {
                return false;
            }

            // source only sidecar xml
            if (mediaHelper.Info == null)
            {
                try
                {
                    // Resolves to MediaFactoryMxf.CreateMediaInfo, which inserts video and audio
                    // rows read from the file. Info must be set before CreateProperty, because the
                    // new PropGf is built with mediaHelper.Info.
                    mediaHelper.Info = this.CreateMediaInfo(mediaHelper);
                    if (mediaHelper.Info == null)
                    {
                        return false;
                    }

                    mediaHelper.Prop = this.CreateProperty(mediaHelper);
                    if (mediaHelper.Prop == null)
                    {
                        return false;
                    }

                    isUpdated = true;
                }
                catch (Exception e)
                {
                    // If CreateProperty is the step that throws, the Info assigned just before it
                    // stays on the helper while false is returned.
                    Logger.Trace.Process.Warn(e);
                    return false;
                }
            }
            else if (mediaHelper.Prop is Media.PropGf)
            {
                var prop = (Media.PropGf)mediaHelper.Prop;

                // Only a null BitRate is filled; a stored value, zero included, is kept.
                if (false == prop.PropGfObject.BitRate.HasValue)
                {
                    using (var rawMedia = Global.MManager.GetMedia(this.FilePath))
                    {
                        if (false == rawMedia.IsValid)
                        {
                            return false;
                        }

                        prop.PropGfObject.BitRate = rawMedia.BitRate;

                        // The bit rate is written into the row object, and SubmitChanges is what
                        // persists it. A failed submit returns false even though the in-memory
                        // value has already changed.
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
        /// SetMediaInfo runs before the transaction group opens. group.Complete is reached only
        /// when both the media and its property are created; each early return disposes the group
        /// without it.
        /// </summary>
        internal override Media Create()
        {
            if (!this.SetMediaInfo())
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
        /// Unlike MediaFactoryMxf.CreateProperty, this needs no file extension and inserts a row
        /// whenever the file opens. RootFolderPath is the parent of rawMedia.FolderPath, so a
        /// FolderPath of C:\Clips\Card1 stores C:\Clips. Returns null on a null helper, an
        /// unreadable file or a failed insert.
        /// </summary>
        protected override Media.Property CreateProperty(Media mediaHelper)
        {
            if (mediaHelper == null)
            {
                return null;
            }

            using (var rawMedia = Global.MManager.GetMedia(this.FilePath))
            {
                if (false == rawMedia.IsValid)
                {
                    return null;
                }

                var p2 = new KT_PropGf
                {
                    MediaID = mediaHelper.MediaObject.MediaID,
                    RootFolderPath = System.IO.Path.GetDirectoryName(rawMedia.FolderPath),
                    ClipName = rawMedia.ClipName,
                    ClipNumber = rawMedia.ClipNumber,
                    BitRate = rawMedia.BitRate,
                };

                if (false == Global.DC.Insert(ref p2))
                {
                    return null;
                }

                return new Media.PropGf(p2, mediaHelper.Info);
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
