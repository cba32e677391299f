/*
 * Finds or builds the invisible bin and the named placeholder clip when a PlaceHolder is
 * constructed. The constructor first takes the first invisible bin that already holds a clip with
 * the configured name, or creates a new invisible bin. It then reuses that clip, or hands the work
 * to a ClipCreator. ClipNewCreator inserts new material and clip rows over fresh media, while
 * ClipReplaceCreator points the existing clip at new media and deletes the old media. Media files
 * come from a MediaSource: a still rendered from the configured custom image when that file
 * exists, or bundled black JPEG and AVI resources otherwise.
 */
using DateTime = System.DateTime;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Cytaria.Contents.Transfer;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using Cytaria.Contents.Properties;
using static Cytaria.Contents.Transfer.Import;
using Bin = Cytaria.Contents.Database.Bin;

namespace Cytaria.Contents
{
    internal class Invisible
    {
        internal class PlaceHolder : Global
        {
            /// <summary>
            /// Logs and throws when either step yields null, so a constructed instance holds both a
            /// bin and a clip. The bin must be assigned first, because CreateClip, GetClip and the
            /// creators' constructors all read BinHelper.
            /// </summary>
            internal PlaceHolder()
            {
                BinHelper = CreateBin();
                if(BinHelper == null)
                {
                    Logger.Process.Error("[FAILED] create Bin for PlaceHolder event.");
                    throw new Exception("[FAILED] create Bin for PlaceHolder event.");
                }

                ClipHelper = CreateClip();
                if(ClipHelper == null)
                {
                    Logger.Process.Error("[FAILED] create Clip for PlaceHolder event.");
                    throw new Exception("[FAILED] create Clip for PlaceHolder event.");
                }
            }

            internal Bin  BinHelper  { get; }
            internal Clip ClipHelper { get; }

            /// <summary>
            /// Checks the configured path on every access, so the answer can change between calls
            /// if the file appears or is removed.
            /// </summary>
            private bool HasCustomMedia => File.Exists(Third.Config.Playlist.Placeholder.ImagePath.Value);
            /// <summary>
            /// True only when the bin already holds the named clip and the custom image exists;
            /// this is the one case where the existing clip's media is swapped instead of a new
            /// clip being made.
            /// </summary>
            private bool IsReplaceMedia => GetClip(BinHelper) != null && HasCustomMedia;

            /// <summary>
            /// Falls back to a new invisible bin only when no existing invisible bin contains the
            /// placeholder clip.
            /// </summary>
            private Bin CreateBin() => GetBin() ?? CManager.Bin.CreateInvisible();
            private Clip CreateClip()
            {
                // Three cases are possible. If there is no existing clip, a new one is created. If
                // there is an existing clip and no custom image, the clip is returned as is. If
                // there is an existing clip and a custom image file, its media is replaced on
                // every construction.
                var clip = GetClip(BinHelper);
                if(clip != null && !HasCustomMedia)
                {
                    return clip;
                }

                return GetClipCreator().Create();
            }

            /// <summary>
            /// Returns the first invisible bin whose clip list holds the placeholder clip, or null
            /// when none does.
            /// </summary>
            private Bin GetBin() => Query.GetInvisibleBinList()
                                         .FirstOrDefault(binHelper => GetClip(binHelper) != null);

            /// <summary>
            /// Matches MaterialName to the configured clip name with a case-sensitive string
            /// comparison; the first match wins and no match gives null.
            /// </summary>
            private Clip GetClip(Bin binHelper) => Query.GetInvisibleClipList(binHelper)
                                                        .FirstOrDefault(clipHelper => clipHelper.MaterialName == Third.Config.Playlist.Placeholder.ClipName.Value);

            private ClipCreator GetClipCreator()
            {
                if(!IsReplaceMedia)
                {
                    return new ClipNewCreator(this);
                }
                return new ClipReplaceCreator(this);
            }

            /// <summary>
            /// Subclasses must fill ClipObject and MediaHelper before calling GetClip, which reads
            /// the clip ID from the former and attaches the latter.
            /// </summary>
            private abstract class ClipCreator
            {
                protected KT_Clip ClipObject;
                protected Media MediaHelper;

                /// <summary>
                /// Captured once at construction; IsUseCustomImage tests whether this fixed path
                /// exists each time it is read.
                /// </summary>
                private readonly string _customImagePath;

