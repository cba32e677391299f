/*
 * Forms the common base for a playout or record channel. It holds the loaded material and bin, the
 * timecode template and the latest video, audio and timecode event args. A 20 ms WinForms timer
 * calls OnIdle, which republishes those args to subscribers only when they differ from the ones
 * raised last. Transport commands log "not support" unless a subclass overrides them. The engine
 * and core error overloads lead to the abstract OnError(ErrorCode, string), except for DiskFull.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Engine;
using Cytaria.UI.Internal;

using Third.Common;
using Third.Common.Application;
using Third.Common.Application.Communication;
using Third.Core;

using System.Linq;


namespace Cytaria.UI.Base
{
	public abstract class DeviceBase: ITransportControl
	{
		/// <summary>
		/// Each access asks the Manager for the player again; nothing is cached.
		/// </summary>
		protected Playout DevP1 => Manager.GetPlayer( ChannelType.P1 );
		protected Playout DevP2 => Manager.GetPlayer( ChannelType.P2 );

		protected Record GetRecord(ChannelType ch) => Manager.GetRecorder(ch);
		protected Playout GetPlayout(ChannelType ch) => Manager.GetPlayer(ch);

		internal Manager Manager;
		internal Cytaria.Contents.Database.Bin Bin;
		internal Cytaria.Contents.Database.Material Material;

		/// <summary>The material loaded on the channel (null when none is).</summary>
		public Cytaria.Contents.Database.Material LoadedMaterial => Material;
		/// <summary>
		/// Serves as the template for the NewTimeCode overloads, so their results take its
		/// drop-frame mode.
		/// </summary>
		internal TimeCode MaterialDuration;
		internal VideoUpdatedEventArgs VideoEventArgs;
		internal AudioUpdatedEventArgs AudioEventArgs;
		/// <summary>
		/// Other code writes this field; OnIdle raises it only when it differs from the last raised
		/// value.
		/// </summary>
		internal TimeCodeChaseStatusEventArgs timecodeEventArgs;
		internal Gpi.Control GpiControl;
		internal Fraction CurrentVideoRate;
		internal uint CurrentPreviewUpdateCycle;
		/// <summary>
		/// Comes from the PreviewUpdateCycle config; it is 0 when updating is disabled.
		/// </summary>
		internal uint ManualPreviewUpdateCycle;
		internal virtual string CurrentVideoFormat { get; set; }
		internal virtual int CurrentYuvDepth { get; set; }

		protected ConfigBase DeviceConfig;
		protected DeviceState DeviceState;

		/// <summary>The channel's state (play, record, stop, ...).</summary>
		internal DeviceState CurrentDeviceState => DeviceState;
		protected bool remoteControl;
		protected VideoUpdatedEventArgs LastVideoEventArgs;
		private AudioUpdatedEventArgs _lastAudioEventArgs;
		private TimeCodeChaseStatusEventArgs lastTimecodeEventArgs;
		internal UiEngine.ErrorCode LastErrorCode;

		public ChannelType Channel { get; }
		public string Name => Channel.ToString();
		internal event EventHandler Idle;

		internal abstract void FormatReset();
		internal abstract bool NeedFormatReset { get; }
		internal abstract long CurrentPosition { get; }
		/// <summary>
		/// Reads the VideoEventArgs that the constructor sets up.
		/// </summary>
		internal TimeCode CurrentTimecode => VideoEventArgs.Timecode;
		internal abstract IEnumerable<Cytaria.Contents.Database.Material> LoadMaterials { get; }
		internal abstract void SetPreviewUpdateCycle(uint cycle);

		internal Cytaria.Contents.Database.Media CurrentMedia
		{
			get
			{
				// A clip gives its own media. A playlist on a Playout gives the media of the first
				// clip of the current event. Anything else gives null.
				if (Material == null)
					return null;
				if (Material is Cytaria.Contents.Database.Clip clip)
					return clip.Media;
				if(Material is Cytaria.Contents.Database.Playlist && this is Playout p)
				{
					var ev = p.Status.CurrentEvent;
					var firstClip = ev?.Material.GetFirstClip();
					return firstClip?.Media;
				}

				return null;
			}
		}

		protected string ClipName => Material?.MaterialName;
		protected string FolderName => Bin?.FolderName;
		protected Cytaria.Contents.Manager ContentsManager => Cytaria.Contents.Manager.Instance;

		internal virtual Engine.PreviewPane CreatePreview(Control control) => null;
		internal virtual Third.Core.PreviewPane CreatePreview2(Control control) => null;

		public virtual event VideoUpdatedEventHandler VideoUpdated;
		public virtual event AudioUpdatedEventHandler AudioUpdated;
		public virtual event TimeCodeChaseStatusEventHandler TimecodeChaseStatus;
		public abstract event StatusChangedEventHandler StatusChanged;
		public abstract event ErrorEventHandler Error;

		internal abstract void OnError(ErrorCode err, string message);

		/// <summary>
		/// A WinForms timer, so Tick is raised through the message loop of the thread that created
		/// it.
		/// </summary>
		private readonly Timer _timer = new Timer();
		private Stopwatch _lastAudioEventTime = Stopwatch.StartNew();

    protected DeviceBase(Manager manager, ChannelType channel)
    {
      this.Manager = manager;
      this.Channel = channel;
      // The rate stays at 30 until other code changes it.
      this.CurrentVideoRate = new Fraction(30);
      this.MaterialDuration = TimeCode.Zero;
      this.VideoEventArgs = new VideoUpdatedEventArgs(this);

      this._timer.Tick += new EventHandler(this.OnIdle);
      this._timer.Interval = 20;
      this._timer.Start();

      // Uses the non-recycled bin that has the configured current name, or creates that bin.
      // Single throws if two non-recycled bins share the name.
      var currentBin = Third.Config.Bin.Current.Value;
      var binList = ContentsManager.Bin.Find(b => (b.FolderName == currentBin && b.RecycleFlag != 1)).ToArray();
      if (binList.Any())
      {
        Bin = binList.Single();
      }
      else
      {
        var binId = ContentsManager.Bin.Create(currentBin);
        Bin = ContentsManager.Bin.Find(b => (b.BinID == binId)).Single();
      }
      if(Bin == null)
      {
        Bin = ContentsManager.Bin.Find((b) => true).First();
      }
    }

    public TimeCode NewTimeCode(long frames)
    {
      // Wraps negative counts by whole days, e.g. with OneDay.FrameCount 2,592,000, -30 becomes
      // 2,591,970.
      while (frames < 0L)
        frames += this.MaterialDuration.OneDay.FrameCount;
      return this.MaterialDuration.New(frames);
    }

    public TimeCode NewTimeCode(TimeCode tc)
    {
      bool isDropFrame = this.MaterialDuration.IsDropFrame;
      // Rescales the count from tc's rate to CurrentVideoRate, e.g. 60 frames at 30 with a current
      // rate of 60 give 120. A rate of 0 skips the rescaling.
      if (tc.FrameRate != 0)
        tc = new TimeCode(tc.FrameCount * (this.CurrentVideoRate / tc.FrameRate));
      return tc.New(isDropFrame, this.CurrentVideoRate);
    }

    internal TimeCode NewTimeCode(Third.Common.TimeCode etc) => this.MaterialDuration.New(etc);

    public void GpiInputSetting(int no, Gpi.InputSetting setting) => this.GpiControl.GpiInputSetting(no, setting);

    protected void SendRemoteControlEvent(RemoteControlEventArgs e) => this.Manager.SendRemoteControlEvent(this, e);

		protected void SendRemoteControlEvent(string command)
		{
			SendRemoteControlEvent(command, "");
		}

		protected void SendRemoteControlEvent(string command, string args)
		{
			SendRemoteControlEvent(new RemoteControlEventArgs(command, args));
		}

		internal void ReloadClip(Material m)
		{
			UnloadClip();
			LoadClip(m);
		}

    /// <summary>
    /// Releases the material's link to this channel and resets the duration to zero at the current
    /// rate.
    /// </summary>
    internal void UnloadClip()
    {
      if (this.Material != null)
        this.Material.ResetActiveChannel(this.Channel);
      this.Material = null;
      this.MaterialDuration = TimeCode.Zero.New(TimeCode.DFMode, this.CurrentVideoRate);
    }

    protected void LoadClip(Material m)
    {
      // A null material is only logged, and the previous material, bin and duration stay in place.
      if (m == null)
      {
        Logging.Error("{0} Load material is null", Channel);
        return;
      }
      Material = m;
      Bin = m.Bin;
      MaterialDuration = new TimeCode(m, CurrentVideoRate);
      // For a clip, the duration grows to the video length at the current rate when that length is
      // longer.
      if (m.IsClip() && m.GetVideoLength( CurrentVideoRate ) > MaterialDuration.FrameCount)
        MaterialDuration = MaterialDuration.New(m.GetVideoLength( CurrentVideoRate ));
      m.SetActiveChannel( Channel );
      m.DebugInfo();
    }

    protected void SetChangedStatus(object sender, StatusChangedEventArgs e)
    {
      // Acts only after the UI manager is initialized and only for DeviceState updates. The status
      // becomes the state name, a space and CurrentPosition.
      if (Cytaria.UI.Manager.IsInitialized && e.Updated == UpdatedStatus.DeviceState)
      {
        this.DeviceState = e.State;
        e.Status = e.State.ToString();
        if (sender is DeviceBase deviceBase)
          e.Status = e.Status + " " + deviceBase.CurrentPosition.ToString();
      }
    }

		// PreviewUpdateCycle item in a config file(Eigher/Player/Exec1/PreviewMonitor)
		// has been changed, update parameters and send command.
		protected void OnPreviewUpdateCycle(Cytaria.Config.Item item)
		{
			// Update and UpdateCycle are read from the group of the changed item, so a change to
			// either one recomputes both.
			var group = item.ParentGroup;
			var enabled = (bool)group.FindItemEx("Update");
			var cycle = (uint)group.FindItemEx("UpdateCycle");
			ManualPreviewUpdateCycle = enabled ?  cycle : 00;
			// The preview cycle is pushed only once every recorder and player exists.
			if (Manager.GetAllRecorders().All(x => x != null)) {
				if (Manager.GetAllPlayers().All(x => x != null)) {
					Manager.UpdatePreviewCycle();
				}
			}
		}

		public bool IsRemote => remoteControl;

		private void OnIdle(object s, EventArgs e)
		{
			// The alive notification and Idle fire on every tick, even for an inactive channel.
			ChannelEventSource.Log.AliveNotify();
			Idle?.Invoke(s, e);

			var board = UiEngine.Instance.GetIoBoard(Channel);
			var terminal = Third.Config.General.IOMode.IOTerminal.TypeValue;
			if (!Channel.IsActive(board, terminal))
			{
				return;
			}

			// Locals keep each check and each raise on the same object, even if a field is
			// reassigned in the meantime.
			var videoEventArgs = VideoEventArgs;
			var audioEventArgs = AudioEventArgs;
			var timecodeEventArgs = this.timecodeEventArgs;

			// Raises only when there is a subscriber, the args differ from the last raised args
			// and the position is not long.MaxValue.
			if (VideoUpdated != null && videoEventArgs != null && 
				!videoEventArgs.Equals(this.LastVideoEventArgs) && 
				videoEventArgs.Position != long.MaxValue)
			{
				// With no material and nothing published yet, empty args are swapped for fresh
				// ones; empty args are never raised.
				if (Material == null && videoEventArgs.IsEmpty && LastVideoEventArgs == null)
				{
					VideoEventArgs = videoEventArgs = new VideoUpdatedEventArgs(this);
				}

				if (!videoEventArgs.IsEmpty)
				{
					VideoUpdated(this, videoEventArgs);
					LastVideoEventArgs = videoEventArgs;
				}
			}

			// Audio is raised only after more than 20 ms since the last audio raise, however often
			// the args change.
			if (AudioUpdated != null && 
				audioEventArgs != null && 
				!audioEventArgs.Equals(this._lastAudioEventArgs) && 
				_lastAudioEventTime.ElapsedMilliseconds > 20)
			{
				AudioUpdated(this, audioEventArgs);
				this._lastAudioEventArgs = audioEventArgs;
				_lastAudioEventTime = Stopwatch.StartNew();
			}

			if (TimecodeChaseStatus != null && timecodeEventArgs != null && 
				!timecodeEventArgs.Equals(lastTimecodeEventArgs))
			{
				TimecodeChaseStatus(this, timecodeEventArgs);
				lastTimecodeEventArgs = timecodeEventArgs;
			}
		}

    protected void WriteErrorMessage(string message)
    {
      Logging.Error(message);
      Third.Common.Logger.Process.Error(message);
      Third.Common.Logger.Operation.Error(message);
    }

    internal void OnError(ErrorCode err) => OnError(err, null);

    internal void OnError(object sender, CoreErrorEventArgs e) => OnError((UiEngine.ErrorCode) e.ErrorCode);

    internal void OnError(object sender, Cytaria.Engine.ErrorEventArgs e) => OnError((UiEngine.ErrorCode) e.Code);

    private void OnError(UiEngine.ErrorCode err)
    {
      LastErrorCode = err;
      string str = err.ToString("x");
      // DiskFull is only logged as a warning and never reaches OnError(ErrorCode, string).
      if (LastErrorCode == UiEngine.ErrorCode.DiskFull)
      {
        Third.Common.Logger.Process.Warn("{0} EngineError {1}({2})",
          this.Channel, str, err);
      }
      else
      {
        // Other codes pass on the hex form, with the enum name in parentheses when the value is
        // defined.
        if (Enum.IsDefined(typeof(UiEngine.ErrorCode), err))
          str += string.Format("({0})", err);
        this.OnError(ErrorCode.EngineError, str);
      }
    }

    protected void MethodNotImplemented()
    {
      // Frame 1 is the caller, so Stop() on channel P1 logs "P1 Stop not support".
      MethodBase method = new StackFrame(1).GetMethod();
			Logging.Warning("{0} {1} not implemented", Channel, method.Name);
    }

    protected void MethodNotSupport()
    {
      MethodBase method = new StackFrame(1).GetMethod();
      Logging.Warning("{0} {1} not support", this.Channel, method.Name);
    }

    public virtual void Play() => this.MethodNotSupport();

    public virtual void Pause() => this.MethodNotSupport();

    public virtual void Stop() => this.MethodNotSupport();

    public virtual void Rewind() => this.MethodNotSupport();

    public virtual void FastForward() => this.MethodNotSupport();

    public virtual void Eject() => this.MethodNotSupport();

    public virtual void Review() => this.MethodNotSupport();

    public virtual void VarPlayback() => this.MethodNotSupport();

    public virtual void NextFrame() => this.MethodNotSupport();

    public virtual void PrevFrame() => this.MethodNotSupport();

    public virtual void NextField() => this.MethodNotSupport();

    public virtual void PrevField() => this.MethodNotSupport();

    public virtual void RecStart() => this.MethodNotSupport();

    public virtual void CueStart() => this.MethodNotSupport();

    public virtual void CueEnd() => this.MethodNotSupport();

    public virtual void CueNextEvent() => this.MethodNotSupport();

    public virtual void CuePrevEvent() => this.MethodNotSupport();

    /// <summary>
    /// These default to the event cues, so overriding CuePrevEvent and CueNextEvent also changes
    /// them.
    /// </summary>
    public virtual void CuePrevEventEx() => this.CuePrevEvent();

    public virtual void CueNextPoint() => this.CueNextEvent();

    public virtual void CuePrevPoint() => this.CuePrevEvent();

    public virtual void Play(Fraction rate, SpeedMode mode) => this.MethodNotSupport();

    public virtual void CueUp(TimeCode timecode) => this.MethodNotSupport();

    /// <summary>
    /// A bare rate means shuttle speed.
    /// </summary>
    public virtual void Play(Fraction rate) => this.Play(rate, SpeedMode.Shuttle);
  }
}
