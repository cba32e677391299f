/*
 * Describes a span of a Material at a fixed frame rate as StartFrame and Duration in frames, with
 * mark-in and mark-out exposed as timecodes through BaseTimecode. Constructors take the span from
 * the material's own start and duration, from an explicit range, or from another ClipData. For
 * playlists, they also cache each event with its length so GetPlaylistEvent can walk them. The
 * paired clip, end-effect and GPI lists shift the material's positions into sequence frames using
 * SeqVideoRange. GetSequence passes the range, extended by padding and post-roll, to a
 * ContentSequenceBuilder.
 */
using Cytaria.Contents.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
using Cytaria.UI.Internal;

namespace Cytaria.UI
{
    public class ClipData
    {
        /// <summary>
        /// Parallel to _eventList: each event's duration at the constructor's rate; both stay null
        /// for materials that are not playlists.
        /// </summary>
        private readonly long[] _eventLength;
        private readonly Event[] _eventList;

        internal static string PseudoBlackClipName = "<BLACK>";

        public Material Material { get; private set; }
        public string ClipName => Material.MaterialName;
        /// <summary>
        /// The setter keeps the end frame fixed, e.g. start 100 and duration 50 with mark-in 120
        /// give start 120 and duration 30, still ending at 150.
        /// </summary>
        public virtual TimeCode MarkIn
        {
            get => BaseTimecode.New(StartFrame);
            set
            {
                var startFrame = BaseTimecode.New(value).FrameCount;
                Duration += StartFrame - startFrame;
                StartFrame = startFrame;
            }
        }

        /// <summary>
        /// The getter gives the frame just past the span. The setter clamps to Eom, e.g. Eom 500
        /// and mark-out 600 give Duration 500 - StartFrame.
        /// </summary>
        public virtual TimeCode MarkOut
        {
            get => BaseTimecode.New(StartFrame + Duration);
            set
            {
                var endFrame = BaseTimecode.New(value).FrameCount;
                if (endFrame > (long)this.Eom)
                {
                    endFrame = (long)this.Eom;
                }

                Duration = endFrame - StartFrame;
                MarkOutIsSet = true;
            }
        }

        public bool Invalid => Material == null;

        /// <summary>
        /// The material's video length as a timecode, or 1 frame when there is no material.
        /// </summary>
        public TimeCode Eom => this.Material != null ? BaseTimecode.New(this.Material.GetVideoLength(FrameRate)) : BaseTimecode.New(1);

        internal long Duration;
        internal bool IsDirty;
        /// <summary>
        /// Frames added after the span when a paired clip is shorter; GetSequence adds it, with
        /// PostRoll, to the length.
        /// </summary>
        internal long Padding;
        internal long PreRoll;
        internal long PostRoll;


        internal long MaterialDuration;
        internal long VideoLength;
        internal Third.Common.Range SeqPlayRange;
        internal Third.Common.Range SeqVideoRange;
        internal long StartFrame;

        /// <summary>
        /// Returns itself when unpaired. Otherwise it shifts the paired material's play range by
        /// how far StartFrame lies past the material's start. Example: material start 10 and
        /// StartFrame 15 give a shift of 5, so paired range 40+100 becomes 45+95. With Duration 60
        /// that is capped to 60; a shifted duration of 50 would instead give Padding 10.
        /// </summary>
        internal ClipData PairedClipData
        {
            get
            {
                if (!Material.IsPaired())
                {
                    return this;
                }

                var pairedMaterial = Material.PairingMaterial;
                var playRange = pairedMaterial.GetPlayRange(FrameRate);
                var difference = StartFrame - Material.GetStartPosition(FrameRate);
                playRange.StartPosition += difference;
                playRange.Duration -= difference;
                if (playRange.Duration > Duration)
                {
                    playRange.Duration = Duration;
                }

                var pairedClipData = new ClipData(pairedMaterial, FrameRate, playRange)
                {
                    PreRoll = PreRoll,
                    PostRoll = PostRoll,
                    SeqVideoRange = SeqVideoRange
                };

                if (pairedClipData.Duration < Duration)
                {
                    pairedClipData.Padding = Duration - pairedClipData.Duration;
                }

                return pairedClipData;
            }
        }

        internal bool MarkOutIsSet { get; set; }

        internal bool IsClip => Material is Clip;

        internal bool IsRecording => Material.IsRecording();

        internal bool HasAlpha => Material != null && Material.HasAlpha();


        internal bool IsTemporary => (Material as Clip)?.IsTemporary ?? false;

        internal long EndFrame => StartFrame + Duration;

        internal Third.Common.Range Range => new Third.Common.Range(StartFrame, Duration);

        internal Fraction FrameRate => this.BaseTimecode.FrameRate;

