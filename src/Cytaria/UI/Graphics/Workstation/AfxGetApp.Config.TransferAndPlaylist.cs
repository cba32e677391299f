/*
 * Reads and writes application settings for import and export conversion, keyboard and mouse
 * customization, and the playlist event template and view colors. Most values are stored as
 * strings, read with GetValue and written through GetItem(...).Value under CONFIG_ keys. Some
 * values go through typed Third.Config accessors instead. The import decision combines the media
 * path, the media's compatibility and capability flags, and the per-format transcode settings to
 * choose None, Transcode or TranscodeWeb. SetPlaylistEventTemplate turns the template getters'
 * string values into fade and end-action properties on an item. The color getters parse four
 * stored components, fall back to Transparent, and swallow exceptions rather than throw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using Third;
using Third.Common;
using Third.Common.Application;
using Cytaria.UI.Base;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using MxfImportFormat = Third.Config.MxfImportFormat;
using QuickTimeImportFormat = Third.Config.QuickTimeImportFormat;
using AvchdImportFormat = Third.Config.AvchdImportFormat;
using XdcamImportFormat = Third.Config.XdcamImportFormat;
using XdcamExImportFormat = Third.Config.XdcamExImportFormat;
using P2ImportFormat = Third.Config.P2ImportFormat;
using XavcImportFormat = Third.Config.XavcImportFormat;
using ConvertVideoFormat = Third.Config.ConvertVideoFormat;
using EventEndAction = Third.Config.EventEndAction;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        public partial class Config
        {
            /// <summary>
            /// チャンネル毎のスケーリングメソッドを取得する
            /// </summary>
            /// <param name="device">チャンネル</param>
            /// <returns>スケーリングメソッドの文字列</returns>
            public static string GetChannelScalingMethod(DeviceBase device)
            {
                // This access is outside the try block, so an exception thrown here reaches the
                // caller instead of becoming the empty result.
                var channel = device.Channel;
                // Only player channels are queried; every other channel gets string.Empty.
                if (channel.IsPlayerChannel())
                {
                    try
                    {
                        // Because this is dynamic, Video.ScalingMethod.Value is looked up at run
                        // time. A config object without those members throws, and the catch below
                        // turns that into the empty result.
                        dynamic configClass = channel.GetConfigAccessor();
                        if (configClass != null)
                        {
                            return configClass.Video.ScalingMethod.Value;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // Reached for non-player channels, for a null accessor, and after any exception in
                // the lookup.
                return string.Empty;
            }

            /// <summary>
            /// キーボードのカスタマイズ用のフォルダパスを返す
            /// </summary>
            /// <returns>フォルダパス</returns>
            public static string GetCustomizeKeyboardFolder()
            {
                return GetValue(CONFIG_Static_Folder_KeyboardCustomize);
            }

            public static string GetCustomizeKeyboardCurrent()
            {
                return GetValue(CONFIG_KeyboardAndMouse_Keyboard_Current);
            }

            /// <summary>
            /// An empty or null name is ignored, so this setter can change the stored keyboard
            /// selection but never clear it. The mouse setter below follows the same rule.
            /// </summary>
            public static void SetCustomizeKeyboardCurrent(string currentName)
            {
                if (string.IsNullOrEmpty(currentName))
                {
                    return;
                }
                GetItem(CONFIG_KeyboardAndMouse_Keyboard_Current).Value = currentName;
            }

            /// <summary>
            /// マウスのカスタマイズ用のフォルダパスを返す
            /// </summary>
            /// <returns>フォルダパス</returns>
            public static string GetCustomizeMouseFolder()
            {
                return GetValue(CONFIG_Static_Folder_MouseCustomize);
            }

            public static string GetCustomizeMouseCurrent()
            {
                return GetValue(CONFIG_KeyboardAndMouse_Mouse_Current);
            }

            public static void SetCustomizeMouseCurrent(string currentName)
            {
                if (string.IsNullOrEmpty(currentName))
                {
                    return;
                }
                GetItem(CONFIG_KeyboardAndMouse_Mouse_Current).Value = currentName;
            }

            public static string GetImportStillImageFormat()
            {
                return GetValue(CONFIG_Transfer_Import_StillImage_Format);
            }

            public static string GetImportStillImageScalingMethod()
            {
                return GetValue(CONFIG_Transfer_Import_StillImage_ScalingMethod);
            }

            public static DisplayAspectT GetImportStillImageDisplayAspect()
            {
                var value = GetValue(CONFIG_Transfer_Import_StillImage_DisplayAspect);
                // Only the exact strings "4:3" and "16:9" are recognised. A null value, or any
                // other spelling such as "4 : 3", goes to the default branch.
                switch (value)
                {
                    case "4:3":
                        return DisplayAspectT.Ratio4To3;
                    case "16:9":
                        return DisplayAspectT.Ratio16To9;
                    default:
                        return DisplayAspectT.Unknown;
                }
            }

            public static string GetImportOutsideProfileVideoFormat()
            {
                return GetValue(CONFIG_Transfer_Import_OutsideProfileVideo_Format);
            }

            public static string GetImportOutsideProfileVideoScalingMethod()
            {
                return GetValue(CONFIG_Transfer_Import_OutsideProfileVideo_ScalingMethod);
            }

            /// <summary>
            /// Whether an import keeps the file as it is or transcodes it (and for the web
            /// version of a format, to its web form).
            /// </summary>
            public enum ImportTransferKind
            {
                None,
                Transcode,
                TranscodeWeb,
            }

            /// <summary>
            /// Decides per clip. For an FTP path it looks only at the file extension. For other
            /// media it looks at the compatibility and capability flags together with the
            /// per-format transcode settings.
            /// </summary>
            public static ImportTransferKind GetImportTransferMode(Clip clip)
            {
                try
                {
                    // A clip without media cannot be judged, so nothing is transcoded.
                    if (clip == null || clip.Media == null)
                    {
                        return ImportTransferKind.None;
                    }

                    // On this path the media flags are never read; the file name's extension alone
                    // picks the branch.
                    if (clip.Media.MediaPath.IsFtpPath())
                    {
                        string extension = System.IO.Path.GetExtension(clip.Media.MediaPath);
                        // A path with no extension, for example ending in "clip", keeps the file
                        // as it is.
                        if (string.IsNullOrEmpty(extension))
                        {
                            return ImportTransferKind.None;
                        }
                        else if (extension.Equals(".mxf", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // An FTP MXF file is transcoded only when the MXF setting is AviHqx.
                            // Any other setting keeps the file as it is, with no proxy test here.
                            return Third.Config.Transfer.Import.MXF.Transcode.TypeValue == MxfImportFormat.AviHqx ?
                                ImportTransferKind.Transcode : ImportTransferKind.None;
                        }
                        else if (extension.Equals(".mov", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // QuickTime compares its setting against H264 rather than AviHqx.
                            return Third.Config.Transfer.Import.QuickTime.Transcode.TypeValue == QuickTimeImportFormat.H264 ?
                                ImportTransferKind.Transcode : ImportTransferKind.None;
                        }
                        else if (new[] { ".m2ts", ".mts" }.Any(x => extension.Equals(x, StringComparison.InvariantCultureIgnoreCase)))
                        {
                            // Both .m2ts and .mts follow the AVCHD setting. The comparison ignores
                            // case, so ".MTS" matches as well.
                            return Third.Config.Transfer.Import.AVCHD.Transcode.TypeValue == AvchdImportFormat.AviHqx ?
                                ImportTransferKind.Transcode : ImportTransferKind.None;
                        }
                        else if (extension.Equals(".avi", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // .avi, and .twf below, are kept as they are whatever the settings
                            // say.
                            return ImportTransferKind.None;
                        }
                        else if (extension.Equals(".twf", StringComparison.InvariantCultureIgnoreCase))
                        {
                            return ImportTransferKind.None;
                        }
                        else
                        {
                            // Any other extension, for example ".mp4", is always transcoded.
                            return ImportTransferKind.Transcode;
                        }
                    }
                    else
                    {
                        // Local media: capabilities tell whether a proxy or web form exists, and
                        // compatibilities tell which format family the media belongs to.
                        CapabilityFlags capabilities = clip.Media.Capabilities;
                        CompatibilityFlags compatibilities = clip.Media.Compatibilities;
                        // The branches are tested in this order and the first match wins. A clip
                        // with several compatibility flags takes the earliest one: CytariaMxf,
                        // then Xdcam, XdcamEx, P2, AVCHD, QuickTime, Slash and Xavc.
                        if ((compatibilities & CompatibilityFlags.Mxf) == CompatibilityFlags.Mxf)
                        {
                            // The media is kept only when the setting is not AviHqx and the media
                            // has a Proxy capability. Examples: AviHqx with a proxy gives
                            // Transcode; another setting without a proxy gives Transcode; another
                            // setting with a proxy gives None. The branches below repeat this rule
                            // with their own setting.
                            if (Third.Config.Transfer.Import.MXF.Transcode.TypeValue != MxfImportFormat.AviHqx && (capabilities & CapabilityFlags.Proxy) != 0)
                            {
                                return ImportTransferKind.None;
                            }
                            return ImportTransferKind.Transcode;
                        }
                        else if ((compatibilities & CompatibilityFlags.Xdcam) == CompatibilityFlags.Xdcam)
                        {
                            if (Third.Config.Transfer.Import.Xdcam.Transcode.TypeValue != XdcamImportFormat.AviHqx && (capabilities & CapabilityFlags.Proxy) != 0)
                            {
                                return ImportTransferKind.None;
                            }
                            return ImportTransferKind.Transcode;
                        }
                        else if ((compatibilities & CompatibilityFlags.XdcamEx) == CompatibilityFlags.XdcamEx)
                        {
                            if (Third.Config.Transfer.Import.XdcamEx.Transcode.TypeValue != XdcamExImportFormat.AviHqx && (capabilities & CapabilityFlags.Proxy) != 0)
                            {
                                return ImportTransferKind.None;
                            }
                            return ImportTransferKind.Transcode;
                        }
                        else if ((compatibilities & (CompatibilityFlags.AvcIntra | CompatibilityFlags.DvHd)) != 0 &&
                                (compatibilities & CompatibilityFlags.Mxf) != CompatibilityFlags.Mxf)
                        {
                            // With P2 set to AviHqx and the Web capability present, the result is
                            // TranscodeWeb. This is tested before the proxy rule, so AviHqx with
                            // both Web and Proxy still gives TranscodeWeb.
                            if ((Third.Config.Transfer.Import.P2.Transcode.TypeValue == P2ImportFormat.AviHqx && (capabilities & CapabilityFlags.Web) == CapabilityFlags.Web))
                            {
                                return ImportTransferKind.TranscodeWeb;
                            }
                            else if (Third.Config.Transfer.Import.P2.Transcode.TypeValue != P2ImportFormat.AviHqx && (capabilities & CapabilityFlags.Proxy) != 0)
                            {
                                return ImportTransferKind.None;
                            }
                            return ImportTransferKind.Transcode;
                        }
                        else if ((compatibilities & CompatibilityFlags.Avchd) == CompatibilityFlags.Avchd)
                        {
                            if (Third.Config.Transfer.Import.AVCHD.Transcode.TypeValue != AvchdImportFormat.AviHqx && (capabilities & CapabilityFlags.Proxy) != 0)
                            {
                                return ImportTransferKind.None;
                            }
                            return ImportTransferKind.Transcode;
                        }
                        else if ((compatibilities & (CompatibilityFlags.QuickTime | CompatibilityFlags.Xavc)) == CompatibilityFlags.QuickTime)
                        {
                            // The mask test means QuickTime is set and Xavc is not. Media carrying
                            // both flags skips this branch and is judged by the Xavc branch. As in
                            // the FTP case, the setting is compared with H264.
                            if (Third.Config.Transfer.Import.QuickTime.Transcode.TypeValue != QuickTimeImportFormat.H264 && (capabilities & CapabilityFlags.Proxy) != 0)
                            {
                                return ImportTransferKind.None;
                            }
                            return ImportTransferKind.Transcode;
                        }
                        else if ((compatibilities & CompatibilityFlags.Slash) == CompatibilityFlags.Slash)
                        {
                            // Slash ignores the settings: a proxy keeps the media as it is, and no
                            // proxy means transcode.
                            if (capabilities.HasFlag(CapabilityFlags.Proxy))
                            {
                                return ImportTransferKind.None;
                            }
                            return ImportTransferKind.Transcode;
                        }
                        else if ((compatibilities & CompatibilityFlags.Xavc) == CompatibilityFlags.Xavc &&
                            (compatibilities & CompatibilityFlags.Mxf) != CompatibilityFlags.Mxf)
                        {
                            // This branch also catches media flagged both QuickTime and Xavc, as
                            // long as the Mxf flag is not fully set.
                            if (Third.Config.Transfer.Import.Xavc.Transcode.TypeValue != XavcImportFormat.AviHqx &&
                                (capabilities & CapabilityFlags.Proxy) != 0)
                            {
                                return ImportTransferKind.None;
                            }
                            return ImportTransferKind.Transcode;
                        }
                        else
                        {
                            // Media with none of the recognised compatibility flags is kept as it
                            // is.
                            return ImportTransferKind.None;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, whether from the media or from reading the settings, is
                    // reported as no transcode.
                    return ImportTransferKind.None;
                }
            }

            /// <summary>
            /// The format a "convert" of material is written in (an export through the AVI export
            /// settings, Transfer/Export/Avi/ConvertSetting/ConvertFormatCategory): MXF HQX unless
            /// the settings name another. For an export (<paramref name="isExport"/>) with the
            /// AVI transcode switch off the file is written as it is (Auto), as are playlists, WMA
            /// audio and unknown media.
            /// </summary>
            public static TransferMode GetExportTransferMode(MediaType mediaType, bool isExport)
            {
                if (mediaType == MediaType.Playlist || mediaType == MediaType.WindowsMediaAudio || mediaType == MediaType.Unknown)
                {
                    return TransferMode.Auto;
                }
                // When isExport is false the transcode switch is not read at all, so a non-export
                // convert always follows the format category.
                if (isExport && !Third.Config.Transfer.Export.Avi.Transcode.Item.ToBool())
                {
                    return TransferMode.Auto;
                }
                // The category is read on every call, so a settings change takes effect on the
                // next convert.
                return ToTransferMode(Third.Config.Transfer.Export.Avi.ConvertSetting.ConvertFormatCategory.TypeValue);
            }

            /// <summary>The transfer mode writing a convert format category.</summary>
            public static TransferMode ToTransferMode(Third.Config.ConvertFormatCategory category)
            {
                // Eight categories map to the transfer mode of the same name. Any other value
                // falls to MxfHqx.
                switch (category)
                {
                    case Third.Config.ConvertFormatCategory.MxfXavc: return TransferMode.MxfXavc;
                    case Third.Config.ConvertFormatCategory.MxfXdcam: return TransferMode.MxfXdcam;
                    case Third.Config.ConvertFormatCategory.MxfProRes: return TransferMode.MxfProRes;
                    case Third.Config.ConvertFormatCategory.MovProRes: return TransferMode.MovProRes;
                    case Third.Config.ConvertFormatCategory.MxfDnxhr: return TransferMode.MxfDnxhr;
                    case Third.Config.ConvertFormatCategory.MovDnxhr: return TransferMode.MovDnxhr;
                    case Third.Config.ConvertFormatCategory.MxfDnxhd: return TransferMode.MxfDnxhd;
                    case Third.Config.ConvertFormatCategory.MovDnxhd: return TransferMode.MovDnxhd;
                    default: return TransferMode.MxfHqx;
                }
            }

            /// <summary>
            /// The fade-in and fade-out template values are kept as raw strings.
            /// SetPlaylistEventTemplate interprets them.
            /// </summary>
            public static string GetPlaylistEventTemplateFadeInMode()
            {
                return GetValue(CONFIG_Playlist_EventTemplate_Fadein_Mode);
            }

            public static void SetPlaylistEventTemplateFadeInMode(string mode)
            {
                // An empty mode is ignored and the stored value stays. Every fade setter below has
                // the same guard.
                if (string.IsNullOrEmpty(mode))
                {
                    return;
                }
                GetItem(CONFIG_Playlist_EventTemplate_Fadein_Mode).Value = mode;
            }

            public static string GetPlaylistEventTemplateFadeInColor()
            {
                return GetValue(CONFIG_Playlist_EventTemplate_Fadein_Color);
            }

            public static void SetPlaylistEventTemplateFadeInColor(string color)
            {
                if (string.IsNullOrEmpty(color))
                {
                    return;
                }
                GetItem(CONFIG_Playlist_EventTemplate_Fadein_Color).Value = color;
            }

            public static string GetPlaylistEventTemplateFadeInDuration()
            {
                return GetValue(CONFIG_Playlist_EventTemplate_Fadein_Duration);
            }

            public static void SetPlaylistEventTemplateFadeInDuration(string duration)
            {
                if (string.IsNullOrEmpty(duration))
                {
                    return;
                }
                GetItem(CONFIG_Playlist_EventTemplate_Fadein_Duration).Value = duration;
            }

            public static string GetPlaylistEventTemplateFadeOutMode()
            {
                return GetValue(CONFIG_Playlist_EventTemplate_Fadeout_Mode);
            }

            public static void SetPlaylistEventTemplateFadeOutMode(string mode)
            {
                if (string.IsNullOrEmpty(mode))
                {
                    return;
                }
                GetItem(CONFIG_Playlist_EventTemplate_Fadeout_Mode).Value = mode;
            }

            public static string GetPlaylistEventTemplateFadeOutColor()
            {
                return GetValue(CONFIG_Playlist_EventTemplate_Fadeout_Color);
            }

            public static void SetPlaylistEventTemplateFadeOutColor(string color)
            {
                if (string.IsNullOrEmpty(color))
                {
                    return;
                }
                GetItem(CONFIG_Playlist_EventTemplate_Fadeout_Color).Value = color;
            }

            public static string GetPlaylistEventTemplateFadeOutDuration()
            {
                return GetValue(CONFIG_Playlist_EventTemplate_Fadeout_Duration);
            }

            public static void SetPlaylistEventTemplateFadeOutDuration(string duration)
            {
                if (string.IsNullOrEmpty(duration))
                {
                    return;
                }
                GetItem(CONFIG_Playlist_EventTemplate_Fadeout_Duration).Value = duration;
            }

            public static EventEndAction GetPlaylistEventTemplateEndAction()
            {
                // Unlike the fade values, the end action is read and written as a typed enum
                // through the Third.Config accessor rather than as a string.
                return Third.Config.Playlist.EventTemplate.EndAction.Mode.TypeValue;
            }

            public static void SetPlaylistEventTemplateEndAction(EventEndAction action)
            {
                Third.Config.Playlist.EventTemplate.EndAction.Mode.SetValue(action);
            }

            /// <summary>
            /// Applies the configured fade-in, fade-out and end action to one playlist item. Null
            /// items, playlists, and items whose material is itself a playlist (nested playlists)
            /// are left untouched.
            /// </summary>
            public static void SetPlaylistEventTemplate(PlaylistItem item)
            {
                // The database is consulted only for Material items, because the && stops earlier
                // for others. A Material whose Id resolves to no material, or to material that is
                // not a playlist, still gets the template, since the as-cast then yields null.
                if (item == null ||
                    item.Type == PlaylistItemType.Playlist ||
                    (item.Type == PlaylistItemType.Material && AfxGetApp.Database.GetMaterial(item.Id) as Cytaria.Contents.Database.Playlist != null)) // 入れ子面は除く
                {
                    return;
                }

                // One variable serves both parses. Each TryParse overwrites it before its value is
                // read, so fade-in cannot leak into fade-out.
                int duration;
                // A mode equal to STATUS_OFF gives no fade. Otherwise the black constant gives
                // Black and any other color string gives White. The duration is the parsed
                // integer: "15" gives 15, while "abc" or an empty value gives 30, and "-5" parses
                // to -5.
                item.FadeInSetting = new EventFadeProperty
                {
                    Color = (GetPlaylistEventTemplateFadeInMode() == STATUS_OFF) ? EventFadeColor.None :
                            (GetPlaylistEventTemplateFadeInColor() == STATUS_PLAYLIST_EVENTTEMPLATE_FADE_COLOR_BLACK ? EventFadeColor.Black : EventFadeColor.White),
                    Duration = int.TryParse(GetPlaylistEventTemplateFadeInDuration(), out duration) ? duration : 30
                };
                // Fade-out uses its own three settings with the same rules, independent of the
                // fade-in result.
                item.FadeOutSetting = new EventFadeProperty
                {
                    Color = (GetPlaylistEventTemplateFadeOutMode() == STATUS_OFF) ? EventFadeColor.None :
                            (GetPlaylistEventTemplateFadeOutColor() == STATUS_PLAYLIST_EVENTTEMPLATE_FADE_COLOR_BLACK ? EventFadeColor.Black : EventFadeColor.White),
                    Duration = int.TryParse(GetPlaylistEventTemplateFadeOutDuration(), out duration) ? duration : 30
                };

                // EventEndAction values are copied one to one onto EventEffect. Any unlisted
                // value yields EventEffect.None (the next event follows).
                switch (GetPlaylistEventTemplateEndAction())
                {
                    case EventEndAction.None:
                        item.Action = EventEffect.None;
                        break;
                    case EventEndAction.ShowBlack:
                        item.Action = EventEffect.ShowBlack;
                        break;
                    case EventEndAction.Loop:
                        item.Action = EventEffect.Loop;
                        break;
                    case EventEndAction.ShowWhite:
                        item.Action = EventEffect.ShowWhite;
                        break;
                    case EventEndAction.FreezeOnLastFrame:
                        item.Action = EventEffect.FreezeOnLastFrame;
                        break;
                    case EventEndAction.FreezeOnNextEventFirstFrame:
                        item.Action = EventEffect.FreezeOnNextEventFirstFrame;
                        break;
                    default:
                        item.Action = EventEffect.None;
                        break;
                }
            }
            #region Playlist
            /// <summary>
            /// Builds a new list on every call, so callers may change it freely. It holds fifteen
            /// keys, five for each of the current, next and selected event, in the order Mode, A,
            /// R, G, B.
            /// </summary>
            public static List<string> GetPlaylistEventBackColorPath()
            {
                var path = new List<string>()
                {
                    CONFIG_Playlist_View_BackColor_CurrentEvent_Mode
                    , CONFIG_Playlist_View_BackColor_CurrentEvent_A
                    , CONFIG_Playlist_View_BackColor_CurrentEvent_R
                    , CONFIG_Playlist_View_BackColor_CurrentEvent_G
                    , CONFIG_Playlist_View_BackColor_CurrentEvent_B
                    , CONFIG_Playlist_View_BackColor_NextEvent_Mode
                    , CONFIG_Playlist_View_BackColor_NextEvent_A
                    , CONFIG_Playlist_View_BackColor_NextEvent_R
                    , CONFIG_Playlist_View_BackColor_NextEvent_G
                    , CONFIG_Playlist_View_BackColor_NextEvent_B
                    , CONFIG_Playlist_View_BackColor_SelectedEvent_Mode
                    , CONFIG_Playlist_View_BackColor_SelectedEvent_A
                    , CONFIG_Playlist_View_BackColor_SelectedEvent_R
                    , CONFIG_Playlist_View_BackColor_SelectedEvent_G
                    , CONFIG_Playlist_View_BackColor_SelectedEvent_B
                };
                return path;
            }

            /// <summary>
            /// Three view-mode keys, in the order P1, P2, P3.
            /// </summary>
            public static List<string> GetPlaylistViewModePath()
            {
                var path = new List<string>()
                {
                    Third.Config.P1.Playlist.View.Mode.Key, 
                    Third.Config.P2.Playlist.View.Mode.Key, 
                    Third.Config.P3.Playlist.View.Mode.Key
                };
                return path;
            }

            /// <summary>
            /// Nine keys, three per prefix in the order P1, P2, P3. Each group is ThumbnailSize,
            /// then the custom Height, then the custom Width.
            /// </summary>
            public static List<string> GetPlaylistThumbStylePath()
            {
                var path = new List<string>()
                {
                    Third.Config.P1.Playlist.View.ThumbnailSize.Key, 
                    Third.Config.P1.Playlist.View.CustomThumbnailSize.Height.Key, 
                    Third.Config.P1.Playlist.View.CustomThumbnailSize.Width.Key, 
                    Third.Config.P2.Playlist.View.ThumbnailSize.Key, 
                    Third.Config.P2.Playlist.View.CustomThumbnailSize.Height.Key, 
                    Third.Config.P2.Playlist.View.CustomThumbnailSize.Width.Key, 
                    Third.Config.P3.Playlist.View.ThumbnailSize.Key, 
                    Third.Config.P3.Playlist.View.CustomThumbnailSize.Height.Key, 
                    Third.Config.P3.Playlist.View.CustomThumbnailSize.Width.Key
                };
                return path;
            }

            /// <summary>
            /// 现在开始的面的背景色的读取（全局色）
            /// </summary>
            /// <returns>Returns the back color of the current face.</returns>
            public static Color GetPlaylistCurrentEventBackColor()
            {
                // Transparent is returned when any component fails to parse or when building the
                // color throws.
                Color c = System.Drawing.Color.Transparent;
                try
                {
                    int a = 0, r = 0, g = 0, b = 0;
                    bool err = false;
                    // All four components are parsed even after one fails, and err records any
                    // failure. For example, A "255" with R "x" returns Transparent.
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_CurrentEvent_A),out a))
                    {
                        err = true;
                    }
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_CurrentEvent_R),out r))
                    {
                        err = true;
                    }
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_CurrentEvent_G),out g))
                    {
                        err = true;
                    }
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_CurrentEvent_B),out b))
                    {
                        err = true;
                    }

                    if (!err)
                    {
                        // Color.FromArgb throws ArgumentException for a component outside 0 to
                        // 255, for example R "300". The empty catch then leaves the Transparent
                        // result.
                        c = Color.FromArgb(a, r, g, b);
                    }
                }
                catch
                {
                }
                return c;
            }

            /// <summary>
            /// 当前开始点面的背景色的写入(全局色)
            /// </summary>
            /// <param name="color">Color的色</param>
            public static void SetPlaylistCurrentEventBackColor(Color color)
            {
                // Only R, G and B are written, and the stored A and Mode keep their values. A
                // later Get therefore combines these components with the alpha already stored.
                GetItem(CONFIG_Playlist_View_BackColor_CurrentEvent_R).Value = color.R.ToString();
                GetItem(CONFIG_Playlist_View_BackColor_CurrentEvent_G).Value = color.G.ToString();
                GetItem(CONFIG_Playlist_View_BackColor_CurrentEvent_B).Value = color.B.ToString();
            }

            /// <summary>
            /// 当前开始点面の背景色が右クリックメニューで変更されているかどうか
            /// </summary>
            /// <returns>True:変更する場合</returns>
            public static bool IsPlaylistCustomizeCurrentEventBackColor()
            {
                // Exact comparison with STATUS_ON, so an empty or unexpected stored value counts
                // as not customized.
                return GetValue(CONFIG_Playlist_View_BackColor_CurrentEvent_Mode) == STATUS_ON;
            }

            /// <summary>
            /// 当前开始点面の背景色を個別変更する際に使用
            /// </summary>
            /// <param name="flag">ON:画面上的设置使用 OFF:画面上的设置の色を使用しない</param>
            public static void IsPlaylistCustomizeCurrentEventBackColor(bool flag)
            {
                // This bool overload stores STATUS_ON or STATUS_OFF, the values the query overload
                // above compares against.
                GetItem(CONFIG_Playlist_View_BackColor_CurrentEvent_Mode).Value = flag ? STATUS_ON : STATUS_OFF;
            }

            /// <summary>
            /// 接着面的背景色の読取（全局色）
            /// </summary>
            /// <returns>得到的相框の背景色</returns>
            public static Color GetPlaylistNextEventBackColor()
            {
                // Same parsing and Transparent result as the current-event getter, reading the
                // next-event keys.
                Color c = System.Drawing.Color.Transparent;
                try
                {
                    int a = 0, r = 0, g = 0, b = 0;
                    bool err = false;
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_NextEvent_A), out a))
                    {
                        err = true;
                    }
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_NextEvent_R), out r))
                    {
                        err = true;
                    }
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_NextEvent_G), out g))
                    {
                        err = true;
                    }
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_NextEvent_B), out b))
                    {
                        err = true;
                    }

                    if (!err)
                    {
                        c = Color.FromArgb(a, r, g, b);
                    }
                }
                catch
                {
                }
                return c;
            }

            /// <summary>
            /// 続くいて開始点面の背景色の書き込み(全局色)
            /// </summary>
            /// <param name="color">Color Color</param>
            public static void SetPlaylistNextEventBackColor(Color color)
            {
                // As with the current event, alpha is not written here, so the stored next-event A
                // is kept.
                GetItem(CONFIG_Playlist_View_BackColor_NextEvent_R).Value = color.R.ToString();
                GetItem(CONFIG_Playlist_View_BackColor_NextEvent_G).Value = color.G.ToString();
                GetItem(CONFIG_Playlist_View_BackColor_NextEvent_B).Value = color.B.ToString();
            }

            /// <summary>
            /// 接着面的背景色是否被右键菜单变更
            /// </summary>
            /// <returns>True:将被变更</returns>
            public static bool IsPlaylistCustomizeNextEventBackColor()
            {
                // True only when the stored mode equals STATUS_ON exactly.
                return GetValue(CONFIG_Playlist_View_BackColor_NextEvent_Mode) == STATUS_ON;
            }

            /// <summary>
            /// 背景色设置为变更时应道使用
            /// </summary>
            /// <param name="flag">ON：使用屏幕中的设定颜色 OFF：不使用屏幕中的设定颜色</param>
            public static void IsPlaylistCustomizeNextEventBackColor(bool flag)
            {
                // Writes one of the two status strings that the next-event query compares against.
                GetItem(CONFIG_Playlist_View_BackColor_NextEvent_Mode).Value = flag ? STATUS_ON : STATUS_OFF;
            }

            /// <summary>
            /// 被选择相框の背景色的读取（全局色）
            /// </summary>
            /// <returns> 返回选择的面的背景色</returns>
            public static Color GetPlaylistSelectedEventBackColor()
            {
                // Same four-component parse for the selected event: any parse failure, or a
                // component out of range, gives Transparent.
                Color c = System.Drawing.Color.Transparent;
                try
                {
                    int a = 0, r = 0, g = 0, b = 0;
                    bool err = false;
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_SelectedEvent_A), out a))
                    {
                        err = true;
                    }
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_SelectedEvent_R), out r))
                    {
                        err = true;
                    }
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_SelectedEvent_G), out g))
                    {
                        err = true;
                    }
                    if (!int.TryParse(GetValue(CONFIG_Playlist_View_BackColor_SelectedEvent_B), out b))
                    {
                        err = true;
                    }

                    if (!err)
                    {
                        c = Color.FromArgb(a, r, g, b);
                    }
                }
                catch
                {
                }
                return c;
            }

            /// <summary>
            /// 所选帧的背景颜色写入(全局色)
            /// </summary>
            /// <param name="color">Color颜色</param>
            public static void SetPlaylistSelectedEventBackColor(Color color)
            {
                // Writes R, G and B for the selected event. The stored A and Mode are left as they
                // are.
                GetItem(CONFIG_Playlist_View_BackColor_SelectedEvent_R).Value = color.R.ToString();
                GetItem(CONFIG_Playlist_View_BackColor_SelectedEvent_G).Value = color.G.ToString();
                GetItem(CONFIG_Playlist_View_BackColor_SelectedEvent_B).Value = color.B.ToString();
            }

            /// <summary>
            /// 选中的播放列表事件是否更改背景颜色
            /// </summary>
            /// <returns>True:将被变更</returns>
            public static bool IsPlaylistCustomizeSelectedEventBackColor()
            {
                // True only for an exact STATUS_ON. There is no bool overload for the selected
                // event in this part of the class.
                return GetValue(CONFIG_Playlist_View_BackColor_SelectedEvent_Mode) == STATUS_ON;
            }
            #endregion
        }
    }
}
