/*
 * Provides read-only status views over a parent object. DeviceStatusBase reads the bin, material,
 * timecodes, clip name and frame rate live from the parent when the parent is a DeviceBase.
 */
using Cytaria.Contents.Database;
using System.Collections.Generic;

namespace Cytaria.UI.Base
{
  public class StatusBase<T>
  {
    protected T parent;

    public StatusBase(T parent)
    {
      this.parent = parent;
    }
  }

  public class DeviceStatusBase<T> : StatusBase<T>
  {
    protected DeviceBase device;

    public DeviceStatusBase(T parent) : base(parent)
    {
      // This is null when the parent is not a DeviceBase, and every property then throws.
      this.device = parent as DeviceBase;
    }

        public Bin CurrentBin => this.device.Bin;
        public Material CurrentMaterial => this.device.Material;
        public IEnumerable<Material> LoadMaterials => this.device.LoadMaterials;

    public TimeCode CurrentTimecode => this.device.CurrentTimecode;
    /// <summary>
    /// These reflect whatever VideoEventArgs the device holds at the time of reading.
    /// </summary>
    public TimeCode CurrentPosition => this.device.VideoEventArgs.MediaPosition;
    public TimeCode ClipPosition => this.device.VideoEventArgs.ClipPosition;
    public TimeCode ClipDuration => this.device.VideoEventArgs.ClipDuration;

    public string ClipName => this.device.Material != null ? this.device.Material.MaterialName : null;
    public Fraction FrameRate => this.device.CurrentVideoRate;
  }


}
