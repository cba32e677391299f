/*
 * Raises the channel's event-jump transition duration by a given step, capped at the configured
 * upper bound. It then refreshes the transition setting form so it shows the stored value.
 */
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Common;
using Cytaria.Log.Util;
using Cytaria.Mainte.Utils;
using Cytaria.NetshUtil;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using Cytaria.UI.Graphics.Workstation.Lib;
using System;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
    public partial class WorkstationPlayerMainForm : CytariaForm, INotifyAppControl, IWorkTransportControl
    {
        public void TransportEventJumpTransitionDurationIncrease(int millisecondDuration)
        {
            try
            {
                AfxUtility.LoggingCaller(this, nameof(TransportEventJumpTransitionDurationIncrease));

                // The accessor is dynamic, so its members are resolved at run time and a missing
                // member throws, which the catch below logs.
                dynamic eventJumpTransitionParameterAccessor = PlayoutDev.Channel
                    .GetConfigEventJumpTransitionParameterAccessor();
                var currentMillisecondDuration =
                    eventJumpTransitionParameterAccessor.MillisecondDuration.Item
                        .ToInt32();
                // Example: current 800, step 500, upper 1000 gives 1300, over the bound, so the
                // value becomes 1000.
                if (currentMillisecondDuration + millisecondDuration
                    <= eventJumpTransitionParameterAccessor.MillisecondDuration.Item.Range
                        .Upper)
                {
                    currentMillisecondDuration += millisecondDuration;
                }
                else
                {
                    currentMillisecondDuration = eventJumpTransitionParameterAccessor.MillisecondDuration.Item
                        .Range.Upper;
                }

                // The new value is written before the form refresh, so the controls read the
                // updated setting.
                eventJumpTransitionParameterAccessor.MillisecondDuration.Item.RawValue =
                    currentMillisecondDuration;
                _eventJumpTransitionSettingForm.UpdateControls(PlayoutDev.Channel);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, and the caller gets no signal that the step
                // failed.
                AfxUtility.TraceCaller(this, ex.ToString(), nameof(TransportEventJumpTransitionDurationIncrease));
            }
        }
    }
}
