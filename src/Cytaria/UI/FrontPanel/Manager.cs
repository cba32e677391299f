using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using Third.Common.Application;

namespace Cytaria.UI.FrontPanel
{
    /// <summary>
    /// The front panel of the machine: raises PanelStateChanged when a key is pressed and sets the
    /// LEDs of its keys. The LED state of every key is kept here, so it stands whether or not a
    /// panel is attached. The programs tell it which channel the panel controls, whether that
    /// channel's controls are locked, and the bounds of the screen the panel sits under.
    /// </summary>
    public class Manager
    {
        private static readonly object syncRoot = new object();
        private static Manager instance;

        /// <summary>The keys are read this often while a panel is attached.</summary>
        private const int PollingInterval = 50;

        private readonly PanelDevice device;
        private readonly Timer pollingTimer;
        private readonly Dictionary<KeySw, int> leds = new Dictionary<KeySw, int>();
        private int lastButtons;

        public static Manager Instance
        {
            get
            {
                lock (syncRoot)
                {
                    return instance ?? (instance = new Manager());
                }
            }
        }

        private Manager()
        {
            device = new PanelDevice();
            foreach (KeySw key in Enum.GetValues(typeof(KeySw)))
            {
                leds[key] = (int)LED.OFF;
            }
            if (device.HasKeys)
            {
                lastButtons = device.ReadButtons();
                pollingTimer = new Timer(OnPolling, null, PollingInterval, PollingInterval);
            }
        }

        /// <summary>Raised with a StateChangedEventArgs when the panel's state changes.</summary>
        public event EventHandler PanelStateChanged;

        /// <summary>True when a panel is attached.</summary>
        public bool IsInitialized => device.Attached;

        /// <summary>The bounds of the screen the panel belongs to.</summary>
        public Rectangle ScreenBounds { get; set; }

        /// <summary>The channel the panel's keys control (None: no channel).</summary>
        public ChannelType SelectedChannel { get; set; } = ChannelType.None;

        /// <summary>True while the selected channel's controls are locked.</summary>
        public bool ControlLocked { get; set; }

        public void SetLED(KeySw key, LED led)
        {
            SetLED(key, (int)led);
        }

        /// <summary>Sets the LED of a key to a LED value (see LED) and sends it to the panel.</summary>
        public void SetLED(KeySw key, int value)
        {
            lock (leds)
            {
                leds[key] = value;
                device.SetLED((int)key, value);
            }
        }

        /// <summary>The LED value last set for a key.</summary>
        public int GetLED(KeySw key)
        {
            lock (leds)
            {
                return leds[key];
            }
        }

        private void OnPolling(object state)
        {
            int buttons = device.ReadButtons();
            int pressed = buttons & ~lastButtons;
            lastButtons = buttons;
            if (pressed == 0)
            {
                return;
            }
            var keys = Enum.GetValues(typeof(KeySw)).Cast<KeySw>().ToDictionary(k => k, k => (buttons & (1 << ((int)k - 1))) != 0);
            foreach (var key in keys.Keys.Where(k => (pressed & (1 << ((int)k - 1))) != 0))
            {
                PanelStateChanged?.Invoke(this, new StateChangedEventArgs(ChangedState.PressSw, key, keys));
            }
        }
    }
}