                protected ClipCreator(PlaceHolder owner)
                {
                    Owner           = owner;
                    BinHelper       = owner.BinHelper;
                    _customImagePath = Third.Config.Playlist.Placeholder.ImagePath.Value;
                }

                internal abstract Clip Create();

                protected Bin  BinHelper { get; }
                protected PlaceHolder Owner { get; }

                private bool IsUseCustomImage => File.Exists(_customImagePath);

                /// <summary>
                /// Loads the clip by ClipObject.ClipID and attaches the new media. It marks the
                /// clip completed and rebuilds thumbnails for the clip and each derived event. If
                /// the lookup throws, the error is logged and null is returned; a lookup that finds
                /// nothing also returns null.
                /// </summary>
                protected Clip GetClip()
                {
                    Clip clipHelper;
                    try
                    {
                        clipHelper = CManager.Clip.Get(ClipObject.ClipID);
                    }
                    catch(Exception e)
                    {
                        Logger.Process.Error("[FAILED] create Clip for PlaceHolder.");
                        Logger.Trace.Process.Debug(e);
                        return null;
                    }

                    if(clipHelper == null)
                    {
                        return null;
                    }

                    clipHelper.Media      = MediaHelper;
                    clipHelper.IsCompleted = true;
                    clipHelper.CreateThumbnail();

                    foreach(var eventHelper in clipHelper.DerivedEventList)
                    {
                        eventHelper.CreateThumbnail();
                    }
                    return clipHelper;
                }

                /// <summary>
                /// Picks the custom source when the image file exists and the default otherwise.
                /// Returns null if that source fails to write its files, and both Create methods
                /// treat that as failure.
                /// </summary>
                protected MediaSource GetMediaSource()
                {
                    var source = IsUseCustomImage ? (MediaSource)new MediaSourceCustom() : new MediaSourceDefault();
                    return source.CreateMedia() ? source : null;
                }
            }

            private class ClipNewCreator : ClipCreator
            {
                private readonly string        _materialName;
                /// <summary>
                /// Configured placeholder duration, converted with ToInt and stored in the
                /// material's PlayLength without further conversion.
                /// </summary>
                private readonly int           _duration;
                /// <summary>
                /// Not readonly because DC.Insert takes it by ref.
                /// </summary>
                private KT_Material _materialObject;

                internal ClipNewCreator(PlaceHolder owner)
                    : base(owner)
                {
                    _materialName = Third.Config.Playlist.Placeholder.ClipName.Value;
                    _duration     = Third.Config.Playlist.Placeholder.DurationSecond.Item.ToInt();
                }

                /// <summary>
                /// Writes the media files, builds a Media record, then inserts the material row and
                /// the clip row. It returns the loaded clip, or null if any step fails.
                /// </summary>
                internal override Clip Create()
                {
                    var mediaSource = GetMediaSource();
                    if(mediaSource == null)
                    {
                        return null;
                    }

                    // Both the media handle and the transaction group are disposed at the end of
                    // this block. An early return skips scope.Complete(), so the group is disposed
                    // without being completed.
                    using(var source = MManager.GetMedia(mediaSource.MediaPath))
                    using(var scope  = new KTTransactionGroup())
                    {
                        MediaHelper = MediaBuilder.CreateMedia(mediaSource.MediaPath,
                                                               false,
                                                               mediaSource.ImagePath,
                                                               source);
                        if(MediaHelper == null)
                        {
                            return null;
                        }

                        _materialObject = CreateKTMaterial();
                        // The material goes in first because CreateKTClip reads
                        // _materialObject.MaterialID; insertion is by ref so the stored object can
                        // come back updated.
                        if(!DC.Insert(ref _materialObject))
                        {
                            return null;
                        }

                        ClipObject = CreateKTClip();
                        if(!DC.Insert(ref ClipObject))
                        {
                            return null;
                        }

                        scope.Complete();
                    }

                    // Logs only after the transaction group has been completed and disposed, using
                    // the material's bin for the ID and folder name.
                    CManager.TraceInformation("Clip created ({0}) Bin({1}:{2})",
                                               _materialObject.MaterialName,
                                              _materialObject.Bin.BinID,
                                              _materialObject.Bin.FolderName);
                    // ClipObject now holds the inserted clip row, so GetClip can look it up by its
                    // ID.
                    return GetClip();
                }

