/*
 * Defines the metadata a clip exposes: identifiers, markers, related files, stream details and
 * color. Markers are read one at a time by index through out parameters, and color comes either as
 * text or as a four-field struct.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Briteto.Engine
{
    #region ColorDescription
    /// <summary>
    /// Holds four four-byte integer fields in declaration order, three unsigned and one signed, so
    /// it can match a native struct of the same shape.
    /// </summary>
    public struct ColorDescription
    {
        [MarshalAs(UnmanagedType.U4)]
        public uint ColorGamut;

        [MarshalAs(UnmanagedType.U4)]
        public uint Gamma;

        [MarshalAs(UnmanagedType.U4)]
        public uint YCbCrMatrix;

        [MarshalAs(UnmanagedType.I4)]
        public int ColorRange;
    };
    #endregion

    #region IMetaData interface
    public interface IMetaData
    {
        #region ClipName
        string ClipName
        {
            get;
        }
        #endregion

        #region FileID
        string FileID
        {
            get;
        }
        #endregion

        #region DiscID
        string DiscID
        {
            get;
        }
        #endregion

        #region MarkerDataCount
        int MarkerDataCount
        {
            get;
        }
        #endregion

        #region GetMarkerData
        /// <summary>
        /// Writes the marker's position, duration and comment into the out values; the one-byte
        /// bool result reports whether it succeeded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetMarkerData(
            int index,
            [Out] out int position,
            [Out] out int duration,
            [Out] out string comment);

        #endregion

        #region GetRelatedFiles
        IEnumerable<string> GetRelatedFiles();
        #endregion

        #region VideoStreamType
        string VideoStreamType
        {
            get;
        }
        #endregion

        #region BitRate
        uint BitRate
        {
            get;
        }
        #endregion

        #region FolderPath
        string FolderPath
        {
            get;
        }
        #endregion

        #region VideoYuvDepth
        int YUVDepth
        {
            get;
        }
        #endregion

        #region CanDecode10Bit
        /// <summary>
        /// The flag is marshalled as a one-byte bool.
        /// </summary>
        bool CanDecode10Bit { [return: MarshalAs(UnmanagedType.U1)] get; }

        #endregion

        #region ColorDescription
        /// <summary>
        /// The same color data is offered both as a text value and as the struct.
        /// </summary>
        string ColorDescription { get; }

        ColorDescription GetColorDescription();
        #endregion
    }
    #endregion
}
