/*
 * Extension helpers on Third's ContentSequence and Range for the UI. They turn a range into text,
 * compare two sequence entries field by field, total a sequence's length and add entries in bulk
 * while filtering them. They also build a one-frame item for what stays on screen after a sequence
 * has played out. Each method is stateless and works only on its arguments, so they can be called
 * in any order.
 */
using System;
using Cytaria.Contents;
using Third;
using Third.Common;
using Third.Core;
using ContentSequence = Third.Core.ContentSequence;

namespace Cytaria.UI.Internal
{
    internal static class ContentSequenceExtension
    {
        /// <summary>
        /// Produces {StartPosition=s,Duration=d}. Every type already has an instance ToString(),
        /// and r.ToString() binds to that, so this text is produced only by calling
        /// ContentSequenceExtension.ToString(r) directly.
        /// </summary>
        public static string ToString(this Third.Common.Range r)
        {
            return string.Format("{{StartPosition={0},Duration={1}}}", r.StartPosition, r.Duration);
        }

        public static string ToStringStartEnd(this Third.Common.Range r)
        {
            // The end is printed inclusive: StartPosition 10 with EndPosition 15 gives "10-14",
            // and an EndPosition of 0 prints 0 rather than -1.
            return string.Format("{0}-{1}", r.StartPosition, r.EndPosition == 0L ? 0L : r.EndPosition - 1L);
        }

