/*
 * Represents one playback channel: the constructor builds the player, status, config, timelines
 * and GPI control through creator delegates, then subscribes to status changes and playlist
 * updates. The sync-play mode is shared with the partner channel (P2 with P3), and setting it on
 * one channel also writes the partner's field. Setters turn configuration strings into player
 * configuration values, and some of them unload the loaded material first when the value changes.
 * Trim (edit) mode switches between the playlist's duration and one event's duration, converting
 * the position each way, and the class also builds clip data and timelines from names and
 * materials.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Cytaria.Contents;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using Third.Core;
using Third.Core.MiddleWare;
using Cytaria.UI.Internal;
using Cytaria.UI.InternalEventArgs;
using Cytaria.Contents.Database;
using Cytaria.UI.Base;
using Bin = Cytaria.Contents.Database.Bin;

namespace Cytaria.UI
{
	public sealed partial class Playout : DeviceBase, IPlaybackSetting, IDisposable
	{
		readonly ActionQueue<Playout> _actions;
		readonly Volumes _audioVolumes = new Volumes(0);
		readonly Bin _defaultBin = Query.GetBin("Default");
		readonly AutoResetEvent _ev = new AutoResetEvent(false);
		/// <summary>
		/// Keyed by the namespace prefix built in the Panel getter, so each calling module keeps
		/// its own panel.
		/// </summary>
		readonly Dictionary<string, PlayoutPanel> _panels = new Dictionary<string, PlayoutPanel>();
		readonly object _lockObject = new object();
		bool _dfMode;
		bool _editMode;
		bool _etoe;
		Event _lastCueEvent;
		long _lastCuePosition;
		PlaySpeedChangedEventArgs _lastSpeedChanged;
		bool _loopPlay;
		bool _materialUpdating;
		bool _mute;
		int _seekDir;
		Thread _seekThread;
		Sync _syncMode;
		bool _syncPairedOnly;
		int _varcount;
		long _varpos;
		internal bool CaughtUpWithRec;
		internal long LastDelay;
		internal Range? LoopRange;
		internal EventEnd NextEndEffect;
		PlaylistConfig _playlistConfig;
		SpeedSource _lastSpeedSource;

		/// <summary>
		/// Set up in the constructor as a one-shot 500 ms timer: with AutoReset false, Elapsed
		/// fires once per Start.
		/// </summary>
		readonly System.Timers.Timer _doublePushTimer = new System.Timers.Timer();
		internal readonly ManualResetEvent VideoUpdatedEvent = new ManualResetEvent(false);
		private bool _disposedValue = false;

		/// <summary>
		/// The order matters: the player is created before anything that reads it, and
		/// SetAncillaryGpiOutMode runs last because SpeedRatio reads ContentPlayerWrapper. The
		/// creator delegates receive this instance before construction has finished.
		/// </summary>
		internal Playout(Manager mgr, ChannelType ch, Func<Playout, IPlayer> playerCreator, Func<Playout, Gpi.Control> gpiCreator) : base(mgr, ch)
		{
			_actions = new ActionQueue<Playout>(this);
			ContentPlayerWrapper = playerCreator(this);
			Status = new PlayoutStatus(this);
			DeviceConfig = new PlayoutConfig(this);
			Timeline = new Timelines(this);
			GpiControl = gpiCreator(this);
			StatusChanged += SetChangedStatus;
			ContentsManager.Playlist.Updated += OnPlaylistUpdated;
			SetAncillaryGpiOutMode(SpeedRatio, CurrentSpeedMode);
			_doublePushTimer.Interval = 500;
			_doublePushTimer.AutoReset = false;
		}

		public PlayoutStatus Status { get; }

		public new PlayoutConfig Config => DeviceConfig as PlayoutConfig;

		private Fraction LastSpeedSourceSpeed { get; set; } = Fraction.Zero;

		public PlayoutPanel Panel
		{
			get
			{
				// One panel per calling module, kept on later calls. Every part is one assembly in
				// this build: the caller's namespace down to its part (Cytaria.UI.Graphics.FrontPanel,
				// .Workstation) stands for the module it came in.
				var key = string.Join(".", new StackFrame(1).GetMethod().DeclaringType.Namespace.Split('.'), 0, 4);
				// The caller's namespace must have at least four parts, or string.Join throws. A
				// caller in Cytaria.UI.Graphics.FrontPanel.Buttons gets the key
				// Cytaria.UI.Graphics.FrontPanel.
				if (!_panels.ContainsKey(key))
				{
					_panels[key] = new PlayoutPanel(this);
				}
				return _panels[key];
			}
		}
		public SpeedSource LastSpeedSource
		{
			get
			{
				lock (StatusChangedLock)
				{
					// A recorded source stays valid only while the current speed still equals the
					// speed stored with it; VDCP VariPlay is kept regardless. Otherwise the field
					// itself is reset, so a source recorded at 2x reads Unknown once playback is
					// at 1x, even if 2x returns.
					if (_lastSpeedSource != SpeedSource.VdcpRemoteControl_VariPlay && LastSpeedSourceSpeed != SpeedRatio)
					{
						_lastSpeedSource = SpeedSource.Unknown;
					}

					return _lastSpeedSource;
				}
			}
			private set
			{
				_lastSpeedSource = value;
			}
		}

		/// <summary>
		/// No material means STOP. In sync play, the Play state alone gives PLAY. Otherwise the
		/// player must be in Play and also have a speed ratio other than Stop.
		/// </summary>
		private DeviceState PlayoutState =>
			Material == null
				? DeviceState.STOP
				: IsSyncPlay
					? ContentPlayerWrapper.CurrentState == PlayerState.Play ? DeviceState.PLAY : DeviceState.STOP
					: ContentPlayerWrapper.CurrentState != PlayerState.Play
						? DeviceState.STOP
						: ContentPlayerWrapper.SpeedRatio == PlayoutSpeeds.Stop ? DeviceState.STOP : DeviceState.PLAY;


		internal IPlayer ContentPlayerWrapper { get; private set; }

		internal SpeedMode CurrentSpeedMode { get; private set; }

		public Timelines Timeline { get; private set; }

		private List<Event> PlayEvents => Material.GetEvents();

		private Event CurrentEvent => VideoEventArgs.Event;

		private int CurrentEventIndex => VideoEventArgs.EventIndex;

		private long CurrentEventPos => VideoEventArgs.ClipPosition.FrameCount;

		private bool CurrentEtoE => ContentPlayerWrapper != null && ContentPlayerWrapper.EtoE;
		/// <summary>
		/// True only when the P3 channel's own sync mode is Fill, whichever channel asks.
		/// </summary>
		private bool IsSyncKeyFill
			=> General.IOMode.IOTerminal.CanSync
			&& Channel.IsSyncChannel()
			&& General.SyncPlay.Item.ToBool()
			&& Manager.GetPlayer(ChannelType.P3)?._syncMode == Sync.Fill;

		internal bool IsSyncPlay => General.IOMode.IOTerminal.CanSync && _syncMode != Sync.Off;

		/// <summary>
		/// A Fill channel is always master; with plain On, only P2 is master.
		/// </summary>
		internal bool IsSyncMaster
			=> General.IOMode.IOTerminal.CanSync
			&& (_syncMode == Sync.Fill || _syncMode == Sync.On && Channel == ChannelType.P2);

		internal Playout SlavePlayout
		{
			get
			{
				// P2 and P3 are partners. Any other channel returns itself, so SwitchSyncMode's
				// partner write then lands on its own field.
				switch (Channel)
				{
					case ChannelType.P2:
						return Manager.GetPlayer(ChannelType.P3);
					case ChannelType.P3:
						return Manager.GetPlayer(ChannelType.P2);
					default:
						return this;
				}
			}
		}

		public bool UseSerialPort
		{
			set
			{
				// Only remote targets implementing IRemoteDeviceExtension2 are touched; any other
				// target ignores the value.
				var remote = ContentPlayerWrapper.ContentPlayer.RemoteConfiguration.Target as IRemoteDeviceExtension2;

				if (remote != null)
				{
					if (value)
					{
						remote.EnablePort();
					}
					else
					{
						remote.DisablePort();
					}
				}
			}
		}

		public bool RemoteControl
		{
			get => remoteControl;
			set
			{
				// Returning on an unchanged value means the event and the log entry appear only on
				// a real change.
				if (remoteControl == value)
				{
					return;
				}
				remoteControl = value;
				var mode = value ? (string)Config.RemoteControl : "Off";
				if (PlayerConfig != null)
				{
					// The configured string picks the player modes: "BVW" sets RS422 and "TC
					// Chase" sets chase. Any other string turns both off but is still logged as
					// On.
					UiEngine.DoAction(() =>
					{
						PlayerConfig.RS422Mode = mode == "BVW" ? RS422Mode.BVW : RS422Mode.Off;
						PlayerConfig.TCChaseMode = mode == "TC Chase" ? TCChaseMode.On : TCChaseMode.Off;
					});
				}
				SendRemoteControlEvent("RemoteControl", mode);
				if (mode == "Off")
				{
					Logger.Process.Info("{0} Remote Off", Name);
					return;
				}
				Logger.Process.Info("{0} Remote On({1})", Name, mode);
			}
		}

		public bool Mute
		{
			get => _mute;
			set
			{
				// The flag is stored even when no player exists; unmuting restores _audioVolumes,
				// which starts as Volumes(0).
				_mute = value;
				var player = ContentPlayerWrapper.ContentPlayer;
				if (player != null)
				{
					player.AudioVolume = (AudioVolume)(_mute ? Volumes.Mute : _audioVolumes);
				}
			}
		}

		internal AlphaMode AlphaChannelMode
		{
			get
			{
				switch (_syncMode)
				{
					case Sync.Fill:
						return AlphaMode.Fill;
					case Sync.Key:
						return AlphaMode.Key;
					default:
						return AlphaMode.Off;
				}
			}
		}

		internal Sync SyncMode => _syncMode;

		internal void SwitchSyncMode(Sync value)
		{
			// True only when the mode actually changes and the old or new mode is Fill or Key. Off
			// to On gives false, and On to Fill gives true.
			var change = _syncMode != value &&
						 ((_syncMode == Sync.Fill || _syncMode == Sync.Key) ||
						 (value == Sync.Fill || value == Sync.Key));
			_syncMode = value;

			// The partner mirrors this channel, except that Fill makes the partner Key. Key
			// returns before touching the partner or the format, so it changes only this channel's
			// field.
			switch (value)
			{
				case Sync.Off:
					SlavePlayout._syncMode = Sync.Off;
					break;
				case Sync.On:
					SlavePlayout._syncMode = Sync.On;
					break;
				case Sync.Fill:
					SlavePlayout._syncMode = Sync.Key;
					break;
				case Sync.Key:
					return;
			}
			ChangeFormat(change);
		}

		internal string SyncSource
		{
			set
			{
				if (PlayerConfig == null)
				{
					return;
				}

				// Unknown strings fall back to External.
				var syncSource = Third.Core.SyncSource.External;
				switch (value)
				{
					case "External":
						syncSource = Third.Core.SyncSource.External;
						break;
					case "Input":
						syncSource = Third.Core.SyncSource.Input;
						break;
					case "Internal":
						syncSource = Third.Core.SyncSource.Internal;
						break;
				}

				// Material is unloaded only when the sync source really changes. FormatReset is
				// always attempted, and its exceptions are discarded.
				if (PlayerConfig.SyncSource != syncSource)
				{
					InternalUnload();
					PlayerConfig.SyncSource = syncSource;
				}

				try
				{
					FormatReset();
				}
				catch (Exception)
				{

				}
			}
		}

		internal bool DFMode
		{
			set
			{
				// Only a real change unloads, but the duration and the video event args are
				// rebuilt on every set.
				if (_dfMode != value)
				{
					InternalUnload();
				}
				_dfMode = value;
				MaterialDuration = MaterialDuration.New(_dfMode, CurrentVideoRate);
				VideoEventArgs = new VideoUpdatedEventArgs(this);
			}
		}

		internal bool SyncPairedOnly
		{
			set
			{
				_syncPairedOnly = value;
				// Unloads on every set, even when the value is the same.
				InternalUnload();
			}
		}

		internal string AudioOutputMode
		{
			set
			{
				if (PlayerConfig == null)
				{
					return;
				}
				Third.Config.AudioOutputMode v;
				// A string that does not parse is ignored. A parsed but unhandled value is logged
				// and returns before the LTC select is written.
				if (General.AudioOutputMode.TryParse(value, out v))
				{
					switch (v)
					{
						case Third.Config.AudioOutputMode.LTC_L:
							// LTC_L maps to monitor LTC_L; the LTC select below then still becomes
							// Stereo because the mode is not OFF.
							PlayerConfig.AudioMonitorChannel = MonitorChannel.LTC_L;
							break;
						case Third.Config.AudioOutputMode.LTC_R:
							PlayerConfig.AudioMonitorChannel = MonitorChannel.LTC_R;
							break;
						case Third.Config.AudioOutputMode.LTC_LR:
							PlayerConfig.AudioMonitorChannel = MonitorChannel.LTC_RL;
							break;
						case Third.Config.AudioOutputMode.Audio_L:
							PlayerConfig.AudioMonitorChannel = MonitorChannel.Left;
							break;
						case Third.Config.AudioOutputMode.Audio_R:
							PlayerConfig.AudioMonitorChannel = MonitorChannel.Right;
							break;
						case Third.Config.AudioOutputMode.Audio_LR:
							PlayerConfig.AudioMonitorChannel = MonitorChannel.Stereo;
							break;
						case Third.Config.AudioOutputMode.OFF:
							// set LTCMonitorSelect below
							break;
						default:
							Logger.Process.Error("{0} {1} Invalid value: {2}", Channel, value, value);
							return;
					}

					PlayerConfig.LtcMonitorSelect = v == Third.Config.AudioOutputMode.OFF
						? LtcMonitorSelect.LTC_Off
						: LtcMonitorSelect.Stereo;
				}
			}
		}

		internal string LtcMonitorChannel1
		{
			set
			{
				if (PlayerConfig == null)
				{
					return;
				}

				Third.Config.LtcOutputChannel v;
				if (General.LtcOutput.Ch1.TryParse(value, out v))
				{
					// Parsed values other than the three audio choices leave channel 1 unchanged;
					// channel 2 below follows the same rule.
					switch (v)
					{
						case Third.Config.LtcOutputChannel.Audio_Left:
							PlayerConfig.LtcOutputChannel1 = MonitorChannel.Left;
							break;
						case Third.Config.LtcOutputChannel.Audio_Right:
							PlayerConfig.LtcOutputChannel1 = MonitorChannel.Right;
							break;
						case Third.Config.LtcOutputChannel.Audio_Mixed:
							PlayerConfig.LtcOutputChannel1 = MonitorChannel.Mixed;
							break;
					}
				}
			}
		}

		internal string LtcMonitorChannel2
		{
			set
			{
				if (PlayerConfig == null)
				{
					return;
				}

				Third.Config.LtcOutputChannel v;
				if (General.LtcOutput.Ch2.TryParse(value, out v))
				{
					switch (v)
					{
						case Third.Config.LtcOutputChannel.Audio_Left:
							PlayerConfig.LtcOutputChannel2 = MonitorChannel.Left;
							break;
						case Third.Config.LtcOutputChannel.Audio_Right:
							PlayerConfig.LtcOutputChannel2 = MonitorChannel.Right;
							break;
						case Third.Config.LtcOutputChannel.Audio_Mixed:
							PlayerConfig.LtcOutputChannel2 = MonitorChannel.Mixed;
							break;
					}
				}
			}
		}

		/// <summary>
		/// A null Timeline makes this a no-op.
		/// </summary>
		internal uint GPITallyMask { set => Timeline?.SetGpiOutputTiming(value); }

		internal override long CurrentPosition => ContentPlayerWrapper?.CurrentPosition ?? 0;

		/// <summary>
		/// Yields null when no Timeline exists.
		/// </summary>
		internal override IEnumerable<Material> LoadMaterials => Timeline?.Status.CurrentTimeline.Select(cd => cd.Material);

		internal override string CurrentVideoFormat { get; set; } = "";
		internal override int CurrentYuvDepth { get; set; }
		internal PlayerConfiguration PlayerConfig => ContentPlayerWrapper.PlayerConfiguration;

		private Fraction CurrentField => ContentPlayerWrapper.CurrentField;

		private Fraction SpeedRatio
		{
			get
			{
				var player = ContentPlayerWrapper;
				if (player == null)
				{
					return PlayoutSpeeds.Stop;
				}
				// In sync play, both channels report the master's speed: DevP1's player when DevP1
				// is sync master, otherwise DevP2's.
				if (IsSyncPlay)
				{
					player = DevP1.IsSyncMaster ? DevP1.ContentPlayerWrapper : DevP2.ContentPlayerWrapper;
				}
				return player.SpeedRatio;
			}
		}

		internal RemainTc PlaylistRemainTC { get; private set; }

		public bool EditMode
		{
			get => _editMode;
			set
			{
				if (value == _editMode)
				{
					return;
				}
				// For a material that is not a playlist, only the flag is stored. Entering trim on
				// a still image or a nested playlist event is refused, and the flag stays false.
				if (!Material.IsPlaylist())
				{
					_editMode = value;
					return;
				}
				if (value)
				{
					switch (CurrentEvent.GetMaterialType())
					{
						case MaterialType.StillImage:
							Logger.Process.Warn("{0} cannot TRIM still image event", Channel);
							_editMode = false;
							return;
						case MaterialType.Playlist:
							Logger.Process.Warn("{0} cannot TRIM playlist event", Channel);
							_editMode = false;
							return;
					}
				}

				Logger.Operation.Info("{0} TRIM {1}", Channel, value ? "On" : "Off");

				// Pausing first keeps the position steady while the duration and sequence are
				// swapped.
				PauseAndWait();

				long position;
				if (value)
				{
					// The duration becomes the event's own. The position is the event start plus
					// the offset inside it: an event starting at frame 300, played 25 frames in,
					// gives 325.
					MaterialDuration = new TimeCode(CurrentEvent, CurrentVideoRate);
					position = CurrentEvent.GetStartPosition(CurrentVideoRate) + CurrentEventPos;
					_editMode = true;
					OnEventUpdated(position, null);
					Timeline.Sequence = null;
				}
				else
				{
					MaterialDuration = new TimeCode(Material, CurrentVideoRate);
					// Converted back to an offset inside the event and clamped to 0 through
					// duration minus 1. A 100-frame event with CurrentPosition 120 frames past its
					// start seeks to 99.
					position = CurrentPosition - CurrentEvent.GetStartPosition(CurrentVideoRate);
					if (position < 0)
					{
						position = 0;
					}
					if (position >= CurrentEvent.GetDuration(CurrentVideoRate))
					{
						position = CurrentEvent.GetDuration(CurrentVideoRate) - 1;
					}
					_editMode = false;
					// The clip is marked dirty so UpdateSequence rebuilds it with the trimmed
					// event before the seek.
					Timeline.CurrentClipData.IsDirty = true;
					Timeline.UpdateSequence(this, Material, null);
					Timeline.LastEvent = null;
					SeekEvent(CurrentEventIndex, position, CurrentField, null);
				}
			}
		}

		internal override bool NeedFormatReset => PlayerConfig.NeedFormatReset;
		/// <summary>
		/// Both config values must match these exact strings, case included.
		/// </summary>
		private bool ShouldIncludeMarkersToEditPoint
			=> Cytaria.UI.Config.FindItemEx("General/Marker/ShouldShowMarkersOnScrubBar").ToString() == "True"
			&& Cytaria.UI.Config.FindItemEx("General/Marker/BehaviorWhenMovingToEditPoint").ToString() == "CueingUpOnMarkers";

		public ReadOnlyCollection<string> AvailableFormats => ContentPlayerWrapper.ContentPlayer.CurrentStream.SupportedFormats.Select(obj =>
		{
			// Text after a leading "] " prefix is kept from the bracket onward, so "[x] NAME"
			// yields " NAME", keeping the space. Strings without a prefix at an index above 0 pass
			// through as they are.
			var n = obj.ToString().IndexOf("] ", StringComparison.Ordinal);
			return n > 0 ? obj.ToString().Substring(n + 1) : obj.ToString();
		}).ToList().AsReadOnly();

		public ClipData NewClipData(string name, Bin bin)
		{
			// A null or empty name gives null, and a null bin means the status's current bin.
			if (string.IsNullOrEmpty(name))
			{
				return null;
			}

			if (bin == null)
			{
				bin = Status.CurrentBin;
			}

			// The pseudo black clip is looked up in the Default bin. If it is not found there, the
			// lookup falls through to the normal path with the bin still set to Default.
			if (name == ClipData.PseudoBlackClipName)
			{
				bin = _defaultBin;
				var tmpmt = Query.GetMaterial(bin.BinID, name);
				if (tmpmt != null)
				{
					return new PseudoClipData(tmpmt, CurrentVideoRate);
				}

			}
			// Names with a slash must be exactly three parts, starting with "v:" in any case:
			// "V:/News/Open" looks up Open in bin News. Any other form gives null.
			if (name.Contains("/"))
			{
				var a = name.Split('/');
				if (a[0].ToLower() != "v:")
				{
					return null;
				}

				if (a.Length != 3)
				{
					return null;
				}
				bin = Query.GetBin(a[1]);
				if (bin == null)
				{
					return null;
				}
				name = a[2];
			}
			var material = Query.GetMaterial(bin.BinID, name);
			if (material != null)
			{
				return new ClipData(material, CurrentVideoRate);
			}
			return null;
		}

		public Timeline NewTimeline()
		{
			return new Timeline(CurrentVideoRate);
		}

		private Timeline NewTimeline(Material m)
		{
			var t = new Timeline(CurrentVideoRate, m);

			// With post-roll enabled, only the last element gets PostRoll, set to PostRollTime
			// multiplied by the current video rate.
			if ((bool)Config.PostRollMode)
			{
				t.Last().PostRoll = (long)Config.PostRollTime * CurrentVideoRate;
			}

			return t;
		}
	}
}
