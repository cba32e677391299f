/*
 * Lists the contents grid columns in order: thumbnail and name, codec and size, audio, timecodes,
 * dates, and color details.
 */
namespace Cytaria.UI.Graphics.Workstation
{
    public enum ContentsColumnIndex
    {
        /// <summary>
        /// Values are implicit and start at zero, so each member is its column position.
        /// </summary>
        Thumbnail,
        Material_Name,
        Video_Codec,
        Video_Size,
        Video_FrameRate,
        Audio_Channel,
        Audio_Sample,
        Audio_QuantumBits,
        Clip_InTC,
        Clip_OutTC,
        Clip_DurTC,
        Material_CreateDate,
        Material_UpdateDate,
        Container,
        MaterialDetail_Type,
        Material_Marker,
        VideoBitrate,
        VideoBitDepth,
        ColorSpace,
    }
}
