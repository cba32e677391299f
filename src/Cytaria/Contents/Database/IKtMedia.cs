/*
 * Read-only view of a media file's format, size, dates, path, type, reference count and video
 * details.
 */
using System;

namespace Cytaria.Contents.Database
{
    internal interface IKtMedia
    {
        string AudioFormat { get; }
        string ContainerFormat { get; }
        long FileByteSize { get; }
        DateTime FileCreateDate { get; }
        /// <summary>
        /// The only settable member.
        /// </summary>
        DateTime FileUpdateDate { get; set; }
        string MediaPath { get; }
        MediaType MediaType { get; }
        int RefCount { get; }
        string VideoFormat { get; }
        long Bitrate { get; }
        int YUVDepth { get; }
        string ColorDescription { get; }
    }
}
