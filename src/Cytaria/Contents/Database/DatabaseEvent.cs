/*
 * Types for database change notifications: a handler receives the table that changed, the kind of
 * change and a row id, alongside MetaInfo bit flags and CmResult result codes.
 */
using System;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// The id is an int whose meaning depends on which table eventTable names.
    /// </summary>
    public delegate void DatabaseEventHandler(EventTable eventTable, EventCode eventCode, int id);

    public enum EventTable
    {
        Bin,
        Clip,
        Playlist,
        Event
    }

    public enum EventCode
    {
        Create,
        Delete,
        Move,
        Copy,
        Rename,
        Lock,
        Unlock,
        Tag,
        Empty,
        Restore,
        ForceDelete,
        MarkIn,
        PlayLength,
        ThumbnailFrame,
        AudioLevel,
        GPIOut,
        EventPropFade,
        EventPropEffect,
        EventAdd,
        EventInsert,
        EventRemove,
        Color,
        EventMove
    }

    /// <summary>
    /// Each of the 20 members is its own bit, from 0x1 to 0x80000, so they combine with bitwise OR;
    /// for example Create | Rename gives 0x00008001.
    /// </summary>
    [Flags]
    public enum MetaInfo
    {
        Create = 0x00000001,
        Delete = 0x00000002,
        Insert = 0x00000004,
        Move = 0x00000008,
        Lock = 0x00000010,
        Restore = 0x00000020,
        Effect = 0x00000040,
        Fade = 0x00000080,
        Gpi = 0x00000100,
        MarkInOut = 0x00000200,
        Paring = 0x00000400,
        Color = 0x00000800,
        Tag = 0x00001000,
        Audio = 0x00002000,
        TimeCode = 0x00004000,
        Rename = 0x00008000,
        Thumbnail = 0x00010000,
        Condition = 0x00020000,
        Replace = 0x00040000,
        Type = 0x00080000
    }

    /// <summary>
    /// Success and the two SuccessBut members take 0 to 2; Fail takes 3 and the other Fail members
    /// 4 to 11.
    /// </summary>
    public enum CmResult
    {
        Success,
        SuccessButReleasePairing,
        SuccessButShareFileMismatch,
        Fail,
        FailDatabaseNotInitialized,
        FailArgumentNull,
        FailAlreadyDeleted,
        FailMaterialLocked,
        FailMaterialLoaded,
        FailMaterialTransferring,
        FailSharedFileUsed,
        FailInvalidName
    }
}
