/*
 * Lists aspect conversion choices; VideoProfile sets only Bars, Crop or Nop.
 */
namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// 映像変換タイプ
    /// </summary>
    public enum AspectConversionType
    {
        Bars = 0,
        Crop = 1,
        Stretch = 2,
        Nop = 3,
    }
}
