/*
 * Declares a [Flags] set of six single-bit capabilities, such as recording and playing, with All
 * as the OR of all six.
 */
using System;

namespace Third.Common.Application
{
    [Flags]
    public enum DynamicCapabilityFlags : uint
    {
        None = 0x00000000,
        Record = 0x00000001,
        LoadOnPlayer = 0x00000002,
        Play = 0x00000004,
        DnxhdAvailable = 0x00000008,
		DisableDecreasePlaybackChannelWhileRecording = 0x00000010,
        Emphasis = 0x00000020,

        All = Record |
              LoadOnPlayer |
              Play |
              DnxhdAvailable |
		DisableDecreasePlaybackChannelWhileRecording |
              Emphasis,

    }
}