                /// <summary>
                /// A fresh clip row with no source clip, a mark-in at frame 0 and source timecode;
                /// it links the new material and media rows.
                /// </summary>
                private KT_Clip CreateKTClip() => new KT_Clip
                {
                    MaterialID    = _materialObject.MaterialID,
                    MediaID       = MediaHelper.MediaID,
                    SourceClipID  = null,
                    Timecode      = (byte)TimeCodeSource.Source,
                    MarkInFrame   = 0L,
                    State         = (int)ClipState.Normal,
                    TemporaryFlag = 0
                };

                /// <summary>
                /// Both timestamps are set to the current local time; name and length come from
                /// configuration, and the bin is the one chosen by PlaceHolder.
                /// </summary>
                private KT_Material CreateKTMaterial() => new KT_Material
                {
                    MaterialName      = _materialName,
                    BinID             = BinHelper.BinID,
                    PlayLength        = _duration,
                    ThumbnailFrame    = 0L,
                    Lock              = 0,
                    AudioLevel        = 0,
                    TimecodeFrame     = 0L,
                    TimecodeMode      = (byte)TimeCodeMode.DropFrame,
                    CreateDate        = DateTime.Now,
                    UpdateDate        = DateTime.Now,
                    RecycleFlag       = 0,
                    PairingID         = null,
                    DetailedAudioLevel = 0.0,
                    Condition          = (int)MaterialCondition.Normal
                };
            }

            /// <summary>
            /// Only chosen when the bin already holds the named clip and a custom image exists.
            /// </summary>
            private class ClipReplaceCreator : ClipCreator
            {
                /// <summary>
                /// Kept so RemoveOldMedia can delete the previous media after the clip has been
                /// pointed at the new one.
                /// </summary>
                private Media _oldMediaHelper;

                internal ClipReplaceCreator(PlaceHolder owner)
                    : base(owner)
                {
                }

                internal override Clip Create()
                {
                    var mediaSource = GetMediaSource();
                    if(mediaSource == null)
                    {
                        return null;
                    }

                    // The existing clip is looked up again here; if it is gone by now, null is
                    // returned before any media is built.
                    var oldClipHelper = Owner.GetClip(BinHelper);
                    if(oldClipHelper == null)
                    {
                        return null;
                    }

                    using(var source = MManager.GetMedia(mediaSource.MediaPath))
                    using(var scope  = new KTTransactionGroup())
                    {
                        _oldMediaHelper = oldClipHelper.Media;
                        // Reuses the existing clip row, so GetClip later reloads the same clip ID.
                        ClipObject      = oldClipHelper.ClipObject;
                        MediaHelper     = MediaBuilder.CreateMedia(mediaSource.MediaPath,
                                                                   false,
                                                                   mediaSource.ImagePath,
                                                                   source);
                        if(MediaHelper == null)
                        {
                            return null;
                        }
                        // Repoints the clip row at the new media object and saves it; a false
                        // result from SubmitChanges returns before the scope is completed.
                        oldClipHelper.ClipObject.Media = MediaHelper.MediaObject;
                        if(!DC.SubmitChanges())
                        {
                            return null;
                        }
                        CManager.TraceInformation("Media updated ({0}) Bin({1}:{2})",
                                                   oldClipHelper.MaterialName,
                                                   oldClipHelper.Bin.BinID,
                                                   oldClipHelper.Bin.FolderName);

                        // Reloads the clip so the returned helper carries the new media and
                        // refreshed thumbnails.
                        oldClipHelper = GetClip();
                        // Old media is deleted only after the clip has been switched to the new
                        // media, inside the same scope.
                        if(!RemoveOldMedia())
                        {
                            return null;
                        }

                        scope.Complete();
                    }

                    return oldClipHelper;
                }

                private bool RemoveOldMedia()
                {
                    // Assumes the old media's Prop is an AVI property set with a still image; the
                    // companion image file is deleted along with the video. Both paths are read
                    // before the row is deleted, which takes its property rows with it.
                    var mediaPath      = _oldMediaHelper.MediaPath;
                    var stillImagePath = ((Media.PropAVI)_oldMediaHelper.Prop).StillImageInfo.MediaPath;
                    if(!DC.Delete(_oldMediaHelper.MediaObject))
                    {
                        return false;
                    }
                    // The files are deleted only after the database delete has succeeded.
                    PathUtil.ForceDelete(mediaPath, true);
                    PathUtil.ForceDelete(stillImagePath, true);
                    return true;
                }
            }

