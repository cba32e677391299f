/*
 * Lists transfer modes; each member carries a PropertyRecord attribute giving an order number and
 * an ExportSelectMode configuration string, and the order values 1 to 13 each appear once without
 * following declaration order.
 */
using System.Diagnostics.Contracts;
using System.Security.Cryptography;
using Third.Core;
using Third.Common;
using Third.Config;
using PlaylistItemType = Cytaria.Contents.Database.PlaylistItemType;
using Cytaria.Contents.Common;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// Transfer モードを定義します。
    /// </summary>
    public enum TransferMode
    {
        /// <summary>
        /// Auto is 0 as an enum value but has order 12.
        /// </summary>
        [PropertyRecord(order: 12, configString: ExportSelectMode.BIN9)]
        Auto,

        /// <summary>
        /// Shares the MXF9 configuration string with MxfHqx, so that string alone does not tell the
        /// two apart.
        /// </summary>
        [PropertyRecord(order: 8, configString: ExportSelectMode.MXF9)]
        AviHqx,

        [PropertyRecord(order: 1, configString: ExportSelectMode.XDCAM)]
        MxfXdcam,

        [PropertyRecord(order: 2, configString: ExportSelectMode.OP1A)]
        MxfOp1a,

        [PropertyRecord(order: 11, configString: ExportSelectMode.TWF9)]
        Twf,

        [PropertyRecord(order: 3, configString: ExportSelectMode.DNXHD)]
        MxfDnxhd,

        [PropertyRecord(order: 4, configString: ExportSelectMode.DNXHR)]
        MxfDnxhr,

        [PropertyRecord(order: 5, configString: ExportSelectMode.MOV_DNXHD)]
        MovDnxhd,

        [PropertyRecord(order: 6, configString: ExportSelectMode.MOV_DNXHR)]
        MovDnxhr,

        [PropertyRecord(order: 7, configString: ExportSelectMode.MXF9)]
        MxfHqx,

        [PropertyRecord(order: 9, configString: ExportSelectMode.XAVC)]
        MxfXavc,

        /// <summary>
        /// Shares MOV_PRORES with MovProRes, which takes the last order, 13.
        /// </summary>
        [PropertyRecord(order: 10, configString: ExportSelectMode.MOV_PRORES)]
        MxfProRes,

        [PropertyRecord(order: 13, configString: ExportSelectMode.MOV_PRORES)]
        MovProRes
    }
}
