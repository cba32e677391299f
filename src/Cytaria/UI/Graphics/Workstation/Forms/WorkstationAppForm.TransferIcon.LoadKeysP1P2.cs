/*
 * Handles the status-bar parts of the main workstation form. A log icon opens a log viewer
 * filtered by the stored severity and then hides itself. The clock label opens a date/time
 * settings dialog. File-transfer queue, change, finish and item-deletion events are moved onto the
 * UI thread and redraw the transfer icon from the current transfer status. RAID events switch the
 * rebuild and degraded indicators. A long run of public parameterless methods each forward a fixed
 * channel (P1 or P2), false, and a two-digit number string to KS_Gen_xxCh_Load_x.
 */
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Transfer;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Transport;
using Cytaria;
using Cytaria.Contents.Transfer;
using Cytaria.Log.Util;
using Cytaria.Resource.Common;
using Cytaria.UI;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Lib;
using Cytaria.UI.Graphics.Workstation.Properties;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms.VisualStyles;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;
using ChannelType = Third.Common.Application.ChannelType;
using Cytaria.Config;
using Cytaria.NetshUtil;
using System.Net.NetworkInformation;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Log;
using System.Media;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        /// <summary>
        /// Severity of the warning currently shown on the log icon. None means no icon is shown,
        /// and the click handler uses the value to pick the viewer's filter.
        /// </summary>
        /// <summary>
        /// The hand cursor appears only while an icon image is set, because clicks do nothing when
        /// there is no image.
        /// </summary>
        private void logErrorIcon_MouseMove(object sender, MouseEventArgs e)
        {
            
            // The check runs on every mouse move. Once the click handler clears the image, the
            // next move over the icon puts the default cursor back without any other reset.
            if (this.logErrorIcon.Image == null)
            {
                this.logErrorIcon.Cursor = Cursors.Default;
            }
            else
            {
                this.logErrorIcon.Cursor = Cursors.Hand;
            }
        }



        /// <summary>
        /// Acts only while an image is shown. It maps the stored icon level to the viewer's filter,
        /// opens the viewer as a modal dialog, and hides the icon after the dialog closes.
        /// </summary>
        private void logErrorIcon_MouseClick(object sender, MouseEventArgs e)
        {
            Operation.Info("WorkstationAppForm::logErrorIcon_MouseClick()");

            if (this.logErrorIcon.Image != null)
            {
                // logType stays 0 and is cast to WorkstationToolLogViewForm.LogType, so the viewer
                // always opens with whichever LogType member has the value 0.
                int logType = 0;

                var logLevel = WorkstationToolLogViewForm.LogLevel.None;

                // Only Warning and Error change the filter. None, or any other level, leaves
                // logLevel at LogLevel.None.
                switch (this.m_lastLogErrorIconLevel)
                {
                    case LogErrorIconLevel.Warning:
                        {
                            logLevel = WorkstationToolLogViewForm.LogLevel.Warning;
                            break;
                        }

                    case LogErrorIconLevel.Error:
                        {
                            logLevel = WorkstationToolLogViewForm.LogLevel.Error;
                            break;
                        }
                }

                var form = new WorkstationToolLogViewForm((WorkstationToolLogViewForm.LogType)logType, logLevel);

                // ShowDialog blocks this handler until the viewer closes, so the icon stays
                // visible the whole time the viewer is open.
                form.ShowDialog();

                // アイコン非表示
                this.logErrorIcon.Image = null;
                // Resetting the stored level along with the image keeps the two in step, so the
                // level never describes an icon that is no longer shown.
                this.m_lastLogErrorIconLevel = LogErrorIconLevel.None;
            }
        }

        private void labelNowTime_MouseMove(object sender, MouseEventArgs e)
        {
            // Unlike the log icon, the clock label always shows the hand cursor, because its click
            // handler has no condition.
            this.labelNowTime.Cursor = Cursors.Hand;
        }

        private void labelNowTime_MouseClick(object sender, MouseEventArgs e)
        {
            Operation.Info("WorkstationAppForm::labelNowTime_MouseClick()");

            // The using block disposes the modal settings dialog as soon as it closes.
            using (var form = new GeneralDateTimeSettingForm())
            {
                form.ShowDialog();
            }
        }

        #region ファイル転送アイコン＆イベントハンドラー

        /// <summary>
        /// Transfer events may be raised off the UI thread. Invoke runs UpdateTransferIcon on the
        /// UI thread and blocks the caller until it returns, and the direct call covers the case
        /// where the event already came in on the UI thread. The other three transfer handlers use
        /// the same pattern.
        /// </summary>
        private void OnFileTransferChanged(object sender, EventArgs e)
        {
            //伝達状態の変更を通知
            MethodInvoker invoker = () => UpdateTransferIcon();

            if (this.InvokeRequired)
            {
                this.Invoke(invoker);
            }
            else
            {
                invoker();
            }
        }

        private void OnFileTransferQueued(object sender, EventArgs e)
        {
            // Queue events that do not carry ItemEventArgs are dropped completely, so even the
            // icon is not refreshed for them.
            if (!(e is ItemEventArgs))
            {
                return;
            }

            ItemEventArgs itemEventArgs = (ItemEventArgs)e;

            //アイテムの削除時のイベント追加
            try
            {
                // A null item skips the deletion subscription, but the icon refresh below still
                // runs.
                if (itemEventArgs.Item != null)
                {
                    // Removing the handler before adding it means an item queued more than once
                    // holds one subscription, not several, so each deletion triggers a single
                    // refresh.
                    itemEventArgs.Item.OnDeleted -= OnFileTransfer_OnItemDeleted;
                    itemEventArgs.Item.OnDeleted += OnFileTransfer_OnItemDeleted;
                }
            }
            catch { }

            //伝送中ファイルの追加を通知
            MethodInvoker invoker = () => UpdateTransferIcon();

            if (this.InvokeRequired)
            {
                this.Invoke(invoker);
            }
            else
            {
                invoker();
            }
        }

        /// <summary>
        /// The deleted item itself is not used. The icon is worked out again from the overall
        /// transfer status.
        /// </summary>
        private void OnFileTransfer_OnItemDeleted(Cytaria.Contents.Transfer.Item obj)
        {
            //伝送中ファイルの削除を通知
            MethodInvoker invoker = () => UpdateTransferIcon();

            if (this.InvokeRequired)
            {
                this.Invoke(invoker);
            }
            else
            {
                invoker();
            }
        }

        /// <summary>
        /// The finish event carries no data that is read here. It only triggers a fresh status
        /// check.
        /// </summary>
        private void OnFileTransferFinished(object sender, EventArgs e)
        {
            //伝送中ファイルの終了時を通知
            MethodInvoker invoker = () => UpdateTransferIcon();

            if (this.InvokeRequired)
            {
                this.Invoke(invoker);
            }
            else
            {
                invoker();
            }
        }

        /// <summary>
        /// Must run on the UI thread because it sets transferIcon.Image; the four handlers above
        /// make sure of that. The status is read fresh from AfxGetApp.Transfer each time, and
        /// m_lastTransferStatus caches the last value applied.
        /// </summary>
        private void UpdateTransferIcon()
        {
            //伝達状態の変更を通知
            AfxGetApp.Transfer.TransferStatus transferStatus = AfxGetApp.Transfer.GetStatus();

            // When the status has not changed, the method returns before touching the control, so
            // repeated events with the same status leave the current image alone.
            if (this.m_lastTransferStatus == transferStatus)
            {
                return;
            }

            System.Drawing.Image newIcon = null;

            // Transfering and Pause get animated images. Stop, and any other status value, set the
            // image to null, which hides the icon.
            switch (transferStatus)
            {
                //転送中
                case AfxGetApp.Transfer.TransferStatus.Transfering:
                    {
                        newIcon = Cytaria.Resource.Common.Resources.Transfer_Ing_anime;
                        break;
                    }

                //一時停止
                case AfxGetApp.Transfer.TransferStatus.Pause:
                    {
                        newIcon = Cytaria.Resource.Common.Resources.Transfer_Pause_anime;
                        break;
                    }

                //停止
                case AfxGetApp.Transfer.TransferStatus.Stop:
                    {
                        newIcon = null;
                        break;
                    }

                default:
                    {
                        newIcon = null;
                        break;
                    }
            }

            this.transferIcon.Image = newIcon;
            // The cache is updated only after the image has been set. A status that maps to null
            // is still recorded, so a second Stop event is also skipped.
            this.m_lastTransferStatus = transferStatus;
        }

        #endregion ファイル転送アイコン＆イベントハンドラー

        #region MR HDD

        /// <summary>
        /// RAID状態通知
        /// </summary>
        private void OnRaidStateUpdated(object sender, EventArgs e)
        {
            // Other EventArgs types are ignored. State is compared as an exact, case-sensitive
            // string: "Rebuilding", then "Normal", and anything else is treated as degraded.
            if (e is RaidState.RaidEventArgs args)
            {
                // リビルド中
                if (args.State == "Rebuilding")
                {
                    // PercentComplete is shown as text with a percent sign, so "42" becomes "42%".
                    // The value "-" clears the label instead, while the rebuilding icon still
                    // becomes visible.
                    this.labelRaidState.Text = args.PercentComplete != "-"
                                                                     ? $"{args.PercentComplete}%"
                                                                     : string.Empty;

                    this.labelRaidState.Visible = true;
                    this.raidStateRebuildingIcon.Visible = true;
                    this.raidStateDegradedIcon.Visible = false;
                }

                // 完了
                else if (args.State == "Normal")
                {
                    // (リビルド中に再起動されたケース)
                    // 前回リビルド中表示
                    if (this.labelRaidState.Visible == true)
                    {
                        this.labelRaidState.Text = "100%";
                        this.raidStateRebuildingIcon.Image = Cytaria.Resource.Common.Resources.Raid_RebuildComplete;
                    }

                    // リビルド中ではなくなった
                    else
                    {
                        // Normal with no rebuild on screen hides all three RAID indicators.
                        this.labelRaidState.Visible = false;
                        this.raidStateRebuildingIcon.Visible = false;
                        this.raidStateDegradedIcon.Visible = false;
                    }
                }

                // 異常
                else
                {
                    // Any state other than "Rebuilding" or "Normal" shows only the degraded icon
                    // and hides the rebuild label and icon.
                    this.labelRaidState.Visible = false;
                    this.raidStateRebuildingIcon.Visible = false;
                    this.raidStateDegradedIcon.Visible = true;
                }
            }
        }

        #endregion


        #region LoadPorts_Operation ------------------------------------------------------------------------------------------------------------------------
 /// <summary>
 /// Each wrapper takes no arguments and calls KS_Gen_xxCh_Load_x with a fixed channel, false, and a
 /// two-digit number string; for example, KS_Gen_P1Ch_Load_07 passes ChannelType.P1, false, "07".
 /// </summary>
 public void KS_Gen_P1Ch_Load_00() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "00");}
        public void KS_Gen_P1Ch_Load_01() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "01");}
        public void KS_Gen_P1Ch_Load_02() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "02");}
        public void KS_Gen_P1Ch_Load_03() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "03");}
        public void KS_Gen_P1Ch_Load_04() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "04");}
        public void KS_Gen_P1Ch_Load_05() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "05");}
        public void KS_Gen_P1Ch_Load_06() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "06");}
        public void KS_Gen_P1Ch_Load_07() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "07");}
        public void KS_Gen_P1Ch_Load_08() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "08");}
        public void KS_Gen_P1Ch_Load_09() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "09");}
        /// <summary>
        /// The number in a method name and the string it passes always match, so renaming or
        /// copying a wrapper means changing both.
        /// </summary>
        public void KS_Gen_P1Ch_Load_10() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "10");}

        public void KS_Gen_P1Ch_Load_11() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "11");}
        public void KS_Gen_P1Ch_Load_12() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "12");}
        public void KS_Gen_P1Ch_Load_13() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "13");}
        public void KS_Gen_P1Ch_Load_14() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "14");}
        public void KS_Gen_P1Ch_Load_15() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "15");}
        public void KS_Gen_P1Ch_Load_16() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "16");}
        public void KS_Gen_P1Ch_Load_17() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "17");}
        public void KS_Gen_P1Ch_Load_18() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "18");}
        public void KS_Gen_P1Ch_Load_19() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "19");}
        public void KS_Gen_P1Ch_Load_20() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "20");}

        public void KS_Gen_P1Ch_Load_21() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "21");}
        public void KS_Gen_P1Ch_Load_22() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "22");}
        public void KS_Gen_P1Ch_Load_23() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "23");}
        public void KS_Gen_P1Ch_Load_24() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "24");}
        public void KS_Gen_P1Ch_Load_25() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "25");}
        public void KS_Gen_P1Ch_Load_26() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "26");}
        public void KS_Gen_P1Ch_Load_27() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "27");}
        public void KS_Gen_P1Ch_Load_28() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "28");}
        public void KS_Gen_P1Ch_Load_29() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "29");}
        public void KS_Gen_P1Ch_Load_30() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "30");}

        public void KS_Gen_P1Ch_Load_31() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "31");}
        public void KS_Gen_P1Ch_Load_32() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "32");}
        public void KS_Gen_P1Ch_Load_33() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "33");}
        public void KS_Gen_P1Ch_Load_34() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "34");}
        public void KS_Gen_P1Ch_Load_35() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "35");}
        public void KS_Gen_P1Ch_Load_36() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "36");}
        public void KS_Gen_P1Ch_Load_37() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "37");}
        public void KS_Gen_P1Ch_Load_38() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "38");}
        public void KS_Gen_P1Ch_Load_39() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "39");}
        public void KS_Gen_P1Ch_Load_40() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "40");}

        public void KS_Gen_P1Ch_Load_41() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "41");}
        public void KS_Gen_P1Ch_Load_42() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "42");}
        public void KS_Gen_P1Ch_Load_43() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "43");}
        public void KS_Gen_P1Ch_Load_44() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "44");}
        public void KS_Gen_P1Ch_Load_45() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "45");}
        public void KS_Gen_P1Ch_Load_46() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "46");}
        public void KS_Gen_P1Ch_Load_47() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "47");}
        public void KS_Gen_P1Ch_Load_48() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "48");}
        public void KS_Gen_P1Ch_Load_49() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "49");}
        public void KS_Gen_P1Ch_Load_50() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "50");}

        public void KS_Gen_P1Ch_Load_51() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "51");}
        public void KS_Gen_P1Ch_Load_52() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "52");}
        public void KS_Gen_P1Ch_Load_53() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "53");}
        public void KS_Gen_P1Ch_Load_54() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "54");}
        /// <summary>
        /// The numbers are string literals, not formatted integers, so the leading zero in values
        /// such as "05" is part of what KS_Gen_xxCh_Load_x receives.
        /// </summary>
        public void KS_Gen_P1Ch_Load_55() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "55");}

        public void KS_Gen_P1Ch_Load_56() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "56");}
        public void KS_Gen_P1Ch_Load_57() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "57");}
        public void KS_Gen_P1Ch_Load_58() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "58");}
        public void KS_Gen_P1Ch_Load_59() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "59");}
        public void KS_Gen_P1Ch_Load_60() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "60");}

        public void KS_Gen_P1Ch_Load_61() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "61");}
        public void KS_Gen_P1Ch_Load_62() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "62");}
        public void KS_Gen_P1Ch_Load_63() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "63");}
        public void KS_Gen_P1Ch_Load_64() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "64");}
        public void KS_Gen_P1Ch_Load_65() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "65");}

        public void KS_Gen_P1Ch_Load_66() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "66");}
        public void KS_Gen_P1Ch_Load_67() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "67");}
        public void KS_Gen_P1Ch_Load_68() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "68");}
        public void KS_Gen_P1Ch_Load_69() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "69");}
        public void KS_Gen_P1Ch_Load_70() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "70");}

        public void KS_Gen_P1Ch_Load_71() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "71");}
        public void KS_Gen_P1Ch_Load_72() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "72");}
        public void KS_Gen_P1Ch_Load_73() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "73");}
        public void KS_Gen_P1Ch_Load_74() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "74");}
        public void KS_Gen_P1Ch_Load_75() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "75");}

        public void KS_Gen_P1Ch_Load_76() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "76");}
        public void KS_Gen_P1Ch_Load_77() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "77");}
        public void KS_Gen_P1Ch_Load_78() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "78");}
        public void KS_Gen_P1Ch_Load_79() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "79");}
        public void KS_Gen_P1Ch_Load_80() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "80");}

        public void KS_Gen_P1Ch_Load_81() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "81");}
        public void KS_Gen_P1Ch_Load_82() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "82");}
        public void KS_Gen_P1Ch_Load_83() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "83");}
        public void KS_Gen_P1Ch_Load_84() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "84");}
        public void KS_Gen_P1Ch_Load_85() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "85");}

        public void KS_Gen_P1Ch_Load_86() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "86");}
        public void KS_Gen_P1Ch_Load_87() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "87");}
        public void KS_Gen_P1Ch_Load_88() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "88");}
        public void KS_Gen_P1Ch_Load_89() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "89");}
        public void KS_Gen_P1Ch_Load_90() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "90");}

        public void KS_Gen_P1Ch_Load_91() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "91");}
        public void KS_Gen_P1Ch_Load_92() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "92");}
        public void KS_Gen_P1Ch_Load_93() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "93");}
        public void KS_Gen_P1Ch_Load_94() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "94");}
        public void KS_Gen_P1Ch_Load_95() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "95");}

        public void KS_Gen_P1Ch_Load_96() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "96");}
        public void KS_Gen_P1Ch_Load_97() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "97");}
        public void KS_Gen_P1Ch_Load_98() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "98");}
        /// <summary>
        /// Last P1 wrapper. The P1 numbers run from "00" to "99", which is 100 methods, all passing
        /// false.
        /// </summary>
        public void KS_Gen_P1Ch_Load_99() {KS_Gen_xxCh_Load_x(ChannelType.P1, false, "99");}
        /// <summary>
        /// The P2 wrappers follow the same pattern with ChannelType.P2, and their numbering starts
        /// again at "00".
        /// </summary>
        public void KS_Gen_P2Ch_Load_00() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "00");}

        public void KS_Gen_P2Ch_Load_01() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "01");}
        public void KS_Gen_P2Ch_Load_02() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "02");}
        public void KS_Gen_P2Ch_Load_03() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "03");}
        public void KS_Gen_P2Ch_Load_04() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "04");}
        public void KS_Gen_P2Ch_Load_05() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "05");}
        public void KS_Gen_P2Ch_Load_06() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "06");}
        public void KS_Gen_P2Ch_Load_07() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "07");}
        public void KS_Gen_P2Ch_Load_08() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "08");}
        public void KS_Gen_P2Ch_Load_09() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "09");}
        public void KS_Gen_P2Ch_Load_10() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "10");}

        public void KS_Gen_P2Ch_Load_11() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "11");}
        public void KS_Gen_P2Ch_Load_12() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "12");}
        public void KS_Gen_P2Ch_Load_13() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "13");}
        public void KS_Gen_P2Ch_Load_14() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "14");}
        public void KS_Gen_P2Ch_Load_15() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "15");}
        public void KS_Gen_P2Ch_Load_16() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "16");}
        public void KS_Gen_P2Ch_Load_17() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "17");}
        public void KS_Gen_P2Ch_Load_18() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "18");}
        public void KS_Gen_P2Ch_Load_19() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "19");}
        public void KS_Gen_P2Ch_Load_20() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "20");}

        public void KS_Gen_P2Ch_Load_21() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "21");}
        public void KS_Gen_P2Ch_Load_22() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "22");}
        public void KS_Gen_P2Ch_Load_23() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "23");}
        public void KS_Gen_P2Ch_Load_24() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "24");}
        public void KS_Gen_P2Ch_Load_25() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "25");}
        public void KS_Gen_P2Ch_Load_26() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "26");}
        public void KS_Gen_P2Ch_Load_27() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "27");}
        public void KS_Gen_P2Ch_Load_28() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "28");}
        public void KS_Gen_P2Ch_Load_29() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "29");}
        public void KS_Gen_P2Ch_Load_30() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "30");}

        public void KS_Gen_P2Ch_Load_31() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "31");}
        public void KS_Gen_P2Ch_Load_32() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "32");}
        public void KS_Gen_P2Ch_Load_33() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "33");}
        public void KS_Gen_P2Ch_Load_34() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "34");}
        public void KS_Gen_P2Ch_Load_35() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "35");}
        public void KS_Gen_P2Ch_Load_36() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "36");}
        public void KS_Gen_P2Ch_Load_37() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "37");}
        public void KS_Gen_P2Ch_Load_38() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "38");}
        public void KS_Gen_P2Ch_Load_39() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "39");}
        public void KS_Gen_P2Ch_Load_40() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "40");}

        public void KS_Gen_P2Ch_Load_41() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "41");}
        public void KS_Gen_P2Ch_Load_42() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "42");}
        public void KS_Gen_P2Ch_Load_43() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "43");}
        public void KS_Gen_P2Ch_Load_44() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "44");}
        public void KS_Gen_P2Ch_Load_45() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "45");}
        public void KS_Gen_P2Ch_Load_46() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "46");}
        public void KS_Gen_P2Ch_Load_47() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "47");}
        public void KS_Gen_P2Ch_Load_48() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "48");}
        public void KS_Gen_P2Ch_Load_49() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "49");}
        public void KS_Gen_P2Ch_Load_50() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "50");}

        /// <summary>
        /// Like the P1 group, every P2 wrapper passes false as the second argument.
        /// </summary>
        public void KS_Gen_P2Ch_Load_51() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "51");}
        public void KS_Gen_P2Ch_Load_52() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "52");}
        public void KS_Gen_P2Ch_Load_53() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "53");}
        public void KS_Gen_P2Ch_Load_54() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "54");}
        /// <summary>
        /// Last wrapper in this region. In this file the P2 numbers run from "00" to "55", which is
        /// 56 methods, against 100 for P1.
        /// </summary>
        public void KS_Gen_P2Ch_Load_55() {KS_Gen_xxCh_Load_x(ChannelType.P2, false, "55");}
        #endregion
    }
}
