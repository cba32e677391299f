/*
 * Holds fixed English message texts as constants. They cover null objects of the KT_ types, a null
 * predicate or folder name, and values that are not recognized.
 */
namespace Cytaria.Contents
{
    /// <summary>
    /// The Message class holds the message strings to use at the message of the system.
    /// </summary>
    internal static class Message
    {
        // General messages.
        internal const string Null_KT_Bin = "The KT_Bin object is null.";
        internal const string Null_KT_Clip = "The KT_Clip object is null.";
        internal const string Null_KT_Material = "The KT_Material object is null.";
        internal const string Null_KT_Playlist = "The KT_Playlist object is null.";
        internal const string Null_KT_Event = "The KT_Event object is null.";
        internal const string Null_KT_Media = "The KT_Media object is null.";
        internal const string Null_KT_PropAVI = "The KT_PropAVI object is null.";
        internal const string Null_KT_PropMpeg = "The KT_PropMpeg object is null.";
        internal const string Null_KT_PropStillImage = "The KT_PropStillImage object is null.";
        internal const string Null_KT_EventPropEffect = "The KT_EventPropEffect object is null.";
        internal const string Null_KT_EventPropFade = "The KT_EventPropFade object is null.";
        internal const string Null_KT_Tag = "The KT_Tag object is null.";
        internal const string Null_KT_TagInt = "The KT_TagInt object is null.";
        internal const string Null_KT_TagNvarchar = "The KT_TagNvarchar object is null.";
        /// <summary>
        /// One text is shared by both tag kinds, so it reports a null for either KT_TagInt or
        /// KT_TagNvarchar without naming which one.
        /// </summary>
        internal const string Null_KT_TagIntOrNvarchar = "The KT_TagInt or KT_TagNvarchar object is null.";
        /// <summary>
        /// This entry and the next refer to a predicate and a folder name rather than to a KT_
        /// object, unlike the entries above them.
        /// </summary>
        internal const string Null_Predicate = "The pattern predicate is null.";
        internal const string Null_BinFolderName = "A folder name is null.";
        /// <summary>
        /// The Unknown_ entries describe a value that is present but not recognized, whereas the
        /// Null_ entries describe an object that is absent.
        /// </summary>
        internal const string Unknown_TimeCodeSource = "The TimeCode Source is unknown.";
        internal const string Unknown_ClipState = "The ClipState is unknown.";
        internal const string Unknown_EventType = "The Event type is unknown.";
    }
}
