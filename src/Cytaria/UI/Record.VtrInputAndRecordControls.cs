/*
 * Adds the VTR-control, post-recording, input-settings and recording-plan parts of Record. Each
 * VTR transport command checks Disabled, sends a remote-control event named after itself, then
 * invokes StatusChanged while holding the monitor of the current delegate instance. When
 * SetChangedStatus receives a CUEUP state it starts a WaitCueUp watcher thread. That thread
 * decides whether the deck reached _cuePos, stores the result in _isCueupComplete and raises a
 * stop event. PostRecInfo keeps a per-channel list of clips still needing trimming, auto-load and
 * auto-export. InputSettings derives HQX Q and MaxSize from its format fields, and the
 * RecordControl subclasses each describe where a recording starts and how long it runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Third.Common.Application;
using Third.Config;
using Cytaria.UI.Base;
using Cytaria.UI.InternalEventArgs;
using DateTime = System.DateTime;

namespace Cytaria.UI
{
	public partial class Record : DeviceBase
	{
		public partial class ExternalVtrControl : ITransportControl
		{
			/// <summary>
			/// Read-only view of the parent's cue-up state. It reads the parent's private fields on
			/// every access, so it needs no refreshing.
			/// </summary>
			public class VtrStatus : StatusBase<ExternalVtrControl>
			{
				internal VtrStatus(ExternalVtrControl device) : base(device)
				{
				}

				public DeviceState VtrState => parent._vtrState;

				public bool CueupComplete => parent._isCueupComplete;
			}

			public void Eject()
			{
				if (Disabled)
				{
					return;
				}
				// GetMethod returns the calling method, so Eject sends the text "VTR Eject", and
				// every other command here is sent under its own method name in the same way.
				_device.SendRemoteControlEvent("VTR " + GetMethod().Name);
				// Handlers run while this thread holds the delegate's monitor. SetChangedStatus
				// checks Monitor.IsEntered on the same object, and WaitCueUp locks it too.
				lock (StatusChanged)
				{
					StatusChanged.Invoke(this, new StateChangedStopEventArgs(_device.Channel));
				}
			}

			public void VarPlayback()
			{
				if (Disabled)
				{
					return;
				}
				// The configured VAR text picks the speed. For example, "1/4" becomes Play(1/4,
				// Variable). Any other value is logged and nothing plays.
				var varSetting = JogShuttle.VARSetting.Value;
				switch (varSetting)
				{
					case "1/8":
						Play(new Fraction(1, 8), SpeedMode.Variable);
						break;
					case "1/4":
						Play(new Fraction(1, 4), SpeedMode.Variable);
						break;
					case "1/2":
						Play(new Fraction(1, 2), SpeedMode.Variable);
						break;
					default:
						Logging.Error("Unknown VAR setting {0}", varSetting);
						break;
				}
			}

			public void RecStart()
			{
				if (Disabled)
				{
					return;
				}
				_device.SendRemoteControlEvent("VTR " + GetMethod().Name);
				lock (StatusChanged)
				{
					StatusChanged.Invoke(this, new DeviceStateChangedEventArgs(DeviceState.RECORD, _device.Channel));
				}
			}

			public void CueStart()
			{
				if (Disabled)
				{
					return;
				}
				// With no mark-in there is nothing to cue to, so no event is sent and the state
				// does not change.
				if (MarkInTime == null)
				{
					return;
				}
				// With _cuePos null, WaitCueUp has no target timecode to match, so this cue ends
				// with _isCueupComplete false.
				_cuePos = null;
				_device.SendRemoteControlEvent("VTR " + GetMethod().Name, MarkInTime.ToString());
				lock (StatusChanged)
				{
					StatusChanged.Invoke(this, new DeviceStateChangedEventArgs(DeviceState.CUEUP, _device.Channel));
				}
			}

			public void CueEnd()
			{
				if (Disabled)
				{
					return;
				}
				if (MarkOutTime == null)
				{
					return;
				}
				_cuePos = null;
				_device.SendRemoteControlEvent("VTR " + GetMethod().Name, MarkOutTime.ToString());
				lock (StatusChanged)
				{
					StatusChanged.Invoke(this, new DeviceStateChangedEventArgs(DeviceState.CUEUP, _device.Channel));
				}
			}

			public void CueNextEvent()
			{
				if (Disabled)
				{
					return;
				}
				_cuePos = null;
				// Unlike CuePrevEvent, this passes an explicit empty argument string.
				_device.SendRemoteControlEvent("VTR " + GetMethod().Name, "");
				lock (StatusChanged)
				{
					StatusChanged.Invoke(this, new DeviceStateChangedEventArgs(DeviceState.CUEUP, _device.Channel));
				}
			}

			public void CuePrevEvent()
			{
				if (Disabled)
				{
					return;
				}
				_cuePos = null;
				_device.SendRemoteControlEvent("VTR " + GetMethod().Name);
				lock (StatusChanged)
				{
					StatusChanged.Invoke(this, new DeviceStateChangedEventArgs(DeviceState.CUEUP, _device.Channel));
				}
			}

			public void CueUp(TimeCode timecode)
			{
				if (Disabled)
				{
					return;
				}
				// Seek stores the target in _cuePos, so the watcher can check this cue-up against
				// it.
				Seek(timecode, SeekOrigin.Begin);
			}

			public event StatusChangedEventHandler StatusChanged;

			/// <summary>
			/// Records each new device state. CUEUP starts a new watcher; any other state releases
			/// callers blocked in WaitForCueupCompletion.
			/// </summary>
			void SetChangedStatus(object sender, StatusChangedEventArgs e)
			{
				_vtrState = e.State;
				if (_vtrState == DeviceState.CUEUP)
				{
					// A previous watcher must finish before its thread and wait handle are
					// replaced.
					if (_waitCueUpThread != null && _waitCueUpThread.ThreadState != System.Threading.ThreadState.Stopped)
					{
						if (_device.IsVtrBvw)
						{
							// On BVW decks the watcher may be blocked inside
							// DevEmu.WaitForCueupCompletion, and Abort lets it return.
							DevEmu.Abort();
						}
						var lockObj = StatusChanged;
						// The join runs in 10 ms steps. If this thread holds the StatusChanged
						// monitor, Monitor.Wait gives it up briefly, so the old watcher can enter
						// its final lock and end.
						while (!_waitCueUpThread.Join(10))
						{
							// Lets the watcher take the event lock it needs to finish.
							if (lockObj != null && Monitor.IsEntered(lockObj))
							{
								Monitor.Wait(lockObj, 10);
							}
						}
						// _vtrState is set again because it may have changed while waiting for the
						// old watcher.
						_vtrState = e.State;
					}
					_abortCueUp = false;
					_isCueupComplete = false;
					// A fresh unsignalled handle makes WaitForCueupCompletion block until the next
					// non-CUEUP state arrives.
					_waitHandle = new ManualResetEvent(false);
					_waitCueUpThread = new Thread(WaitCueUp);
					_waitCueUpThread.Start();
				}
				else
				{
					// This is null-conditional because no handle exists before the first cue-up.
					_waitHandle?.Set();
				}
			}

			/// <summary>
			/// Runs on its own thread for each cue-up and decides whether the deck really reached
			/// the target.
			/// </summary>
			void WaitCueUp()
			{
				bool cueupComplete = false;
				if (_device.IsVtrBvw)
				{
					// Blocks with -1 until DevEmu reports cue-up completion or is aborted. An
					// HResult of 0 is treated as success.
					DevEmu.WaitForCueupCompletion(-1);
					if (DevEmu.HResult == 0)
					{
						// _cuePos is copied to a local because Seek can replace it while this
						// thread runs.
						TimeCode current = _cuePos;
						if (current != null)
						{
							var sw = Stopwatch.StartNew();
							var currentTc = DevEmu.GetCurrentTC(_device.Channel);
							// AVDC-733: Third.Control.Port.SonyRs422 may raise a fake CueupComplete event.
							while ((currentTc.Hour != current.Hour || currentTc.Min != current.Min || currentTc.Sec != current.Sec)
								&& sw.ElapsedMilliseconds < 2000)
							{
								Thread.Sleep(100);
								currentTc = DevEmu.GetCurrentTC(_device.Channel);
								if (_abortCueUp)
								{
									break;
								}
							}
							cueupComplete = (currentTc.Hour == current.Hour && currentTc.Min == current.Min && currentTc.Sec == current.Sec);
						}
					}
				}
				else
				{
					// Other decks get a fixed one-second settle time, then a frame-exact
					// comparison of the current timecode with the target.
					Thread.Sleep(1000);
					TimeCode target = _cuePos;
					cueupComplete = target != null && (_device.CurrentTimecode.FrameCount == target.FrameCount);
				}

				if (cueupComplete)
				{
					if (_device.IsVtrBvw)
					{
						Third.Common.Logger.Process.Info("{0} VTR CueUp complete TC:{1}", _device.Channel, DevEmu.GetCurrentTC(_device.Channel));
					}
					else
					{
						Third.Common.Logger.Process.Info("{0} VTR CueUp complete", _device.Channel);
					}
				}
				else
				{
					// Non-BVW decks have no status detail to log. BVW decks log the current
					// timecode on success, or the HResult on failure.
					string comment = "not support";
					if (_device.IsVtrBvw)
					{
						comment = DevEmu.HResult == 0 ? $"TC:{DevEmu.GetCurrentTC(_device.Channel)}" : $"{DevEmu.HResult}";
					}
					// A deck already in a stop state is logged as a cancel; any other state is
					// logged as a failure.
					if (Status.VtrState.IsStop())
					{
						Third.Common.Logger.Process.Info("{0} VTR CueUp canceled ({1})", _device.Channel, comment);
					}
					else
					{
						Third.Common.Logger.Process.Warn("{0} VTR CueUp fail ({1})", _device.Channel, comment);
					}
				}
				// The result is stored inside the lock before the stop event, so handlers that
				// read CueupComplete see this cue-up's outcome.
				lock (StatusChanged)
				{
					_isCueupComplete = cueupComplete;
					StatusChanged.Invoke(this, new StateChangedStopEventArgs(_device.Channel));
				}
			}

			/// <summary>
			/// CueUp完了まで待つ。
			/// </summary>
			/// <returns>CueUp完了ならtrue。状態以上時はfalse</returns>
			public bool WaitForCueupCompletion()
			{
				return WaitForCueupCompletion(-1);
			}

			/// <summary>
			/// CueUp完了まで待つ。
			/// </summary>
			/// <returns>CueUp完了ならtrue。状態以上時はfalse</returns>
			public bool WaitForCueupCompletion(int millisecondsTimeout)
			{
				// Only an active cue-up blocks. In any other state the previous result comes back
				// at once. If the timeout runs out first, the current, possibly false, value is
				// returned.
				if (_vtrState == DeviceState.CUEUP)
				{
					_waitHandle.WaitOne(millisecondsTimeout);
				}
				return _isCueupComplete;
			}
			
			System.Reflection.MethodBase GetMethod()
			{
				// Frame 1 is the caller's frame, which gives the public command name used in the
				// event text.
				var st = new StackFrame(1);
				return st.GetMethod();
			}
			
			public void Seek(TimeCode position, SeekOrigin origin)
			{
				if (Disabled)
				{
					return;
				}
				// A running watcher is told to abort and given one second to end. If it is still
				// running, the seek is dropped and no event is sent.
				var oldThread = _waitCueUpThread;
				if (oldThread != null && oldThread.ThreadState != System.Threading.ThreadState.Stopped)
				{
					_abortCueUp = true;
					if (_device.IsVtrBvw)
					{
						DevEmu.Abort();
					}
					if (!oldThread.Join(1000))
					{
						return;
					}
				}
				// Works on a copy of position. A field-flagged timecode is reduced by 1 through
				// TimeCode's operator, and high-rate mode is cleared before the value becomes the
				// watcher's target.
				var tc = position.New();
				if (tc.Field)
				{
					tc -= 1;
				}
				tc.HighRateMode = false;
				_cuePos = tc;
				_device.SendRemoteControlEvent("VTR " + GetMethod().Name, tc.ToString());
				lock (StatusChanged)
				{
					StatusChanged.Invoke(this, new DeviceStateChangedEventArgs(DeviceState.CUEUP, _device.Channel));
				}
			}
		}

		/// <summary>
		/// Holds post-recording work for each recorder channel. Each channel's Empty event is
		/// signalled while its list has no entries.
		/// </summary>
		private class PostRecInfo
		{
			private static readonly Dictionary<ChannelType, List<PostRecInfo>> PostRec = new Dictionary<ChannelType, List<PostRecInfo>>();
			private static readonly Dictionary<ChannelType, ManualResetEventSlim> Empty = new Dictionary<ChannelType, ManualResetEventSlim>();

			static PostRecInfo()
			{
				// Entries exist only for the recorder channels listed here. Add, Remove and
				// WaitEmpty expect one of these channels, because a missing dictionary key throws.
				foreach (var channelType in ChannelTypeExtension.GetRecorderChannels())
				{
					PostRec.Add(channelType, new List<PostRecInfo>());
					Empty.Add(channelType, new ManualResetEventSlim(true));
				}
			}
			private readonly Stopwatch _start = Stopwatch.StartNew();

			private readonly Clip _clip;
			private readonly Record _record;
			private long _markInFrame;
			private long _markOutMargin;
			private readonly bool _autoExported;
			private readonly bool _autoLoaded;
			public PostRecInfo(Record rec, Clip clip, long markin, long markout, bool autoLoaded, bool autoExported)
			{
				_record = rec;
				_clip = clip;
				_markInFrame = markin;
				_markOutMargin = markout;
				_autoLoaded = autoLoaded;
				_autoExported = autoExported;
			}

			public void Do()
			{
				// Time since this entry was created, logged as the cost of finishing the
				// recording.
				var elapsed = _start.Elapsed.TotalMilliseconds;
				// With no Bin, the clip is taken out of the record control's material list if it
				// is the material being captured.
				if (_clip.Bin == null)
				{
					var rc = _record.RecControl;
					if (rc != null && rc.CaptureMaterial == _clip)
					{
						rc.Materials = rc.Materials.Where(m => m != rc.CaptureMaterial).ToArray();
						rc.CaptureMaterial = null;
					}
					Third.Common.Logger.Process.Info($"{_record.Channel} UpdateProperty finished: {_clip.MaterialName} deleted {elapsed:f0}ms");
				}
				else
				{
					// リコード分削除
					var duration = _clip.GetVideoLength();
					// Trims the recorded clip. For example, duration 300, mark-in 10 and margin 20
					// give MarkInOut(10, 280). A mark-in or margin at least as long as the clip is
					// reset to 0. If the two overlap (300, 290, 20 gives 280 <= 290), the margin
					// is dropped and the result is MarkInOut(290, 300).
					if (duration <= _markInFrame)
					{
						_markInFrame = 0;
					}
					if (duration <= _markOutMargin)
					{
						_markOutMargin = 0;
					}
					if (duration - _markOutMargin <= _markInFrame)
					{
						_markOutMargin = 0;
					}
					if (_markInFrame != 0 || _markOutMargin != 0)
					{
						_clip.MarkInOut(_markInFrame, duration - _markOutMargin);
					}
					// Load and export run here only when they did not already happen during
					// recording.
					if (!_autoLoaded)
					{
						_record.AutoLoad(_clip);
					}
					if (!_autoExported)
					{
						_record.AutoExport(_clip);
					}
					// Bits per second: 8 × file bytes ÷ frames × frame rate. For example,
					// 1,000,000 bytes over 250 frames at 25 fps gives 800,000 bps.
					var bitrate = 8 * _clip.Media.FileByteSize / _clip.Media.Info.VideoLength * _clip.GetVideoRate();
					Third.Common.Logger.Process.Info($"{_record.Channel} UpdateProperty finished: {_clip.GetFullPath()} {new TimeCode(_clip)} {bitrate:#,0}bps {elapsed:f0}ms");
				}
				// Listeners are told in both branches, whether the clip was dropped or trimmed.
				_record.MaterialUpdated?.Invoke(_clip, EventArgs.Empty);
			}

			public static void Add(ChannelType channel, PostRecInfo pri)
			{
				// The outer lock orders all channel changes. Resetting Empty makes WaitEmpty
				// callers block until the list is drained.
				lock (PostRec)
				{
					lock (PostRec[channel])
					{
						PostRec[channel].Add(pri);
						Empty[channel].Reset();
					}
				}
			}

			public static PostRecInfo Remove(ChannelType channel, Clip clip)
			{
				lock (PostRec)
				{
					lock (PostRec[channel])
					{
						// Matches the clip with ==. If nothing matches, null is returned and the
						// list is left unchanged.
						var pri = PostRec[channel].Find(p => p._clip == clip);
						PostRec[channel].Remove(pri);
						if (PostRec[channel].Count == 0)
						{
							Empty[channel].Set();
						}
						return pri;
					}
				}
			}

			public static bool WaitEmpty(ChannelType channel, int msTimeout)
			{
				var sw = Stopwatch.StartNew();
				try
				{
					// Waits in 10 ms steps up to msTimeout, so a timeout of 0 still waits once. It
					// also returns true if the contents manager is not initialized. Between steps
					// it pumps Windows Forms messages, so a UI-thread caller keeps handling
					// messages, and it returns false when time runs out.
					while (sw.ElapsedMilliseconds <= msTimeout)
					{
						if (Empty[channel].Wait(10))
						{
							return true;
						}
						// Bugfix for AVDC-872
						if (!Cytaria.Contents.Manager.Instance.IsInitialized)
						{
							return true;
						}
						if (Manager.IsInitialized)
						{
							System.Windows.Forms.Application.DoEvents();
						}
					}
					return false;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Recorder input settings
		/// </summary>
		public class InputSettings : IInputSettings, ICompressionHqx
		{
			/// <summary>
			/// Field-by-field comparison used by Equals(object). The format table is compared with
			/// Dictionary.Equals, and NdiSourceName is not compared.
			/// </summary>
			protected bool Equals(InputSettings other)
			{
				return string.Equals(_compressionFormat, other._compressionFormat) && _bitrateClass == other._bitrateClass && _videoInputFormatTable.Equals(other._videoInputFormatTable) && string.Equals(Aspect, other.Aspect) && string.Equals(AudioInputFormat, other.AudioInputFormat) && string.Equals(AudioInputType, other.AudioInputType) && string.Equals(ClosedGOP, other.ClosedGOP) && string.Equals(Bitrate, other.Bitrate) && BitrateClass == other.BitrateClass && MaxSize == other.MaxSize && Q == other.Q && string.Equals(Quality, other.Quality) && string.Equals(VideoInputType, other.VideoInputType) && string.Equals(SDIQuadLink, other.SDIQuadLink) && string.Equals(IoTerminal, other.IoTerminal) && string.Equals(CommonFrameRate, other.CommonFrameRate) && YuvDepth == other.YuvDepth && QualityCode == other.QualityCode;
			}

			public override bool Equals(object obj)
			{
				if (obj == null)
				{
					return false;
				}
				if (ReferenceEquals(this, obj))
				{
					return true;
				}
				// Only exactly the same runtime type can be equal.
				if (obj.GetType() != GetType())
				{
					return false;
				}
				return Equals((InputSettings)obj);
			}

			public override int GetHashCode()
			{
				// Each field's hash is mixed in by multiplying by 397 and XOR. Unchecked lets the
				// multiplication wrap instead of throwing.
				unchecked
				{
					var hashCode = (_compressionFormat != null ? _compressionFormat.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ _bitrateClass.GetHashCode();
					hashCode = (hashCode * 397) ^ _videoInputFormatTable.GetHashCode();
					hashCode = (hashCode * 397) ^ (Aspect != null ? Aspect.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (AudioInputFormat != null ? AudioInputFormat.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (AudioInputType != null ? AudioInputType.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (Bitrate != null ? Bitrate.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ BitrateClass.GetHashCode();
					hashCode = (hashCode * 397) ^ (ClosedGOP != null ? ClosedGOP.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ MaxSize.GetHashCode();
					hashCode = (hashCode * 397) ^ Q.GetHashCode();
					hashCode = (hashCode * 397) ^ (Quality != null ? Quality.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (VideoInputType != null ? VideoInputType.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (SDIQuadLink != null ? SDIQuadLink.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (IoTerminal != null ? IoTerminal.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ (CommonFrameRate != null ? CommonFrameRate.GetHashCode() : 0);
					hashCode = (hashCode * 397) ^ YuvDepth.GetHashCode();
					hashCode = (hashCode * 397) ^ QualityCode.GetHashCode();
					return hashCode;
				}
			}
			public string Aspect { get; set; }

			public string AudioInputFormat { get; set; }

			public string AudioInputType { get; set; }

			public string Bitrate { get; set; }

			public string ClosedGOP { get; set; }

			/// <summary>
			/// MaxSize and Q are written only by UpdateHqxParam.
			/// </summary>
			internal uint MaxSize { get; private set; }

			internal uint Q { get; private set; }

			public string Quality { get; set; }

			public string VideoInputType { get; set; }

			public string SDIQuadLink { get; set; }

			public string IoTerminal { get; set; }

			public string CommonFrameRate { get; set; }

			public int YuvDepth { get; set; } = 8;

			public int QualityCode { get; set; }

			public string NdiSourceName { get; set; }

			/// <summary>
			/// Keeps one video format per video input type, so switching VideoInputType back brings
			/// back the format chosen for it.
			/// </summary>
			private readonly Dictionary<string, string> _videoInputFormatTable = new Dictionary<string, string>();

			/// <summary>
			/// Instances come only from Create or Clone.
			/// </summary>
			private InputSettings()
			{
			}

			private InputSettings(InputSettings settings)
			{
				IoTerminal = settings.IoTerminal;
				CommonFrameRate = settings.CommonFrameRate;
				Aspect = settings.Aspect;
				AudioInputFormat = settings.AudioInputFormat;
				AudioInputType = settings.AudioInputType;
				Bitrate = settings.Bitrate;
				ClosedGOP = settings.ClosedGOP;
				Quality = settings.Quality;
				VideoInputType = settings.VideoInputType;
				if (VideoInputType != null)
				{
					// Only the current type's format entry is copied, not the whole table.
					_videoInputFormatTable[VideoInputType] = settings.VideoInputFormat;
				}
				SDIQuadLink = settings.SDIQuadLink;
				YuvDepth = settings.YuvDepth;
				_compressionFormat = settings._compressionFormat;
				_bitrateClass = settings.BitrateClass;
				QualityCode = settings.QualityCode;
				NdiSourceName = settings.NdiSourceName;
				// Q and MaxSize are recomputed from the copied fields instead of being copied.
				UpdateHqxParam();
			}

			public static IInputSettings Create()
			{
				return new InputSettings();
			}

			public string VideoInputFormat
			{
				get
				{
					// Returns an empty string rather than null when there is no type or no entry
					// for it.
					if (VideoInputType == null)
					{
						return string.Empty;
					}
					if (!_videoInputFormatTable.ContainsKey(VideoInputType))
					{
						return string.Empty;
					}
					return _videoInputFormatTable[VideoInputType];
				}
				set
				{
					// VideoInputType must be set before this setter runs, because Dictionary
					// rejects a null key. An unchanged value skips the HQX recomputation.
					if(_videoInputFormatTable.ContainsKey(VideoInputType) && _videoInputFormatTable[VideoInputType] == value)
					{
						return;
					}
					_videoInputFormatTable[VideoInputType] = value;
					UpdateHqxParam();
				}
			}

			private string _compressionFormat;
			public string CompressionFormat
			{
				get
				{
					return _compressionFormat;
				}
				set
				{
					// Setting the same value again skips the HQX recomputation.
					if (_compressionFormat == value)
					{
						return;
					}
					_compressionFormat = value;
					UpdateHqxParam();
				}
			}

			private BitrateClass _bitrateClass;
			public BitrateClass BitrateClass
			{
				get
				{
					return _bitrateClass;
				}
				set
				{
					if (_bitrateClass == value)
					{
						return;
					}
					_bitrateClass = value;
					UpdateHqxParam();
				}
			}

			public static IInputSettings ConfigValue
			{
				get
				{
					// Always reads the R1 recorder's configuration.
					var recorder = Manager.Instance.GetRecorder(ChannelType.R1);
					var config = recorder.Config;
					var iss = config.GetInputSettings();
					return iss;
				}
			}

			private void UpdateHqxParam()
			{
				// Both the video format and the compression format are needed to look up HQX
				// parameters. If either is empty, Q and MaxSize keep their old values.
				if (new [] { VideoInputFormat, _compressionFormat }.Any(string.IsNullOrEmpty))
				{
					return;
				}
				if (BitrateClass != BitrateClass.Custom)
				{
					(Q, MaxSize) = HqxParameters.GetEncodeParameters(BitrateClass, VideoInputFormat);
				}
				else
				{
					// For Custom, Q and MaxSize are left unchanged and an error is logged.
					Third.Common.Logger.Process.Error("HQX bitrate customization is unsupported.");
				}
			}

			public InputSettings Clone()
			{
				return new InputSettings(this);
			}

			/// <summary>
			/// Backs == and !=. Both null gives true; exactly one null gives false. Otherwise every
			/// public instance property, NdiSourceName included, is compared with Equals, and any
			/// exception counts as not equal.
			/// </summary>
			static bool Equals(InputSettings is1, InputSettings is2)
			{
				try
				{
					// object.Equals is used here because == on InputSettings would call this
					// method again.
					if (object.Equals(is1, null) || object.Equals(is2, null))
					{
						return object.Equals(is1, null) && object.Equals(is2, null);
					}
					return typeof(InputSettings)
						.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
						.All(fi =>
						{
							var o1 = fi.GetValue(is1);
							var o2 = fi.GetValue(is2);
							if (o1 != null && o2 != null)
							{
								var b = o1.Equals(o2);
								return b;
							}
							return o1 == o2;
						});
				}
				catch
				{
					return false;
				}
			}

			public static bool operator ==(InputSettings is1, InputSettings is2)
			{
				return Equals(is1, is2);
			}

			public static bool operator !=(InputSettings is1, InputSettings is2)
			{
				return !Equals(is1, is2);
			}

			public static implicit operator string(InputSettings iss)
			{
				// A null settings object converts to a null string instead of throwing.
				if (iss != null)
				{
					return iss.ToString();
				}
				return null;
			}

			public override string ToString()
			{
				if (VideoInputFormat == null)
				{
					return "(null)";
				}
				// Builds "format [aspect][type] audio[audio type] quad-link
				// compression[Q:…,Max:…options]". The aspect appears only for formats starting
				// with "720x".
				var sb = new StringBuilder();
				sb.Append(VideoInputFormat);
				if (VideoInputFormat.StartsWith("720x"))
				{
					sb.AppendFormat(" {0}", Aspect);
				}
				sb.AppendFormat("[{0}]", VideoInputType);
				sb.AppendFormat(" {0}[{1}]", AudioInputFormat, AudioInputType);
				sb.AppendFormat(" {0}", SDIQuadLink);
				var options = "";
				// The extra options depend on the codec family. For example, "MXF(XAVC HD Long422
				// 50)" adds ",<Quality>,ClosedGOP:<ClosedGOP>", while HQ, DV and unknown formats
				// add nothing.
				switch (CompressionFormat)
				{
					case "HQX":
					case "MXF(HQX)":
						options = string.Format(",{0}", BitrateClass);
						break;
					case "MXF(XDCAM IMX)":
						options = "," + Bitrate + "Mbps";
						break;
					case "MXF(XDCAM HD)":
					case "MXF(XDCAM HD422)":
						options = string.Format(",{0}Mbps,{1},ClosedGOP:{2},QC:{3}", Bitrate, Quality, ClosedGOP, QualityCode);
						break;
					case "MXF(XAVC 4K Intra Class480 CBG)":
					case "MXF(XAVC 4K Intra Class480 VBR)":
					case "MXF(XAVC 4K Intra Class300 CBG)":
					case "MXF(XAVC 4K Intra Class300 VBR)":
					case "MXF(XAVC QFHD Intra Class480 CBG)":
					case "MXF(XAVC QFHD Intra Class480 VBR)":
					case "MXF(XAVC QFHD Intra Class300 CBG)":
					case "MXF(XAVC QFHD Intra Class300 VBR)":
					case "MXF(XAVC HD Intra Class200)":
					case "MXF(XAVC HD Intra Class100)":
					case "MXF(XAVC HD Intra Class50)":
						options = "," + Quality;
						break;
					case "MXF(XAVC QFHD Long422 200)":
					case "MXF(XAVC QFHD Long422 140)":
					case "MXF(XAVC QFHD Long422 100)":
					case "MXF(XAVC QFHD Long 150)":
					case "MXF(XAVC QFHD Long 100)":
					case "MXF(XAVC QFHD Long 60)":
					case "MXF(XAVC HD Long422 50)":
					case "MXF(XAVC HD Long422 35)":
					case "MXF(XAVC HD Long422 25)":
						options = "," + Quality + ",ClosedGOP:" + ClosedGOP;
						break;

					case "HQ":
					case "MXF(XDCAM DV)":
					default:
						break;
				}

				sb.AppendFormat(string.Format(" {0}[Q:{1},Max:{2}{3}]", CompressionFormat, Q, MaxSize, options));
				return sb.ToString();
			}
		}

		/// <summary>
		/// Base for recording plans. Subclasses override MarkIn, MarkOut and Length, which are null
		/// here. The constructor looks up the recorder for the channel.
		/// </summary>
		public abstract class RecordControl : IComparable
		{
			public string ClipName;
			public Boolean DataDropped;
			public Boolean InOutCapture;
			public String RecTimecode;
			public String Reel;

			protected ChannelType Channel { get; }

			private TimeCode _currentPosition = TimeCode.Zero;

			public Boolean IsCapture = true;
			internal Material[] Materials = new Material[0];

			protected RecordControl(ChannelType channel, String clipName)
			{
				ClipName = clipName;
				Channel = channel;
				Device = Manager.Instance.GetRecorder(Channel);
			}

			public Boolean InvalidMarkOut { get; internal set; }

			public virtual TimeCode MarkIn => null;

			public virtual TimeCode MarkOut => null;

			public virtual TimeCode Length => null;

			public virtual TimeCode CurrentPosition
			{
				get
				{
					// The position is capped at Length when a length is known. For example, a 10 s
					// length with a 12 s position reads back as 10 s.
					return Length != null && _currentPosition >= Length ? Length : _currentPosition;
				}
				internal set
				{
					_currentPosition = value;
				}
			}

			public virtual ErrorCode StopState { get; internal set; }

			/// <summary>
			/// 録画中のマテリアル情報
			/// </summary>
			internal virtual Material CaptureMaterial { get; set; }

			protected Record Device { get; }

			protected RecordConfig Config => Device.Config;

			/// <summary>
			/// Orders by Reel, then MarkIn, then Length. Each key is used only when this side has a
			/// value. The same reference gives 0, and any object that is not a RecordControl gives
			/// 1.
			/// </summary>
			public int CompareTo(object obj)
			{
				if (obj is RecordControl)
				{
					var rc = obj as RecordControl;
					if (this == obj)
					{
						return 0;
					}
					if (Reel != null)
					{
						var cr = Reel.CompareTo(rc.Reel);
						if (cr != 0)
						{
							return cr;
						}
					}
					if (MarkIn != null)
					{
						var cmi = MarkIn.CompareTo(rc.MarkIn);
						if (cmi != 0)
						{
							return cmi;
						}
					}
					if (Length != null)
					{
						var cl = Length.CompareTo(rc.Length);
						if (cl != 0)
						{
							return cl;
						}
					}
					return 0;
				}
				return 1;
			}

			public override string ToString()
			{
				return $"{MarkIn}-{MarkOut} {Length} [{Reel}]{ClipName} {StopState}";
			}

			protected TimeCode NewTimeCode(TimeCode tc)
			{
				return Device.NewTimeCode(tc);
			}

			protected TimeCode OneFrame()
			{
				return Device.OneFrame();
			}
		}

		/// <summary>
		/// A plan with only a fixed length and no mark points.
		/// </summary>
		public class RecordControlLength : RecordControl
		{
			public RecordControlLength(ChannelType channel, TimeCode length) : this(channel, null, length)
			{
			}

			public RecordControlLength(ChannelType channel, string clipName, TimeCode length) : base(channel, clipName)
			{
				Length = length;
			}

			public override TimeCode Length { get; }
		}

		/// <summary>
		/// Stops at a wall-clock time instead of a timecode, with Length null.
		/// </summary>
		public class RecordControlStartDuration : RecordControlLength
		{
			private readonly DateTime _start;
			private TimeSpan _duration;

			public RecordControlStartDuration(ChannelType channel) : base(channel, null, null)
			{

			}

			public RecordControlStartDuration(ChannelType channel, string clipName, DateTime start, TimeSpan duration) : base(channel, clipName, null)
			{
				_start = start;
				_duration = duration;
			}

			/// <summary>
			/// Start plus duration. The parameterless constructor leaves both at their defaults, so
			/// this gives DateTime.MinValue until Duration is set.
			/// </summary>
			public DateTime StopTime => _start + _duration;

			public TimeSpan Duration
			{
				set
				{
					_duration = value;
				}
			}
		}

		/// <summary>
		/// Records from a mark-in to a mark-out and flags the plan as an in/out capture.
		/// </summary>
		public class RecordControlInOut : RecordControl
		{
			private readonly TimeCode _markIn;
			private readonly TimeCode _markOut;

			public RecordControlInOut(ChannelType channel, TimeCode markIn, TimeCode markOut) : this(channel, null, markIn, markOut)
			{
			}

			public RecordControlInOut(ChannelType channel, string clipName, TimeCode markIn, TimeCode markOut) : base(channel, clipName)
			{
				_markIn = markIn;
				_markOut = markOut;
				InOutCapture = true;
			}

			public override TimeCode MarkIn => _markIn;

			public override TimeCode MarkOut => _markOut;

			/// <summary>
			/// Mark-out goes through Device.NewTimeCode before the mark-in is subtracted, and the
			/// difference is normalized.
			/// </summary>
			public override TimeCode Length => (NewTimeCode(_markOut) - _markIn).NormalizedValue;
		}

		public class RecordControlInLength : RecordControl
		{
			public RecordControlInLength(ChannelType channel, TimeCode markIn, TimeCode length) : this(channel, null, markIn, length)
			{
			}

			public RecordControlInLength(ChannelType channel, string clipName, TimeCode markIn, TimeCode length) : base(channel, clipName)
			{
				_markIn = markIn;
				_length = length;
			}

			/// <summary>
			/// Builds the plan from a batch item. With no End, mark-out is mark-in plus Duration.
			/// With only End, mark-out is End, plus one frame when ContainsEnd, and length is the
			/// difference. With both, each is kept as given and the two are checked for agreement.
			/// </summary>
			public RecordControlInLength(ChannelType channel, BatchCaptureItem item) : base(channel, item.Name)
			{
				Reel = item.Reel;
				var start = new TimeCode(item.Start);
				var end = item.End == null ? null : new TimeCode(item.End);
				var duration = item.Duration == null ? null : new TimeCode(item.Duration);
				_markIn = NewTimeCode(start);
				if (end == null)
				{
					_length = NewTimeCode(duration);
					_markOut = _markIn + _length;
				}
				else
				{
					if (duration == null)
					{
						_markOut = NewTimeCode(end);
						if (item.ContainsEnd)
						{
							_markOut += OneFrame();
						}
						_length = (_markOut - _markIn).NormalizedValue;
					}
					else
					{
						_markOut = NewTimeCode(end);
						_length = NewTimeCode(duration);
						// For example, at 30 fps, in 00:00:10:00, duration 00:00:05:00 and
						// inclusive end 00:00:14:29: adding one frame gives 00:00:15:00, which
						// equals in plus length, so InvalidMarkOut stays false.
						InvalidMarkOut = !(_markOut + (item.ContainsEnd ? OneFrame() : TimeCode.Zero) == _markIn + _length);
					}
				}
			}

			public override TimeCode MarkIn => _markIn;

			public override TimeCode Length => _length;

			public override TimeCode MarkOut
			{
				get
				{
					// The two shorter constructors leave _markOut null, so mark-out is computed
					// from mark-in plus length.
					if (_markOut == null)
					{
						return (NewTimeCode(_markIn) + _length).NormalizedValue;
					}
					return _markOut;
				}
			}

			private readonly TimeCode _length;
			private readonly TimeCode _markIn;
			private readonly TimeCode _markOut;
		}

		public partial class RecordControlBatchCapture : RecordControl
		{
			private int _currentIndex;

			public RecordControlBatchCapture(ChannelType channel, string fileName, BatchListFormat format = BatchListFormat.Unknown) : this(channel, new BatchCaptureListReader(fileName, format))
			{
			}

			public List<RecordControl> ControlList = new List<RecordControl>();

			public RecordControlBatchCapture(ChannelType channel, BatchCaptureListReader reader) : base(channel, null)
			{
				// A file that cannot be read leaves IsValid false and adds no controls. Every
				// valid item becomes a RecordControlInLength.
				IsValid = reader.IsValid;
				if (IsValid)
				{
					Format = reader.FormatName;
					var items = reader.CaptureItemList;
					AddControls(items.ConvertAll<RecordControl>(item => new RecordControlInLength(channel, item)));
				}
			}

			public RecordControlBatchCapture(ChannelType channel, IEnumerable<RecordControl> controls) : base(channel, null)
			{
				AddControls(controls);
				// A plan built from controls is valid only if at least one control was added.
				IsValid = ControlList.Count > 0;
			}

			public bool IsValid { get; internal set; }
		}
	}
}
