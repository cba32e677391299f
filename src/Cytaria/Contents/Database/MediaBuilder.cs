/*
 * Chooses and runs the factory that turns a media path into a database Media record, and reads the
 * clip-format flags of MXF files. GetMedia returns an existing record from Query when there is one
 * and otherwise calls CreateMedia, which asks SelectMediaFactory for a factory and calls its
 * Create. SelectMediaFactory decides first by the path type from Utils.GetPathType, then by
 * extension, the record flag, the image path and the plug-in name in RawMedia. Every combination
 * it does not recognise yields null, and CreateMedia passes that null on instead of throwing.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

using Cytaria.Contents.Tools;

using static Cytaria.Contents.Tools.Utils;

using Third.Common;
using static Third.Common.Logger;

using Briteto;

namespace Cytaria.Contents.Database {
    /// <summary>
    /// Builds the database media object for a media file path.
    /// </summary>
    public class MediaBuilder : Global {
        /// <summary>
        /// åº Path è·å FeatureType.
        /// </summary>
        /// <param name="path">the file path</param>
        /// <returns>FeatureType</returns>
        public static FeatureType GetMxfFeature (string path) {
            // Without an initialized CManager the feature cannot be queried, so the result is
            // Unknown rather than None.
            if (!CManager.IsInitialized) {
                return FeatureType.Unknown;
            }

            // åå¤æå ä¸æ¯å¦æ æå¶åºå·
            string cur_mediaExt = System.IO.Path.GetExtension(path);
            // A path with no extension also gives Unknown.
            if (string.IsNullOrEmpty(cur_mediaExt)) {
                return FeatureType.Unknown;
            }

            // æ£æ¥æ å¶åºå·åæä½
            if (!cur_mediaExt.Equals(".mxf", StringComparison.CurrentCultureIgnoreCase)) {
                // Any other extension gives None, which callers can tell apart from Unknown; the
                // check ignores case, so ".MXF" is accepted too.
                return FeatureType.None;
            }

            try {
                // åå¤å½åæä»¶æ¯å¦å­å¨ ä»¥åæ 该AVMedia Media object ä¸æ¯å¦åå§åå®æ. ä»¥åè·å¾ Media Files.
                FeatureType cur_FileFeature = Media.GetFeature(path);

                // Only the four flags tested below are copied into the result, and any other bits
                // that Media.GetFeature sets are dropped. For example, a reported Xdcam | Gf
                // returns Xdcam | Gf, and a value with none of the four returns None.
                FeatureType ft = FeatureType.None;

                // Each test needs every bit of the flag to be set, not just one of them, before
                // the flag is kept.
                if ((cur_FileFeature & FeatureType.Xdcam) == FeatureType.Xdcam) {
                    ft |= FeatureType.Xdcam;
                }
                if ((cur_FileFeature & FeatureType.P2) == FeatureType.P2) {
                    ft |= FeatureType.P2;
                }
                if ((cur_FileFeature & FeatureType.StandardHQ) == FeatureType.StandardHQ) {
                    ft |= FeatureType.StandardHQ;
                }
                if ((cur_FileFeature & FeatureType.Gf) == FeatureType.Gf) {
                    ft |= FeatureType.Gf;
                }

                return ft;
            } catch (Exception e) {
                // A failing query is logged as a warning and reported as None, the same result as
                // a non-MXF file.
                Trace.Process.Warn(e);
            }

            return FeatureType.None;
        }

        /// <summary>
        /// éè¿äº²å« path å? record flag å? MediaFactory çæ°æ®å¯¹è±¡ ååªä½æä»¶æ°æ®å? image file.
        /// </summary>
        /// <param name="filePath">åªä½æä»¶å? file path</param>
        /// <param name="recordFlag">true we should using no "XX.avi.~..~" naming rule file whice is recording</param>
        /// <param name="imageFilePath">image file path</param>
        /// <param name="rawMedia">åªä½æä»¶ååªä½å±æ§</param>
        /// <returns>Media Helper object</returns>
        internal static Media CreateMedia (string filePath, bool recordFlag, string imageFilePath, RawMedia rawMedia) {
            // The null-conditional call makes an unsupported path return null instead of throwing.
            return SelectMediaFactory(filePath, recordFlag, imageFilePath, rawMedia)?.Create();
        }

        /// <summary>
        /// get new media.
        /// </summary>
        internal static Media GetMedia (string filePath, bool recordFlag, string imageFilePath, RawMedia rawMedia) {
            // An existing record for the path wins; CreateMedia, and so a new factory, runs only
            // when the query returns null.
            return Query.GetMedia(filePath) ?? CreateMedia(filePath, recordFlag, imageFilePath, rawMedia);
        }

        /// <summary>
        /// éè¿äº²å«çä¸è¯æ³éæ©ä»ä¹æ ¼å¼çå·¥åå¯¹è±¡ å³éæ© MediaFactory.
        /// </summary>
        /// <param name="filePath">file path</param>
        /// <param name="recordFlag">true we should using no "XX.avi.~..~" naming rule file whice is recording</param>
        /// <param name="imageFilePath">å¾æ¡æä»¶ç######Path</param>
        /// <param name="rawMedia">raw media</param>
        /// <returns>åªä½æä»¶å·¥åç±»å? Media Factory</returns>
        internal static MediaFactory SelectMediaFactory (string filePath, bool recordFlag, string imageFilePath, RawMedia rawMedia = null) {
            // Stays null for every path type, extension or plug-in name not handled below, and
            // that null is what the method then returns.
            MediaFactory mediaFactory = null;

            PathType cur_PathType = Utils.GetPathType(filePath);
            switch (cur_PathType) {
                // The extension is lowered before comparison, so ".AVI" and ".avi" take the same
                // branch; any extension not listed leaves the factory null.
                case PathType.MediaFile: {
                    // æ£æ¥æ å¶åºå·åæä½
                    string cur_Ext = System.IO.Path.GetExtension(filePath);
                    if (string.IsNullOrEmpty(cur_Ext)) {
                        return null;
                    }

                    cur_Ext = cur_Ext.ToLower();
                    switch (cur_Ext) {
                        case ".avi":
                        // For AVI an image path takes precedence over the record flag: "clip.avi"
                        // with both an image path and recordFlag true still gets the still-image
                        // factory.
                        if (!string.IsNullOrEmpty(imageFilePath)) {
                            mediaFactory = new MediaFactoryStill(filePath, imageFilePath, rawMedia);
                        } else if (recordFlag) {
                            mediaFactory = new MediaFactoryRecordingAvi(filePath);
                        } else {
                            mediaFactory = new MediaFactoryAvi(filePath, rawMedia);
                        }
                        break;
                        // MXF ignores the image path and chooses only by the record flag.
                        case ".mxf":
                        if (recordFlag) {
                            mediaFactory = new MediaFactoryRecordingMxf(filePath);
                        } else {
                            mediaFactory = new MediaFactoryMxf(filePath, rawMedia);
                        }
                        break;
                        case ".mp4":
                        // These container types need a valid RawMedia whose plug-in name picks the
                        // factory; without one the method returns null at once. For example, an
                        // .mp4 reported by the QuickTime plug-in gets the QuickTime factory.
                        if (rawMedia != null && rawMedia.IsValid) {
                            switch (rawMedia.PlugInName) {
                                case TrsPlugInName.XdcamEx:
                                mediaFactory = new MediaFactoryXdcamEx(filePath, rawMedia);
                                break;
                                case TrsPlugInName.Mpeg4:
                                mediaFactory = new MediaFactoryMpeg4(filePath, rawMedia);
                                break;
                                case TrsPlugInName.QuickTime:
                                mediaFactory = new MediaFactoryQuickTime(filePath, rawMedia);
                                break;
                                // An unknown plug-in only logs a warning and leaves the factory
                                // null.
                                default:
                                Process.Warn("Unsupported media type {0}", filePath);
                                break;
                            }
                        } else {
                            return null;
                        }
                        break;
                        // Both transport-stream extensions accept only the Avchd plug-in.
                        case ".mts":
                        case ".m2ts":
                        if (rawMedia != null && rawMedia.IsValid) {
                            switch (rawMedia.PlugInName) {
                                case TrsPlugInName.Avchd:
                                mediaFactory = new MediaFactoryAvchd(filePath, rawMedia);
                                break;
                                default:
                                Process.Warn("Unsupported media type {0}", filePath);
                                break;
                            }
                        } else {
                            return null;
                        }
                        break;
                        // .mov accepts the same QuickTime and Mpeg4 plug-ins as .mp4, but not
                        // XdcamEx.
                        case ".mov":
                        if (rawMedia != null && rawMedia.IsValid) {
                            switch (rawMedia.PlugInName) {
                                case TrsPlugInName.QuickTime:
                                mediaFactory = new MediaFactoryQuickTime(filePath, rawMedia);
                                break;
                                case TrsPlugInName.Mpeg4:
                                mediaFactory = new MediaFactoryMpeg4(filePath, rawMedia);
                                break;
                                default:
                                Process.Warn("Unsupported media type {0}", filePath);
                                break;
                            }
                        } else {
                            return null;
                        }
                        break;
                    }
                    break;
                }

                // XML-described clips are also chosen purely by the RawMedia plug-in name, among
                // Xdcam, XdcamEx, P2 and Gf.
                case PathType.XmlFile:
                if (rawMedia != null && rawMedia.IsValid) {
                    switch (rawMedia.PlugInName) {
                        case TrsPlugInName.Xdcam:
                        mediaFactory = new MediaFactoryXdcam(filePath, rawMedia);
                        break;
                        case TrsPlugInName.XdcamEx:
                        mediaFactory = new MediaFactoryXdcamEx(filePath, rawMedia);
                        break;
                        case TrsPlugInName.P2:
                        mediaFactory = new MediaFactoryP2(filePath, rawMedia);
                        break;
                        case TrsPlugInName.Gf:
                        mediaFactory = new MediaFactoryGf(filePath, rawMedia);
                        break;
                        default:
                        Trace.Process.Warn("Unsupported media type {0}", filePath);
                        break;
                    }
                } else {
                    return null;
                }
                break;
                // A recording path gets a recording factory only when the record flag ends up
                // true, no image path is given and the media type is known.
                case PathType.RecordingFile:
                // æ£æ¥æ å¶åºå·åæä½
                string fileExt = System.IO.Path.GetExtension(filePath);
                if (string.IsNullOrEmpty(fileExt)) {
                    return null;
                }

                fileExt = fileExt.ToLower();

                MediaType type = MediaType.Unknown;
                // The extension was lowered, so ".AVI" matches here too.
                if (fileExt == ".avi") {
                    // A recording path with a plain .avi extension sets recordFlag and an Avi type.
                    recordFlag = true;
                    type = MediaType.Avi;
                } else {
                    // The pattern is not anchored and ignores case, so it finds a name followed by
                    // avi or mxf and a "~digits~" suffix anywhere in the path. For
                    // "clip.mxf.~12~", GetExtension returns ".~12~", the match succeeds and group
                    // 2 is "mxf", giving Mxf.
                    Regex regex = new Regex(@"(.+)\.(avi|mxf)\.(~\d+~)", RegexOptions.IgnoreCase);
                    Match match = regex.Match(filePath);
                    if (match.Success) {
                        recordFlag = true;

                        // Group 2 can only be avi or mxf in some casing, so one of the two
                        // branches below always sets the type.
                        string kind = match.Groups[2].Value;
                        if (kind.Equals("avi", StringComparison.CurrentCultureIgnoreCase)) {
                            type = MediaType.Avi;
                        } else if (kind.Equals("mxf", StringComparison.CurrentCultureIgnoreCase)) {
                            type = MediaType.Mxf;
                        }
                    }
                }

                // recordFlag can also arrive true from the caller, but type is only set by the
                // plain .avi check or the regex match.
                if (recordFlag) {
                    // An image path cannot be combined with a recording, so this case returns
                    // null.
                    if (!string.IsNullOrEmpty(imageFilePath)) {
                        return null;
                    }

                    // If the type is still Unknown, for example recordFlag true from the caller on
                    // a path the pattern does not match, neither case applies and the result is
                    // null.
                    switch (type) {
                        case MediaType.Avi:
                        mediaFactory = new MediaFactoryRecordingAvi(filePath);
                        break;
                        case MediaType.Mxf:
                        mediaFactory = new MediaFactoryRecordingMxf(filePath);
                        break;
                    }
                } else {
                    // A recording path that is not plain .avi, does not match the pattern and was
                    // not flagged by the caller gets no factory.
                    return null;
                }
                break;
            }

            // Path types other than the three handled above also reach here, with a null factory.
            return mediaFactory;
        }
    }
}
