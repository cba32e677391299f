/*
 * Routes GPI input pins to actions and runs work on the Windows Forms UI thread. Gpi.Control
 * attaches itself as the source of either a recorder's or a player's GPI configuration, keeps the
 * action chosen for each of eight pins, and pushes each pin's action and active level into that
 * configuration. Edge bitmasks passed to ReceiveGpiTrigger become remote-control events named by
 * pin number and level, and a pending Play can later be reported complete through CancelAction.
 * GuiTransaction runs delegates on the UI thread, either queued until the application is idle or
 * synchronously through a form's Invoke.
 */
using System;
using Cytaria.UI.Base;
using Third.Common;

namespace Cytaria.UI
{
    public class Gpi
    {
        /// <summary>
        /// Pairs the action for one pin with the level treated as active; Active.High becomes true
        /// in the pin settings.
        /// </summary>
        public struct InputSetting
        {
            public readonly Action Action;
            public readonly Active Active;

            public InputSetting(Action action, Active active)
            {
                Action = action;
                Active = active;
            }
        }

        internal class Control : Cytaria.Engine.IGpiControl, Third.Core.IGpiControl
        {
            /// <summary>
            /// Holds Play while a trigger on a Play pin awaits completion, otherwise None, which is
            /// also its starting value because None is 0.
            /// </summary>
            protected Action cancelAction;

            /// <summary>
            /// One entry per pin; pin numbers 1 to 8 map to indexes 0 to 7.
            /// </summary>
            readonly Action[] _pinActions = new Action[8];

            readonly Cytaria.Engine.GpiConfiguration _recorderGpiConfiguration;

            readonly Third.Core.GpiConfiguration _playerGpiConfiguration;

            /// <summary>
            /// Reports an action as completed to whichever configuration this instance is bound to;
            /// it stays null when no recorder or player was given.
            /// </summary>
            readonly Action<Action> _completeInput;

            private DeviceBase Device { get; }

            /// <summary>
            /// With a null recorder only Device is set, so later pin settings reach neither
            /// configuration. An exception while binding is swallowed and leaves the remaining
            /// fields unset.
            /// </summary>
            public Control(DeviceBase device, Third.Core.ContentRecorder recorder)
            {
                try
                {
                    Device = device;
                    if (recorder == null)
                    {
                        return;
                    }
                    _recorderGpiConfiguration = recorder.GpiConfiguration;
                    _recorderGpiConfiguration.Source = this;
                    // The recorder completion is dispatched through UiEngine.DoAction, while the
                    // player version runs on the calling thread. Both casts keep the numeric value
                    // of Action, so they rely on the enums sharing numbering.
                    _completeInput = a => Internal.UiEngine.DoAction(() => _recorderGpiConfiguration.GpiInputConfiguration.CompleteInput((Cytaria.Engine.GpiAction)a));
                }
                catch
                {
                }
            }

            public Control(DeviceBase device, Third.Core.ContentPlayer player)
            {
                try
                {
                    Device = device;
                    if (player == null)
                    {
                        return;
                    }
                    _playerGpiConfiguration = player.GpiConfiguration;
                    _playerGpiConfiguration.Source = this;
                    _completeInput = a => _playerGpiConfiguration.GpiInputConfiguration.CompleteInput((Third.Core.GpiAction)a);
                }
                catch
                {
                }
            }

            public void GpiInputSetting(int no, InputSetting setting)
            {
                // Pins are numbered from 1; a number outside 1 to 8 makes the array store throw
                // IndexOutOfRangeException.
                no--;

                var gpiAction = setting.Action;

                _pinActions[no] = gpiAction;

                // The recorder side is updated through UiEngine and checks the pin count. It logs,
                // rather than throws, when the pin is missing or the update fails, and the log
                // shows the zero-based index.
                if (_recorderGpiConfiguration?.GpiInputConfiguration != null)
                {
                    Internal.UiEngine.DoAction(() =>
                    {
                        try
                        {
                            if (_recorderGpiConfiguration.GpiInputConfiguration.Pins.Count > no)
                            {
                                _recorderGpiConfiguration.GpiInputConfiguration.Pins[no].Setting =
                                    new Cytaria.Engine.GpiInputSetting((Cytaria.Engine.GpiAction)gpiAction, setting.Active == Active.High);
                            }
                            else
                            {
                                Logger.Process.Error($"Cannot set GPI input {no}");
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Process.Error($"Cannot set GPI input {no}");
                            Logger.Process.Debug(ex.ToString());
                        }
                    });
                }

                // The player side is updated directly on the calling thread.
                if (_playerGpiConfiguration?.GpiInputConfiguration != null)
                {
                    _playerGpiConfiguration.GpiInputConfiguration.Pins[no].Setting =
                        new Third.Core.GpiInputSetting((Third.Core.GpiAction)gpiAction, setting.Active == Active.High);
                }
            }

            /// <summary>
            /// Bit n of each mask stands for pin n + 1. A rising bit raises an "H" event and a
            /// falling bit an "L" event; for example, rising 0x04 with falling 0 sends "GPI" /
            /// "3H".
            /// </summary>
            public void ReceiveGpiTrigger(uint rising, uint falling)
            {
                var index = 0;

                // Only a combined mask with exactly one bit set picks a pin. Zero or several bits
                // leave index at 0, so pin 1's action is the one checked.
                switch (rising | falling)
                {
                    case 0x01:
                        index = 0;
                        break;

                    case 0x02:
                        index = 1;
                        break;

                    case 0x04:
                        index = 2;
                        break;

                    case 0x08:
                        index = 3;
                        break;

                    case 0x10:
                        index = 4;
                        break;

                    case 0x20:
                        index = 5;
                        break;

                    case 0x40:
                        index = 6;
                        break;

                    case 0x80:
                        index = 7;
                        break;
                }
                // A Play pin is remembered so CancelAction can report it complete later; other
                // actions leave any earlier pending Play in place.
                if (_pinActions[index] == Action.Play)
                {
                    cancelAction = _pinActions[index];
                }

                switch (rising)
                {
                    case 0x01:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "1H"));
                        break;

                    case 0x02:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "2H"));
                        break;

