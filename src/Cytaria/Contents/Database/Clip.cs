/*
 * Enums for a clip: ClipProperty names the clip's fields, and ClipState gives its condition, with
 * Normal at 0 as the default value.
 */
using Third.Common;
using Third.Config;
using Cytaria.Contents.Common;
using Cytaria.Contents.Marker;

namespace Cytaria.Contents.Database
{
    public enum ClipProperty
    {
        TimeCode,
        MarkInFrame,
        State,
        AudioGain
    }

    public enum ClipState
    {
        Normal,
        Recording,
        Broken,
        Updating,
        /// <summary>
        /// A recording that was paused.
        /// </summary>
        RecordingSuspended
    }
}
