/*
 * Defines seven int-backed categories, nested in the form class, each tagged with an Alias
 * attribute holding a short text label.
 */
using Third.Common;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigForm : CytariaForm
    {
        /// <summary>
        /// Values are explicit and contiguous from 0 to 6, so casting any int in that range yields
        /// a named member.
        /// </summary>
        public enum BtnKind : int
        {
            [Alias("General")]
            EnumBtnKindGeneral = 0,
            [Alias("R1")]
            EnumBtnKindR1 = 1,
            [Alias("P1")]
            EnumBtnKindP1 = 2,
            [Alias("P2")]
            EnumBtnKindP2 = 3,
            [Alias("Transfer")]
            EnumBtnKindTransfer = 4,
            [Alias("GPI")]
            EnumBtnKindGpi = 5,
            [Alias("Misc")]
            EnumBtnKindMisc = 6,
        }
    }
}
