using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Marker;
using Cytaria.Engine;
using Cytaria.UI.Base;
using Cytaria.UI.InternalEventArgs;
using Cytaria.UI.Internal;
using Cytaria.Log.Util;
using Third.Common;
using Third.Common.Application;
using static Cytaria.UI.Logging;


namespace Cytaria.UI
{
	/// <summary>
	/// Record device class.
	/// </summary>
	public partial class Record : DeviceBase, IDisposable
	{
		/// <summary>
		/// Record control class for batch capture.
		/// </summary>
		public partial class RecordControlBatchCapture : RecordControl
		{
			/// <summary>
			/// Gets a value indicating whether reel will be changed at next item verify return true.
			/// </summary>
			public bool ReelChange { get; internal set; }

			/// <summary>
			/// Gets record control for current processing.
			/// </summary>
			public RecordControl Current => ControlList.Any() ? ControlList[_currentIndex] : default(RecordControl);

			/// <summary>
			/// Gets file container format.
			/// </summary>
			public string Format { get; internal set; }

			/// <summary>
			/// Gets internal use value.
			/// </summary>
			override public ErrorCode StopState
			{
				get { return base.StopState; }
				internal set
				{
					base.StopState = value;
					if (value == ErrorCode.EndOfBatchCapture) { return; }
					// The batch-end code belongs only to the batch itself; any other code is
					// forwarded to the item in progress, and only while the index points inside
					// the list.
					if (0 <= _currentIndex && _currentIndex < ControlList.Count) ControlList[_currentIndex].StopState = value;
				}
			}
			/// <summary>
			/// Gets current material position within batch capture.
			/// </summary>
			override public TimeCode CurrentPosition
			{
				get
				{
					var position = Current.CurrentPosition;
					// The position counts from the batch start: for example, with earlier items of
					// 10s and 20s and 5s into the third, it returns 35s.
					for (var i = 0; i < _currentIndex; ++i) position += ControlList[i].Length;
					return position;
				}
				internal set { var raw = Current; if (raw != null) raw.CurrentPosition = value; }
			}
			/// <summary>
			/// Gets total length of batch capture.
			/// </summary>
			override public TimeCode Length
			{
				get
				{
					var length = Device.NewTimeCode(0);
					// Items without a length add nothing to the total.
					foreach (var rc in ControlList) if (rc.Length != null) length += rc.Length;
					return length;
				}
			}

			/// <summary>
			/// Gets or sets target index of batch capture.
			/// </summary>
			public int CurrentIndex
			{
				get { return _currentIndex; }
				set
				{
					if (ControlList.Any() && value < ControlList.Count)
					{
						// The index is set one before the target so MoveNext lands on it, or skips
						// forward past items it would not capture.
						_currentIndex = value - 1;
						MoveNext();
					}
				}
			}

			internal override Material CaptureMaterial
			{
				get { return Current?.CaptureMaterial; }
				set { var raw = Current; if (raw != null) raw.CaptureMaterial = value; }
			}

			private void AddControls(IEnumerable<RecordControl> controls)
			{
				if (controls != null) ControlList.AddRange(controls);
				if (ControlList.Count > 0)
				{
					ReelChange = !string.IsNullOrEmpty(Current.Reel);
					if (ReelChange && ControlList.All(r => r.Reel == ControlList.First().Reel)) ReelChange = false;
				}
			}

			internal bool MoveNext()
			{
				ReelChange = false;
				if (_currentIndex + 1 < ControlList.Count)
				{
					string prevReel = null;
					if (0 <= _currentIndex)
					{
						switch (Current.StopState)
						{
							// (The other version also went on after a Warning stop state, which
							// this ErrorCode does not have.)
							case ErrorCode.Success: break;
							// A user cancel always halts the batch; other failures halt it unless
							// the configuration allows continuing on error.
							case ErrorCode.UserCancel: return false;
							default: if (!Config.BatchCaptureContinueOnError) return false; break;
						}
						prevReel = Current.Reel;
					}
					_currentIndex++;
					// An item not marked for capture is skipped by recursing; if nothing
					// capturable remains, the whole move fails.
					if (!Current.IsCapture && !MoveNext()) return false;
					// With the skip option on, an item that already ended in Success is passed
					// over the same way, so finished items are not captured twice.
					if (Config.BatchCaptureNotCaptureCompleteItem && Current.StopState == ErrorCode.Success && !MoveNext()) return false;
					// A reel change is flagged only when the reel differs from the previous item,
					// and is cleared if every item shares one reel.
					ReelChange = prevReel != Current.Reel;
					if (ReelChange && ControlList.All(r => r.Reel == ControlList.First().Reel)) ReelChange = false;
					return true;
				}
				if (Device.RecControl == this)
				{
					GuiTransaction.Exec(() =>
					{
						Device.OnStatusChanged(Device, new StateChangedStopEventArgs(ErrorCode.EndOfBatchCapture, Channel));
					});
					// When every item succeeded the index is reset directly; otherwise the
					// CurrentIndex setter moves to the first item still eligible.
					if (ControlList.All(rc => rc.StopState == ErrorCode.Success)) _currentIndex = 0;
					else CurrentIndex = 0;
				}
				return false;
			}
		}
	}
}
