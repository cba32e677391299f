/*
 * Opens a dialog for the event-jump transition duration from a context menu, writes a changed
 * value into the channel configuration, then refreshes the settings form and reapplies the setting
 * on the playout device; the designer dispose releases container components.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Base;
using Third.Config;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
    public partial class WorkstationPlayerMainForm : CytariaForm, Lib.INotifyAppControl, IWorkTransportControl
    {
        #region Menu Prevent Shortcut

        private void contextMenuEventJumpTransition_Duration_Click(object sender, EventArgs e)
        {
            try
            {
                AfxUtility.LoggingCaller(this);

                using (var f = new Tool.App.EventJumpTransitionDurationSettingForm(PlayoutDev.Channel))
                {
                    // Cancelling the dialog leaves the configuration untouched.
                    if (f.ShowDialog(this) != DialogResult.OK) { return; }

                    var paraConfig = PlayoutDev.Channel.GetConfigEventJumpTransitionParameterAccessor().MillisecondDuration;

                    // An unchanged duration returns here, so confirming without edits skips the
                    // write and the refresh.
                    if (paraConfig.Item.RawValue == f.Parameter.MillisecondDuration)
                    {
                        return;
                    }

                    // The assignment runs inside a ConfigTransaction scope, which ends before the
                    // form and device are updated.
                    using (new ConfigTransaction())
                    {
                        paraConfig.Item.RawValue = f.Parameter.MillisecondDuration;
                    }

                    _eventJumpTransitionSettingForm.UpdateControls(PlayoutDev.Channel);
                    PlayoutDev.ApplyCurrentEventJumpTransitionSetting();
                }
            }
            catch (Exception ex)
            {
                // Any exception is only traced and never rethrown.
                AfxUtility.TraceCaller(this, ex.ToString());
            }
        }

        #endregion


        #region Designer Code

        /// <summary> 
        /// 清除任何使用中的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
