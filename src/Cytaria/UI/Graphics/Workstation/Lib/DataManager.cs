/*
 * Wraps a clip or a playlist loaded from the application database and keeps a ValidMarkInOut whose
 * start/end frame range follows the selected material. Set clears the marks, stores the material
 * and calls UpdateStartEndFrame. That method takes the range from the material's own mark-in and
 * play length or, in MediaMode, from frame 0 to the full media length, and converts frames when a
 * FrameRateConv is held. The conversion lives in the shared ValidMarkInOut, so it survives Set and
 * UnSet, and it must be given before Set for the first range to be converted. Mark timecodes are
 * built from the absolute frames stored in ValidMarkInOut.
 */
using System;
using Cytaria.Contents.Database;
using System.Linq;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation.Lib
{
    /// <summary>
    /// Clip/Playlistクラスをラップするクラス
    /// </summary>
    public abstract class DataManager
    {
        /// <summary>
        /// Created once and never replaced; subclasses clear and refill it instead of swapping it,
        /// so a caller holding the reference keeps seeing current values.
        /// </summary>
        private readonly ValidMarkInOut m_validInOut = new ValidMarkInOut();
        public ValidMarkInOut ValidMarkInOut
        {
            get { return m_validInOut; }
        }

        private bool m_mediaMode = false;
        public bool MediaMode
        {
            get { return m_mediaMode; }
            // Setting the mode recomputes the range at once but leaves any marks where they are,
            // so marks placed in one mode can fall outside the new range and then show up as
            // invalid in IsValid.
            set { m_mediaMode = value; UpdateStartEndFrame(); }
        }

        /// <summary>
        /// 各クラス共通の操作
        /// </summary>
        public abstract int MaterialID {get;}
        public abstract bool IsSet();
        public abstract bool Set(int materialID);
        public abstract void UnSet();

        public virtual MaterialClassType GetMaterialType()
        {
            return MaterialClassType.Unknown;
        }


        /// <summary>
        /// 各クラス固有の更新操作
        /// </summary>
        public abstract void UpdateStartEndFrame();

        /// <summary>
        /// Only stores the conversion; the range is not recomputed until the next Set, MediaMode
        /// change or, for playlists, ChangeCurrentEvent.
        /// </summary>
        public void SetConvFrameRate(FrameRateConv conv)
        {
            m_validInOut.SetConvFrameRate(conv);
        }

        public FrameRateConv GetConvFrameRate()
        {
            return m_validInOut.GetConvFrameRate();
        }

        public abstract TimeCode GetMarkInTimeCode();
        public abstract TimeCode GetMarkOutTimeCode();
        
    }

    public class ClipDataManager: DataManager
    {
        private Clip m_clip; 
        public ClipDataManager()
        {
        }

        public ClipDataManager(Clip clip)
        {
            Set(clip);
        }

        public ClipDataManager(int materialID, FrameRateConv convFrameRate)
        {
            // The conversion goes in before Set because Set computes the range right away and
            // reads it; in the other order the first range would be in unconverted frames.
            SetConvFrameRate(convFrameRate);
            Set(materialID);
        }

        public ClipDataManager(int materialID)
        {
            Set(materialID);
        }

        public override bool IsSet()
        {
            return m_clip != null;
        }

        public override bool Set(int materialID)
        {
            // A failed lookup gives null, which the overload below turns into an unset manager and
            // a false result.
            Clip clip = AfxGetApp.Database.GetClip(materialID);
            return Set(clip);
        }

        public bool Set(Clip clip)
        {
            // ClearAll runs before the null check, so passing null also drops the previous clip
            // and marks, and the mark state stays flagged as cleared so IsValid reports NoSet; on
            // success UpdateStartEndFrame ends that state by setting the range.
            ValidMarkInOut.ClearAll();
            m_clip = clip;
            if (clip == null)
            {
                return false;
            }
            UpdateStartEndFrame();
            return true;
        }

        /// <summary>
        /// In MediaMode a moving clip spans frame 0 to its media's video length and a still spans 0
        /// to mark-in plus play length; without media info the end stays 0. Otherwise the range is
        /// mark-in to mark-in plus play length, e.g. mark-in 300 and play length 120 give 300..420.
        /// </summary>
        public override void UpdateStartEndFrame()
        {
            if (m_clip == null)
            {
                return;
            }

            var cp = m_clip;
            Int64 startFrame = 0;
            Int64 endFrame = 0;

            if (MediaMode == true)
            { 
                startFrame = 0;
                if (cp.IsStill == false)
                {
                    if (cp.Media != null && cp.Media.Info != null)
                    {
                        endFrame = cp.Media.Info.VideoLength;
                    }
                }
                else
                {
                    //静止画の場合
                    endFrame = cp.MarkInFrame + cp.PlayLength;
                }

                // Media-mode start and end are converted one by one with the held conversion.
                var conv = GetConvFrameRate();
                if (conv != null)
                {
                    startFrame = conv.Convert(startFrame);
                    endFrame = conv.Convert(endFrame);
                }
                ValidMarkInOut.ChangeStartEndFrame(startFrame, endFrame);
            }
            else
            {
                startFrame = m_clip.MarkInFrame;
                endFrame = m_clip.MarkInFrame + m_clip.PlayLength;

                var conv = GetConvFrameRate();
                if (conv != null)
                {
                    // With a conversion the clip is asked for its mark-in and play length at the
                    // target rate's CommonFraction, and the end is rebuilt as start plus that
                    // length instead of converting the unconverted end.
                    startFrame = cp.GetMarkInFrame(conv.FrameRateTo.CommonFraction);
                    endFrame = startFrame + cp.GetPlayLength(conv.FrameRateTo.CommonFraction);
                }
                ValidMarkInOut.ChangeStartEndFrame(startFrame, endFrame);
            }
        }

        public override void UnSet()
        {
            ValidMarkInOut.ClearAll();
            m_clip = null;
        }

        public override int MaterialID
        {
            get
            {
                // -1 is returned while no clip is held.
                if (m_clip == null)
                {
                    return -1;
                }
                return m_clip.MaterialObject.MaterialID;
            }
        }

        public Clip GetCurrentClip()
        {
            return m_clip;
        }

        public override TimeCode GetMarkInTimeCode()
        {
            // Returns null when no mark-in is set or no clip is held. The frame handed to New is
            // the absolute mark frame, not an offset from StartFrame, and the timecode uses the
            // conversion's target rate when one is set.
            var frame = ValidMarkInOut.MarkInFrame;
            if (frame == ValidMarkInOut.MarkEmpty)
            {
                return null;
            }

            if (m_clip == null)
            {
                return null;
            }

            TimeCode tc = null;
            FrameRateConv conv = GetConvFrameRate();
            if (conv != null)
            {
                tc = new TimeCode(m_clip, conv.FrameRateTo);
            }
            else
            {
                tc = new TimeCode(m_clip);
            }

            if (tc == null)
            {
                return null;
            }

            return tc.New(frame);
        }
        public override TimeCode GetMarkOutTimeCode()
        {
            // Same steps as GetMarkInTimeCode, applied to the mark-out frame.
            var frame = ValidMarkInOut.MarkOutFrame;
            if (frame == ValidMarkInOut.MarkEmpty)
            {
                return null;
            }

            if (m_clip == null)
            {
                return null;
            }

            TimeCode tc = null;
            FrameRateConv conv = GetConvFrameRate();
            if (conv != null)
            {
                tc = new TimeCode(m_clip, conv.FrameRateTo);
            }
            else
            {
                tc = new TimeCode(m_clip);
            }

            if (tc == null)
            {
                return null;
            }

            return tc.New(frame);
        }

        public override MaterialClassType GetMaterialType()
        {
            return MaterialClassType.Clip;
        }
    }

    public class PlaylistDataManager : DataManager
    {
        private Playlist m_playlist;
        /// <summary>
        /// 0 until an event is selected; UpdateStartEndFrame ignores IDs of 0 or less, so no range
        /// exists before then. Set on a new playlist does not reset it.
        /// </summary>
        private int m_currentEventID;

        public PlaylistDataManager()
        {
        }

        public PlaylistDataManager(Playlist playlist)
        {
            Set(playlist);
        }

        public PlaylistDataManager(int materialID, FrameRateConv convFrameRate)
        {
            // Same order as in ClipDataManager: conversion first, so the range computed during Set
            // is already converted.
            SetConvFrameRate(convFrameRate);
            Set(materialID);
        }

        public PlaylistDataManager(int materialID)
        {
            Set(materialID);
        }

        public override bool IsSet()
        {
            return m_playlist != null;
        }

        public override bool Set(int materialID)
        {
            Playlist playlist = AfxGetApp.Database.GetPlaylist(materialID);
            return Set(playlist);
        }

        public bool Set(Playlist playlist)
        {
            ValidMarkInOut.ClearAll();
            m_playlist = playlist;
            if (playlist == null)
            {
                return false;
            }

            // After clearing and storing, the first event is made current, which also computes the
            // range; with no events ChangeCurrentEvent is not called and the marks stay in the
            // cleared state.
            var events = m_playlist.GetEvents();
            if (events != null)
            {
                var ev = events.FirstOrDefault();
                if (ev != null && ev.EventObject != null)
                {
                    ChangeCurrentEvent(ev.EventObject.EventID);
                }
            }
            return true;
        }

        /// <summary>
        /// プレイリストの場合はプレイリスト内にどのEvemtか決めないとStart/End Frameの再計算が出来ない
        /// Eventｌと切り分けてここで決める
        /// </summary>
        /// <param name="eventID"></param>
        public void ChangeCurrentEvent(int eventID)
        {
            // Marks are not cleared when the event changes; only the range is recomputed.
            m_currentEventID = eventID;
            UpdateStartEndFrame();
        }

        public override void UpdateStartEndFrame()
        {
            // Returns without touching the range when there is no playlist, no positive event ID
            // or no event found in the database.
            if (m_playlist == null)
            {
                return;
            }
            if (m_currentEventID <= 0)
            {
                return;
            }

            var ev = AfxGetApp.Database.GetEvent(m_currentEventID);
            if (ev == null || ev.EventObject == null)
            {
                return;
            }
            Int64 startFrame = 0;
            Int64 endFrame = 0;

            //MediaMode用
            if (MediaMode == true)
            {
                // In MediaMode only an event whose material is a Clip updates the range; for any
                // other material the previous range stays.
                if (ev.Material is Clip)
                {
                    startFrame = 0;
                    var cp = ev.Material as Clip;
                    if (cp.IsStill == false)
                    {
                        if (cp.Media != null && cp.Media.Info != null)
                        {
                            endFrame = cp.Media.Info.VideoLength;
                        }
                    }
                    else
                    {
                        //静止画の場合
                        endFrame = cp.MarkInFrame + cp.PlayLength;
                    }

                    var conv = GetConvFrameRate();
                    if (conv != null)
                    {
                        // The source rate is looked up for the event's own clip and passed with
                        // the target rate to the static Convert, whereas the non-media branch uses
                        // conv.Convert.
                        var srcFrameRate = AfxGetApp.Database.GetFrameRate(cp);
                        startFrame = FrameRateConv.Convert(conv.FrameRateTo, srcFrameRate, startFrame);
                        endFrame = FrameRateConv.Convert(conv.FrameRateTo, srcFrameRate, endFrame);
                    }
                    ValidMarkInOut.ChangeStartEndFrame(startFrame, endFrame);

                }
            }
            else
            {
                // Outside MediaMode the range is the event's mark-in to mark-in plus play length,
                // e.g. 50 and 200 give 50..250, then converted if a conversion is held.
                startFrame = ev.MarkInFrame;
                endFrame = ev.MarkInFrame + ev.PlayLength;

                var conv = GetConvFrameRate();
                if (conv != null)
                {
                    startFrame = conv.Convert(startFrame);
                    endFrame = conv.Convert(endFrame);
                }
                ValidMarkInOut.ChangeStartEndFrame(startFrame, endFrame);
            }
        }

        public override void UnSet()
        {
            ValidMarkInOut.ClearAll();
            m_playlist = null;
        }

        public override int MaterialID
        {
            get {
                if (m_playlist == null)
                {
                    return -1;
                }
                return m_playlist.MaterialObject.MaterialID;
            }
        }

        public Playlist GetCurrentPlaylist()
        {
            return m_playlist;
        }

        public Event GetCurrentEvent()
        {
            // Looked up from the database on every call rather than cached.
            return AfxGetApp.Database.GetEvent(m_currentEventID);
        }

        public override TimeCode GetMarkInTimeCode()
        {
            var frame = ValidMarkInOut.MarkInFrame;
            if (frame == ValidMarkInOut.MarkEmpty)
            {
                return null;
            }

            Event ev = GetCurrentEvent();
            if (ev == null || ev.EventObject == null)
            {
                return null;
            }

            // The timecode is built from the playlist that the current event names by its
            // PlaylistID, not from m_playlist; if that lookup fails, null is returned.
            Playlist pl = AfxGetApp.Database.GetPlaylistP(ev.EventObject.PlaylistID);
            TimeCode tc = null;
            if (pl != null)
            {
                FrameRateConv conv = GetConvFrameRate();
                if (conv != null)
                {
                    tc = new TimeCode(pl, conv.FrameRateTo);
                }
                else
                {
                    tc = new TimeCode(pl);
                }
            }
            if (tc == null)
            {
                return null;
            }

            return tc.New(frame);
        }
        public override TimeCode GetMarkOutTimeCode()
        {
            // Same steps as GetMarkInTimeCode, applied to the mark-out frame.
            var frame = ValidMarkInOut.MarkOutFrame;
            if (frame == ValidMarkInOut.MarkEmpty)
            {
                return null;
            }

            Event ev = GetCurrentEvent();
            if (ev == null || ev.EventObject == null)
            {
                return null;
            }

            Playlist pl = AfxGetApp.Database.GetPlaylistP(ev.EventObject.PlaylistID);
            TimeCode tc = null;
            if (pl != null)
            {
                FrameRateConv conv = GetConvFrameRate();
                if (conv != null)
                {
                    tc = new TimeCode(pl, conv.FrameRateTo);
                }
                else
                {
                    tc = new TimeCode(pl);
                }
            }
            if (tc == null)
            {
                return null;
            }

            return tc.New(frame);
        }

        public override MaterialClassType GetMaterialType()
        {
            return MaterialClassType.Playlist;
        }
    }

}
