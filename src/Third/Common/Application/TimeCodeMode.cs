/*
 * Selects drop-frame or non-drop-frame timecode, with None when no mode is set.
 */
namespace Third.Common.Application
{
    public enum TimeCodeMode
    {
        None,
        DropFrame,
        NonDropFrame,
    }
}
