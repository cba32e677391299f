/*
 * Wraps an engine timecode status update and exposes it as TimeCodeChaseInfo objects paired with
 * devices from the shared Manager. Both properties build new objects on every read and look up the
 * manager at that moment, not at construction.
 */
using System;
using System.Collections.Generic;
using Cytaria.UI.Internal;
using Third.Common.Application;
using Third.Core;

namespace Cytaria.UI
{
    public class TimeCodeChaseStatusEventArgs : EventArgs
    {
        private readonly TimeCodeStatusUpdateEventArgs eventArgs;

        internal TimeCodeChaseStatusEventArgs(TimeCodeStatusUpdateEventArgs e)
        {
            this.eventArgs = e;
        }

        private Manager manager { get { return Manager.Instance; } }

        public TimeCodeChaseInfo LTC
        {
            // LTC is always paired with the R1 recorder.
            get { return new TimeCodeChaseInfo(this.manager.GetRecorder(ChannelType.R1), this.eventArgs.LTC); }
        }

        public Dictionary<ChannelType, TimeCodeChaseInfo> PlayerTimeCodes
        {
            get
            {
                var results = new Dictionary<ChannelType, TimeCodeChaseInfo>();
                foreach (ChannelType channel in UiEngine.Instance.PlayerChannels)
                {
                    TimeCodeStatus status;
                    // The update has status fields only for P1 to P3; any other player channel
                    // still gets an entry, but with a null status.
                    switch (channel)
                    {
                        case ChannelType.P1:
                            status = this.eventArgs.P1;
                            break;
                        case ChannelType.P2:
                            status = this.eventArgs.P2;
                            break;
                        case ChannelType.P3:
                            status = this.eventArgs.P3;
                            break;
                        default:
                            status = null;
                            break;
                    }

                    // Indexer assignment rather than Add means a channel listed twice overwrites
                    // its entry instead of throwing.
                    results[channel] = new TimeCodeChaseInfo(manager.GetPlayer(channel), status);
                }

                return results;
            }
        }
    }
}
