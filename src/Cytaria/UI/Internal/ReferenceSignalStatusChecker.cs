/*
 * Polls a device and each UI channel's player for reference-signal lock and reports only the
 * changes through ReferenceSignalStatusUpdated. The constructor seeds a status table with the
 * device's state under ChannelType.None and one entry per player channel. It then builds a
 * one-shot timer whose handler re-reads every status, writes any differences into the table and
 * raises the event with just those entries. Polling begins only after Start, and the handler
 * restarts the timer in a finally block, so an exception in one poll does not end the cycle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Third;
using Third.Common;
using Third.Common.Application;
using Third.Core;

namespace Cytaria.UI.Internal
{
    public class ReferenceSignalStatusEventArgs : EventArgs
    {
        public IReadOnlyDictionary<ChannelType, ReferenceSignalStatus> Status { get; }

        public ReferenceSignalStatusEventArgs(IReadOnlyDictionary<ChannelType, ReferenceSignalStatus> channelStatus)
        {
            Status = channelStatus;
        }
    }

    public class ReferenceSignalStatusChecker : IReferenceSignalStatusChecker, IDisposable
    {
        private readonly System.Timers.Timer _intervalTimer;
        private readonly Dictionary<ChannelType, ReferenceSignalStatus> _currentStatus;
        private int _intervalTimeMilliseconds = 1000;
        private Third.Core.Device _device;

        public int IntervalTimeMilliseconds
        {
            get => _intervalTimeMilliseconds;
            // The timer is assigned first, so a value of zero or less makes System.Timers.Timer
            // throw before the stored field changes.
            set { _intervalTimer.Interval = value;_intervalTimeMilliseconds = value; }
        }

        public event EventHandler<ReferenceSignalStatusEventArgs> ReferenceSignalStatusUpdated;

        public IReadOnlyDictionary<ChannelType, ReferenceSignalStatus> GetStatus()
        {
            // Returns the live table, which the timer handler goes on updating.
            return _currentStatus;
        }

        public ReferenceSignalStatus GetStatus(ChannelType channel)
        {
            // A channel that was not present when the checker was built has no entry, so the
            // indexer throws.
            return _currentStatus[channel];
        }

        public void Start()
        {
            _intervalTimer.Start();
        }
        
        public void Stop()
        {
            _intervalTimer.Stop();
        }

        public void Dispose()
        {
            Stop();
            _intervalTimer.Dispose();
            // The device given to the constructor is disposed here too, so the checker owns it.
            _device?.Dispose();
        }

        internal ReferenceSignalStatusChecker(Third.Core.Device targetDevice)
        {
            this._device = targetDevice;

            // The device-level entry is added first, and the ContainsKey check below keeps a
            // player listed under None from replacing it.
            _currentStatus = new Dictionary<ChannelType, ReferenceSignalStatus>()
            {
                [ChannelType.None] = GetCurrentSignalStatus()
            };

            foreach ((ChannelType channel, var player) in UiEngine.Instance.GetPlayers())
            {
                if (!_currentStatus.ContainsKey(channel))
                {
                    _currentStatus[channel] = GetCurrentChannelStatus(player);
                }
            }

            // AutoReset is off, so each Start yields a single tick and a slow poll cannot overlap
            // the next one.
            _intervalTimer = new Timer(IntervalTimeMilliseconds)
            {
                AutoReset = false
            };
            _intervalTimer.Elapsed += (s, e) =>
            {
                try
                {
                    var changedStatus = new Dictionary<ChannelType, ReferenceSignalStatus>();

                    var status = GetCurrentSignalStatus();
                    if (_currentStatus[ChannelType.None] != status)
                    {
                        _currentStatus[ChannelType.None] = status;
                        changedStatus[ChannelType.None] = status;
                    }

                    foreach ((ChannelType channel, var player) in UiEngine.Instance.GetPlayers())
                    {
                        var channelStatus = GetCurrentChannelStatus(player);
                        // The table only has keys for channels seen in the constructor, so a
                        // channel that appears later makes this indexer throw.
                        if (_currentStatus[channel] != channelStatus)
                        {
                            _currentStatus[channel] = channelStatus;
                            changedStatus[channel] = channelStatus;
                        }
                    }

                    if (changedStatus.Any())
                    {
                        // This runs on the timer's thread, not the caller's, and the arguments
                        // carry only the entries that changed.
                        ReferenceSignalStatusUpdated?.Invoke(this, new ReferenceSignalStatusEventArgs(changedStatus));
                    }
                }
                finally
                {
                    _intervalTimer.Start();
                }
            };
        }

        private ReferenceSignalStatus GetCurrentSignalStatus()
        {
            if (_device is null)
            {
                // With no device, the device-level status is always reported as unlocked.
                return ReferenceSignalStatus.Unlocked;
            }

            return _device.IsReferenceSignalDetected ? ReferenceSignalStatus.Locked : ReferenceSignalStatus.Unlocked;
        }
        
        private static ReferenceSignalStatus GetCurrentChannelStatus(IContentPlayer player)
        {
            // A missing, disposed or inactive player counts as unlocked.
            if (player == null || player.IsDisposed || !player.IsActivated)
            {
                return ReferenceSignalStatus.Unlocked;
            }

            return player.IsRefLocked ? ReferenceSignalStatus.Locked : ReferenceSignalStatus.Unlocked;
        }
    }
}
