/*
 * Lets the operator pick the event-jump transition for the player channel from a context menu and
 * keeps the stored config, the toolbar button and the playout device in step. Opening the menu
 * reads the channel's stored transition type and ticks the matching item. Choosing an item assigns
 * `CurrentTransitionType`. That setter writes the config only when the value differs, then always
 * refreshes the button image, the transition setting form and the device.
 */
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Player;
using Cytaria.UI.Graphics.Workstation.Lib;
using System;
using System.Windows.Forms;
using ObmeZo;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using Third.Core;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
    public partial class WorkstationPlayerMainForm : CytariaForm, INotifyAppControl, IWorkTransportControl
    {
        #region Methods      



        /// <summary>
        /// The ticks are re-read from config each time the menu opens, so they show the stored
        /// value rather than the last click.
        /// </summary>
        private void btnEventJumpTransitionMenu_Click(object sender, EventArgs e)
        {
            try
            {
                AfxUtility.LoggingCaller(this, nameof(btnEventJumpTransitionMenu_Click));

                // Members on this `dynamic` accessor are resolved at run time, so a bad member
                // name fails here and only reaches the catch below.
                dynamic eventJumpTransitionTypeParameter = this.PlayoutDev.Channel.GetConfigEventJumpTransitionParameterAccessor();
                this.contextMenuEventJumpTransition_None.Checked = (eventJumpTransitionTypeParameter.Type.TypeValue == EventJumpTransitionType.None);
                this.contextMenuEventJumpTransition_Dissolve.Checked = (eventJumpTransitionTypeParameter.Type.TypeValue == EventJumpTransitionType.Dissolve);

                // `MousePosition` is in screen coordinates, so the menu opens at the cursor.
                this.contextMenuEventJumpTransition.Show(MousePosition);
            }
            catch (Exception ex)
            {
                AfxUtility.TraceCaller(this, ex.ToString(), nameof(btnEventJumpTransitionMenu_Click));
            }
        }

        private void contextMenuEventJumpTransition_None_Click(object sender, EventArgs e)
        {
            try
            {
                AfxUtility.LoggingCaller(this, nameof(contextMenuEventJumpTransition_None_Click));
                // Assigning the property means the config write and the refresh in its finally
                // block always run together.
                this.CurrentTransitionType = EventJumpTransitionType.None;
            }
            catch (Exception ex)
            {
                AfxUtility.TraceCaller(this, ex.ToString(), nameof(contextMenuEventJumpTransition_None_Click));
            }
        }

        private void contextMenuEventJumpTransition_Dissolve_Click(object sender, EventArgs e)
        {
            try
            {
                AfxUtility.LoggingCaller(this, nameof(contextMenuEventJumpTransition_Dissolve_Click));
                this.CurrentTransitionType = EventJumpTransitionType.Dissolve;
            }
            catch (Exception ex)
            {
                AfxUtility.TraceCaller(this, ex.ToString(), nameof(contextMenuEventJumpTransition_Dissolve_Click));
            }
        }

        EventJumpTransitionType CurrentTransitionType
        {
            get
            {

                // The getter has no try block, so a failure here reaches the caller.
                dynamic eventJumpTransitionTypeParameter = this.PlayoutDev.Channel.GetConfigEventJumpTransitionParameterAccessor();
                return eventJumpTransitionTypeParameter.Type.TypeValue;

            }
            set
            {
                try
                {
                    dynamic eventJumpTransitionTypeParameter = this.PlayoutDev.Channel.GetConfigEventJumpTransitionParameterAccessor().Type;

                    // This early return still runs the finally block. For example, choosing
                    // Dissolve while Dissolve is stored skips `SetValue` but still reapplies the
                    // setting to the device.
                    if (eventJumpTransitionTypeParameter.TypeValue == value)
                    {
                        return;
                    }

                    // `SetValue` runs inside a `ConfigTransaction` scope, which ends when the
                    // using block exits.
                    using (new ConfigTransaction(null, null, null))
                    {
                        eventJumpTransitionTypeParameter.SetValue(value);
                    }
                }
                finally
                {
                    // These run in this order even if reading or writing the config threw.
                    UpdateTransitionButtonImage(value);
                    this._eventJumpTransitionSettingForm.UpdateControls(this.PlayoutDev.Channel);
                    this.PlayoutDev.ApplyCurrentEventJumpTransitionSetting();
                }
            }
        }

        void UpdateTransitionButtonImage(EventJumpTransitionType type)
        {
            switch (type)
            {
                case EventJumpTransitionType.None:
                    this.btnEventJumpTransition.ButtonImages = Cytaria.Resource.Common.Resources.TransitionMenuButton_None;
                    this.btnEventJumpTransition.Tag = EventJumpTransitionType.None;
                    break;
                case EventJumpTransitionType.Dissolve:
                    this.btnEventJumpTransition.ButtonImages = Cytaria.Resource.Common.Resources.TransitionMenuButton_Dissolve;
                    this.btnEventJumpTransition.Tag = EventJumpTransitionType.Dissolve;
                    break;
                default:
                    // Any value other than None or Dissolve throws. When called from the setter,
                    // this reaches the menu item's catch and is traced.
                    throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }
        }
        #endregion Methods
    }
}
