/*
 * Nests an enum of nine transfer configuration path kinds inside the configuration dialog form.
 */
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    public partial class ConfigurationForm : CynodorDialogWindow
    {
        public enum ConfigPathType
        {
            /// <summary>
            /// Values count up from zero in declaration order, so reordering members changes their
            /// numbers.
            /// </summary>
            Transfer,
            TransferCommon,
            TransferXdcam,
            TransferP2,
            TransferAvi,
            TransferAvchd,
            TransferMxf,
            TransferPlaylist,
            TransferQuickTime
        }
    }
}
