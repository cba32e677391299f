/*
 * Hosts a non-modal, topmost strip of speed buttons that drives one device in variable-speed
 * playback. Show binds a device, stops it, selects Pause and swaps the HELP and SKIP_PROC LEDs;
 * Close hides the form and swaps the LEDs back. A user's button press plays the matching speed
 * from the Speeds table; IncrementSpeed and DecrementSpeed move one table entry and play it in
 * shuttle mode. SetPushedButton sets the button under the settingButton flag, so those
 * programmatic changes do not also trigger the button handler's Play. All keys are forwarded to
 * the front panel shortcut handler.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Base;
using Cytaria.UI.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Third.Common;
using ButtonType = Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpVariableButtonsCtrl.ButtonType;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The variable-speed controller the channel views and the panel's Play key open under the
    /// front panel screen: the speed buttons from double reverse to double forward play the
    /// device at that speed, and the panel's speed steps go one button up or down. It stays open
    /// (not modal) while the device is operated; while it is open the panel's SKIP/PROC key blinks
    /// instead of HELP.
    /// </summary>
    public class FrontPanelVariableSpeedPlaybackCotroller2Form : CytariaForm
    {
        /// <summary>The speeds in button order, slowest reverse first, pause in the middle.</summary>
        private static readonly (ButtonType button, Fraction speed)[] Speeds =
        {
            (ButtonType.Minus2, new Fraction(-2)),
            (ButtonType.Minus1, new Fraction(-1)),
            (ButtonType.MinusHalf, new Fraction(-1, 2)),
            (ButtonType.MinusQuarter, new Fraction(-1, 4)),
            (ButtonType.MinusEighth, new Fraction(-1, 8)),
            (ButtonType.Pause, Fraction.Zero),
            (ButtonType.PlusEighth, new Fraction(1, 8)),
            (ButtonType.PlusQuarter, new Fraction(1, 4)),
            (ButtonType.PlusHalf, new Fraction(1, 2)),
            (ButtonType.Plus1, new Fraction(1)),
            (ButtonType.Plus2, new Fraction(2)),
        };

        /// <summary>
        /// Its PushedButton must be one of the Speeds entries for Step and the button handler to
        /// find a speed.
        /// </summary>
        private readonly FpVariableButtonsCtrl variableButtons;
        /// <summary>
        /// Set by Show; null until then, and every Play call is null-guarded.
        /// </summary>
        private DeviceBase device;
        /// <summary>
        /// True only while SetPushedButton runs, so PushedButtonChanged can tell its own changes
        /// from a user's press.
        /// </summary>
        private bool settingButton;

        public FrontPanelVariableSpeedPlaybackCotroller2Form()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.FromArgb(73, 73, 73);
            ClientSize = new Size(800, 160);

            variableButtons = new FpVariableButtonsCtrl
            {
                BackColor = Color.Transparent,
                Location = new Point(45, 12),
                Size = new Size(709, 65),
                PushedButton = ButtonType.Pause,
            };
            variableButtons.PushedButtonChanged += variableButtons_PushedButtonChanged;

            var btnClose = new FpImageButtonCtrl
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = GuiCommonResources.fp_text_button,
                ButtonImageCount = 2,
                ButtonSize = new Size(120, 54),
                DisabledButtonImageIndex = 0,
                DisabledTextColor = Color.FromArgb(110, 110, 110),
                FixedImageEdgeBottom = 11,
                FixedImageEdgeLeft = 7,
                FixedImageEdgeRight = 7,
                FixedImageEdgeTop = 8,
                Font = FrontPanelFontManager.VariableSpeedPlaybackCotrollerCloseButtonFont,
                Location = new Point(668, 94),
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 1,
                Size = new Size(120, 54),
                Texts = new[] { Cytaria.Resource.FrontPanel.Resources.Str_Button_Close },
            };
            btnClose.ButtonClicked += (s, e) =>
            {
                Logger.Operation.Info("FrontPanelVariableSpeedPlaybackCotroller2Form::btnClose_ButtonClicked()");
                Close();
            };

            Controls.Add(variableButtons);
            Controls.Add(btnClose);
        }

        /// <summary>
        /// The form is shown without taking focus from the window that opened it.
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        /// <summary>Opens the controller for a device, which is paused to match the Pause button.</summary>
        public void Show(DeviceBase player)
        {
            // A null device leaves the form as it is: not shown and no LEDs changed.
            if (player == null)
            {
                return;
            }

            device = player;
            Cytaria.UI.FrontPanel.Manager.Instance.SetLED(KeySw.HELP, (int)ButtonBlink.OFF);
            Cytaria.UI.FrontPanel.Manager.Instance.SetLED(KeySw.SKIP_PROC, (int)ButtonBlink.FAST);

            // Stops the device so it matches the Pause button selected next; SetPushedButton keeps
            // that selection from issuing a Play.
            device.Stop();
            SetPushedButton(ButtonType.Pause);
            Show();
        }

        /// <summary>Closes the controller when it is open.</summary>
        public new void Close()
        {
            // Guarding on Visible keeps a second Close from setting the LEDs again.
            if (Visible)
            {
                Hide();
                Cytaria.UI.FrontPanel.Manager.Instance.SetLED(KeySw.SKIP_PROC, (int)ButtonBlink.OFF);
                Cytaria.UI.FrontPanel.Manager.Instance.SetLED(KeySw.HELP, (int)ButtonBlink.FAST);
            }
        }

        public void IncrementSpeed()
        {
            Step(1);
        }

        public void DecrementSpeed()
        {
            Step(-1);
        }

        /// <summary>Plays one speed faster (step 1) or slower (-1), staying at the ends of the scale.</summary>
        private void Step(int step)
        {
            // Finds the current button's position in Speeds. If the button is none of them, the
            // device is sent speed zero instead of stepping.
            int index = Array.FindIndex(Speeds, x => x.button == variableButtons.PushedButton);
            if (index < 0)
            {
                device?.Play(Fraction.Zero, SpeedMode.Shuttle);
                return;
            }

            // Clamped to 0..10. Example: at PlusHalf (index 8), a step of 1 gives Plus1 (index 9);
            // at Plus2 (index 10) it stays 10.
            index = Math.Max(0, Math.Min(Speeds.Length - 1, index + step));
            // Set through SetPushedButton so the button handler does not also play; the next line
            // plays the new speed in shuttle mode.
            SetPushedButton(Speeds[index].button);
            device?.Play(Speeds[index].speed, SpeedMode.Shuttle);
        }

        private void SetPushedButton(ButtonType button)
        {
            settingButton = true;
            variableButtons.PushedButton = button;
            settingButton = false;
        }

        private void variableButtons_PushedButtonChanged(object sender, EventArgs e)
        {
            if (settingButton)
            {
                return;
            }
            // Looks up the speed of the button just pressed and plays it without a speed mode,
            // unlike Step.
            var speed = Speeds.FirstOrDefault(x => x.button == variableButtons.PushedButton).speed;
            device?.Play(speed);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The controller is kept for the next opening.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Close();
            }
            base.OnFormClosing(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Splits keyData into key code and the Shift, Control and Alt flags; returning true
            // marks every key as handled here.
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode, (keyData & Keys.Shift) == Keys.Shift, (keyData & Keys.Control) == Keys.Control, (keyData & Keys.Alt) == Keys.Alt);
            return true;
        }
    }
}
