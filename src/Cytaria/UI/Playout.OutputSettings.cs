/*
 * Exposes a playout channel's output settings: the OSD setting, monitor output routing and the
 * event-jump transition. The OSD setting is read and written for the current IO terminal type.
 * Monitor output calls go to the manager's monitor output setting, with this playout's channel
 * added to each call. The player stores the transition length as a frame count, so the millisecond
 * property converts through the current format's frame rate and does nothing while no format is
 * loaded. Disposal releases the timer, timelines and player wrapper only on the explicit Dispose
 * path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Log;
using Cytaria.Log.Util;
using Cytaria.UI.Base;
using Cytaria.UI.Internal;

using Third;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using static Third.Config.General;
using Third.Core;
using Third.Core.MiddleWare;

using static Third.Common.Logger;
using Terminal = Third.Common.Application.ProductSpecification.Terminal;

namespace Cytaria.UI
{
  public sealed partial class Playout : DeviceBase, IPlaybackSetting, IDisposable
  {
    private static readonly object StatusChangedLock = new object();

    public OsdSetting OsdSetting
    {
      get => GetOsdSetting(IOMode.IOTerminal.TypeValue);
      set => SetOsdSetting(IOMode.IOTerminal.TypeValue, value);
    }

    /// <summary>
    /// Reading the setting and assigning it back re-applies it to the device. This is skipped
    /// before the manager is initialized, or when this channel is not one of its valid channels.
    /// </summary>
    internal void UpdateOsdSetting()
    {
      if (!Manager.IsInitialized || !this.Manager.ValidChannels.Contains(this.Channel)) return;

      var currentOsdSetting = this.OsdSetting;
      this.OsdSetting = currentOsdSetting;
    }

    public IEnumerable<(MonitorOutputChannel Channel, MonitorOutputSource Source, Terminal Terminal)> GetMonitorOutputChannels(IoTerminal ioTerminal)
    {
      // Each channel-to-source entry from the manager becomes a tuple, with the terminal that the
      // monitor output setting maps that channel to for this playout channel.
      return this.Manager.MonitorOutputSetting.GetMonitorOutputChannels(ioTerminal, this.Channel)
        .Select(x =>
          (
            x.Key,
            x.Value,
            this.Manager.MonitorOutputSetting.ConvertToTerminal(ioTerminal, this.Channel, x.Key)
          )
        );
    }

    public bool ConnectMonitorOutputChannel(
      IoTerminal ioTerminal,
      MonitorOutputChannel monitorOutputChannel,
      MonitorOutputSource monitorOutputSource,
      bool isConnectToSelectedChannel,
      bool isMonitorOutputWithOsd
    )
    {
      return this.Manager.MonitorOutputSetting.Connect(
        ioTerminal,
        this.Channel,
        monitorOutputChannel,
        monitorOutputSource,
        isConnectToSelectedChannel,
        isMonitorOutputWithOsd
      );
    }

    public bool DisconnectMonitorOutputChannel(IoTerminal ioTerminal, MonitorOutputChannel monitorOutputChannel)
    {
      var answer = this.Manager.MonitorOutputSetting.Disconnect(
        ioTerminal,
        this.Channel,
        monitorOutputChannel
      );

      // Disconnecting on the current IO terminal also clears the Preview bit from the player's
      // next-preview targets and leaves the other bits as they were.
      if (ioTerminal.IsCurrentIoTerminal())
      {
        ContentPlayerWrapper.ContentPlayer.NextPreview &= ~NextPreviewTarget.Preview;
      }

      return answer;
    }

    // This code added to correctly implement the disposable pattern.
    void Dispose(bool disposing)
    {
      if (!this._disposedValue)
      {
        if (disposing)
        {
          // dispose managed state (managed objects): the timelines and the player too, which the
          // finalizer leaves alone.
          this._doublePushTimer.Dispose();
          this.Timeline.Dispose();
          this.Timeline = null;
          (this.ContentPlayerWrapper as IDisposable)?.Dispose();
          this.ContentPlayerWrapper = null;
        }

        // This runs on both the Dispose and the finalizer paths, unlike the managed releases
        // above.
        this._lastCueEvent = null;

        // set large fields to null.
        this._disposedValue = true;
      }
    }

    // This code added to correctly implement the disposable pattern.
    ~Playout()
    {
      // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
      Dispose(false);
    }

    // This code added to correctly implement the disposable pattern.
    public void Dispose()
    {
      // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public void BlockingRemoteControl()
    {
      // Only a PlayoutPlayer wrapper has a remote configuration, so any other wrapper, or none at
      // all, makes this call do nothing.
      if (ContentPlayerWrapper is not PlayoutPlayer warpper) return;
      warpper.RemoteConfiguration.Blocking();
    }

    public void UnblockingRemoteControl()
    {
      if (ContentPlayerWrapper is not PlayoutPlayer warpper) return;
      warpper.RemoteConfiguration.Unblocking();
    }

    public Third.Core.TransitionType EventJumpTransitionType
    {
      get => ContentPlayerWrapper.ContentPlayer.Transition;
      set
      {
        if (ContentPlayerWrapper.ContentPlayer.CurrentFormat == null) return;
        Process.Debug($"{Channel}: {MethodBase.GetCurrentMethod().Name} {value}");
        ContentPlayerWrapper.ContentPlayer.Transition = value;
      }
    }

    public int EventJumpTransitionMillisecondDuration
    {
      // Frames are converted to milliseconds as frames × D × 1000 / N in integer arithmetic. For
      // example, 15 frames at 30000/1001 gives 15 × 1001 × 1000 / 30000 = 500 (500.5 truncated).
      // The result is 0 while no format is loaded.
      get => ContentPlayerWrapper.ContentPlayer.CurrentFormat == null ? 0 : ContentPlayerWrapper.ContentPlayer.TransitionFrameCount * ContentPlayerWrapper.ContentPlayer.CurrentFormat.VideoInfo.FrameRate.D * 1000 / ContentPlayerWrapper.ContentPlayer.CurrentFormat.VideoInfo.FrameRate.N;
      set
      {
        if (ContentPlayerWrapper.ContentPlayer.CurrentFormat == null) return;
        Process.Debug($"{Channel}: {MethodBase.GetCurrentMethod().Name} {value}");
        // Milliseconds become frames, rounded up. For example, 500 ms at about 29.97 fps gives
        // roughly 14.985, which is stored as 15 frames. That reads back as 500 ms through the
        // getter.
        ContentPlayerWrapper.ContentPlayer.TransitionFrameCount = (int)Math.Ceiling(value * ContentPlayerWrapper.ContentPlayer.CurrentFormat.VideoInfo.FrameRate * 0.001);
      }
    }

    public void ApplyCurrentEventJumpTransitionSetting()
    {
      var parameter = this.Channel.GetConfigEventJumpTransitionParameterAccessor();

      // A type string that does not parse leaves the current transition type unchanged, while the
      // configured duration is still applied.
      if (Enum.TryParse<Third.Core.TransitionType>(parameter.Type.Value, out Third.Core.TransitionType type))
      {
        EventJumpTransitionType = type;
      }

      EventJumpTransitionMillisecondDuration = parameter.MillisecondDuration.Item.ToInt32();
    }

    internal void SetPlaylistConfig()
    {
      // Replaces any previous playlist configuration with a new one built from this playout.
      this._playlistConfig = new Playout.PlaylistConfig(this);
    }
  }
}
