/*
 * Switches the recorder's input stream and format, forwards NDI and monitor-output requests, and
 * releases the recorder's resources. Input-setting changes are debounced through a one-shot timer
 * that reapplies the configured input settings. SetVideoInputTypeFormat picks a stream and the
 * first matching format inside a ChangeStreamFormat scope, and restores the previous stream and
 * format when nothing fits. NDI calls go either to the content recorder's device or to the
 * channel's NDI configuration. Monitor-output calls delegate to Manager.MonitorOutputSetting with
 * this channel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using Cytaria.Log.Util;
using Cytaria.UI.Base;
using Cytaria.UI.Internal;


using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using Third.Core;

using E = System.Environment;

namespace Cytaria.UI
{
  public partial class Record : DeviceBase, IDisposable
  {
    #region Event
    #region INVOKE

    /// <summary>
    /// Debounces bursts of change notifications. Each call pushes the timer back, so several
    /// changes within 100 ms end in a single apply. The timer is created lazily on the first call.
    /// </summary>
    private void OnInputSettingsChanged()
    {
      if (Config == null)
        return; // 녹화 서버가 아닌 곳에서는 무시한다.
                // Ignore on non-recording servers.

      if (_controlMode == Mode.LiveSchedule)
        return; // 라이브 스케줄 중에는 무시한다.
                // Ignore during live schedule.

      if (_timer == null)
        _timer = new System.Threading.Timer(s =>
        {
          // Holding the timer object as a lock keeps a late callback from running
          // ApplyInputSettings while an earlier one is still in progress.
          lock (_timer)
            ApplyInputSettings((InputSettings)Config.GetInputSettings(), false);
        });

      // A due time of 100 with a period of -1 makes the timer fire once and not repeat.
      _timer.Change(100, -1);
    }

    /// <summary>
    /// Formats are matched on their ToString text, and the first one in SupportFormats that passes
    /// every filter wins. For example, "[10bit] ..." is skipped when yuvDepth is 8, while a format
    /// with no bit prefix is accepted for any depth.
    /// </summary>
    private void SetVideoInputTypeFormat(string type, string fmt, string aspect, FieldOrder fieldOrder, int yuvDepth)
    {
      var device = (Cytaria.Engine.ContentRecorder)_contentRecorder.Device;
      if (device == null)
        return;

      using (new ChangeStreamFormat(device, Channel))
      {
        // The stream and a clone of the format are kept so the device can be put back if no format
        // matches.
        var defferentStream = device.CurrentStream;
        var differentFormat = (Third.Core.Format)device.CurrentFormat?.Clone();
        // Takes the first stream whose name equals type or is "Input". An "Input" stream listed
        // earlier therefore wins over a later exact match.
        var currentStream = device.SupportStreams.FirstOrDefault(s => s.ToString() == type || s.ToString() == "Input");
        if (currentStream == null)
        {
          Logging.Error("Unknown stream type {0}", type);
          return;
        }

        device.CurrentStream = currentStream;
        Third.Core.Format format = null;
        foreach (var f in device.SupportFormats)
        {
          var formatStr = f.ToString();
          if (!formatStr.Contains(fmt))
            continue;

          // A format whose text has no aspect tag passes both aspect checks for any aspect.
          if (formatStr.Contains("4:3") && aspect != "4:3")
            continue;

          if (formatStr.Contains("16:9") && aspect != "16:9")
            continue;

          // Search except interlace / progressive
          if (f.VideoInfo.FieldOrder != fieldOrder)
            continue;

          // The pattern is anchored, so a bit-depth tag is only recognised at the very start of
          // the format text.
          var depthPattern = new Regex(@"^\[(\d+)bit\]");
          var depthMatch = depthPattern.Match(formatStr);
          if (depthMatch.Success && int.Parse(depthMatch.Groups[1].Value) != yuvDepth)
            continue;

          format = f;
          break;
        }

        // If there is no format that matches the current stream, and it is a virtual device, create a new one.
        if (format == null && new[] { "SW", "NDI" }.Contains(currentStream.ToString()) && VideoProfile.TryParse(fmt, out var parsedList))
        {
          // Only the first parsed profile with the requested field order is used to build the new
          // format.
          var parsedDef = parsedList.FirstOrDefault(x => x.FieldOrder == fieldOrder);
          if (parsedDef != null)
          {
            var videoInfo = new VideoInfo(parsedDef);
            var audioInfo = new AudioInfo(16, 48000, 24);
            format = DeviceConfiguration.Instance.CreateFormat(videoInfo, audioInfo, fmt);
          }
        }

        // Without a match, the device would be left on the new stream with a format from the old
        // one. Both are restored instead.
        if (format == null)
        {
          device.CurrentStream = defferentStream;
          device.CurrentFormat = differentFormat;
        }
        else if (!Equals(device.CurrentFormat, format)) // two object comparison using Equals
        {
          // The video rate and material duration are recomputed only when the format really
          // changes, both from the new format's frame rate.
          device.CurrentFormat = format;
          CurrentVideoRate = new Fraction(format.VideoInfo.FrameRate);
          MaterialDuration = MaterialDuration.New(DFMode, CurrentVideoRate);
        }
      }
    }
    #endregion
    #endregion

    #region Method

    /// <summary>
    /// The empty using block is intentional: creating and disposing ChangeStreamFormat is what
    /// performs the reset. The preview cycle is updated even when no reset happens.
    /// </summary>
    internal override void FormatReset()
    {
      if (DeviceConfig != null && NeedFormatReset && _contentRecorder.Device.CurrentFormat != null)
      {
        Logger.Process.Info(Channel);
        using (new ChangeStreamFormat(_contentRecorder.Device, Channel)) { }
      }
      Manager.UpdatePreviewCycle();
    }

    public void EnableNdiOutput(string sourceName)
    {
      _contentRecorder.Device.EnableNdiOutput(sourceName, false);
    }

    public void DisableNdiOutput(string sourceName)
    {
      _contentRecorder.Device.DisableNdiOutput(sourceName);
    }

    public void DisableAllNdiOutput()
    {
      _contentRecorder.Device.DisableAllNdiOutput();
    }

    #region IDisposable Members

    private void ReleaseUnmanagedResources()
    {
      _contentRecorder.ErrorEvent -= OnErrorEvent;
      _contentRecorder.Dispose();
    }

    private void Dispose(bool disposing)
    {
      // The recorder, the events and the timers are managed, so only an explicit Dispose releases
      // them; the finalizer leaves them alone.
      if (disposing)
      {
        ReleaseUnmanagedResources();
        Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= ItemOnValueChanged;
        _autoLoadTimer?.Dispose();
        _updateTimer?.Dispose();
        _stateChangedStop?.Dispose();
        _timer?.Dispose();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Dispose(false) does nothing here, so finalization releases nothing.
    /// </summary>
    ~Record() // C# Destructor to the FINALIZE method
    {
      Dispose(false);
    }

    #endregion

    #region Monitor Output

    /// <summary>
    /// Pairs each configured channel and source with the terminal that its channel key converts to.
    /// </summary>
    public IEnumerable<(MonitorOutputChannel Channel, MonitorOutputSource Source, ProductSpecification.Terminal Terminal)> GetMonitorOutputChannels(IoTerminal ioTerminal)
    {
      return Manager.MonitorOutputSetting.GetMonitorOutputChannels(ioTerminal, Channel)
        .Select(x => (x.Key, x.Value, Manager.MonitorOutputSetting.ConvertToTerminal(ioTerminal, Channel, x.Key)));
    }


    public bool ConnectMonitorOutputChannel(IoTerminal ioTerminal, MonitorOutputChannel monitorOutputChannel, MonitorOutputSource monitorOutputSource, bool isConnectToSelectedChannel)
    {
      return Manager.MonitorOutputSetting.Connect(ioTerminal, Channel, monitorOutputChannel, monitorOutputSource, isConnectToSelectedChannel, false);
    }

    public bool DisconnectMonitorOutputChannel(IoTerminal ioTerminal, MonitorOutputChannel monitorOutputChannel)
    {
      return Manager.MonitorOutputSetting.Disconnect(ioTerminal, Channel, monitorOutputChannel);
    }

    #endregion

    #region NDI

    /// <summary>
    /// Re-enabling reapplies the stored source name through SetNdiSource, rather than calling the
    /// device directly as DisableNdiInput does.
    /// </summary>
    public void EnableNdiInput()
    {
      SetNdiSource(Channel.GetConfigAccessor().Ndi.Input.Source.Value);
    }

    public void DisableNdiInput()
    {
      _contentRecorder.Device.DisableNdiInput();
    }

    public void SetNdiSource(string name)
    {
      Channel.GetConfigAccessor().Ndi.Input.Source.Item.SetValue(name, true);
    }

    public string GetNdiSource()
    {
      return Channel.GetConfigAccessor().Ndi.Input.Source.Value;
    }

    public void SetNdiBandwidth(NdiBandwidth bandwidth)
    {
      Channel.GetConfigAccessor().Ndi.Input.Bandwidth.SetValue(bandwidth);
    }
    #endregion

    #endregion
  }
}