        /// <summary>
        /// Entries match when their durations, shared item settings and type-specific fields all
        /// match. The instance Equals(object) takes precedence in entry1.Equals(entry2), so this is
        /// reached as ContentSequenceExtension.Equals(a, b).
        /// </summary>
        public static bool Equals(this ContentSequence.Entry entry1, ContentSequence.Entry entry2)
        {
            if (entry1.Duration != entry2.Duration)
            {
                return false;
            }
            // Each Item read here is disposed on every return path, including the early false
            // returns.
            using (var item = entry1.Item)
            {
                using (var item2 = entry2.Item)
                {
                    if (item.ItemType != item2.ItemType)
                    {
                        return false;
                    }
                    if (item.VideoFadeIn.FrameCount != item2.VideoFadeIn.FrameCount)
                    {
                        return false;
                    }
                    if (item.VideoFadeIn.BackYuyv != item2.VideoFadeIn.BackYuyv)
                    {
                        return false;
                    }
                    if (item.VideoFadeOut.FrameCount != item2.VideoFadeOut.FrameCount)
                    {
                        return false;
                    }
                    if (item.VideoFadeOut.BackYuyv != item2.VideoFadeOut.BackYuyv)
                    {
                        return false;
                    }
                    if (item.ElapseOffset != item2.ElapseOffset)
                    {
                        return false;
                    }
                    if (item.RemainOffset != item2.RemainOffset)
                    {
                        return false;
                    }
                    // The casts rely on ItemType naming the runtime class, and both items already
                    // share one ItemType here; any other type is compared on the shared fields
                    // only.
                    switch (item.ItemType)
                    {
                        case ContentItemType.FrozenFrame:
                            var frozenFrameItem = (FrozenFrameItem)item;
                            var frozenFrameItem2 = (FrozenFrameItem)item2;
                            if (frozenFrameItem.MediaFilePath != frozenFrameItem2.MediaFilePath)
                            {
                                return false;
                            }
                            break;
                        case ContentItemType.Movie:
                            var movieItem = (MovieItem)item;
                            var movieItem2 = (MovieItem)item2;
                            if (movieItem.MediaFilePath != movieItem2.MediaFilePath)
                            {
                                return false;
                            }
                            if (movieItem.LocalRange.StartPosition != movieItem2.LocalRange.StartPosition)
                            {
                                return false;
                            }
                            if (movieItem.LocalRange.Duration != movieItem2.LocalRange.Duration)
                            {
                                return false;
                            }
                            // Volume is compared with a tolerance: levels 3.0 and 3.4 match, 3.0
                            // and 3.6 do not.
                            if (Math.Abs(movieItem.AudioVolume.Level0 - movieItem2.AudioVolume.Level0) > 0.5)
                            {
                                return false;
                            }
                            break;
                        case ContentItemType.SolidFrame:
                            var solidFrameItem = (SolidFrameItem)item;
                            var solidFrameItem2 = (SolidFrameItem)item2;
                            if (solidFrameItem.FillYuyv != solidFrameItem2.FillYuyv)
                            {
                                return false;
                            }
                            break;
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// An empty sequence gives a black solid frame with its offsets left at their defaults. A
        /// last item that fades out gives a solid frame in the fade's back colour. Otherwise a
        /// Movie or FrozenFrame becomes a frozen frame of its final shown frame. Any other type, or
        /// a null media path, falls back to black. rate only advances the elapsed offset.
        /// </summary>
        public static ContentItem GetLastFrameItem(this ContentSequence s, Fraction rate)
        {
            if (0L == s.Count)
            {
                var item = new SolidFrameItem { FillYuyv = Yuyv.Black };
                return item;
            }

            var lastItem = s[s.Count - 1].Item;
            var lastDuration = s[s.Count - 1].Duration;
            ContentItem contentItem = null;
            if (0L < lastItem.VideoFadeOut.FrameCount)
            {
                contentItem = new SolidFrameItem { FillYuyv = lastItem.VideoFadeOut.BackYuyv };
            }
            else
            {
                string mediaFilePath = null;
                var position = 0L;
                var originIgnore = false;
                switch (lastItem.ItemType)
                {
                    case ContentItemType.Movie:
                        var movieItem = lastItem as MovieItem;
                        if (null != movieItem)
                        {
                            mediaFilePath = movieItem.MediaFilePath;
                            // The position is the entry's last frame: LocalRange.StartPosition 100
                            // with an entry duration of 50 gives 149.
                            position = movieItem.LocalRange.StartPosition + lastDuration - 1L;
                            originIgnore = movieItem.OriginIgnore;
                        }
                        else
                        {
                            throw new InvalidOperationException("Assert lastItem as MovieItem != null");
                        }
                        break;
                    case ContentItemType.FrozenFrame:
                        var frozenFrameItem = lastItem as FrozenFrameItem;
                        if (null != frozenFrameItem)
                        {
                            mediaFilePath = frozenFrameItem.MediaFilePath;
                            position = frozenFrameItem.Position;
                            originIgnore = frozenFrameItem.OriginIgnore;
                        }
                        else
                        {
                            throw new InvalidOperationException("Assert lastItem as FrozenFrameItem != null");
                        }
                        break;
                }
                if (null != mediaFilePath)
                {
                    contentItem = new FrozenFrameItem(mediaFilePath, String.Empty, originIgnore)
                    {
                        Position = position,
                        FieldMode = false
                    };
                }
            }
            if (null == contentItem)
            {
                contentItem = new SolidFrameItem { FillYuyv = Yuyv.Black };
            }
            contentItem.ElapseOffset = lastItem.ElapseOffset;
            if (lastItem.ElapseOffset != Third.Common.TimeCode.Invalid)
            {
                // A valid elapsed offset moves forward by the last entry's duration at the given
                // rate, so the new item's elapsed count carries on from where that entry ended; an
                // invalid one is copied unchanged.
                var timeCode = new TimeCode(0L).New(false, rate).New(lastItem.ElapseOffset) + lastDuration;
                contentItem.ElapseOffset = timeCode.NormalizedValue.CommonTC;
            }
            // Cleared on every built item except in the empty-sequence case, which returns
            // earlier.
            contentItem.RemainOffset = Third.Common.TimeCode.Invalid;
            return contentItem;
        }

        /// <summary>
        /// Sums every entry's Duration, so entries of 10, 20 and 30 give 60; an empty sequence
        /// gives 0.
        /// </summary>
        public static long GetLength(this ContentSequence fs)
        {
            long length = 0;
            for (uint i = 0; i < fs.Count; i += 1u)
            {
                ContentSequence.Entry entry = fs[i];
                length += entry.Duration;
            }
            return length;
        }

        /// <summary>
        /// Appends entries in order and skips any with a zero or negative Duration. Exceptions,
        /// including one from a null array, are logged and swallowed, so entries added before a
        /// failure stay and the caller is not told.
        /// </summary>
        public static void AddRange(this ContentSequence fs, ContentSequence.Entry[] items)
        {
            try
            {
                foreach (var current in items)
                {
                    if (0L >= current.Duration)
                    {
                        continue;
                    }
                    fs.Add(current);
                }
            }
            catch (Exception exception)
            {
                Logging.Error(exception);
            }
        }
    }
}
