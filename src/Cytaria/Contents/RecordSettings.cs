/*
 * Recording folder location and queue-limit action, both numbered explicitly from 0.
 */
namespace Cytaria.Contents
{
    public enum RecordFolderLocation
    {
        Unknown = 0,
        Internal = 1,
        External = 2
    }

    public enum RecordQueueLimitAction
    {
        None = 0,
        SeparateClip = 1,
        StopRecording = 2
    }
}
