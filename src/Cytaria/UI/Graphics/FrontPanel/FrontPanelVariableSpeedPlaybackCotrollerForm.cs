/*
 * A modal front-panel dialog that controls a device's variable-speed playback through a row of
 * speed buttons running from -2 through pause to +2. Show stops the device, selects Pause and
 * swaps the HELP and SKIP_PROC LEDs for as long as the dialog is open. IncrementSpeed and
 * DecrementSpeed move the selection one step along the varInfo table and play that speed in
 * shuttle mode. A change of button from the control itself plays the matching table speed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.FrontPanel;
using Third.Common;
using ButtonType = Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpVariableButtonsCtrl.ButtonType;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public class FrontPanelVariableSpeedPlaybackCotrollerForm : CytariaForm
    {
        /// <summary>
        /// Stays null until Show supplies a device. IncrementSpeed, DecrementSpeed and the button
        /// handler call it without checking, so Show must run first.
        /// </summary>
        private DeviceBase device = null;

        private System.ComponentModel.IContainer components;
        private FrontPanelCtrl.FpVariableButtonsCtrl variableButtons;
        private ObmeZo.CynodorBackBinPanelCtrl cynodorBackBinPanelCtrl1;

        private FrontPanelCtrl.FpImageButtonCtrl btnClose;

        /// <summary>
        /// Entries are in ascending speed order, and the stepping methods move by array index. A
        /// new entry must go in its speed position for the steps to stay in order.
        /// </summary>
        private readonly VarInfo[] varInfo = new VarInfo[]
        {
            new VarInfo(){ buttonType = ButtonType.Minus2, speed = new Fraction(-2)},
            new VarInfo(){ buttonType = ButtonType.Minus1, speed = new Fraction(-1)},
            new VarInfo(){ buttonType = ButtonType.MinusHalf, speed = new Fraction(-1, 2)},
            new VarInfo(){ buttonType = ButtonType.MinusQuarter, speed = new Fraction(-1, 4)},
            new VarInfo(){ buttonType = ButtonType.MinusEighth, speed = new Fraction(-1, 8)},
            new VarInfo(){ buttonType = ButtonType.Pause, speed = Fraction.Zero},
            new VarInfo(){ buttonType = ButtonType.PlusEighth, speed = new Fraction(1, 8)},
            new VarInfo(){ buttonType = ButtonType.PlusQuarter, speed = new Fraction(1, 4)},
            new VarInfo(){ buttonType = ButtonType.PlusHalf, speed = new Fraction(1, 2)},
            new VarInfo(){ buttonType = ButtonType.Plus1, speed = new Fraction(1)},
            new VarInfo(){ buttonType = ButtonType.Plus2, speed = new Fraction(2)},
        };

        public FrontPanelVariableSpeedPlaybackCotrollerForm()
        {
            this.InitializeComponent();
            InitializeFont();
        }

        private void InitializeFont()
        {
            btnClose.Font = FrontPanelFontManager.VariableSpeedPlaybackCotrollerCloseButtonFont;
        }

        /// <summary>
        /// A null device returns before any LED change or display. ShowDialog blocks until the form
        /// closes, so the LEDs are restored only after the dialog is dismissed.
        /// </summary>
        public void Show(DeviceBase device)
        {
            if (device == null)
            {
                return;
            }

            this.device = device;

            Cytaria.UI.FrontPanel.Manager.Instance.SetLED(Cytaria.UI.FrontPanel.KeySw.HELP, (int)ButtonBlink.OFF);
            Cytaria.UI.FrontPanel.Manager.Instance.SetLED(Cytaria.UI.FrontPanel.KeySw.SKIP_PROC, (int)ButtonBlink.FAST);

            // The device is stopped so that it starts at rest, matching the Pause button selected
            // next.
            device.Stop();

            variableButtons.PushedButton = ButtonType.Pause;
            this.ShowDialog();

            Cytaria.UI.FrontPanel.Manager.Instance.SetLED(Cytaria.UI.FrontPanel.KeySw.SKIP_PROC, (int)ButtonBlink.OFF);
            Cytaria.UI.FrontPanel.Manager.Instance.SetLED(Cytaria.UI.FrontPanel.KeySw.HELP, (int)ButtonBlink.FAST);
        }

        /// <summary>
        /// Hides the base Close and does nothing when the form is not visible. Because it is
        /// declared with new, it applies only to calls made through this type.
        /// </summary>
        public new void Close()
        {
            if (Visible)
            {
                base.Close();
            }
        }


        public void IncrementSpeed()
        {
            Fraction speed = Fraction.Zero;
            int hit = 0;

            // Linear search for the selected button. When nothing matches, hit finishes equal to
            // the table length.
            for (; hit < varInfo.Count() && varInfo[hit].buttonType != variableButtons.PushedButton; hit++)
            {
            }

            if (hit < varInfo.Count())
            {
                // From Pause at index 5, hit becomes 6, which selects PlusEighth and plays at 1/8.
                // From Plus2 at index 10, hit becomes 11 and is clamped back to 10, so the speed
                // stays at 2.
                hit++;
                if (hit == varInfo.Count())
                {
                    hit = varInfo.Count() - 1;
                }

                speed = varInfo[hit].speed;
                variableButtons.PushedButton = varInfo[hit].buttonType;
            }
            else
            {
                // An unmatched selection leaves the button unchanged and shuttles at zero.
                speed = Fraction.Zero;
            }

            device.Play(speed, SpeedMode.Shuttle);
        }

        public void DecrementSpeed()
        {
            Fraction speed = Fraction.Zero;
            int hit = 0;

            for (; hit < varInfo.Count() && varInfo[hit].buttonType != variableButtons.PushedButton; hit++)
            {
            }

            if (hit < varInfo.Count())
            {
                // From Minus2 at index 0, hit becomes -1 and is clamped back to 0, so the speed
                // stays at -2.
                hit--;
                if (hit == -1)
                {
                    hit = 0;
                }
                speed = varInfo[hit].speed;
                variableButtons.PushedButton = varInfo[hit].buttonType;
            }
            else
            {
                speed = Fraction.Zero;
            }

            device.Play(speed, SpeedMode.Shuttle);
        }


        private void variableButtons_PushedButtonChanged(object sender, EventArgs e)
        {
            Fraction speed = Fraction.Zero;

            for (int i = 0; i < varInfo.Count(); i++)
            {
                if (varInfo[i].buttonType == variableButtons.PushedButton)
                {
                    speed = varInfo[i].speed;
                    break;
                }
            }
            // Uses the one-argument Play, unlike the shuttle-mode calls in the stepping methods.
            // An unmatched button plays at zero.
            device.Play(speed);
        }

        private void btnClose_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelVariableSpeedPlaybackCotrollerForm::btnClose_ButtonClicked()");
            this.Close();
        }

        /// <summary>
        /// Sends every dialog key to the shortcut helper, with the Shift, Control and Alt flags
        /// split out. Returning true marks each key as handled, so the form's default dialog-key
        /// processing never runs.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(
                keyData & Keys.KeyCode,
                (keyData & Keys.Shift) == Keys.Shift,
                (keyData & Keys.Control) == Keys.Control,
                (keyData & Keys.Alt) == Keys.Alt);

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.cynodorBackBinPanelCtrl1 = new ObmeZo.CynodorBackBinPanelCtrl();
            this.btnClose = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.variableButtons = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpVariableButtonsCtrl();
            this.cynodorBackBinPanelCtrl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cynodorBackBinPanelCtrl1
            // 
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.btnClose);
            this.cynodorBackBinPanelCtrl1.Controls.Add(this.variableButtons);
            this.cynodorBackBinPanelCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBackBinPanelCtrl1.Location = new System.Drawing.Point(0, 0);
            this.cynodorBackBinPanelCtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBackBinPanelCtrl1.Name = "cynodorBackBinPanelCtrl1";
            this.cynodorBackBinPanelCtrl1.Size = new System.Drawing.Size(800, 160);
            this.cynodorBackBinPanelCtrl1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AutoResize = false;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnClose.ButtonImageCount = 2;
            this.btnClose.ButtonSize = new System.Drawing.Size(120, 54);
            this.btnClose.DisabledButtonImageIndex = 0;
            this.btnClose.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnClose.FixedImageEdgeBottom = 11;
            this.btnClose.FixedImageEdgeLeft = 7;
            this.btnClose.FixedImageEdgeRight = 7;
            this.btnClose.FixedImageEdgeTop = 8;
            this.btnClose.Location = new System.Drawing.Point(668, 94);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalButtonImageIndex = 0;
            this.btnClose.PushedButtonImageIndex = 1;
            this.btnClose.Size = new System.Drawing.Size(120, 54);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "fpImageButtonCtrl1";
            this.btnClose.Texts = new string[] {
        "Close"};
            this.btnClose.ButtonClicked += new System.EventHandler(this.btnClose_ButtonClicked);
            // 
            // variableButtons
            // 
            this.variableButtons.BackColor = System.Drawing.Color.Transparent;
            this.variableButtons.Location = new System.Drawing.Point(45, 12);
            this.variableButtons.Name = "variableButtons";
            this.variableButtons.PushedButton = Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpVariableButtonsCtrl.ButtonType.Pause;
            this.variableButtons.Size = new System.Drawing.Size(709, 65);
            this.variableButtons.TabIndex = 0;
            this.variableButtons.Text = "fpVariableButtonsCtrl1";
            this.variableButtons.PushedButtonChanged += new System.EventHandler(this.variableButtons_PushedButtonChanged);
            // 
            // FrontPanelVariableSpeedPlaybackCotrollerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.ClientSize = new System.Drawing.Size(800, 160);
            this.Controls.Add(this.cynodorBackBinPanelCtrl1);
            this.Name = "FrontPanelVariableSpeedPlaybackCotrollerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrontPanelVariableSpeedPlaybackCotrollerForm";
            this.cynodorBackBinPanelCtrl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Pairs a speed button with the playback speed it selects.
        /// </summary>
        struct VarInfo
        {
            public FrontPanelCtrl.FpVariableButtonsCtrl.ButtonType buttonType;
            public Fraction speed;
        }
    }
}