        /// <summary>
        /// Moves each end effect from material frames to sequence frames by adding
        /// SeqVideoRange.StartPosition - StartFrame; a new list is built on every access.
        /// </summary>
        internal List<EventEnd> EndEffectList
        {
            get
            {
                var endFrame = SeqVideoRange.StartPosition - StartFrame;
                var list = new List<EventEnd>();
                foreach (var e in Material.GetEndEffectList(FrameRate))
                {
                    var eventEnd = new EventEnd(e)
                    {
                        Position = e.Position + endFrame
                    };

                    list.Add(eventEnd);
                }

                return list;
            }
        }

        /// <summary>
        /// Same shift as EndEffectList, applied to the GPI positions; the values are kept as they
        /// are.
        /// </summary>
        internal List<KeyValuePair<long, uint>> GpiList
        {
            get
            {
                var endFrame = SeqVideoRange.StartPosition - StartFrame;
                var list = new List<KeyValuePair<long, uint>>();
                foreach (var e in Material.GetGpiList(FrameRate))
                {
                    list.Add(new KeyValuePair<long, uint>(e.Key + endFrame, e.Value));
                }

                return list;
            }
        }

        internal bool IsInvalidOperation(Playout p) =>
            Material != null && p.IsInvalidOperation(Material);


        protected readonly TimeCode BaseTimecode;

        /// <summary>
        /// Restores Duration so the span ends where the material's own duration ends, and clears
        /// MarkOutIsSet.
        /// </summary>
        public void MarkOutReset()
        {
            var seqEndFrame = Material.GetStartPosition(FrameRate) + Material.GetDuration(FrameRate);
            Duration = seqEndFrame - StartFrame;
            MarkOutIsSet = false;
        }

        /// <summary>
        /// Starts from the material's default span. Marks are copied only for recording material,
        /// and mark-out only when it was set. When not the sync master, Duration grows to the
        /// paired material's duration if that is longer. Padding is not copied.
        /// </summary>
        internal ClipData(ClipData cd, Fraction rate, bool isSyncMaster) : this(cd.Material, rate)
        {
            if (cd.IsRecording)
            {
                this.MarkIn = cd.MarkIn;

                if (cd.MarkOutIsSet)
                {
                    this.MarkOut = cd.MarkOut;
                }
            }

            if (!isSyncMaster && cd.Material.PairingMaterial != null)
            {
                var pairedDuration = cd.Material.PairingMaterial.GetDuration(rate);
                if (pairedDuration > this.Duration)
                {
                    this.Duration = pairedDuration;
                }
            }

            this.PreRoll = cd.PreRoll;
            this.PostRoll = cd.PostRoll;
        }

        internal ClipData(Material m, Fraction rate)
            : this(m, rate, m.GetStartPosition(rate), m.GetDuration(rate))
        {
        }

        internal ClipData(Material m, Fraction rate, Third.Common.Range range)
            : this(m, rate, range.StartPosition, range.Duration)
        {
        }

       /// <summary>
       /// Every other constructor chains here; the playlist event cache is built only for Playlist
       /// materials.
       /// </summary>
       protected ClipData(Material m, Fraction rate, long start, long duration)
        {
            Material = m;
            BaseTimecode = new TimeCode(m, rate);

            StartFrame = start;
            Duration = duration;

            this.MaterialDuration = m.GetDuration(rate);
            this.VideoLength = m.GetVideoLength(rate);
            this.Padding = 0;
            this.PreRoll = 0;
            this.PostRoll = 0;

            if (m is Playlist playlist)
            {
                _eventList = playlist.GetEvents().ToArray();
                _eventLength = _eventList.Select(e => e.GetDuration(rate)).ToArray();
            }
        }

        internal ContentSequenceBuilder GetSequence(bool isKey, RemainTc remainMode)
        {
            return GetSequence(Range, isKey, remainMode);
        }

        /// <summary>
        /// Length given to the builder is r.Duration + Padding + PostRoll, e.g. 100 + 10 + 30 =
        /// 140.
        /// </summary>
        internal ContentSequenceBuilder GetSequence(Third.Common.Range r, bool isKey, RemainTc remainMode)
        {
            return new ContentSequenceBuilder(
                this.Material,
                r,
                r.Duration + Padding + PostRoll,
                this.FrameRate,
                isKey,
                remainMode);
        }

        /// <summary>
        /// Finds the playlist event under a sequence position, starting at SeqVideoRange start plus
        /// PreRoll. Example: starting at 100, events of 30 and 50, position 140 gives offset 40,
        /// past the first event, so the second event is returned with range 130+50. Past the last
        /// event it returns null; for a non-playlist it returns null with an empty range.
        /// </summary>
        internal Event GetPlaylistEvent(long position, out Third.Common.Range range)
        {
            Event e = null;
            if (Material is Playlist)
            {
                range = SeqVideoRange;
                range.StartPosition += PreRoll;
                position -= range.StartPosition;
                for (int i = 0; i < _eventList.Length; i++)
                {
                    var l = _eventLength[i];
                    if (position < l)
                    {
                        e = _eventList[i];
                        range.Duration = l;
                        break;
                    }

                    position -= l;
                    range.StartPosition += l;
                }
            }
            else
            {
                range = new Third.Common.Range();
            }
            return e;
        }
    }
}
