/*
 * Decides when the device has reached a wanted I/O mode by watching stream format notices and
 * stream change notices. SetTarget records the target channels and the stream names they may
 * carry. SetDisposeChannels lists the mode's other channels, which must be shut. Validate starts
 * the check, and from then on IoModeChanged fires whenever every target is enabled and every other
 * channel is shut. One lock, shared by every instance, guards all state, and events are raised
 * while it is held.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Third.Common;
using Third.Common.Application;
using Third.Config;
using Third.Core;
using Cytaria.UI.Internal;

using CommonFrameRate = Third.Config.CommonFrameRate;

namespace Cytaria.UI
{
    public class IoModeTracker
    {
        /// <summary>
        /// Static, so every tracker instance serializes on this one lock, and handlers of the
        /// raised events run while it is held.
        /// </summary>
        private static readonly object SyncObject = new object();

        private readonly TraceHelper _logger = new TraceHelper( "IoModeTracker" );
        public event EventHandler<IoModeChangedEventArgs> IoModeChanged;
        public event EventHandler<StreamFormatChangedEventArgs> StreamEnabled;
        public event EventHandler<StreamFormatChangedEventArgs> StreamDisabled;
        public event EventHandler AllStreamsDisabled;

        private IoTerminal _ioTerminal;
        private CommonFrameRate _commonFrameRate;
        /// <summary>
        /// Target channels: the stream names that count for the channel, the last accepted format,
        /// and whether a matching active or suspended stream has been seen.
        /// </summary>
        private readonly Dictionary<ChannelType, (string[] streamNames, string format, bool enabled)> _channelSettings;
        /// <summary>
        /// Channels outside the target that must be shut; true means the last notice for the
        /// channel reported it disabled.
        /// </summary>
        private readonly Dictionary<ChannelType, bool> _disposeChannels;
        /// <summary>
        /// Set by Validate and cleared by ResetTarget; until it is set, format notices update the
        /// tables but never raise IoModeChanged.
        /// </summary>
        private bool _isTracked;


        public IoModeTracker()
        {
            _channelSettings = new Dictionary<ChannelType, (string[] streamNames, string format, bool enabled)>();
            _disposeChannels = new Dictionary<ChannelType, bool>();

            ChangeStreamFormat.StreamFormatChanged -= ChangeStreamFormatOnStreamFormatChanged;
            ChangeStreamFormat.StreamFormatChanged += ChangeStreamFormatOnStreamFormatChanged;

            DeviceConfiguration.Instance.StreamChanged -= InstanceOnStreamChanged;
            DeviceConfiguration.Instance.StreamChanged += InstanceOnStreamChanged;
        }

        private void InstanceOnStreamChanged( object sender, StreamChangedEventArgs e )
        {
            lock( SyncObject )
            {
                // Marks every known shut channel as disabled at once; IoModeChanged is not
                // re-checked here, so it fires only on the next format notice or Validate.
                if( e.Name == "All streams" )
                {
                    foreach( var key in _disposeChannels.Keys.ToArray() )
                    {
                        _disposeChannels[key] = true;
                    }
                    AllStreamsDisabled?.Invoke( this, EventArgs.Empty );
                }
            }
        }

        ~IoModeTracker()
        {
            ChangeStreamFormat.StreamFormatChanged -= ChangeStreamFormatOnStreamFormatChanged;
            DeviceConfiguration.Instance.StreamChanged -= InstanceOnStreamChanged;
        }


        private void ChangeStreamFormatOnStreamFormatChanged( object sender, StreamFormatChangedEventArgs e )
        {
            lock( SyncObject )
            {
                _logger.TraceInformation( $"[Track IO mode] updating {_ioTerminal} {_commonFrameRate} {e.Channel} {e.Stream} {e.Format} {e.State}" );

                if( _channelSettings.ContainsKey( e.Channel ) )
                {
                    // targeted channel
                    var streamNames = _channelSettings[e.Channel].streamNames;
                    // A target channel notice counts only if its stream is one of the channel's
                    // names, its format classifies under the tracked frame rate, and the stream is
                    // active or suspended; anything else leaves the entry as it was.
                    if( !streamNames.Contains( e.Stream ) )
                    {
                        return;
                    }
                    if( !Third.Common.Application.CommonFrameRate.GetClassifyFormats( new[] { e.Format }, _commonFrameRate ).Any() )
                    {
                        return;
                    }
                    if( e.State != StreamState.Active && e.State != StreamState.Suspended )
                    {
                        return;
                    }

                    var format = e.Format;
                    // Always true after the state check above, so a target channel once enabled
                    // stays enabled until ResetTarget.
                    var enabled = e.State == StreamState.Active || e.State == StreamState.Suspended;

                    _channelSettings[e.Channel] = (streamNames, format, enabled);
                    _logger.TraceInformation( $"[Track IO mode] updated {_ioTerminal} {_commonFrameRate} {e.Channel} {e.Stream} {e.Format} {e.State}" );

                    if( enabled )
                    {
                        StreamEnabled?.Invoke( this, e );
                    }
                }
                else
                {
                    // non targeted channel
                    var enabled = e.State == StreamState.Disabled;

                    // Any non-target channel that reports a change joins the table, even one
                    // SetDisposeChannels did not list, and from then on it must also be disabled
                    // for the mode to count as reached.
                    if( _disposeChannels.ContainsKey( e.Channel ) )
                    {
                        _disposeChannels[e.Channel] = enabled;
                    }
                    else
                    {
                        _disposeChannels.Add( e.Channel, enabled );
                        _logger.TraceInformation( $"[Track IO mode] add dispose table {e.Channel}" );
                    }
                    _logger.TraceInformation( $"[Track IO mode] disposed {_ioTerminal} {_commonFrameRate} {e.Channel} {e.Stream} {e.Format} {e.State}" );

                    if( enabled )
                    {
                        StreamDisabled?.Invoke( this, e );
                    }
                }

                if( _isTracked )
                {
                    // All is true on an empty table, so with no targets and no shut channels the
                    // mode counts as reached. Example: targets {R1: false} and shut {R2: false};
                    // an active stream on R1 followed by a disabled notice for R2 makes both true,
                    // and the event fires.
                    if( _channelSettings.All( x => x.Value.enabled ) &&
                        _disposeChannels.All( x => x.Value ) )
                    {
                        IoModeChanged?.Invoke( this, new IoModeChangedEventArgs(
                            _ioTerminal,
                            _commonFrameRate ) );
                    }
                }
            }
        }

        public void SetTarget(
            ProductSpecification.IoBoard ioBoard, IoTerminal ioTerminal, CommonFrameRate commonFrameRate,
            ChannelType channel )
        {
            lock( SyncObject )
            {
                _ioTerminal = ioTerminal;
                _commonFrameRate = commonFrameRate;

                // Only assignments for the given channel become targets; a sync channel also
                // accepts the streams assigned to no channel (ChannelType.None) on the same
                // terminal.
                foreach( var ta in ProductSpecification.GetTerminalAssignments( ioBoard, ioTerminal ).Where(
                    x => x.Channel == channel ) )
                {
                    _logger.TraceInformation( $"[Track IO mode] initialize table {ta.Channel} {ta.StreamInfoName}" );

                    var streamNames = new List<string>();

                    streamNames.Add( ta.StreamInfoName );
                    if( ta.Channel.IsSyncChannel() )
                    {
                        streamNames.AddRange(
                            ProductSpecification.GetTerminalAssignments( ioBoard, ioTerminal ).Where(
                                x => x.Channel == ChannelType.None ).Select( ta2 => ta2.StreamInfoName ) );
                    }

                    // Dictionary.Add throws if the channel is already a target, so call
                    // ResetTarget before targeting it again. A target is then removed from the
                    // shut table so it is never required to be disabled.
                    _channelSettings.Add( ta.Channel, (streamNames.ToArray(), string.Empty, false) );
                    if( _disposeChannels.ContainsKey( ta.Channel ) )
                    {
                        _disposeChannels.Remove( ta.Channel );
                    }
                }
            }
        }

        /// <summary>
        /// Call after SetTarget: channels that are already targets are skipped, and a channel already
        /// in the shut-channel table keeps its recorded state.
        /// </summary>
        public void SetDisposeChannels( IoTerminal ioTerminal )
        {
            lock( SyncObject )
            {
                foreach( var ch in ProductSpecification.GetIoModeChannels( ioTerminal ).Where(
                    ch => !_channelSettings.ContainsKey( ch ) ) )
                {
                    _logger.TraceInformation( $"[Track IO mode] initialize dispose table {ch}" );
                    if( !_disposeChannels.ContainsKey( ch ) )
                    {
                        _disposeChannels.Add( ch, false );
                    }
                }
            }
        }
        /// <summary>
        /// Leaves the stored terminal and frame rate as they were; the next SetTarget replaces
        /// them.
        /// </summary>
        public void ResetTarget()
        {
            lock( SyncObject )
            {
                _channelSettings.Clear();
                _disposeChannels.Clear();
                _isTracked = false;
            }
        }

        /// <summary>
        /// Checks at once, so a mode already reached is reported immediately; later notices
        /// re-check through the format handler.
        /// </summary>
        public void Validate()
        {
            lock( SyncObject )
            {
                _isTracked = true;

                if( _channelSettings.All( x => x.Value.enabled ) &&
                    _disposeChannels.All( x => x.Value ) )
                {
                    IoModeChanged?.Invoke( this, new IoModeChangedEventArgs(
                        _ioTerminal,
                        _commonFrameRate ) );
                }
            }
        }
    }
}
