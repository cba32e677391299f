/*
 * Static helpers on the nested Database class that read clips, playlists, events and bins from the
 * content manager and turn them into display strings, counts, lookups and bulk edits. The format
 * helpers build a list with one entry per media field, and their string overloads join the
 * non-empty entries with a separator. To find where a material is used, the code walks that
 * material's derived events and takes each event's playlist. Lookups by ID query the manager
 * context, map the matching rows through builder singletons and keep the first distinct result.
 * The effect helpers load a playlist's event list and apply a fade or end effect to every event in
 * it, while the bin operations can report progress through the status bar and hide its progress
 * bar afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using static Cytaria.Contents.Database.Base;
using static Cytaria.Contents.Database.Media;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Lib;
using Third.Common;

namespace Cytaria.UI.Graphics.Workstation
{
	using Manager = Cytaria.Contents.Manager;

    public sealed partial class AfxGetApp
    {
        public partial class Database
        {
            /// <summary>
            /// Returns null when the clip or its media is missing, and an empty string for FTP
            /// media. Otherwise, when VideoFormat is set, a still clip whose media property is
            /// PropAVI uses its still image's container format, and VideoFormat is used only if
            /// that left the string empty. When VideoFormat is null or empty, the codec name comes
            /// from Media.Info.VideoCodec through VideoInfo.GetCodec, or stays empty if Info is
            /// null.
            /// </summary>
            public static String GetClipCodecString(Clip clip)
            {
                string strCodec = "";
                if (clip == null || clip.Media == null)
                {
                    return null;
                }
                // FTP media returns the empty string before any format or codec lookup is tried.
                if (clip.Media.MediaPath.IsFtpPath())
                {
                    return strCodec;
                }
                if (clip.Media.VideoFormat != null && clip.Media.VideoFormat != "")
                {
                    // The still image container format takes precedence, and VideoFormat below is
                    // only a fallback.
                    if (clip.IsStill && clip.Media.Prop is PropAVI)
                    {
                        PropStillImage info = (clip.Media.Prop as PropAVI).StillImageInfo;
                        if (info != null)
                        {
                            strCodec = info.ContainerFormat;
                        }
                    }
                    if (strCodec == "")
                    {
                        strCodec = clip.Media.VideoFormat;
                    }
                }
                else
                {
                    if (clip.Media.Info != null)
                    {
                        strCodec = AfxUtility.VideoInfo.GetCodec(clip.Media.Info.VideoCodec);
                    }
                }
                return strCodec;
            }
            /// <summary>
            /// Adds one entry per enabled flag, in the fixed order codec, size, frame rate, and
            /// returns an empty list when clip, media or info is missing. An entry's position
            /// depends on which flags are set: with isShowCodec false and the other two true, the
            /// list is [size, frame rate].
            /// </summary>
            public static List<string> GetClipVideoFormatString(Clip clip, bool isShowCodec, bool isShowSize, bool isShowFrameRate)
            {
                List<string> retList = new List<string>();
                if (clip != null && clip.Media != null && clip.Media.Info != null)
                {
                    string strVideo = "";
                    if (isShowCodec)
                    {
                        strVideo = GetClipCodecString(clip);
                        retList.Add(strVideo);
                    }
                    if (isShowSize)
                    {
                        // A temporary still clip still adds an entry, an empty string, so the list
                        // length keeps matching the enabled flags.
                        if (clip.IsStill && clip.IsTemporary)
                        {
                            strVideo = "";
                        }
                        else
                        {
                            strVideo = AfxUtility.VideoInfo.GetVideoSize(clip.Media.Info.VideoWidth, clip.Media.Info.VideoHeight);
                        }
                        retList.Add(strVideo);
                    }
                    if (isShowFrameRate)
                    {
                        // The same temporary-still rule as for size keeps the frame-rate slot
                        // present but empty.
                        if (clip.IsStill && clip.IsTemporary)
                        {
                            strVideo = "";
                        }
                        else
                        {
                            // The frame rate comes from the numerator/denominator pair and is
                            // formatted together with the interlace mode taken from the field
                            // order.
                            strVideo = AfxUtility.VideoInfo.GetVideoFrameRateWithInterlaceFormat(AfxUtility.VideoInfo.GetFrameRate(clip.Media.Info.FrameRateNumerator, clip.Media.Info.FrameRateDenominator), AfxUtility.VideoInfo.GetVideoInterlace(clip.Media.Info.FieldOrder));
                        }
                        retList.Add(strVideo);
                    }
                }
                return retList;
            }
            /// <summary>
            /// The branch is chosen by MediaType, not by clip.IsStill as in GetClipCodecString.
            /// Still-image media reads the container from the PropAVI still image info, and all
            /// other media read Media.ContainerFormat. A missing clip or media and a null result
            /// are all returned as "".
            /// </summary>
            public static  string GetClipContainerFormatString(Clip clip)
            {
                if (clip == null || clip.Media == null)
                {
                    return "";
                }
                string strContainer = "";
                if (clip.Media.MediaType == MediaType.StillImage)
                {
                    if (clip.Media.Prop is PropAVI)
                    {
                        PropStillImage info = (clip.Media.Prop as PropAVI).StillImageInfo;
                        if (info != null)
                        {
                            strContainer = info.ContainerFormat;
                        }
                    }
                    
                }
                else
                {
                    strContainer = clip.Media.ContainerFormat;
                }
                // A null from either source is turned into "", so callers can compare or
                // concatenate the result without a null check.
                if (strContainer == null)
                {
                    strContainer = "";
                }
                return strContainer;
            }
            /// <summary>
            /// Joins the entries with strPunc, adding the separator only when output already exists
            /// and the next entry is non-empty. Tracing ["A", "", "B"] with ", ": "A", then "" adds
            /// nothing, then "B" gets a separator, giving "A, B". Leading empty entries produce no
            /// leading separator.
            /// </summary>
            public static String GetClipVideoFormatString(Clip clip, string strPunc, bool isShowCodec, bool isShowSize, bool isShowFrameRate)
            {
                List<string> retStrList = GetClipVideoFormatString(clip, isShowCodec, isShowSize, isShowFrameRate);
                string strOutput = "";
                foreach (string str in retStrList)
                {
                    if (strOutput != "" && str != "")
                    {
                        strOutput += strPunc;
                    }
                    strOutput += str;
                }
                return strOutput;
            }
            /// <summary>
            /// When info is present the list always holds four entries, in the order format,
            /// sampling rate, channel, quantum bits. The format entry is "" when AudioFormat is
            /// null or empty, and the other three come straight from the AudioInfo formatters.
            /// </summary>
            public static List<String> GetClipAudioFormatString(Clip clip)
            {
                List<string> retList = new List<string>();
                if (clip != null && clip.Media != null && clip.Media.Info != null)
                {
                    string strAudio = "";
                    if (clip.Media.Info.AudioFormat != null && clip.Media.Info.AudioFormat != "")
                    {
                        strAudio = clip.Media.Info.AudioFormat;
                    }
                    retList.Add(strAudio);

                    strAudio = AfxUtility.AudioInfo.GetSamplingRate(clip.Media.Info.AudioSample);
                    retList.Add(strAudio);

                    strAudio = AfxUtility.AudioInfo.GetChannel(clip.Media.Info.AudioChannel);
                    retList.Add(strAudio);

                    strAudio = AfxUtility.AudioInfo.GetQuantumBits(clip.Media.Info.AudioBits);
                    retList.Add(strAudio);
                }
                return retList;
            }
            /// <summary>
            /// Uses the same joining rule as the video overload: empty parts are dropped with no
            /// doubled separator.
            /// </summary>
            public static String GetClipAudioFormatString(Clip clip, string strPunc)
            {
                List<string> retStrList = GetClipAudioFormatString(clip);
                string strOutput = "";
                foreach (string str in retStrList)
                {
                    if (strOutput != "" && str != "")
                    {
                        strOutput += strPunc;
                    }
                    strOutput += str;
                }
                return strOutput;
            }
            /// <summary>
            /// The list from GetUsedInPlaylistList holds one entry per derived event, so a playlist
            /// with several events that use this material shows up more than once. Distinct counts
            /// such repeats once, using Playlist's equality.
            /// </summary>
            public static Int32 GetReferenceCountFromPlaylist(int materialID)
            {
                List<Playlist> list = GetUsedInPlaylistList(materialID);
                if (list == null)
                {
                    return 0;
                }
                return list.Distinct().Count();
            }
            /// <summary>
            /// A clip's lock state is taken from the material it resolves to.
            /// </summary>
            public static Boolean IsLock(Clip clip)
            {
                return IsLock(GetMaterial(clip));
            }
            /// <summary>
            /// Returns true at the first locked non-null material. A null list, an empty list or a
            /// list of only nulls returns false.
            /// </summary>
            public static Boolean IsLockContains(List<Material> materialList)
            {
                if (materialList == null)
                {
                    return false;
                }
                foreach (Material material in materialList)
                {
                    if (material != null)
                    {
                        if (IsLock(material))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// The single-argument overload always uses the fail-safe recorder check.
            /// </summary>
            public static Boolean IsRecording(Clip clip)
            {
                return IsRecording(clip, true);
            }
            /// <summary>
            /// Without the fail-safe flag, only clip.State is checked. With it, at least one
            /// current recorder must also be in PLAY with a Clip as its current material that has
            /// the same MaterialID, and both conditions must hold. So a clip whose state is
            /// Recording but that no playing recorder holds reports false.
            /// </summary>
            public static Boolean IsRecording(Clip clip, Boolean isFailSafe)
            {
                if (clip == null)
                {
                    return false;
                }
                bool ret = clip.State == ClipState.Recording;
                if (!isFailSafe)
                {
                    return ret;
                }

                // The left operand of && runs first, so the recorder scan happens even when the
                // clip state alone is already not Recording.
                return (
                    Instance.UI.GetCurrentRecorders(x =>
                    {
                        if (x != null && x.Status.RecorderState == DeviceState.PLAY)
                        {
                            Cytaria.Contents.Database.Clip clip2 = x.Status.CurrentMaterial as Cytaria.Contents.Database.Clip;
                            if (clip2 != null)
                            {
                                return clip2.MaterialID == clip.MaterialID;
                            }
                        }
                        return false;
                    }).Any()
                    ) && ret;
            }
            /// <summary>
            /// True only when the ID resolves to a clip that has a source clip, and that source
            /// clip passes the fail-safe recording check. A clip without a source clip returns
            /// false, even if it is recording itself.
            /// </summary>
            public static Boolean IsRecordingSubclip(Int32 materialID)
            {
                Cytaria.Contents.Database.Clip clip = GetClip(materialID);
                if (clip == null)
                {
                    return false;
                }
                Cytaria.Contents.Database.Clip sourceClip = clip.SourceClip;
                if (sourceClip == null)
                {
                    return false;
                }
                if (IsRecording(sourceClip))
                {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Returns false only when the clip, or its source clip if it has one, is in Recording
            /// state and has a PlayLength of zero or less. Unknown IDs and all other clips return
            /// true.
            /// </summary>
            public static Boolean IsCanShowListMaterial(Int32 materialID)
            {
                Cytaria.Contents.Database.Clip clip = GetClip(materialID);
                if (clip != null)
                {
                    Cytaria.Contents.Database.Clip sourceClip = clip.SourceClip;
                    if (sourceClip != null)
                    {
                        clip = sourceClip;
                    }
                    // The non-fail-safe check is used here, so only the clip state matters and
                    // recorder status is not consulted.
                    if (IsRecording(clip, false))
                        if (clip.PlayLength <= 0)
                        {
                            return false;
                        }
                }
                return true;
            }
            /// <summary>
            /// Copies the validated mark-in and mark-out frames from a playlist data manager onto
            /// its current event. Returns false for any other manager type, when there is no
            /// current event, when the marks are not valid, or when there is no frame-rate
            /// converter. Otherwise it returns the result of Event.SetMarkInOut.
            /// </summary>
            public static Boolean SetEventInOut(DataManager checkMark)
            {
                if (!(checkMark is PlaylistDataManager))
                {
                    return false;
                }
                if (checkMark == null)
                {
                    return false;
                }

                Cytaria.Contents.Database.Event editableEvent = (checkMark as PlaylistDataManager).GetCurrentEvent();

                if (editableEvent == null)
                {
                    return false;
                }

                // Only a mark pair that is valid is applied. Any other result
                // leaves the event untouched.
                if (checkMark.ValidMarkInOut.IsValid() != Cytaria.UI.Graphics.Workstation.Lib.ValidMarkInOut.ValidStatus.Valid)
                {
                    Logger.Process.Warn("In point or Out point is invalid.");
                    return false;
                }

                // The frames are read only after validation, so they are exactly the pair that
                // IsValid accepted.
                Int64 MarkInFrame = checkMark.ValidMarkInOut.MarkInFrame;
                Int64 MarkOutFrame = checkMark.ValidMarkInOut.MarkOutFrame;

                FrameRateConv FRC = checkMark.GetConvFrameRate();
                if (FRC == null)
                {
                    return false;
                }

                // The converter's target-rate fraction is passed so the event reads both frame
                // counts at that rate.
                return editableEvent.SetMarkInOut(FRC.FrameRateTo.CommonFraction, MarkInFrame, MarkOutFrame);
            }
            /// <summary>
            /// Returns null until the manager is initialized. After that it returns the first
            /// distinct playlist built from playlist rows with this MaterialID, or null when no row
            /// matches.
            /// </summary>
            public static Playlist GetPlaylist(Int32 materialID)
            {
                if (!Manager.Instance.IsInitialized)
                {
                    return null;
                }

                Playlist returnPlaylist = null;
                // The query is deferred, so Any and First each enumerate it again and each call
                // the builder for the first match.
                IEnumerable<Playlist> playlists = Manager.Instance.Context.Playlist.Cast<KT_Playlist>().Where(obj => obj.MaterialID == materialID).Select(obj => PlaylistBuilder.Instance.Get(obj)).Distinct();
                if (playlists.Any())
                {
                    returnPlaylist = playlists.First();
                }
                return returnPlaylist;
            }
            /// <summary>
            /// A null material or MaterialObject returns null, and otherwise the lookup is done by
            /// the material's ID.
            /// </summary>
            public static Playlist GetPlaylist(global::Cytaria.Contents.Database.Material material)
            {
                if (material == null || material.MaterialObject == null)
                {
                    return null;
                }
                return GetPlaylist(material.MaterialObject.MaterialID);
            }
            /// <summary>
            /// Resolves by playlist ID through the application's PlaylistBuilder, whereas
            /// GetPlaylist matches on material ID.
            /// </summary>
            public static Playlist GetPlaylistP(Int32 playlistID)
            {
                return AfxGetApp.Instance.PlaylistBuilder.Get(playlistID);
            }

            /// <summary>
            /// Negative IDs return null without asking the builder.
            /// </summary>
            public static Cytaria.Contents.Database.Event GetEvent(Int32 eventID)
            {
                if (eventID < 0)
                {
                    return null;
                }
                return AfxGetApp.Instance.EventBuilder.Get(eventID);
            }
            /// <summary>
            /// Null yields -1, the negative sentinel that GetEvent(Int32) rejects.
            /// </summary>
            public static Int32 GetEventID(Cytaria.Contents.Database.Event eventObj)
            {
                if (eventObj == null)
                {
                    return -1;
                }
                return eventObj.EventID;
            }
            /// <summary>
            /// The index is 1-based, with valid values from 1 to Count. With three events, index 3
            /// returns eventList[2], while 0, any negative index or 4 return null.
            /// </summary>
            public static Cytaria.Contents.Database.Event GetEvent(EventList eventList, Int32 index)
            {
                if (eventList == null)
                {
                    return null;
                }
                Int32 count = eventList.Count;
                if (index <= 0 || index > count)
                {
                    return null;
                }
                return eventList[index - 1];
            }
            /// <summary>
            /// Looks in the playlist that belongs to materialID and returns the first event whose
            /// Material has sourceMaterialID. Null is returned for a negative ID, a missing
            /// playlist or event list, or no match.
            /// </summary>
            public static Cytaria.Contents.Database.Event GetEventByMaterial(Int32 materialID, Int32 sourceMaterialID)
            {
                if (materialID < 0 || sourceMaterialID < 0)
                {
                    return null;
                }

                Playlist playlist = GetPlaylist(materialID);
                if (playlist == null || playlist.EventList == null)
                {
                    return null;
                }
                return playlist.EventList.Find(obj => obj.Material.MaterialID == sourceMaterialID);
            }

            /// <summary>
            /// The ID is resolved to a material first, so an unknown ID ends in a null event list.
            /// </summary>
            public static EventList GetEventList(Int32 materialID)
            {
                return GetEventList(GetMaterial(materialID));
            }
            /// <summary>
            /// Null when the material has no playlist. Otherwise the playlist's own EventList is
            /// returned, not a copy made here.
            /// </summary>
            public static EventList GetEventList(global::Cytaria.Contents.Database.Material material)
            {
                Playlist playlist = GetPlaylist(material);
                if (playlist == null)
                {
                    return null;
                }
                return playlist.EventList;
            }
            /// <summary>
            /// Passes isAllList false, so the scan stops at the first derived event that has a
            /// playlist. The list is therefore empty or has exactly one entry.
            /// </summary>
            public static Boolean IsUsedInPlaylist(Int32 materialID)
            {
                List<Playlist> list = GetUsedInPlaylistList(materialID, false);

                if (list == null)
                {
                    return false;
                }
                if (list.Any())
                {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Returns false for any null argument and for a source that is neither a clip nor a
            /// playlist. A clip source is matched against ContentList, and a playlist source
            /// against the playlists nested in EventList.
            /// </summary>
            public static Boolean IsUsedInPlaylistAsSourceMaterial(Playlist playlist, global::Cytaria.Contents.Database.Material sourceMaterial)
            {
                if (playlist == null || playlist.EventList == null || sourceMaterial == null || sourceMaterial.MaterialObject == null)
                {
                    return false;
                }
                if (IsClip(sourceMaterial))//Playlist내의 SourceMaterial이 클립일 경우는 전역적으로 체크하면 된다.
                {
                    // The foreach casts every ContentList item to Clip, so this path expects the
                    // content list to hold only clips or nulls.
                    foreach (Cytaria.Contents.Database.Clip clip in playlist.ContentList)
                    {
                        if (clip != null && clip.ClipObject != null)
                        {
                            if (clip.ClipObject.MaterialID == sourceMaterial.MaterialObject.MaterialID)//중복된 Clip이 없기 때문에 그대로 리턴.
                            {
                                return true;
                            }
                        }
                    }
                }
                if (IsPlaylist(sourceMaterial))//Playlist내의 SourceMaterial이 Playlist일 경우는 Event.Material은 Copy되서 따로 관리되기 때문에 EventList에서 MaterialObject를 가진 개체를 찾아 체크한다.
                {
                    foreach (Cytaria.Contents.Database.Event eventObject in playlist.EventList)
                    {
                        if (IsPlaylist(eventObject.Material))
                        {
                            Playlist targetPlaylist = eventObject.Material as Playlist;
                            if (targetPlaylist != null && targetPlaylist.PlaylistObject != null)
                            {
                                if (targetPlaylist.PlaylistObject.MaterialID == sourceMaterial.MaterialObject.MaterialID)//중복된 Playlist가 없기 때문에 그대로 리턴.
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// The default overload collects every playlist instead of stopping at the first.
            /// </summary>
            public static List<Playlist> GetUsedInPlaylistList(Int32 materialID)
            {
                bool isAllList = true;
                return GetUsedInPlaylistList(materialID, isAllList);
            }

            /// <summary>
            /// Walks the material's DerivedEventList and adds the PlaylistHelper of each non-null
            /// event. Duplicates are kept when several events share a playlist. An unknown material
            /// gives an empty list, never null. With isAllList false, the loop breaks after the
            /// first playlist it adds.
            /// </summary>
            public static List<Playlist> GetUsedInPlaylistList(Int32 materialID, Boolean isAllList)
            {
                List<Playlist> list = new List<Playlist>();
                global::Cytaria.Contents.Database.Material material = GetMaterial(materialID);
                if (material != null)
                {
                    foreach (Cytaria.Contents.Database.Event eventObj in material.DerivedEventList)
                    {
                        if (eventObj != null)
                        {
                            Playlist playlist = eventObj.PlaylistHelper;
                            if (playlist != null)
                            {
                                list.Add(playlist);
                                if (!isAllList)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                return list;
            }
            /// <summary>
            /// Removal is done by applying a null fade property through the add method.
            /// </summary>
            public static Boolean RemoveAllStartEffectOfEvent(Int32 materialID)
            {
                return AddAllStartEffectOfEvent(materialID, null);
            }
            /// <summary>
            /// Takes two passes over the same event list: the first clears fade-out, the second
            /// sets the end effect to None. It returns true only when both passes found an event
            /// list.
            /// </summary>
            public static Boolean RemoveAllEndEffectOfEvent(Int32 materialID)
            {
                Cytaria.Contents.Database.EventFadeProperty fadeProp = null;
                Boolean flag1 = AddAllEndEffectOfEvent(materialID, fadeProp);
                Boolean flag2 = AddAllEndEffectOfEvent(materialID, EventEffect.None);
                return flag1 && flag2;
            }
            /// <summary>
            /// Clip and placeholder events get fadeProp as their fade-in, and all other events get
            /// a null fade-in, which clears theirs. Returns false only when no event list exists,
            /// and otherwise returns true whatever each event's call does.
            /// </summary>
            public static Boolean AddAllStartEffectOfEvent(Int32 materialID, Cytaria.Contents.Database.EventFadeProperty fadeProp)
            {
                Cytaria.Contents.Database.EventList eventList = GetEventList(materialID);
                if (eventList == null)
                {
                    return false;
                }

                foreach (Cytaria.Contents.Database.Event eventObj in eventList)
                {
                    if (eventObj != null)
                    {
                        if (IsClipEventOrPlacehoderEvent(eventObj))
                        {
                            eventObj.FadeIn(fadeProp);
                        }
                        else//enClip.Event and EnPlaceholder.Event, other(Subtitle,Square,...) only remove effect.
                        {
                            eventObj.FadeIn(null);
                        }
                    }
                }

                return true;
            }
            /// <summary>
            /// Mirrors the start-effect method for fade-out: clip and placeholder events get
            /// fadeProp, and all other events are cleared with null.
            /// </summary>
            public static Boolean AddAllEndEffectOfEvent(Int32 materialID, Cytaria.Contents.Database.EventFadeProperty fadeProp)
            {
                Cytaria.Contents.Database.EventList eventList = GetEventList(materialID);
                if (eventList == null)
                {
                    return false;
                }

                foreach (Cytaria.Contents.Database.Event eventObj in eventList)
                {
                    if (eventObj != null)
                    {
                        if (IsClipEventOrPlacehoderEvent(eventObj))
                        {
                            eventObj.FadeOut(fadeProp);
                        }
                        else//enClip.Event and EnPlaceholder.Event, other(Subtitle,Square,...) only remove effect.
                        {
                            eventObj.FadeOut(null);
                        }
                    }
                }

                return true;
            }
            /// <summary>
            /// Sets an EventEffect as the end effect. Clip and placeholder events get eventEffect,
            /// every other event gets None, and false means no event list was found.
            /// </summary>
            public static Boolean AddAllEndEffectOfEvent(Int32 materialID, Cytaria.Contents.Database.EventEffect eventEffect)
            {
                Cytaria.Contents.Database.EventList eventList = GetEventList(materialID);
                if (eventList == null)
                {
                    return false;
                }

                foreach (Cytaria.Contents.Database.Event eventObj in eventList)
                {
                    if (eventObj != null)
                    {
                        if (IsClipEventOrPlacehoderEvent(eventObj))
                        {
                            eventObj.EndEffect(eventEffect);
                        }
                        else//enClip.Event and EnPlaceholder.Event, other(Subtitle,Square,...) only remove effect.
                        {
                            eventObj.EndEffect(Cytaria.Contents.Database.EventEffect.None);
                        }
                    }
                }

                return true;
            }
            /// <summary>
            /// A playlist's lock state is taken from its material.
            /// </summary>
            public static Boolean IsLock(Playlist playlist)
            {
                return IsLock(GetMaterial(playlist));
            }
            /// <summary>
            /// Returns 0 when the clip, media or info is missing, and otherwise VideoLength
            /// converted to Int64.
            /// </summary>
            public static Int64 GetMediaVideoLength(Clip clip)
            {
                if (clip == null)
                {
                    return 0;
                }
                if (clip.Media == null || clip.Media.Info == null)
                {
                    return 0;
                }
                return (Int64)clip.Media.Info.VideoLength;
            }
            /// <summary>
            /// Returns the clip's base timecode, or null when it is missing or IsNoinfo. Callers
            /// therefore only ever receive a timecode that carries information.
            /// </summary>
            public static TimeCode GetMediaInTC(Clip clip)
            {
                if (clip == null)
                {
                    return null;
                }
                TimeCode timeCode = clip.GetBaseTimecode();
                if (timeCode == null || timeCode.IsNoinfo)
                {
                    return null;
                }
                return timeCode;
            }
            /// <summary>
            /// The out timecode is the in timecode plus a timecode built with New from the media
            /// video length. It is null when either timecode is absent or has no info. A clip
            /// without media info gets length 0 from GetMediaVideoLength.
            /// </summary>
            public static TimeCode GetMediaOutTC(Clip clip)
            {
                TimeCode timeCode = GetMediaInTC(clip);
                if (timeCode == null || timeCode.IsNoinfo)
                {
                    return null;
                }
                TimeCode timeCode2 = timeCode.New((Int64)GetMediaVideoLength(clip));
                if (timeCode2 == null || timeCode2.IsNoinfo)
                {
                    return null;
                }
                return timeCode + timeCode2;
            }
            /// <summary>
            /// Returns every clip that shares this clip's media ID, ordered by ClipID and including
            /// the clip itself. Null is returned for an unknown material or a negative media ID.
            /// </summary>
            public static List<Clip> GetMediaReferList(Int32 materialID)
            {
                Clip clip = GetClip(materialID);
                if (clip == null)
                {
                    return null;
                }
                Int32 mediaID = clip.Media.MediaID;
                if (mediaID < 0)
                {
                    return null;
                }
                // ToList materializes the query, so the caller gets a fixed list rather than a
                // query that runs again on each enumeration.
                return Manager.Instance.Context.Clip.Cast<KT_Clip>().Where(clip2 => clip2.MediaID == mediaID).OrderBy(clip2 => clip2.ClipID).Select(clip2 => ClipBuilder.Instance.Get(clip2)).Distinct().ToList();
            }
            /// <summary>
            /// Returns the extension without its leading dot. A non-temporary still clip uses the
            /// media path from the still image info, and other clips use Media.MediaPath. An FTP
            /// path keeps the case returned by Path.GetExtension, while a local path is lowercased
            /// through FileInfo. Any exception leaves strResult as it was, usually "".
            /// </summary>
            public static String GetMediaExtension(Clip clip)
            {
                string strResult = "";
                if (clip == null)
                {
                    return "";
                }
                try
                {
                    String strPath = "";
                    if (!clip.IsTemporary && clip.IsStill)
                    {
                        if (clip.Media == null)
                        {
                            return "";
                        }
                        if (clip.Media.Prop is PropAVI)
                        {
                            PropStillImage info = (clip.Media.Prop as PropAVI).StillImageInfo;
                            if (info != null)
                            {
                                strPath = info.MediaPath;
                            }
                        }
                    }
                    else
                    {
                        strPath = clip.Media.MediaPath;
                    }
                    if (strPath.IsFtpPath())
                    {
                        // Path.GetExtension is used here because an FTP path is parsed as a
                        // string, not as a local file.
                        strResult = Path.GetExtension(strPath)?.TrimStart('.');
                    }
                    else
                    {
                        FileInfo fileInfo = new FileInfo(strPath);
                        strResult = fileInfo.Extension.ToLower();
                        // FileInfo.Extension includes the dot, so the dot is removed to match the
                        // FTP branch.
                        if (strResult.Length > 0 && strResult[0] == '.')
                        {
                            strResult = strResult.Substring(1);
                        }
                    }
                    // Handles a numbered tilde suffix. For "a.mov.~3~", the first extension is
                    // "~3~", the inner "3" parses as an int, and the extension is taken again from
                    // "a.mov", giving "mov". The length check of 3 or more rules out "~~", which
                    // has no inner text.
                    if (strResult.Length >= 3 && strResult.StartsWith("~") && strResult.EndsWith("~"))
                    {
                        if (int.TryParse(strResult.Substring(1, strResult.Length - 2), out int num))
                        {
                            FileInfo fileInfo = new FileInfo(strPath.Substring(0, strPath.LastIndexOf('.')));
                            strResult = fileInfo.Extension.ToLower();
                            if (strResult.Length > 0 && strResult[0] == '.')
                            {
                                strResult = strResult.Substring(1);
                            }
                        }
                    }
                }
                catch
                {
                }
                return strResult;
            }
            /// <summary>
            /// Without progress, the recycle bin is emptied directly. With progress, the status bar
            /// callback is passed in and the progress bar is hidden after Empty returns.
            /// </summary>
            public static void EmptyRecycleBin(Boolean isProgressUpdate)
            {
                if (!isProgressUpdate)
                {
                    BinBuilder.Instance.Empty();
                }
                else
                {
                    // The delegate wraps the status bar's ProgressCallback so BinBuilder can
                    // report progress as the bin is emptied.
                    global::Cytaria.Contents.Database.Base.ProgressCallback progressCallback = new global::Cytaria.Contents.Database.Base.ProgressCallback(AfxGetApp.StatusBar.ProgressCallback);

                    BinBuilder.Instance.Empty(progressCallback);
                    AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
                }
            }
            public static void EmptyRecycleBin()
            {
                EmptyRecycleBin(false);
            }
            /// <summary>
            /// A null bin returns false, and otherwise the result of Restore is returned. With
            /// progress, the progress bar is hidden after Restore returns, before the result is
            /// passed back.
            /// </summary>
            public static Boolean RestoreRecycleBin(Bin bin, Boolean isProgressUpdate)
            {
                if (bin == null)
                {
                    return false;
                }
                if (!isProgressUpdate)
                {
                    return bin.Restore();
                }
                global::Cytaria.Contents.Database.Base.ProgressCallback progressCallback = new global::Cytaria.Contents.Database.Base.ProgressCallback(AfxGetApp.StatusBar.ProgressCallback);

                Boolean flag1 = bin.Restore(progressCallback);
                AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
                return flag1;
            }
            public static Boolean RestoreRecycleBin(Bin bin)
            {
                return RestoreRecycleBin(bin, false);
            }
            /// <summary>
            /// Looks the bin up through the application's BinBuilder. Returns false for an unknown
            /// bin or any exception from the lookup or the rename, and otherwise the result of
            /// Rename.
            /// </summary>
            public static Boolean RenameBin(Int32 binID, String newName)
            {
                Boolean flag = false;
                try
                {
                    Bin bin = AfxGetApp.Instance.BinBuilder.Get(binID);
                    if (bin == null)
                        return false;

                    flag = bin.Rename(newName);
                }
                catch (Exception)
                {

                }
                return flag;
            }
            public static Boolean RemoveBin(Int32 binID)
            {
                return RemoveBin(binID, false);
            }
            /// <summary>
            /// Returns the result of Delete, or false for an unknown bin or any exception. The
            /// progress bar is hidden only when Delete returns normally, because an exception jumps
            /// past that call.
            /// </summary>
            public static Boolean RemoveBin(Int32 binID, Boolean isProgressUpdate)
            {
                Boolean flag = false;
                try
                {
                    Bin bin = GetBin(binID);
                    if (bin != null)
                    {
                        if (!isProgressUpdate)
                        {
                            return bin.Delete();
                        }
                        global::Cytaria.Contents.Database.Base.ProgressCallback progressCallback = new global::Cytaria.Contents.Database.Base.ProgressCallback(AfxGetApp.StatusBar.ProgressCallback);

                        flag = bin.Delete(progressCallback);
                        AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
                        return flag;
                    }
                }
                catch (Exception)
                {

                }
                return flag;
            }
            public static Boolean DuplicateBin(Int32 binID)
            {
                return DuplicateBin(binID, false);
            }
            /// <summary>
            /// Uses the same pattern as RemoveBin: the result of Duplicate, optional progress with
            /// the bar hidden afterwards, and false on an unknown bin or an exception.
            /// </summary>
            public static Boolean DuplicateBin(Int32 binID, Boolean isProgressUpdate)
            {
                Boolean flag = false;
                try
                {
                    Bin bin = GetBin(binID);
                    if (bin != null)
                    {
                        if (!isProgressUpdate)
                        {
                            return bin.Duplicate();
                        }
                        global::Cytaria.Contents.Database.Base.ProgressCallback progressCallback = new global::Cytaria.Contents.Database.Base.ProgressCallback(AfxGetApp.StatusBar.ProgressCallback);

                        flag = bin.Duplicate(progressCallback);
                        AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
                        return flag;
                    }
                }
                catch (Exception)
                {

                }
                return flag;
            }
            /// <summary>
            /// Matches on BinID only, so recycled and normal bins are both found. Returns null when
            /// no row matches.
            /// </summary>
            public static Bin GetBin(Int32 binID)
            {
                Bin returnBin = null;
                IEnumerable<Bin> bins = Manager.Instance.Context.Bin.Cast<KT_Bin>().Where(obj => obj.BinID == binID).Select(obj => BinBuilder.Instance.Get(obj)).Distinct();
                if (bins.Any())
                {
                    returnBin = bins.First();
                }
                return returnBin;
            }
            /// <summary>
            /// The default bin is the non-recycle bin whose name equals "default", ignoring case.
            /// </summary>
            public static Bin GetDefaultBin()
            {
                return GetBinByName("default", false);
            }
            /// <summary>
            /// A row counts as recycled only when RecycleFlag is exactly 1, and every other value
            /// is treated as not recycled.
            /// </summary>
            public static Bin GetBin(int binID, bool recycleFlag)
            {
                Bin returnBin = null;
                IEnumerable<Bin> bins = Manager.Instance.Context.Bin.Cast<KT_Bin>().Where(obj => obj.BinID == binID && (obj.RecycleFlag == 1) == recycleFlag).Select(obj => BinBuilder.Instance.Get(obj)).Distinct();
                if (bins.Any())
                {
                    returnBin = bins.First();
                }
                return returnBin;
            }
            /// <summary>
            /// Both names are lowercased before comparing, and the first matching non-null bin is
            /// returned. Returns null for a null list or no match.
            /// </summary>
            public static Bin GetBinByName(string binName, bool isRecycleBin = false)
            {
                List<Bin> list = GetBinList(isRecycleBin);
                if (list == null)
                {
                    return null;
                }
                // binName must not be null, because ToLower is called on it directly.
                binName = binName.ToLower();
                foreach (Bin bin in list)
                {
                    if (bin != null)
                    {
                        if (bin.FolderName.ToLower() == binName)
                        {
                            return bin;
                        }
                    }
                }
                return null;
            }
            /// <summary>
            /// Chooses between the normal bin list and the recycle-bin list.
            /// </summary>
            public static List<Bin> GetBinList(Boolean isRecycleBin)
            {
                if (!isRecycleBin)
                {
                    return GetBinList();
                }
    
                return GetBinRecycleList();
            }
            /// <summary>
            /// Removes duplicates from the query result and copies it into a new list for the
            /// caller.
            /// </summary>
            public static List<Bin> GetBinList()
            {
                IEnumerable<Bin> temp = Contents.Query.GetBinList().Distinct();
                if (temp == null)
                {
                    return null;
                }
                return temp.ToList();
            }
        }
    }
}
