/*
 * Status-change args that announce a new current material for a channel, optionally together with
 * the video update that caused it. ClipStart and ClipDuration take their values from that video
 * update when one was given; otherwise they build timecodes from the material.
 */
using System;
using Cytaria.UI.Base;

//! @file EventHandlerOfSourceStatus.cs
//! @brief State notification internal processing event handler

namespace Cytaria.UI.InternalEventArgs
{
    //! @brief The currently managed Video event change information.
    internal class CurrentMaterialChangedEventArgs : StatusChangedEventArgs
    {
        //! @brief allocator
        internal CurrentMaterialChangedEventArgs(VideoUpdatedEventArgs e, string s, Third.Common.Application.ChannelType channel)
            : this((e != null ? e.Material : null), s, channel)
        {
            // The chained constructor has already taken the material from e. If e is null, both
            // CurrentMaterial and EventArgs stay null, and ClipStart and ClipDuration return null.
            EventArgs = e;
        }

        //! @brief allocator
        internal CurrentMaterialChangedEventArgs(Cytaria.Contents.Database.Material m, string s, Third.Common.Application.ChannelType channel)
            : base(s, channel)
        {
            CurrentMaterial = m;
        }

        public override UpdatedStatus Updated
        {
            // Listeners switch on Updated to know which field of StatusChangedEventArgs carries
            // the change.
            get { return UpdatedStatus.CurrentMaterial; }
        }

        //! @brief clip in point
        public TimeCode ClipStart
        {
            get
            {
                // Returns null whenever there is no material, even if event args exist.
                if (CurrentMaterial != null)
                {
                    if (EventArgs != null)
                    {
                        return EventArgs.ClipStart;
                    }
                    else
                    {
                        // Without event args, a Clip starts at its mark-in frame and any other
                        // material starts at zero. For example, a Clip with MarkInFrame 120 gives
                        // the timecode for frame 120, built from the material.
                        var tc = new TimeCode(CurrentMaterial);
                        if (CurrentMaterial is Cytaria.Contents.Database.Clip)
                        {
                            var c = CurrentMaterial as Cytaria.Contents.Database.Clip;
                            return tc.New(c.MarkInFrame);
                        }
                        else
                        {
                            return tc.NewZero();
                        }
                    }
                }
                return null;
            }
        }

        //! @brief clip length
        public TimeCode ClipDuration
        {
            get
            {
                if (CurrentMaterial != null)
                {
                    if (EventArgs != null)
                    {
                        return EventArgs.ClipDuration;
                    }
                    else
                    {
                        // Without event args, the duration falls back to a TimeCode built directly
                        // from the material.
                        var tc = new TimeCode(CurrentMaterial);
                        return tc;
                    }
                }
                return null;
            }
        }

        public override string ToString()
        {
            // Doubled braces print literal braces, giving {name=…,start=…,duration=…}; with no
            // material the text is "null".
            return (CurrentMaterial != null) ? string.Format("{{name={0},start={1},duration={2}}}", CurrentMaterial.MaterialName, ClipStart, ClipDuration) : "null";
        }
    }
}
