/*
 * Maps hardware GPI input pins to transport commands on record and playout devices. Initialize
 * builds one GpiAction per input group from configuration. Each GpiAction keeps a table of
 * delegates keyed by device channel and sends each device an input setting for its pin; any change
 * to the group's config items rebuilds both. When a device raises a "GPI" remote command, the
 * handler finds the group's GpiAction from the command argument and runs the delegate for that
 * device's channel. A shared blocking event can suppress all command handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.UI.Base;
using Cytaria.UI.Remote.DMXServer;
using ItemEx = Cytaria.UI.Config.ItemEx;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Remote.GPIServer
{
    /// <summary>
    /// Handles GPI remote commands through the single shared Instance.
    /// </summary>
    sealed class Server : ServerBase
    {
        /// <summary>
        /// 멤버 인스턴스에 대한 참조를 갖습니다.
        /// </summary>
        internal static readonly Server Instance = new Server();

        /// <summary>
        /// Keyed by group number plus "L" or "H". Both keys of a group share one GpiAction, so
        /// groups 1 to 8 give sixteen keys but only eight objects.
        /// </summary>
        private readonly Dictionary<string, GpiAction> GpiActions = new Dictionary<string, GpiAction>();
        /// <summary>
        /// RemoteControlEventHandler indexes this table directly, so every argument it can receive
        /// must be added here.
        /// </summary>
        protected override void Initialize()
        {
            for (Int32 group = 1; group <= 8; group++)
            {
                var active = config.GPI.Input.Group(group).Active;
                var channel = config.GPI.Input.Group(group).TriggerChannel;
                var action = config.GPI.Input.Group(group).TriggerAction;
                // The chained assignment stores the same instance under both keys. For example,
                // group 3 is reached by "3L" and by "3H", so the low/high suffix does not select a
                // different action.
                GpiActions[String.Format("{0}L", group)] = GpiActions[String.Format("{0}H", group)] = new GpiAction(group, active, channel, action);
            }
        }
        protected override void RemoteControlEventHandler(Object sender, RemoteControlEventArgs e)
        {
            // Wait(0) checks the blocking event without waiting. While it is signalled, every
            // command is dropped.
            if (CommandBlockingEvent.Wait(0))
            {
                return;
            }
            if (e.Command == "GPI")
            {
                // An Args value other than the sixteen keys makes this lookup throw
                // KeyNotFoundException.
                GpiActions[e.Args].DoAction(sender, e);
            }
        }

        /// <summary>
        /// GPI 액션을 정의합니다.
        /// </summary>
        private class GpiAction
        {
            /// <summary>
            /// Group number from Initialize, 1 to 8. It is also the pin number in device input
            /// settings and selects the group's keyboard config.
            /// </summary>
            private readonly Int32 PinNo;
            /// <summary>
            /// Copies of the three config values, kept current by OnValueChanged. Active is
            /// compared with "High", and any other text means low.
            /// </summary>
            private String Active;
            public String Channel;
            public String Action;
            /// <summary>
            /// Maps a device channel to the delegate DoAction runs. It is cleared and refilled on
            /// every SetActions call.
            /// </summary>
            private Dictionary<ChannelType, System.Action> actions = new Dictionary<ChannelType, System.Action>();
            /// <summary>
            /// Subscribes to all three config items before reading them, then builds the initial
            /// table and device settings.
            /// </summary>
            public GpiAction(Int32 no, ItemEx active, ItemEx channel, ItemEx action)
            {
                PinNo = no;
                active.Item.ValueChanged += OnValueChanged;
                channel.Item.ValueChanged += OnValueChanged;
                action.Item.ValueChanged += OnValueChanged;
                this.Active = (String)active;
                this.Channel = (String)channel;
                this.Action = (String)action;
                this.SetActions((String)action);
            }
            public void DoAction(Object sender, RemoteControlEventArgs e)
            {
                // Only a DeviceBase sender is handled. Channels with no entry are ignored
                // silently, and that includes every channel when the action is "None" or unknown.
                var device = sender as DeviceBase;
                if (device != null)
                {
                    var channel = device.Channel;
                    if (actions.ContainsKey(channel))
                    {
                        // Logs before invoking, so the entry is written even if the delegate
                        // throws.
                        Logger.Operation.Info("GPI {0} {1} {2}", e.Args, channel, actions[channel]);
                        actions[channel]();
                    }
                }
            }
            private void OnValueChanged(Object sender, EventArgs e)
            {
                // A change to any item updates its field and then rebuilds everything from the
                // current values. A key other than the three still triggers a rebuild with the
                // values unchanged.
                var item = sender as Item;
                if (item != null)
                {
                    switch (item.Key)
                    {
                        case "Active": Active = item.Value; break;
                        case "TriggerChannel": Channel = item.Value; break;
                        case "TriggerAction": Action = item.Value; break;
                        default: break;
                    }
                    SetActions(Action);
                }
            }
            /// <summary>
            /// Rebuilds the channel table for the named action and sends each record and playout
            /// its input setting for this pin. The parameter hides the Action field, but both
            /// callers pass that field's value.
            /// </summary>
            private void SetActions(String Action)
            {
                Gpi.Active active = (Active == "High") ? Gpi.Active.High : Gpi.Active.Low;
                // This value is kept only if Action matches no case.
                Gpi.Action action = (Gpi.Action)0xFF;
                // A local copy, so the Keyboard Shortcut case can change the target without
                // altering the Channel field.
                String channel = Channel;
                actions.Clear();
                Cytaria.UI.Manager manager = Cytaria.UI.Manager.Instance;
                switch (Action)
                {
                    case "Stop":
                        {
                            action = Gpi.Action.Stop;
                            // EvalPlayouts runs after EvalRecords. If a record and a playout
                            // report the same channel key, the playout's Stop replaces the
                            // record's GpiStop. Eject below follows the same order.
                            manager.EvalRecords(p => actions[p.Channel] = p.GpiStop);
                            manager.EvalPlayouts(p => actions[p.Channel] = p.Stop);
                        }
                        break;
                    case "Play":
                        {
                            action = Gpi.Action.Play;
                            manager.EvalPlayouts(p => actions[p.Channel] = p.Play);
                        }
                        break;
                    case "Record":
                        {
                            action = Gpi.Action.Record;
                            manager.EvalRecords(p => actions[p.Channel] = p.GpiStart);
                        }
                        break;
                    case "Rewind":
                        {
                            action = Gpi.Action.Rewind;
                            manager.EvalPlayouts(p => actions[p.Channel] = p.Rewind);
                        }
                        break;
                    case "FastFwd":
                        {
                            action = Gpi.Action.FastFwd;
                            manager.EvalPlayouts(p => actions[p.Channel] = p.FastForward);
                        }
                        break;
                    case "CueStart":
                        {
                            action = Gpi.Action.CueStart;
                            manager.EvalPlayouts(p => actions[p.Channel] = p.CueStart);
                        }
                        break;
                    case "CueEnd":
                        {
                            action = Gpi.Action.CueEnd;
                            manager.EvalPlayouts(p => actions[p.Channel] = p.CueEnd);
                        }
                        break;
                    case "Eject":
                        {
                            action = Gpi.Action.Eject;
                            manager.EvalRecords(p => actions[p.Channel] = p.Unload);
                            manager.EvalPlayouts(p => actions[p.Channel] = p.Eject);
                        }
                        break;
                    case "Preview":
                        {
                            action = Gpi.Action.Preview;
                            manager.EvalRecords(p => actions[p.Channel] = p.Preview);
                        }
                        break;
                   case "CueNextEvent":
                        {
                            action = Gpi.Action.CueNextEvent;
                            manager.EvalPlayouts(p => actions[p.Channel] = p.CueNextEvent);
                        }
                        break;
                    case "CuePrevEvent":
                        {
                            action = Gpi.Action.CuePrevEvent;
                            manager.EvalPlayouts(p => actions[p.Channel] = p.CuePrevEventEx);
                        }
                        break;              
                    case "VARPlayback": 
                        {
                            // This case and the VAR, Play / Stop and Keyboard Shortcut cases below
                            // all send the same device action value. They differ only in the
                            // delegate stored in actions.
                            action = Gpi.Action.CuePrevEvent+1;
                            manager.EvalPlayouts(p => actions[p.Channel] = p.VarPlayback);

                        }
                        break;                     
                    case "VARPlay+0.1": 
                        {
                            action = Gpi.Action.CuePrevEvent+1;
                            manager.EvalPlayouts(p => {
                                                      // Each lambda captures its own playout p. The
                                                      // delegate for a channel therefore changes only that
                                                      // playout's speed.
                                                      actions[p.Channel] = delegate 
                                                          { 
                                                              this.SetSpeedRelative(p, new Fraction(0.1)); 
                                                          }; 
                                                     });
                        }
                        break;
                    case "VARPlay-0.1": 
                        {
                            action = Gpi.Action.CuePrevEvent+1;
                            manager.EvalPlayouts(p => {
                                                      actions[p.Channel] = delegate 
                                                          { 
                                                              this.SetSpeedRelative(p, new Fraction(-0.1)); 
                                                          }; 
                                                     });
                        }
                        break;                    
                    case "VARPlay+0.01": 
                        {
                            action = Gpi.Action.CuePrevEvent+1;
                            manager.EvalPlayouts(p => {
                                                     actions[p.Channel] = delegate 
                                                         { 
                                                             this.SetSpeedRelative(p, new Fraction(0.01)); 
                                                         }; 
                                                    });
                        }
                        break;
                    case "VARPlay-0.01": 
                        {
                            action = Gpi.Action.CuePrevEvent+1;
                            manager.EvalPlayouts(p => {
                                                     actions[p.Channel] = delegate 
                                                         { 
                                                             this.SetSpeedRelative(p, new Fraction(-0.01)); 
                                                         }; 
                                                    });
                        }
                        break;
                    case "Play / Stop":
                        {
                            action = Gpi.Action.CuePrevEvent + 1;
                            manager.EvalPlayouts(p => {
                                                      actions[p.Channel] = delegate 
                                                          { 
                                                              this.PlayStop(p); 
                                                          }; 
                                                     });
                        }
                        break;
                    case "Keyboard Shortcut":
                        {
                            action = Gpi.Action.CuePrevEvent + 1;
                            // Every record channel gets the same handler, but channel is forced to
                            // "R1". Only devices whose channel text occurs in "R1" get the action
                            // enabled in their input setting.
                            manager.EvalRecords(p => actions[p.Channel] = this.KeyboardShortcut);
                            channel = "R1";
                        }
                        break;
                    case "None":
                        action = Gpi.Action.None;
                        break;
                    default:
                        // The table stays empty, and the initial action value is still sent to
                        // devices whose channel matches.
                        Logging.Error("Unknown TriggerAction {0}", Action);
                        break;
                }
                // A device gets the chosen action only when its channel's string form is a
                // substring of the configured channel text. All other records and playouts receive
                // None for this pin.
                manager.EvalRecords(p => p.GpiInputSetting(PinNo, new Gpi.InputSetting(channel.Contains(p.Channel.ToString()) ? action : Gpi.Action.None, active)));
                manager.EvalPlayouts(p => p.GpiInputSetting(PinNo, new Gpi.InputSetting(channel.Contains(p.Channel.ToString()) ? action : Gpi.Action.None, active)));
            }
            /// <summary>
            /// Adds the step to the current speed by cross-multiplying, without reducing the
            /// result. With a current speed of 1/1 and a step of 1/10, the result is (1*10 +
            /// 1*1)/(1*10) = 11/10, and playback continues at that speed in variable mode.
            /// </summary>
            private void SetSpeedRelative(Playout playout, Fraction relSpeed)
            {
                Fraction curSpeed = playout.Status.PlaySpeed;

                Fraction setSpeed = new Fraction((curSpeed.N * relSpeed.D) + (relSpeed.N * curSpeed.D), curSpeed.D * relSpeed.D);

                playout.Play(setSpeed, SpeedMode.Variable);
            }
            /// <summary>
            /// Toggles playback. A speed of exactly zero starts normal play, and any other speed,
            /// including a negative one, stops.
            /// </summary>
            private void PlayStop(Playout playout)
            {
                if(playout.Status.PlaySpeed == Fraction.Zero)
                {
                    playout.Play();
                }
                else
                {
                    playout.Stop();
                }            }
            private void KeyboardShortcut()
            {
                // Reads the group's key config on every press, so changes apply without a rebuild.
                // Each modifier is added when its value is anything other than "0", and the
                // combined keys are sent as one keyboard event.
                Keys keys = (Keys)config.GPI.Input.Group(PinNo).KeyboardCode.ToInt32();
                if ((String)config.GPI.Input.Group(PinNo).KeyboardShift != "0")
                    keys |= Keys.Shift;
                if ((String)config.GPI.Input.Group(PinNo).KeyboardControl != "0")
                    keys |= Keys.Control;
                if ((String)config.GPI.Input.Group(PinNo).KeyboardAlt != "0")
                    keys |= Keys.Alt;
                User32.SendKeyEvent(keys);
            }
        }

    }

}
