/*
 * Applies changes to a record channel's configuration items to the parent Record's content
 * recorder. Each handler reads the new value from the item or from the channel's config accessor,
 * then writes it to the recorder configuration, to the engine device, or to both. The timecode and
 * audio-monitor handlers return early when the recorder has no configuration, and finish with
 * parent.FormatReset. The remote-control handlers instead re-assign the parent's control mode, and
 * the NDI handlers log each change under the channel.
 */
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Cytaria.Config;
using Cytaria.Engine;
using Cytaria.UI.Base;
using Third.Config;
using Third.Core;

namespace Cytaria.UI
{
  partial class Record
  {
    public partial class RecordConfig : ConfigBase<Record>
    {
      /// <summary>
      /// The parent's channel gives the handlers their config accessor and is the prefix of every
      /// log message.
      /// </summary>
      private ChannelType Channel
      {
        get { return parent.Channel; }
      }

      private Internal.IRecorder ContentRecorder
      {
        get { return parent._contentRecorder; }
      }

      /// <summary>
      /// The timecode and audio-monitor handlers test this for null before writing to it.
      /// </summary>
      private RecorderConfiguration RecorderConfig
      {
        get { return ContentRecorder.RecorderConfiguration; }
      }

      private void OnInputSettingsChanged(Cytaria.Config.Item item)
      {
        parent.OnInputSettingsChanged();
      }

      /// <summary>
      /// The same engine reference is written to both the recorder configuration and the device, so
      /// the two stay in step.
      /// </summary>
      private void OnTimecodeSelTCChanged(Cytaria.Config.Item item)
      {
        if (RecorderConfig == null)
        {
          return;
        }

        object timecodeValue = Channel.GetConfigAccessor().Timecode.SelTC.TypeValue;
        // A value that is not a RecordTimecodeSource skips the switch and falls back to the
        // internal system clock, as do sources other than LTC and VITC.
        if (timecodeValue is RecordTimecodeSource)
        {
          switch ((RecordTimecodeSource)timecodeValue)
          {
            case RecordTimecodeSource.Tc_Ltc:
              RecorderConfig.TimeCodeReference = Engine.TimeCodeReference.Ltc;
              ContentRecorder.Device.TimeCodeReference = Engine.TimeCodeReference.Ltc;
              break;

            case RecordTimecodeSource.Sdi_Vitc:
              RecorderConfig.TimeCodeReference = Engine.TimeCodeReference.Vitc;
              ContentRecorder.Device.TimeCodeReference = Engine.TimeCodeReference.Vitc;
              break;

            default:
              RecorderConfig.TimeCodeReference = Engine.TimeCodeReference.InternalSystem;
              ContentRecorder.Device.TimeCodeReference = Engine.TimeCodeReference.InternalSystem;
              break;
          }
        }
        else
        {
          RecorderConfig.TimeCodeReference = Engine.TimeCodeReference.InternalSystem;
          ContentRecorder.Device.TimeCodeReference = Engine.TimeCodeReference.InternalSystem;
        }

        parent.FormatReset();
      }

      /// <summary>
      /// Maps each channel-pair string to a monitor output. For example, "5+6" becomes
      /// IpInputOutput1. Any other string leaves the current setting as it is, but FormatReset
      /// still runs.
      /// </summary>
      private void OnAudioMonitorOutChanged(Item item)
      {
        if (RecorderConfig == null)
        {
          return;
        }

        string v = item.Value;
        switch (v)
        {
          case "1+2": RecorderConfig.AudioMonitorNumber = AudioMonitorNumber.AnalogInputOutput1; break;
          case "3+4": RecorderConfig.AudioMonitorNumber = AudioMonitorNumber.AnalogInputOutput2; break;
          case "5+6": RecorderConfig.AudioMonitorNumber = AudioMonitorNumber.IpInputOutput1; break;
          case "7+8": RecorderConfig.AudioMonitorNumber = AudioMonitorNumber.IpInputOutput2; break;
          case "9+10": RecorderConfig.AudioMonitorNumber = AudioMonitorNumber.IpInputOutput3; break;
          case "11+12": RecorderConfig.AudioMonitorNumber = AudioMonitorNumber.IpInputOutput4; break;
          case "13+14": RecorderConfig.AudioMonitorNumber = AudioMonitorNumber.IpInputOutput5; break;
          case "15+16": RecorderConfig.AudioMonitorNumber = AudioMonitorNumber.IpInputOutput6; break;
        }

        parent.FormatReset();
      }

      /// <summary>
      /// This only acts in Live mode. The backing field is written and the same mode is then
      /// assigned through the property, so the property setter runs again with the mode unchanged.
      /// </summary>
      private void OnRemoteControlChanged(Item item)
      {
        Mode currentMode = parent.ControlMode;
        if (currentMode == Mode.Live)
        {
          parent._controlMode = Mode.Live;
          parent.ControlMode = currentMode;
        }
      }

      /// <summary>
      /// This only acts in Remote mode. The backing field is first set to Live and the property is
      /// then set back to Remote, so the setter runs with Live as the prior mode.
      /// </summary>
      private void OnRemoteControlDeviceChanged(Item item)
      {
        Mode currentMode = parent.ControlMode;
        if (currentMode == Mode.Remote)
        {
          parent._controlMode = Mode.Live;
          parent.ControlMode = currentMode;
        }
      }

      private void OnNdiSource(Item item)
      {
        string sourceName = (string)Channel.GetConfigAccessor().Ndi.Input.Source.Value;
        SetNdiSource(sourceName);
      }

      /// <summary>
      /// When the name parses, the machine and channel parts go to the device, which is then read
      /// back and the change logged. When it does not parse, the device is left as it is and a
      /// warning is logged.
      /// </summary>
      private void SetNdiSource(string sourceName)
      {
        if (NdiExtensions.TryParseNdiSource(sourceName, out NdiSource source))
        {
          Third.Core.ContentRecorder device = parent._contentRecorder.Device;
          device.SetNdiSource(source.Machine, source.Channel);
          device.GetNdiSource();
          Logger.Process.Info($"{Channel} Set NDI source to {sourceName}.");
        }
        else
        {
          Logger.Process.Warn($"{Channel} Cannot parse NDI source from {sourceName}.");
        }
      }

      private void OnNdiBandwidth(Item item)
      {
        // The setting's bandwidth (a member of its enum) goes to the engine as its number; a
        // channel without an engine recorder has nothing to set.
        dynamic bandwidthDynamic = Channel.GetConfigAccessor().Ndi.Input.Bandwidth.TypeValue;
        object bandwidth = bandwidthDynamic;
        parent._contentRecorder.Device?.SetNdiBandwidth(System.Convert.ToUInt32(bandwidth));
        // The log shows the setting's own value rather than the converted number, and it is
        // written even when there is no device.
        Logger.Process.Info($"{Channel} Set NDI bandwidth to {bandwidth}.");
      }
    }
  }
}
