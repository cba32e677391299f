/*
 * Binds a device channel's six GPI input pins to transport actions and turns pin edges into
 * remote-control events. Constructing Control picks the recorder configuration for channel R1, or
 * player 1 or 2 for P1 and P2. It registers itself as that configuration's source and chooses the
 * matching completeInput callback; recorder calls go through UIEngine.DoAction. GpiInputSetting
 * keeps each pin's action locally and also writes it to whichever configuration was bound.
 * ReceiveGpiTrigger remembers a Play pin as the pending cancelAction and sends "nH"/"nL" events,
 * and CancelAction later hands that pending action to completeInput.
 */
using Cytaria.UI.Base;
using Cytaria.UI.Internal;

namespace Cytaria.UI
{
	public class GPI
	{
		/// <summary>
		/// GPI入力で出力可能な動作
		/// </summary>
		public enum Action : uint
		{
			/// <summary>
			/// なし
			/// </summary>
			None = 0x00,
			/// <summary>
			/// 停止
			/// </summary>
			Stop = 0x01,
			/// <summary>
			/// 再生
			/// </summary>
			Play = 0x02,
			/// <summary>
			/// 記録
			/// </summary>
			Record = 0x03,
			/// <summary>
			/// 巻き戻し
			/// </summary>
			Rewind = 0x04,
			/// <summary>
			/// 早送り
			/// </summary>
			FastFwd = 0x05,
			/// <summary>
			/// 前の始端点へ
			/// </summary>
			CueStart = 0x06,
			/// <summary>
			/// 前の終端点へ
			/// </summary>
			CueEnd = 0x07,
			/// <summary>
			/// 取り出し
			/// </summary>
			Eject = 0x08,
			/// <summary>
			/// プレビュー
			/// </summary>
			Preview = 0x09,
			/// <summary>
			/// 次のリールへ
			/// </summary>
			CueNextEvent = 0x0a,
			/// <summary>
			/// 前のリールへ
			/// </summary>
			CuePrevEvent = 0x0b,
			/// <summary>
			/// 可変再生
			/// </summary>
			VARPlayback = 0x0c,
			/// <summary>
			/// 不明
			/// </summary>
			Unknown = 0xff,
		}

		/// <summary>
		/// 入力ピンの極性
		/// </summary>
		public enum Active
		{
			/// <summary>
			/// Low Active
			/// </summary>
			Low,
			/// <summary>
			/// High Active
			/// </summary>
			High,
		}

		/// <summary>
		/// Pairs the action a pin triggers with the pin polarity that activates it.
		/// </summary>
		public struct InputSetting
		{
			public GPI.Action Action;
			public GPI.Active Active;

			public InputSetting(GPI.Action action, GPI.Active active)
			{
				this.Action=action;
				this.Active=active;
			}
		}

