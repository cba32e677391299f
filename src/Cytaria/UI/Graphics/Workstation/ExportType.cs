/*
 * Selects one of three export targets, with values 0 to 2.
 */
namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// 取出しタイプ 
    /// </summary>
    public enum ExportType
    {
        Media,
        MediaToXDCAMDrive,
        Twf,
    }
}
