namespace Cytaria.UI
{
    //! @brief Operation result
    public enum ErrorCode
    {
        //! Undefined
        Unknown = 0,

        //! Operation success
        Success = 1,

        //! Operation failed (internal exception)
        Exception= 2,

        //! Engine error ocourred
        EngineError = 3,

        //! Detected delay in the engine.
        DelayDetect = 4,

        //! The content is invalid.
        InvalidMaterial = 5,

        //! The content format is invalid.
        InvalidMaterialFormat = 6,

        //! It's unpaired
        NotPaired = 7,

        //! No reference input.
        ReferenceNoSync = 8,

        //! No input, the operation(Recode, Capture) had failed.
        RecordNoData = 9,

        //! Record(capture) is already start.
        RecordAlreadyStart = 10,

        //! Capturing operation was failed.
        RecordCannotCapture = 11,

        //! Record length zero.
        RecordLengthZero = 12,

        //! The following request in CUE_UP state is invalid
        CueUpFailed = 13,

        //! Drive full.
        RecordDriveFull = 14,

        //! User request was canceled.
        UserCancel =15,

        //! No license.
        NoLicense = 16,

        /// <summary>
        /// An operation that is not allowed in the current state.
        /// </summary>
        InvalidOperation = 17,

        //! Changed reel(session) during capturing.
        ReelChange = 18,

        //! Reached the end of the batch list.
        EndOfBatchCapture = 19,

        /// <summary>
        /// A recording stop is already in progress.
        /// </summary>
        RecordStopping = 20,

        //! Ingest when you set the IN point and OUT point and IN to the IN point.
        Limit1In0Out = 21,

        /// <summary>
        /// The recording bin changed.
        /// </summary>
        RecordBinChanged = 22,

        /// <summary>
        /// The recording was split into more than one file.
        /// </summary>
        RecordFileDivided = 23,

        /// <summary>
        /// The recording buffer limit was exceeded.
        /// </summary>
        RecordBufferLimitExceeded = 24,
        // Members of another version that 021 names; nothing here produces them.
        PlayOutTcDiscon = 25,
    }
}
