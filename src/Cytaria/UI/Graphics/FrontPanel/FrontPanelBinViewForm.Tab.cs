namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelBinViewForm
    {
        /// <summary>
        /// The tabs of tabFolder, by their index: the bins, the browse folders (drives and
        /// connections) and the recycle bin, in the order the tabs are created.
        /// </summary>
        private enum FrontPanelTab
        {
            BinFolder = 0,
            BrowseFolder = 1,
            RecycleBinFolder = 2,
        }
    }
}
