/*
 * Defines enums for scheduled recording: batch-list file formats, parameter validation flags,
 * recording result flags, and plain schedule result and schedule state values.
 */
namespace Cytaria.UI
{
    //! @brief Batch list file format
    public enum BatchListFormat
    {
        Unknown = 0,
        Edius = 1,
        ALE = 2,
        FCL = 3,
        BVE9100 = 4,
        BVE5000 = 5,
        CMX = 6,
    }

    //! @brief Parameter validation state
    [System.Flags]
    public enum ParamState
    {
        /// <summary>
        /// Flags enum: Valid is 0, meaning no problem bit is set, and problems combine with |.
        /// </summary>
        Valid = 0,
        InvalidParam = 1,
        InvalidName = 2,
        InvalidClipName = 4,
        InvalidFormat = 8,
        InvalidBin = 16,
        InvalidDuration = 32,
        InvalidStartDateTime = 64,
        InvalidEndDate = 128,
        Duplicated = 256,
        Truncated = 512,
        NotApplicable = 1024,
        InRecording = 2048,
        /// <summary>
        /// 255 is the sum of the bits from InvalidParam through InvalidEndDate. It therefore does
        /// not include Duplicated, Truncated, NotApplicable or InRecording.
        /// </summary>
        Invalid = 255,
    }

    //! @brief Recording result
    [System.Flags]
    public enum ResultCode
    {
        /// <summary>
        /// Every other member is a distinct power of two, so results combine with |. Because
        /// Unexecuted is 0, HasFlag(Unexecuted) is true for every value.
        /// </summary>
        Unexecuted = 0,
        Error = 1,
        UserCancel = 2,
        Success = 4,
        Deleted = 8,
        Disabled = 16,
        ScheduleDisabled = 32,
        NoSignal = 64,
        FileDivided = 128,
        StartDelayed = 256,
        BinChanged = 512,
        NotRecorded = 1024,
        DriveFull = 2048,
        EngineError = 4096,
        Recording = 8192,
        BufferLimitExceeded = 16384,
        InvalidMaterial = 32768,
        DataDropped = 65536,
        IoModeMismatch = 131072,
        InvalidSetting = 262144,
        DisabledIpInput = 524288,
    }

    //! @brief Schedule execution result
    public enum ScheduleResult
    {
        /// <summary>
        /// Not a flags enum: exactly one of these values applies.
        /// </summary>
        Unexecuted = 0,
        Success = 1,
        Failed = 2,
        UserCancel = 3,
    }

    //! @brief Schedule state
    public enum ScheduleState
    {
        /// <summary>
        /// Plain sequential values with no flag bits; they cannot be combined.
        /// </summary>
        Disabled = 0,
        Invalid = 1,
        Waiting = 2,
        Truncated = 3,
        RecordRetry = 4,
        Recording = 5,
        Stopping = 6,
        End = 7,
    }
}
