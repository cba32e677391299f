/*
 * Turns frame positions of clips, events and playlists into TimeCode values for display, and
 * supplies a placeholder string when no timecode exists. Most methods build a TimeCode from a
 * material, clip or playlist to get its frame format, then call New with a frame count. Where a
 * start offset applies, they add it and fold the result into one day. The offset is either a
 * source base timecode or TimeCodeFrame minus MarkInFrame, and OneDay is added when the sum is
 * negative. The mark-in and mark-out helpers produce the frame positions that the Mark methods
 * convert, and the Remain methods subtract the current position from a Duration method's result.
 * Most methods return null for a null or incomplete input instead of throwing.
 */
using System;
using System.Linq;

using Cytaria.Log;
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Lib;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        /// <summary>
        /// Database
        /// </summary>
        public partial class Database
        {
            #region Methods

            // Time code

            #region String invalid TC

            private const string STR_INVALID_TIMECODE = "--:--:--;--";
            /// <summary>
            /// Placeholder that uses a colon before the frames field; the constant above uses a
            /// semicolon there, the usual drop-frame separator.
            /// </summary>
            private const string STR_INVALID_TIMECODE_NDF = "--:--:--:--";

            /// <summary>
            /// With no base timecode, the global setting Config.IsGeneralDFMode picks the style.
            /// Otherwise the base timecode's own IsDropFrame decides, so the placeholder matches
            /// the field it replaces.
            /// </summary>
            private static string GetInvalidTimeCodeString(TimeCode baseTimeCode = null)
            {
                if (baseTimeCode == null)
                {
                    if (!AfxGetApp.Config.IsGeneralDFMode())
                        return STR_INVALID_TIMECODE_NDF;
                    else
                        return STR_INVALID_TIMECODE;
                }
                else
                {
                    if (baseTimeCode.IsDropFrame)
                        return STR_INVALID_TIMECODE;
                    else
                        return STR_INVALID_TIMECODE_NDF;
                }
            }

            /// <summary>
            /// A null timeCode gives the dashed placeholder instead of an empty string, so a
            /// display field keeps its timecode shape.
            /// </summary>
            public static string GetTimeCodeString(Cytaria.UI.TimeCode timeCode, Cytaria.UI.TimeCode baseTimeCode = null)
            {
                if (timeCode == null)
                {
                    return GetInvalidTimeCodeString(baseTimeCode);
                }
                return timeCode.ToString();
            }

            #endregion

            /// <summary>
            /// Get timecodeDuration from inFrame, OutFrame
            /// </summary>
            public static TimeCode GetTimeCodeDurationTC(long inFrame, long outFrame, TimeCode baseTimeCode, CalcDuration howCalc)
            {
                // howCalc picks one of two ways to measure the span between inFrame and outFrame.
                // Both results are expressed in baseTimeCode's format through New.
                ValidMarkInOut loopinout = new ValidMarkInOut(inFrame, outFrame);

                loopinout.MarkInFrame = inFrame;
                loopinout.MarkOutFrame = outFrame;

                // StandardDiff takes the duration computed by ValidMarkInOut as it is.
                if (howCalc == CalcDuration.StandardDiff)
                    return baseTimeCode.New(loopinout.MarkInOutDuration);
                
                // LoopDiff treats the range as a loop that may pass the end of the day. For
                // example, in 100 and out 250 gives 150.
                if(howCalc == CalcDuration.LoopDiff)
                {
                    long longduration = 0;
                    if (loopinout.MarkInFrame <= loopinout.MarkOutFrame)
                    {
                        longduration = loopinout.MarkOutFrame - loopinout.MarkInFrame;
                    }
                    else
                    {
                        // When the out-point is before the in-point, the span runs from in-point
                        // to the wrap value (23:59:59 plus one second) and then on to the
                        // out-point. For example, in 2000 and out 500 gives wrap - 2000 + 500. The
                        // cast to long relies on TimeCode converting to a frame count.
                        longduration = (long)(baseTimeCode.New(23, 59, 59,0,false) + baseTimeCode.New(0,0,1,0,false) - loopinout.MarkInFrame + loopinout.MarkOutFrame);
                    }
                    return baseTimeCode.New(longduration);
                }

                // Any other CalcDuration value produces no duration.
                return null;
            }

            /// <summary>
            /// Returns the clip's PlayLength as a TimeCode in the clip's own format. It returns
            /// null when the material or its object is missing, when the clip object is missing,
            /// when the clip is temporary and still Updating, or when the length is negative.
            /// </summary>
            public static TimeCode GetClipTimeCodeDuration(Material material)
            {
                if (material == null || material.MaterialObject == null)
                {
                    return null;
                }
                // Precondition: a material that reaches this point must be a Clip, or the cast
                // throws.
                Clip clip = (Clip)material;
                if (clip.ClipObject == null)
                {
                    return null;
                }
                if (clip.State == ClipState.Updating && clip.IsTemporary)
                {
                    return null;
                }

                // The TimeCode built from the material supplies frame rate and drop-frame mode;
                // New(duration) reuses them.
                TimeCode baseTC = new TimeCode(material);
                long duration = material.PlayLength;
                if (duration < 0) { return null; }

                return baseTC.New(duration);
            }

            /// <summary>
            /// Looks the material up by ID and defers to the Material overload, so a null lookup
            /// result gives null.
            /// </summary>
            public static TimeCode GetTimeCode(int materialID, long frame)
            {
                Material material = GetMaterial(materialID);
                return GetTimeCode(material, frame);
            }
            public static TimeCode GetTimeCode(Material material, long frame)
            {
                if (material == null)
                {
                    return null;
                }

                TimeCode baseTC = new TimeCode(material);
                if (baseTC == null) { return null; }

                return baseTC.New(frame);
            }

            #region First Frame BaseTimeCode

            /// <summary>
            /// Uses the clip's own TimeCodeSource; the overload below lets a caller force a
            /// different source.
            /// </summary>
            public static TimeCode GetClipFirstFrameBaseTimeCode(Clip clip)
            {
                if (clip == null || clip.ClipObject == null)
                {
                    return null;
                }

                TimeCodeSource timeCodeSource = clip.TimeCodeSource;

                return GetClipFirstFrameBaseTimeCode(clip, timeCodeSource);
            }

            /// <summary>
            /// Computes the timecode of the clip's first frame. Source reads the base timecode
            /// stored with the clip. Direct works it back from the timecode held at the mark-in
            /// point.
            /// </summary>
            public static TimeCode GetClipFirstFrameBaseTimeCode(Clip clip, TimeCodeSource timeCodeSource)
            {
                if (clip == null || clip.ClipObject == null)
                {
                    return null;
                }

                // For Direct this object only supplies the frame format; for Source it is replaced
                // outright.
                TimeCode baseTimecode = new TimeCode(clip);
                switch (timeCodeSource)
                {
                    case TimeCodeSource.Source: baseTimecode = clip.GetBaseTimecode(); break;
                    case TimeCodeSource.Direct: //  → TimeCodeからの逆算
                        // Example: TimeCodeFrame 100 and MarkInFrame 300 give 100 + OneDay - 300,
                        // which keeps the result positive.
                        if (clip.TimeCodeFrame < clip.MarkInFrame)  //MarkIn位置が一日を跨いだとき
                        { baseTimecode = baseTimecode.New(clip.TimeCodeFrame + baseTimecode.OneDay.FrameCount - clip.MarkInFrame); }
                        else
                        { baseTimecode = baseTimecode.New(clip.TimeCodeFrame - clip.MarkInFrame); }
                        break;
                    // Derived and any other source have no first-frame timecode. Callers such as
                    // GetClipTimeCodeMark then fall back to the plain frame count.
                    default:
                        return null;
                }
                return baseTimecode;
            }

            #endregion

            /// <summary>
            /// Remaining time is duration - current - 1, so the last frame reads zero. For example,
            /// duration 100 and current 40 give 59, and current 99 gives 0.
            /// </summary>
            public static TimeCode GetClipTimeCodeRemain(Material material, TimeCode currentTimeCode)
            {
                if (currentTimeCode == null)
                {
                    return null;
                }
                TimeCode durationTC = GetClipTimeCodeDuration(material);
                if (durationTC == null)
                {
                    return null;
                }

                TimeCode timeCodeRemain = durationTC - currentTimeCode - 1;
                return timeCodeRemain;
            }

            /// <summary>
            /// Mask情報等連続取得時にDB直叩きを防ぐ
            /// </summary>
            public static TimeCode GetClipTimeCodeMark(Clip clip, long framePos)
            {
                // Converts a frame position inside the clip into its displayed timecode by adding
                // the first-frame base timecode. Negative positions and a null clip return null.
                if (clip == null)
                {
                    return null;
                }

                if (framePos < 0) return null;
                TimeCode baseTimeCode = new TimeCode(clip);
                if (baseTimeCode == null) { return null; }

                long _frame = framePos;
                if (_frame < 0) return null;
                TimeCode  firstFrameBaseTC = GetClipFirstFrameBaseTimeCode(clip);
                // A clip without usable source timecode (null or IsNoinfo) shows positions counted
                // from zero.
                if (firstFrameBaseTC == null || firstFrameBaseTC.IsNoinfo)
                {
                    return baseTimeCode.New(_frame);
                }

                TimeCode timeCode = baseTimeCode.New(_frame) + firstFrameBaseTC;
                // A negative sum is folded back into the day. For example, a sum of -10 frames
                // becomes OneDay - 10.
                if (timeCode.FrameCount < 0)
                {
                    timeCode += timeCode.OneDay;
                }
                return timeCode;

            }

            // IO位置からTCを取得する関数。MI/MO兼用
            #region Get TimeCode MarkIn and MarkOut from Frame(long)
            /// <summary>
            /// clipのMarkIn位置のフレームからTCを取得し返す
            /// </summary>
            public static TimeCode GetClipTimeCodeMarkIn(Clip clip)
            {
                // A temporary clip that is still Updating reports no mark-in, so the display does
                // not show values that are about to change.
                if (clip != null && clip.State == ClipState.Updating && clip.IsTemporary)
                {
                    return null;
                }
                long frameMarkIn = 0;
                // GetClipFrameMarkIn fails only for a null clip.
                if (!GetClipFrameMarkIn(clip, out frameMarkIn))
                {
                    return null;
                }

                return GetClipTimeCodeMark(clip, frameMarkIn);
            }

            /// <summary>
            /// Same as the mark-in version, but the position is MarkInFrame + PlayLength from
            /// GetClipFrameMarkOut.
            /// </summary>
            public static TimeCode GetClipTimeCodeMarkOut(Clip clip)
            {
                if (clip != null && clip.State == ClipState.Updating && clip.IsTemporary)
                {
                    return null;
                }

                long frame = 0;
                if (!GetClipFrameMarkOut(clip, out frame))
                {
                    return null;
                }

                return GetClipTimeCodeMark(clip, frame);
            }

            /// <summary>
            /// clip内MarkIn位置の取得。プレイリスト未対応
            /// </summary>
            public static bool GetClipFrameMarkIn(Clip clip, out long markInFrame)
            {
                // -1 is the value left in the out parameter when false is returned.
                markInFrame = -1;
                if (clip == null)
                    return false;

                markInFrame = clip.MarkInFrame;
                return true;
            }
            /// <summary>
            /// clip内MarkOut位置の取得。プレイリスト未対応
            /// </summary>
            public static bool GetClipFrameMarkOut(Clip clip, out long markOutFrame)
            {
                // Example: MarkIn 100 and PlayLength 50 give 150.
                markOutFrame = -1;

                if (clip == null)
                    return false;

                // → MarkIn + PlayLength
                markOutFrame = clip.MarkInFrame + clip.PlayLength;
                return true;
            }
            #endregion


            /// <summary>
            /// Mask情報等連続取得時にDB直叩きを防ぐ
            /// Event専用
            /// </summary>
            public static TimeCode GetEventTimeCodeMark(Event eventObj, long framePos)
            {
                // Unlike the clip version, no start offset is added: the frame count is only
                // formatted with the material's frame rate. A null material returns null.
                if (eventObj == null || eventObj.EventObject == null)
                {
                    return null;
                }

                if (framePos < 0) return null;

                Material material = eventObj.Material;
                TimeCode baseTimeCode = null;
                if (material != null)
                {
                    baseTimeCode = new TimeCode(material);
                }
                if (baseTimeCode == null) { return null; }

                long _frame = framePos;
                if (_frame < 0) return null;

                return baseTimeCode.New(_frame);

            }
            /// <summary>
            /// Eventの再生リストからグローバルの再生リストを出力しない
            /// </summary>
            public static TimeCode GetEventTimeCodeMarkEx(Event eventObj, TimeCode framePosTc)
            {
                // framePosTc already carries the frame rate, so the start offset is added as a
                // TimeCode. Any exception inside the block, for example from a null eventObj or a
                // null clip, results in null.
                if (framePosTc == null)
                {
                    return null;
                }
                TimeCode tc;

                try
                {
                    Playlist playlist = eventObj.PlaylistHelper;
                    // For a non-timeline event with Source timecode, the offset is the clip's base
                    // timecode. When the material is a playlist, its first clip supplies that
                    // base.
                    if (!eventObj.IsTimelineEvent && eventObj.TimeCodeSource == TimeCodeSource.Source)  //iClipのとき
                    {
                        Clip clip = eventObj.Material as Clip;
                        if (clip == null && eventObj.Material is Playlist)
                        {
                            Playlist listPlaylist = eventObj.Material as Playlist;
                            clip = listPlaylist.FirstClip;
                        }
                        // A null clip throws here; the catch below turns it into null.
                        TimeCode baseTC = clip.GetBaseTimecode();
                        if (baseTC != null && !baseTC.IsNoinfo)
                        {
                            TimeCode timeCode = framePosTc + baseTC;
                            if (timeCode.FrameCount < 0)
                            {
                                timeCode += timeCode.OneDay;
                            }
                            tc = timeCode;
                        }
                        else
                        {
                            // With no source timecode, the result is framePosTc.New() with no
                            // offset added.
                            tc = framePosTc.New();
                        }
                    }
                    else if (!eventObj.IsTimelineEvent && eventObj.TimeCodeSource == TimeCodeSource.Derived) //r2iのとき
                    {
                        // Derived events get no offset.
                        tc = framePosTc.New();
                    }

                    //Hardwaredialでは1日を超えてループするdisc mediaを想定する
                    else
                    {
                        // Timeline events and Direct events compute start timecode + position -
                        // mark-in, all at framePosTc's frame rate. A position equal to the mark-in
                        // therefore shows the start timecode.
                        TimeCode defaultStartTC = eventObj.GetStartTimeCode(framePosTc.FrameRate);
                        TimeCode resultTC = (framePosTc + defaultStartTC) - eventObj.GetMarkInFrame(framePosTc.FrameRate.CommonFraction);
                        // A negative result wraps forward by one day, matching the loop handling
                        // in the other methods.
                        if (resultTC.FrameCount < 0)
                        {
                            resultTC += resultTC.OneDay;
                        }

                        tc = resultTC;
                    }
                }
                catch
                {
                    tc = null;
                }

                return tc;
            }

            /// <summary>
            /// Eventの再生リストからグローバルの再生リストを減算する
            /// </summary>
            public static TimeCode GetEventTimeCodeInTrim(Event eventObj, TimeCode framePosTc)
            {
                // Runs the same three-way calculation as the TimeCode overload of
                // GetEventTimeCodeMarkEx. The isEditMode overloads below choose between the two
                // methods.
                if (framePosTc == null)
                {
                    return null;
                }
                TimeCode tc;

                try
                {
                    Playlist playlist = eventObj.PlaylistHelper;
                    if (!eventObj.IsTimelineEvent && eventObj.TimeCodeSource == TimeCodeSource.Source)  //iClipのとき
                    {
                        Clip clip = eventObj.Material as Clip;
                        if (clip == null && eventObj.Material is Playlist)
                        {
                            Playlist listPlaylist = eventObj.Material as Playlist;
                            clip = listPlaylist.FirstClip;
                        }
                        TimeCode baseTC = clip.GetBaseTimecode();
                        if (baseTC != null && !baseTC.IsNoinfo)
                        {
                            TimeCode timeCode = framePosTc + baseTC;
                            if (timeCode.FrameCount < 0)
                            {
                                timeCode += timeCode.OneDay;
                            }
                            tc = timeCode;
                        }
                        else
                        {
                            tc = framePosTc.New();
                        }
                    }
                    else if (!eventObj.IsTimelineEvent && eventObj.TimeCodeSource == TimeCodeSource.Derived) //r2iのとき
                    {
                        tc = framePosTc.New();
                    }

                    //Hardwaredialでは1日を超えてループするdisc mediaを想定する
                    else
                    {
                        TimeCode defaultStartTC = eventObj.GetStartTimeCode(framePosTc.FrameRate);
                        TimeCode resultTC = (framePosTc + defaultStartTC) - eventObj.GetMarkInFrame(framePosTc.FrameRate.CommonFraction);
                        if (resultTC.FrameCount < 0)
                        {
                            resultTC += resultTC.OneDay;
                        }

                        tc = resultTC;
                    }
                }
                catch
                {
                    tc = null;
                }

                return tc;
            }

            /// <summary>
            /// 規定位置ゼロのTCが取得を試みる
            /// </summary>
            public static TimeCode GetEventTimeCodeMarkEx(Event eventObj, long framePos)
            {
                // Applies the source start offset; pass forceZeroStart as true to count from zero
                // instead.
                return GetEventTimeCodeMarkEx(eventObj, framePos, false);
            }

            /// <summary>
            /// Uses the playlist's frame format. Source events get the first clip's base timecode
            /// added unless forceZeroStart is set. Derived events show the raw position. All other
            /// events use TimeCodeFrame + position - MarkInFrame, wrapped into the day.
            /// </summary>
            public static TimeCode GetEventTimeCodeMarkEx(Event eventObj, long framePos, bool forceZeroStart)
            {
                if (eventObj == null)
                {
                    return null;
                }

                Playlist playlist = eventObj.PlaylistHelper;
                if (playlist == null)
                {
                    return null;
                }

                if (framePos < 0) return null;

                long _frame = framePos;
                if (_frame < 0) return null;

                TimeCode baseTimeCode = new TimeCode(playlist);
                if (baseTimeCode == null) { return null; }

                //clipによっては動画とタイムコードが紐付いていない状態のケースがある
                //ゼロ位置から表示する
                if (!eventObj.IsTimelineEvent && eventObj.TimeCodeSource == TimeCodeSource.Source)  //iClipのとき
                {
                    TimeCode baseTimeCodeDefault = null;
                    Clip clip = eventObj.Material as Clip;
                    if (clip == null && eventObj.Material is Playlist)
                    {
                        Playlist listPlaylist = eventObj.Material as Playlist;
                        clip = listPlaylist.FirstClip;
                    }
                    // With forceZeroStart, baseTimeCodeDefault stays null, so the branch below
                    // returns the plain frame count.
                    if (!forceZeroStart)
                    {
                        baseTimeCodeDefault = GetClipFirstFrameBaseTimeCode(clip, TimeCodeSource.Source);
                    }

                    if (baseTimeCodeDefault == null || baseTimeCodeDefault.IsNoinfo)
                    {
                        return baseTimeCode.New(_frame);
                    }

                    TimeCode timeCode = baseTimeCode.New(_frame) + baseTimeCodeDefault;
                    if (timeCode.FrameCount < 0)
                    {
                        timeCode += timeCode.OneDay;
                    }
                    return timeCode;
                }
                else if (!eventObj.IsTimelineEvent && eventObj.TimeCodeSource == TimeCodeSource.Derived)
                {
                    // ターゲットがRead to DaysのケースはEventObject.TimeCodeがInvalid値なので補正的に実行開始時間を0にする
                    // No.611対応と合わせ、初期値0になるので引き算していない
                    return baseTimeCode.New(_frame);
                }
                else
                {
                    // → TimeCode + Frame - MarkIn
                    if ((eventObj.TimeCodeFrame + _frame) < eventObj.MarkInFrame)
                    {
                        // Example: TimeCodeFrame 10, position 0 and MarkIn 30 give 10 + 0 + OneDay
                        // - 30, so the result stays positive.
                        return baseTimeCode.New(eventObj.TimeCodeFrame + _frame + baseTimeCode.OneDay.FrameCount - eventObj.MarkInFrame);
                    }
                    else
                    {
                        return baseTimeCode.New(eventObj.TimeCodeFrame + _frame - eventObj.MarkInFrame);
                    }
                }
            }

            /// <summary>
            /// Returns an empty string for null, the localized resource name for gap events, and
            /// otherwise the event's stored name.
            /// </summary>
            public static string GetEventNameString(Event eventObj)
            {
                if (eventObj == null)
                {
                    return "";
                }
                if(eventObj.IsGapEvent)
                {
                    return Cytaria.Resource.Workstation.Resources.Str_Playlist_GapEventName;
                }

                return eventObj.EventName;
            }

            /// <summary>
            /// clipのふれコマインジケータ用
            /// </summary>
            public static CheckRangeTimeCode GetClipCheckRangeTimeCode(long playLength, TimeCode timeCode, TimeCode baseTimeCode)
            {
                // Measures how far timeCode lies after baseTimeCode in frames, folded into one
                // day. The indicator is visible only when that offset falls within 0 to playLength
                // - 1. A zero or negative length and null inputs give an invisible result with
                // range 0.
                if(playLength <= 0)
                {
                    return new CheckRangeTimeCode(false, 0);
                }

                if(timeCode == null || baseTimeCode == null)
                {
                    return new CheckRangeTimeCode(false, 0);
                }

                TimeCode calcTimeCode = timeCode - baseTimeCode;

                if(calcTimeCode == null)
                {
                    return new CheckRangeTimeCode(false, 0);
                }

                // A negative difference means the timecode is past midnight relative to the base.
                // Example in frames: base = OneDay - 10 and timeCode = 5 give 10 + 5 = 15.
                if((long)calcTimeCode < 0)
                {
                    calcTimeCode = baseTimeCode.OneDay - baseTimeCode + timeCode;
                }

                // Offsets beyond one full day are reduced by one day, so the range check sees a
                // value inside the day.
                TimeCode maxTimeCode = baseTimeCode.New(0L) + baseTimeCode.OneDay;
                if(calcTimeCode.FrameCount > maxTimeCode.FrameCount)
                {
                    calcTimeCode -= maxTimeCode;
                }

                long minFrameCount = 0;
                long maxFrameCount = playLength;

                bool isResultVisible = false;
                long resultRange = 0;

                resultRange = calcTimeCode.FrameCount;

                // Example: with playLength 100, an offset of 99 is visible and an offset of 100 is
                // not.
                if(minFrameCount <= resultRange && resultRange < maxFrameCount)
                {
                    isResultVisible = true;
                }

                return new CheckRangeTimeCode(isResultVisible, resultRange);

            }

            /// <summary>
            /// Playlist Clip Marker
            /// </summary>
            #region Time code Clip Marker

            public static TimeCode GetPlaylistTimeCodeStartCueInPlaylist(Playlist playlist)
            {
                // A playlist starts at its first event's cue position. An empty or missing event
                // list returns null.
                if (playlist == null || playlist.EventList == null)
                {
                    return null;
                }

                TimeCode resultTCIn = null;
                if (playlist.EventList.Count > 0)
                {
                    Event firstEvent = playlist.EventList.First();
                    if (firstEvent != null)
                    {
                        resultTCIn = GetEventTimeCodeStartCueInPlaylist(firstEvent);
                    }
                }

                return resultTCIn;
            }

            /// <summary>
            /// End equals start plus duration; if either part is null, the result is null.
            /// </summary>
            public static TimeCode GetPlaylistTimeCodeEndCueInPlaylist(Playlist playlist)
            {
                TimeCode startTC = GetPlaylistTimeCodeStartCueInPlaylist(playlist);
                if (startTC == null)
                {
                    return null;
                }

                TimeCode durationTC = GetPlaylistTimeCodeDuration(playlist);
                if (durationTC == null)
                {
                    return null;
                }

                return startTC + durationTC;
            }

            /// <summary>
            /// The event's start is its CueUpFrame. For a playlist with Direct timecode, the
            /// playlist's TimeCodeFrame is added so the position reads as timecode. The playlist is
            /// looked up by the event's PlaylistID.
            /// </summary>
            public static TimeCode GetEventTimeCodeStartCueInPlaylist(Event eventObj)
            {
                if (eventObj == null || eventObj.EventObject == null)
                {
                    return null;
                }

                long _eventID = eventObj.EventObject.EventID;
                Playlist playlist = GetPlaylistP(eventObj.EventObject.PlaylistID);
                if (playlist == null || playlist.EventList == null || playlist.PlaylistObject == null)
                {
                    return null;
                }

                long _frame = 0;
                _frame = eventObj.CueUpFrame;
                if (playlist.TimeCodeSource == TimeCodeSource.Direct)
                {
                    _frame += playlist.TimeCodeFrame;
                }

                //TC
                TimeCode baseTimeCode = new TimeCode(playlist);
                return baseTimeCode.New(_frame);
            }

            /// <summary>
            /// Expresses the event's PlayLength in the frame format of the owning playlist. It
            /// returns null when the lookup finds no playlist or the length is negative.
            /// </summary>
            public static TimeCode GetEventTimeCodeDurationInPlaylist(Event eventObj)
            {
                if (eventObj == null || eventObj.EventObject == null)
                {
                    return null;
                }

                Playlist playlist = GetPlaylistP(eventObj.EventObject.PlaylistID);

                TimeCode baseTimeCode = null;
                if (playlist != null)
                {
                    baseTimeCode = new TimeCode(playlist);
                }
                if (baseTimeCode == null) { return null; }

                long duration = eventObj.PlayLength;
                if (duration < 0) { return null; }

                return baseTimeCode.New(duration);
            }

            /// <summary>
            /// Applies the source start offset by default.
            /// </summary>
            public static TimeCode GetEventTimeCodeMarkIn(Event eventObj)
            {
                return GetEventTimeCodeMarkIn(eventObj, false);
            }

            /// <summary>
            /// The mark-in frame comes from GetEventFrameMarkIn, which fails only for a null event.
            /// </summary>
            public static TimeCode GetEventTimeCodeMarkIn(Event eventObj, bool forceZeroStart)
            {
                long frameMarkIn = 0;
                if (!GetEventFrameMarkIn(eventObj, out frameMarkIn))
                {
                    return null;
                }

                return GetEventTimeCodeMarkEx(eventObj, frameMarkIn, forceZeroStart);
            }

            /// <summary>
            /// Converts the mark-in to the frame rate of frameRateToTc before formatting.
            /// isEditMode selects the trim calculation. eventObj and frameRateToTc are dereferenced
            /// before any try block, so both must be non-null.
            /// </summary>
            public static TimeCode GetEventTimeCodeMarkIn(Event eventObj, TimeCode frameRateToTc, bool isEditMode)
            {
                long frameMarkIn = eventObj.GetMarkInFrame(frameRateToTc.FrameRate.CommonFraction);
                if (!isEditMode)
                    return GetEventTimeCodeMarkEx(eventObj, frameRateToTc.New(frameMarkIn));
                else
                    return GetEventTimeCodeInTrim(eventObj, frameRateToTc.New(frameMarkIn));
            }

            public static TimeCode GetEventTimeCodeMarkOut(Event eventObj)
            {
                return GetEventTimeCodeMarkOut(eventObj, false);
            }

            /// <summary>
            /// The mark-out frame is MarkInFrame + PlayLength from GetEventFrameMarkOut.
            /// </summary>
            public static TimeCode GetEventTimeCodeMarkOut(Event eventObj, bool forceZeroStart)
            {
                long frameMarkOut = 0;
                if (!GetEventFrameMarkOut(eventObj, out frameMarkOut))
                {
                    return null;
                }

                return GetEventTimeCodeMarkEx(eventObj, frameMarkOut, forceZeroStart);
            }

            /// <summary>
            /// The mark-out is mark-in plus play length, both converted at the given frame rate.
            /// Like the mark-in overload, it needs non-null arguments.
            /// </summary>
            public static TimeCode GetEventTimeCodeMarkOut(Event eventObj, TimeCode frameRateToTc, bool isEditMode)
            {
                long frameMarkOut = eventObj.GetMarkInFrame(frameRateToTc.FrameRate.CommonFraction) + eventObj.GetPlayLength(frameRateToTc.FrameRate.CommonFraction);
                if (!isEditMode)
                    return GetEventTimeCodeMarkEx(eventObj, frameRateToTc.New(frameMarkOut));
                else
                    return GetEventTimeCodeInTrim(eventObj, frameRateToTc.New(frameMarkOut));
            }

            /// <summary>
            /// The out parameter is -1 when false is returned for a null event.
            /// </summary>
            public static bool GetEventFrameMarkIn(Event eventObj, out long markInFrame)
            {
                markInFrame = -1;

                if (eventObj == null)
                    return false;

                markInFrame = eventObj.MarkInFrame;
                return true;
            }

            /// <summary>
            /// Example: MarkIn 200 and PlayLength 30 give 230.
            /// </summary>
            public static bool GetEventFrameMarkOut(Event eventObj, out long markOutFrame)
            {
                markOutFrame = -1;

                if (eventObj == null)
                    return false;

                // → MarkIn + PlayLength
                markOutFrame = eventObj.MarkInFrame + eventObj.PlayLength;
                return true;
            }

            //NOTE : play editで使用
            public static TimeCode GetEventTimeCodeRemain(Event eventObj, TimeCode currentTimeCode)
            {
                // Example: duration 50 and current 49 give 0, the last frame.
                if (currentTimeCode == null)
                {
                    return null;
                }
                TimeCode durationTC = GetEventTimeCodeDuration(eventObj);
                if (durationTC == null)
                {
                    return null;
                }

                TimeCode timeCodeRemain = durationTC - currentTimeCode - 1;
                return timeCodeRemain;
            }

            //NOTE : play editで使用
            public static TimeCode GetEventTimeCodeDuration(Event eventObj)
            {
                // The duration is formatted with the PlaylistHelper's frame format. A negative
                // PlayLength returns null.
                if (eventObj == null)
                {
                    return null;
                }

                TimeCode baseTimeCode = new TimeCode(eventObj.PlaylistHelper);
                if (baseTimeCode == null) { return null; }

                long duration = eventObj.PlayLength;
                if (duration < 0) { return null; }

                return baseTimeCode.New(duration);

            }
            #endregion
            #endregion
        }
    }
}