            /// <summary>
            /// Each instance draws a new GUID, so every placeholder media file gets a distinct name
            /// in the media folder, such as "&lt;guid&gt;.avi".
            /// </summary>
            private abstract class MediaSource
            {
                protected MediaSource()
                {
                    Prefix    = Guid.NewGuid();
                    MediaPath = Path.Combine(Third.Config.Static.Folder.Media.Value, Path.ChangeExtension(Prefix.ToString(), ".avi"));
                }

                /// <summary>
                /// The default source sets this in its constructor, and the custom source sets it
                /// from the renderer output.
                /// </summary>
                internal string ImagePath { get; set; }
                internal string MediaPath { get; set; }

                protected Guid Prefix { get; }

                internal abstract bool CreateMedia();
            }

            private class MediaSourceCustom : MediaSource
            {
                private readonly VideoScalingMethod _aspectConversion;
                private readonly string             _customImagePath;
                private readonly DisplayAspectT     _displayAspect;
                private readonly string             _format;

                /// <summary>
                /// Reads the scaling method, format, display aspect and image path from
                /// configuration once, at construction.
                /// </summary>
                internal MediaSourceCustom()
                {
                    _aspectConversion  = Third.Config.Playlist.Placeholder.ScalingMethod.Value.ToVideoScalingMethod();
                    _format            = Third.Config.Playlist.Placeholder.Format.Value;
                    _displayAspect     = Third.Config.Playlist.Placeholder.DisplayAspect.Value.ToDisplayAspect();
                    _customImagePath   = Third.Config.Playlist.Placeholder.ImagePath.Value;
                }

                /// <summary>
                /// Builds an import item and an inner copy item that reference each other, and
                /// opens the source image as media. It renders a still into an AVI at MediaPath,
                /// then adopts the output paths the renderer reports. A render status other than
                /// Done gives false.
                /// </summary>
                internal override bool CreateMedia()
                {
                    var importItem = new SingleImportItem
                    {
                        AspectConversionForStill  = _aspectConversion,
                        OutputProfileForStill     = _format,
                        OutputProfileForMovie     = _format,
                        SourceType                = Item.Source.Import,
                        TransferMode              = TransferMode.AviHqx,
                        DisplayAspect             = _displayAspect,
                        SrcFilePath               = _customImagePath
                    };

                    var importInnerItem = new Item
                    {
                        SrcFilePath   = _customImagePath,
                        DstDirectoryPath   = Third.Config.Static.Folder.Media.Value,
                        ItemMode      = Item.Mode.Copy,
                        ImportItem    = importItem
                    };
                    importItem.InnerItem    = importInnerItem;
                    // Disposed in the finally block whether the render succeeds, fails or throws.
                    var media               = importInnerItem.Media = MManager.GetMedia(importItem.SrcFilePath);
                    try
                    {
                        var renderImageProcess = new RenderStillImageForInvisibleContainerProcess(importItem.InnerItem,
                                                                                                  MediaPath,
                                                                                                  null);
                        if(renderImageProcess.Process() != Item.Status.Done)
                        {
                            return false;
                        }
                        // These replace the GUID-based paths from the base constructor, since the
                        // renderer reports where it actually wrote the files.
                        ImagePath = renderImageProcess.ImageFilePath;
                        MediaPath = renderImageProcess.TargetFilePath;
                    }
                    finally
                    {
                        if(media != null)
                        {
                            media.Dispose();
                        }
                    }
                    return true;
                }
            }

            /// <summary>
            /// Writes the bundled black JPEG and AVI into files named after the same GUID in the
            /// media folder.
            /// </summary>
            private class MediaSourceDefault : MediaSource
            {
                internal MediaSourceDefault()
                {
                    ImagePath = Path.Combine(Third.Config.Static.Folder.Media.Value, Path.ChangeExtension(Prefix.ToString(), ".jpg"));
                }

                internal override bool CreateMedia()
                {
                    try
                    {
                        Resources.BlackJpg.Save(ImagePath);
                        // FileMode.Create overwrites any existing file at MediaPath. Any exception
                        // from either write is logged and turned into a false result.
                        using(var s = new FileStream(MediaPath, FileMode.Create))
                        {
                            s.Write(Resources.BlackAvi, 0, Resources.BlackAvi.Length);
                        }
                    }
                    catch(Exception e)
                    {
                        Logger.Process.Error("[FAILED] create default media files for PlaceHolder event.");
                        Logger.Trace.Process.Debug(e);
                        return false;
                    }
                    return true;
                }
            }
        }
    }
}