		internal class Control :
			Cytaria.Engine.IGpiControl,
			Cytaria.Engine2.IGpiControl
		{
			/// <summary>
			/// Holds Play after a pin mapped to Play fires, until CancelAction consumes it and
			/// resets it to None.
			/// </summary>
			protected GPI.Action cancelAction;

			public DeviceBase Device;

			/// <summary>
			/// At most one of these two is set, depending on the channel; GpiInputSetting uses null
			/// to skip the unbound one.
			/// </summary>
			Engine.GpiConfiguration gpiConfig;
			Engine2.GpiConfiguration gpiConfig2;

			public Control(DeviceBase device)
			{
				Engine.ContentRecorder rec = UIEngine.Recorder;
				var p1 = UIEngine.Player1;
				var p2 = UIEngine.Player2;

				// Any exception during binding is swallowed, so the fields stay as far as they
				// were assigned.
				try
				{
					this.Device=device;

					switch (device.Channel)
					{
						case Channel.R1:
							// Returning here leaves both configurations and completeInput unset,
							// so later pin settings only reach PinAction.
							if (rec==null) return;

							gpiConfig=rec.GpiConfiguration;
							gpiConfig.Source=this;
							completeInput=(a) => {
								UIEngine.DoAction(() => {
									gpiConfig.GpiInputConfiguration.CompleteInput(a);
								});
							};
							break;

						case Channel.P1:
							if (p1==null) return;

							gpiConfig2=p1.GpiConfiguration;
							p1.GpiConfiguration.Source=this;
							completeInput=(a) => {
								gpiConfig2.GpiInputConfiguration.CompleteInput(a);
							};
							break;

						case Channel.P2:
							if (p2==null) return;

							gpiConfig2=p2.GpiConfiguration;
							p2.GpiConfiguration.Source=this;
							completeInput=(a) => {
								gpiConfig2.GpiInputConfiguration.CompleteInput(a);
							};
							break;
					}
				}
				catch
				{
				}
			}

			/// <summary>
			/// One entry per pin, index 0 to 5, filled by GpiInputSetting and read by
			/// ReceiveGpiTrigger.
			/// </summary>
			private GPI.Action[] PinAction = new GPI.Action[6];

			public void GpiInputSetting(int no, GPI.InputSetting setting)
			{
				// Pin numbers arrive 1-based: no = 1 uses index 0, and values outside 1..6 throw
				// an index exception.
				no--;
				var gpiAction = setting.Action;

				PinAction[no] = gpiAction;

				if (gpiConfig!=null)
				{
					UIEngine.DoAction(() => {
						// Recorder pins are updated through UIEngine.DoAction; player pins are
						// written directly below.
						gpiConfig.GpiInputConfiguration.Pins[no].Setting = new Engine.GpiInputSetting(gpiAction, setting.Active==GPI.Active.High);
					});
				}
				if (gpiConfig2!=null)
				{
					gpiConfig2.GpiInputConfiguration.Pins[no].Setting = new Engine2.GpiInputSetting(gpiAction, setting.Active==GPI.Active.High);
				}
			}

			public void ReceiveGpiTrigger(uint rising, uint falling)
			{
				int pinIndex = 0;
				// Only a single-bit mask selects a pin, e.g. rising 0x04 gives index 2; a zero or
				// multi-bit mask leaves pinIndex at 0, so pin 1's action is checked.
				var pin = rising | falling;
				switch (pin)
				{
					case 0x01: pinIndex=0; break;
					case 0x02: pinIndex=1; break;
					case 0x04: pinIndex=2; break;
					case 0x08: pinIndex=3; break;
					case 0x10: pinIndex=4; break;
					case 0x20: pinIndex=5; break;
				}

				// Only Play is remembered; any other action leaves the pending cancelAction
				// unchanged.
				if (PinAction[pinIndex]==GPI.Action.Play)
				{
					cancelAction=PinAction[pinIndex];
				}

				// Each single rising bit sends "<pin>H", e.g. 0x08 sends "4H"; several bits at
				// once are logged and send nothing.
				switch (rising)
				{
					case 0x01: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "1H")); break;
					case 0x02: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "2H")); break;
					case 0x04: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "3H")); break;
					case 0x08: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "4H")); break;
					case 0x10: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "5H")); break;
					case 0x20: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "6H")); break;
					case 0x00: break;
					default: Logging.Error("too many rising edge: {0:x2}", rising); break;
				}

				// Falling edges map the same way but with "L", e.g. 0x20 sends "6L".
				switch (falling)
				{
					case 0x01: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "1L")); break;
					case 0x02: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "2L")); break;
					case 0x04: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "3L")); break;
					case 0x08: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "4L")); break;
					case 0x10: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "5L")); break;
					case 0x20: Manager.Instance.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "6L")); break;
					case 0x00: break;
					default: Logging.Error("too many falling edge: {0:x2}", falling); break;
				}
			}

			public void CancelAction(bool cancel)
			{
				// Clearing after completing means repeated calls do nothing until another Play
				// trigger sets cancelAction again.
				if (cancel&&cancelAction!=GPI.Action.None)
				{
					completeInput(cancelAction);
					cancelAction=GPI.Action.None;
				}
			}

			#region IGpiControl メンバ

			/// <summary>
			/// Assigned by the constructor per channel; it routes a completed action to the bound
			/// configuration's GpiInputConfiguration.
			/// </summary>
			private System.Action<GPI.Action> completeInput;

			#endregion
		}
	}
}
