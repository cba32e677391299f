/*
 * Carries only the output file name for an XDCAM DV export, and alpha is always reported as
 * absent.
 */
using Third;

namespace Cytaria.Contents
{
    public class RenderXdcamDvParam : IExportParameter
    {
        public string FileName { get; set; }

        public RenderXdcamDvParam()
        {
        }

        #region IExportParameter 멤버

        public bool HasAlpha
        {
            get { return false; }
        }

        #endregion
    }
}
