/*
 * Declares the enumerations nested in Config: one for how audio levels are scaled on screen, and
 * one for the thumbnail size choice.
 */
using System.Xml.Serialization;

using Cytaria.Log;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        /// <summary>
        /// Config parameter
        /// </summary>
        public partial class Config
        {
            #region Types

            /// <summary>
            /// None is pinned to -1, so Peak0 is 0 and Ref0 is 1 when stored as numbers.
            /// </summary>
            public enum AudioDisplayScaleMode { None = -1, Peak0, Ref0 }
            public enum ThumbSizeType { Large, Middle, Small, Custom };

            #endregion
        }
    }
}
