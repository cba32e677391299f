using System;

namespace Cytaria.Contents.Common
{
    /// <summary>
    /// Messege Pool
    /// </summary>
    internal static class Message
    {

        #region Null object message

        /// <summary>
        /// KT_Bin Class null object message
        /// </summary>
        internal const string Null_KT_Bin = "The KT_Bin object is null.";

        /// <summary>
        /// KT_Clip Class null object message
        /// </summary>
        internal const string Null_KT_Clip = "The KT_Clip object is null.";

        /// <summary>
        /// KT_Material Class null object message
        /// </summary>
        internal const string Null_KT_Material = "The KT_Material object is null.";

        /// <summary>
        /// KT_Playlist Class null object message
        /// </summary>
        internal const string Null_KT_Playlist = "The KT_Playlist object is null.";

        /// <summary>
        /// KT_Event Class null object message
        /// </summary>
        internal const string Null_KT_Event = "The KT_Event object is null.";

        /// <summary>
        /// KT_Media Class null object message
        /// </summary>
        internal const string Null_KT_Media = "The KT_Media object is null.";

        /// <summary>
        /// KT_PropAVI Class null object message
        /// </summary>
        internal const string Null_KT_PropAVI = "The KT_PropAVI object is null.";

        /// <summary>
        /// KT_PropMpeg Class null object message
        /// </summary>
        internal const string Null_KT_PropMpeg = "The KT_PropMpeg object is null.";

        /// <summary>
        /// KT_PropStillImage Class null object message
        /// </summary>
        internal const string Null_KT_PropStillImage = "The KT_PropStillImage object is null.";

        /// <summary>
        /// KT_EventPropEffect class null object message
        /// </summary>
        internal const string Null_KT_EventPropEffect = "The KT_EventPropEffect object is null.";

        /// <summary>
        /// KT_EventPropFade class null object message
        /// </summary>
        internal const string Null_KT_EventPropFade = "The KT_EventPropFade object is null.";

        /// <summary>
        /// KT_Tag class null object message
        /// </summary>
        internal const string Null_KT_Tag = "The KT_Tag object is null.";

        /// <summary>
        /// KT_TagInt class null object message
        /// </summary>
        internal const string Null_KT_TagInt = "The KT_TagInt object is null.";

        /// <summary>
        /// KT_TagNvarchar class null object message
        /// </summary>
        internal const string Null_KT_TagNvarchar = "The KT_TagNvarchar object is null.";

        /// <summary>
        /// KT_TagInt or KT_TagNvarchar class null object message
        /// </summary>
        internal const string Null_KT_TagIntOrNvarchar = "The KT_TagInt or KT_TagNvarchar object is null.";

        /// <summary>
        /// predicate null object message
        /// </summary>
        internal const string Null_Predicate = "The pattern predicate is null.";
        #endregion

        #region Bin folder message
        /// <summary>
        /// The bin folder name is null.
        /// </summary>
        internal const string Null_BinFolderName = "A folder name is null.";
        #endregion

        #region argument message
        /// <summary>
        /// Others
        /// </summary>
        internal const string Unknown_TimeCodeSource = "The TimeCode Source is unknown.";

        /// <summary>
        /// Raised when a clip state value matches no known ClipState member. Like the other entries
        /// here, this is a compile-time const, so any assembly that reads it across a boundary
        /// keeps the old text until it is rebuilt. Because the class is internal, only this
        /// assembly and any declared friend assemblies can use these texts, so changing the wording
        /// stays local. Exception messages written by other code and log filters keyed on the exact
        /// sentence would both notice a changed wording, so keep each text stable once released.
        /// The neighbouring Unknown_TimeCodeSource summary reads "Others", and its text covers only
        /// the time code source case, so this entry needs its own meaning stated here. Add any new
        /// unknown-value message beside it as a separate constant rather than reusing one text for
        /// two different cases.
        /// </summary>
        internal const string Unknown_ClipState = "The ClipState is unknown.";

        #endregion

        #region Enum exception
        /// <summary>
        /// Class's enum value exception message
        /// </summary>
        internal const string Unknown_EventType = "The Event type is unknown.";

        #endregion
    }
}