                    case 0x04:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "3H"));
                        break;

                    case 0x08:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "4H"));
                        break;

                    case 0x10:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "5H"));
                        break;

                    case 0x20:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "6H"));
                        break;

                    case 0x40:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "7H"));
                        break;

                    case 0x80:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "8H"));
                        break;

                    case 0x0:
                        break;

                    // More than one rising bit sends no event and is only logged; the falling mask
                    // below is handled the same way.
                    default:
                        Logging.Error("too many rising edge: {0:x2}", rising);
                        break;
                }

                switch (falling)
                {
                    case 0x01:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "1L"));
                        break;

                    case 0x02:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "2L"));
                        break;

                    case 0x04:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "3L"));
                        break;

                    case 0x08:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "4L"));
                        break;

                    case 0x10:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "5L"));
                        break;

                    case 0x20:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "6L"));
                        break;

                    case 0x40:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "7L"));
                        break;

                    case 0x80:
                        Device.Manager.SendRemoteControlEvent(Device, new RemoteControlEventArgs("GPI", "8L"));
                        break;

                    case 0x0:
                        break;

                    default:
                        Logging.Error("too many falling edge: {0:x2}", falling);
                        break;
                }
            }

            /// <summary>
            /// Only when cancel is true and a Play is pending is it reported through _completeInput
            /// and then cleared, so repeated calls report it once.
            /// </summary>
            public void CancelAction(bool cancel)
            {
                if (cancel && cancelAction != Action.None)
                {
                    _completeInput(cancelAction);
                    cancelAction = Action.None;
                }
            }
        }

        /// <summary>
        /// These numeric values are what the casts to the engine and player GpiAction types carry
        /// over.
        /// </summary>
        public enum Action : uint
        {
            None = 0,
            Stop = 1,
            Play = 2,
            Record = 3,
            Rewind = 4,
            FastFwd = 5,
            CueStart = 6,
            CueEnd = 7,
            Eject = 8,

            Preview = 9,
            CueNextEvent = 10,
            CuePrevEvent = 11,
            VARPlayback = 12,

            Unknown = 255,
        }

        public enum Active
        {
            Low = 0,
            High = 1,
        }
    }

    public class GuiTransaction
    {
        /// <summary>
        /// Work queued by IdleExec. Both IdleExec and OnIdle lock the queue's SyncRoot, so enqueue
        /// and dequeue never interleave.
        /// </summary>
        private static readonly System.Collections.Generic.Queue<Action> Actions =
            new System.Collections.Generic.Queue<Action>();

        /// <summary>
        /// The form whose thread runs Exec's delegates; it is chosen on first use and chosen again
        /// once its handle is gone.
        /// </summary>
        private static System.Windows.Forms.Form _form;

        internal static void Initialize()
        {
            // Until this runs, IdleExec only queues work and nothing drains the queue.
            System.Windows.Forms.Application.Idle += OnIdle;
        }

        /// <summary>
        /// Drains the whole queue in one idle event, sending an alive notification before each item
        /// and once more before finding the queue empty. Each action is dequeued under the lock but
        /// run outside it, so an action can queue further work that this same loop picks up. An
        /// exception is logged and the next action still runs.
        /// </summary>
        private static void OnIdle(object sender, EventArgs e)
        {
            for ( ; ; )
            {
                Third.Common.Application.Communication.ChannelEventSource.Log.AliveNotify("");

                Action action;
                lock (((System.Collections.ICollection)Actions).SyncRoot)
                {
                    if (Actions.Count == 0)
                    {
                        break;
                    }
                    action = Actions.Dequeue();
                }
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }
        }

        /// <summary>
        /// The action runs later, in queue order, on the thread that raises Application.Idle.
        /// </summary>
        public static void IdleExec(Action a)
        {
            lock (((System.Collections.ICollection)Actions).SyncRoot)
            {
                Actions.Enqueue(a);
            }
        }

        /// <summary>
        /// Control.Invoke blocks until the delegate has run on the form's thread, so Exec returns
        /// after a completes. Exceptions from a are logged rather than thrown.
        /// </summary>
        public static void Exec(Action a)
        {
            if (_form == null || !_form.IsHandleCreated)
            {
                // Uses the last open form that is not the splash screen; with no forms open, a
                // hidden form is created so Invoke has a window handle. A form closed since it was
                // taken (the windows are gone at the program's end) is taken again the same way.
                if (System.Windows.Forms.Application.OpenForms.Count > 0)
                {
                    foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                    {
                        if (f != null && f.Name != "SplashScreenForm")
                        {
                            _form = f;
                        }
                    }
                }
                else
                {
                    _form = new System.Windows.Forms.Form();
                    _form.Show();
                    _form.Hide();
                }
            }

            try
            {
                // If only the splash screen is open, no form is chosen, _form stays null and a is
                // not run.
                _form?.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    try
                    {
                        a();
                    }
                    catch (Exception ex)
                    {
                        Logging.Error(ex);
                    }
                }));
            }
            catch (Exception ex)
            {
                Logging.Error(ex);
            }
        }

        /// <summary>
        /// Relies on Exec blocking until f has run; if Exec could not run it, default(T) is
        /// returned.
        /// </summary>
        public static T Exec<T>(System.Func<T> f)
        {
            var ret = default(T);
            Exec(() => { ret = f(); });
            return ret;
        }
    }
}
