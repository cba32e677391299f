/*
 * Maps the four bin tabs to 0 through 3, with Unknown at -1.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    public enum TabBinIndex
    {
        Unknown = -1,
        Bin = 0,
        Browse = 1,
        Recycle = 2,
        Search = 3,
    }
}
