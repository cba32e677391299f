/*
 * Wraps a device in a WinForms panel that shows its preview. The event accessors forward straight
 * to the device as a DeviceBase. Setting UpdateCycle creates the preview pane, or disposes it when
 * the panel is hidden or the cycle is 0. Creation, visibility changes and disposal keep the pane
 * in step with the device's CurrentPreviewUpdateCycle.
 */
using System;
using System.Windows.Forms;
using Third.Common.Application;

namespace Cytaria.UI.Base
{
  public abstract class PanelBase<T> : Panel
  {
    public T Device { get; private set; }

    /// <summary>
    /// This is null when T is not a DeviceBase, and members that use it then throw.
    /// </summary>
    protected DeviceBase device => Device as DeviceBase;

    public event VideoUpdatedEventHandler VideoUpdated
    {
      add { device.VideoUpdated += value; }
      remove { device.VideoUpdated -= value; }
    }

    public event AudioUpdatedEventHandler AudioUpdated
    {
      add { this.device.AudioUpdated += value; }
      remove { this.device.AudioUpdated -= value; }
    }

    public event StatusChangedEventHandler StatusChanged
    {
      add { this.device.StatusChanged += value; }
      remove { this.device.StatusChanged -= value; }
    }
    
    public virtual uint UpdateCycle
    {
      // The getter always returns 0, so any nonzero device cycle is reapplied on every visibility
      // change.
      get => 0;
      set
      {
        if (!Visible || value == 0)
        {
          DisposePreviewPane();
          Invalidate();
        }
        else
        {
          CreatePreviewPane();
        }
      }
    }

    protected ChannelType Channel => device.Channel;

    public abstract bool ShowDiagnosticOverlay { get; set; }
    protected abstract System.Drawing.Size PreviewSize { set; }
    protected abstract void CreatePreviewPane();
    protected abstract void DisposePreviewPane();

    protected PanelBase(T device)
    {
      Device = device;
      Disposed += (s, e) => DisposePreviewPane();
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
      if (UpdateCycle != device.CurrentPreviewUpdateCycle)
        UpdateCycle = device.CurrentPreviewUpdateCycle;
      base.OnVisibleChanged(e);
    }

    protected override void OnCreateControl()
    {
      // The pane is created and sized first; the UpdateCycle setter then disposes it again if the
      // panel is hidden or the cycle is 0.
      CreatePreviewPane();
      PreviewSize = Size;
      UpdateCycle = device.CurrentPreviewUpdateCycle;
      base.OnCreateControl();
    }

    protected override void OnSizeChanged(EventArgs eventargs)
    {
      PreviewSize = Size;
      base.OnSizeChanged(eventargs);
    }
  }
}
