/*
 * Extends the Record device with a preview panel for each calling module and with transport
 * control of an external VTR. Panel builds a key from the caller's namespace and creates a
 * RecordPanel for that key on first request. The panel keeps one PreviewPane and passes size,
 * update cycle, overlay, repaint and dispose to it through UiEngine. ExternalVtrControl turns each
 * transport command into a "VTR ..." remote-control event on the device and then raises
 * StatusChanged with the state it expects. Its Status object and the StatusChanged subscription
 * are set up in the constructor before any command can run.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Engine;
using Cytaria.UI.Internal;
using Cytaria.UI.InternalEventArgs;

using Third.Core;
using PreviewPane = Cytaria.Engine.PreviewPane;

namespace Cytaria.UI
{
  public partial class Record : Base.DeviceBase, IDisposable

  {
    #region Method -- Constructor
    #endregion // Method -- Constructor

    #region Method -- Interface Device
    #endregion // Method -- Interface Device

    #region Method -- Interface IDeviceBase (Public Device Function)
    #endregion // Method -- Interface IDeviceBase (Public Device Function)

    #region Property -- Public Device Parameter
    /// <summary>
    /// Maps a caller-namespace key to the panel made for it, so the same module always gets back
    /// the same panel.
    /// </summary>
    private readonly Dictionary<string, RecordPanel> _panels = new Dictionary<string, RecordPanel>();

    /// <summary>
    /// The recorder's preview panel: one per calling module (the module of the caller one stack
    /// frame up), as the player's Panel.
    /// </summary>
    public RecordPanel Panel
    {
      get
      {
        // Every part is one assembly in this build: the caller's namespace down to its part
        // (Cytaria.UI.Graphics.FrontPanel, .Workstation) stands for the module it came in.
        var key = string.Join(".", new System.Diagnostics.StackFrame(1).GetMethod().DeclaringType.Namespace.Split('.'), 0, 4);
        // Only the first request for a key creates a panel. Later requests return the stored one.
        if (!_panels.ContainsKey(key))
        {
          _panels[key] = new RecordPanel(this);
        }
        return _panels[key];
      }
    }
    #endregion // Property -- Public Device Parameter

    #region Method -- Miscellaneous (Information Acquisition)
    #endregion // Method -- Miscellaneous (Information Acquisition)

    #region Method -- Miscellaneous (Status Changed)
    #endregion // Method -- Miscellaneous (Status Changed)

    #region Method -- Miscellaneous (Next Command Executed)
    #endregion // Method -- Miscellaneous (Next Command Executed)

    #region Method -- Internal Method
    #endregion // Method -- Internal Method

    #region Property -- Internal Property
    #endregion // Property -- Internal Property

    public partial class RecordConfig : Base.ConfigBase<Record>
    {
    }

    public class RecordPanel :
      Base.PanelBase<Record>
    {
      #region Field -- Private
      private PreviewPane _preview;
      private bool _showShowDiagnosticOverlay;
      #endregion // Field -- Private

      #region Method -- Constructor
      internal RecordPanel(Record device)
       :base(device)
      {
      }
      #endregion // Method -- Constructor

      #region Method -- Override
      /// <summary>
      /// Only a setter is given. Nothing changes while there is no pane or when the size is already
      /// equal.
      /// </summary>
      protected override System.Drawing.Size PreviewSize
      {
        set
        {
          UiEngine.DoAction( () =>
            {
              if (_preview != null && _preview.Size != value)
              {
                _preview.Size = value;
              }
            }
          );
        }
      }

      public override uint UpdateCycle
      {
        get
        {
          // The value is read from the pane itself. Without a pane the getter reports 0, whatever
          // was last set.
          if (_preview != null)
          {
            return UiEngine.DoFunc<uint>
              ( () => _preview.UpdateCycle );
          }
          else return 0;
        }
        set
        {
          // The base is given the value first, so it is kept even when no pane exists yet.
          base.UpdateCycle = value;
          if (_preview != null)
          {
            UiEngine.DoAction( () =>
              {
                // An exception from the pane is swallowed inside the action, so a rejected cycle
                // leaves the pane unchanged and is not reported.
                try
                {
                  _preview.UpdateCycle = value;
                }
                catch
                {
                  // Nop
                } // try-catch
              }
            );
          } // if
        }
      }

      public override bool ShowDiagnosticOverlay
      {
        get
        {
          if (_preview != null)
          {
            // The cached field is refreshed from the pane whenever one exists, so the getter
            // follows changes made on the pane directly.
            _showShowDiagnosticOverlay = _preview.ShowDiagnosticOverlay;
          }
          return _showShowDiagnosticOverlay;
        }
        set
        {
          // The field keeps the value so one set before the pane exists can be applied at creation
          // time.
          _showShowDiagnosticOverlay = value;
          if (_preview != null)
          {
            _preview.ShowDiagnosticOverlay = _showShowDiagnosticOverlay;
          }
        }
      }
      #endregion // Method -- Override

      #region Method -- Event Handler
      protected override void OnPaintBackground(PaintEventArgs e)
      {
        if (_preview != null)
        {
          // With a pane, the pane repaints instead of the default background fill.
          UiEngine.DoAction( () => _preview.Repaint() );
        }
        else
        {
          base.OnPaintBackground(e);
        }
      }
      #endregion // Method -- Eveint Handler

      #region Method -- Private
      protected override void CreatePreviewPane()
      {
        // The pane is created only once. If CreatePreview returns null, the field stays null and a
        // later call tries again.
        if (_preview == null)
        {
          _preview = device.CreatePreview(this);
          if (_preview != null)
          {
            // Set preview size to a new hight
            PreviewSize = Size;
            // This applies an overlay setting that was stored while there was no pane.
            _preview.ShowDiagnosticOverlay = _showShowDiagnosticOverlay;
          }
        } // if
        // This runs on every call, even when the pane already existed. The configured colour is
        // converted to a KnownColor, with DarkRed passed as the fallback.
        BackColor = System.Drawing.Color.FromKnownColor(
      Device.Config.PreviewBackColor.To<System.Drawing.KnownColor>(
          System.Drawing.KnownColor.DarkRed));
      }

      protected override void DisposePreviewPane()
      {
        // The field is cleared before disposing, so other members see no pane at once. The local
        // copy is what the action disposes later.
        var p = _preview;
        _preview = null;
        if (p != null)
        {
          UiEngine.DoAction( () => p.Dispose() );
        }
      }
      #endregion // Method -- Private
    }

    public partial class ExternalVtrControl : ITransportControl
    {
    #region Field
      private readonly Record _device;

      private bool _abortCueUp = false;

      private TimeCode _cuePos;

      private bool _isCueupComplete = false;

      private DeviceState _vtrState;

      private Thread _waitCueUpThread;

      private ManualResetEvent _waitHandle;
    #endregion // Field

    #region Constructor
      internal ExternalVtrControl(Record device)
      {
        _device = device;
        // Status has to exist before the first event is raised, because SetChangedStatus is
        // subscribed next.
        Status = new VtrStatus(this);
        StatusChanged += SetChangedStatus;
        lock (StatusChanged)
        {
          // The control starts out reported as stopped on the device's channel.
          StatusChanged(this, new StateChangedStopEventArgs(_device.Channel));
        }
      }
    #endregion // Constructor

    #region Properties
      private static DeviceEmulation DevEmu
      {
        get
        {
          return Manager.Instance.DevEmu;
        }
      }

      public TimeCode MarkInTime
      {
        get
        {
          return _device.MarkInTime;
        }
      }

      public TimeCode MarkOutTime
      {
        get
        {
          return _device.MarkOutTime;
        }
      }

      private bool Disabled
      {
        get
        {
          // While the recorder is recording, every gated transport command returns without sending
          // anything.
          return _device.Status.RecorderState.IsRecording();
        }
      }

      internal VtrState VtrState
      {
        get
        {
          // Each read sends a new status request, and the answer comes back in args.Result.
          var args = new RemoteControlEventArgs("VTR StatusRequest", "");
          _device.SendRemoteControlEvent(args);

          switch(args.Result)
          {
            case    "Playback":  return VtrState.Play;
            // A paused playback is reported as Stop, not as a separate state.
            case    "PlaybackPause":
            case    "Stop":      return VtrState.Stop;
            case    "FastForward":  return VtrState.FastForward;
            case    "Rewind":       return VtrState.Rewind;
            case    "CannotControl":return VtrState.CannotControl;

            // "Unknown" and any text not listed here map to VtrState.Unknown.
            case    "Unknown":
            default:             return VtrState.Unknown;
          }
        }
      }
    #endregion // Properties

    #region Methods -- ITransportControl Members
      // Handling of a command sent by the control panel.
      public void Play(Fraction rate, SpeedMode mode)
      {
        if (Disabled)
        {
          return;
        }

        // The argument is the rate's text, with "x" appended when mode is not the default. The
        // Fraction itself is also passed in args.args.
        var args = new RemoteControlEventArgs("VTR "+GetMethod().Name, rate+(mode!=default(SpeedMode) ? "x" : ""));
        args.args = rate;
        _device.SendRemoteControlEvent(args);
        lock (StatusChanged)
        {
          // The PLAY state is raised right after the command is sent, not after the VTR confirms
          // it.
          StatusChanged(this, new DeviceStateChangedEventArgs(DeviceState.PLAY, _device.Channel));
        }
      }

      public void Play()
      {
        // Sends "1" as its argument and, unlike the other commands, does not check Disabled.
        _device.SendRemoteControlEvent("VTR "+GetMethod().Name, "1");
        lock (StatusChanged)
        {
          StatusChanged(this, new DeviceStateChangedEventArgs(DeviceState.PLAY, _device.Channel));
        }
      }

      public void Pause()
      {
        if (Disabled)
        {
          return;
        }
        _device.SendRemoteControlEvent("VTR "+GetMethod().Name);
        lock (StatusChanged)
        {
          // Pause reports the same stop-state event as Stop.
          StatusChanged(this, new StateChangedStopEventArgs(_device.Channel));
        }
      }

      public void Stop()
      {
        if (Disabled)
        {
          return;
        }

        _device.SendRemoteControlEvent("VTR "+GetMethod().Name);
        lock (StatusChanged)
        {
          StatusChanged(this, new StateChangedStopEventArgs(_device.Channel));
        }
      }

      public void Rewind()
      {
        if (Disabled)
        {
          return;
        }

        _device.SendRemoteControlEvent("VTR "+GetMethod().Name);
        lock (StatusChanged)
        {
          // Rewind, like FastForward and Review, is reported to listeners as the PLAY state.
          StatusChanged(this, new DeviceStateChangedEventArgs(DeviceState.PLAY, _device.Channel));
        }
      }

      public void FastForward()
      {
        if (Disabled)
        {
          return;
        }

        _device.SendRemoteControlEvent("VTR "+GetMethod().Name);
        lock (StatusChanged)
        {
          StatusChanged(this, new DeviceStateChangedEventArgs(DeviceState.PLAY, _device.Channel));
        }
      }

      public void Review()
      {
        if (Disabled)
        {
          return;
        }

        _device.SendRemoteControlEvent("VTR "+GetMethod().Name);
        lock (StatusChanged)
        {
          StatusChanged(this, new DeviceStateChangedEventArgs(DeviceState.PLAY, _device.Channel));
        }
      }

      public void NextFrame()
      {
        if (Disabled)
        {
          return;
        }
        // Frame steps send the command only and raise no state change.
        _device.SendRemoteControlEvent("VTR "+GetMethod().Name);
      }

      public void PrevFrame()
      {
        if (Disabled)
        {
          return;
        }
        _device.SendRemoteControlEvent("VTR "+GetMethod().Name);
      }
    #endregion // Methods -- ITransportControl Members
      
    /// <summary>
    /// Created in the constructor and bound to this control.
    /// </summary>
    public VtrStatus Status;
    }
  }
}
