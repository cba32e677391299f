using System;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using ObmeZo;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;
using Resources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The front panel's numeric keypad. It is shown for a number (ShowNumericMode), a duration in
    /// seconds (ShowDurationMode, which also takes a decimal point) or a time code
    /// (ShowTimecodeMode). In time-code mode the digits shift in from the right (hhmmssff) and OK
    /// gives the time code of the entered digits at the given frame rate, drop-frame and high-rate
    /// mode. OK raises OkButtonClicked with the text; a handler that sets Cancel keeps the keypad
    /// open. With no key pressed OK gives the text the keypad was shown with.
    /// </summary>
    public class FrontPanelKeypadForm : FrontPanelPopupForm
    {
        public delegate void OkButtonClickedEventHander(object sender, OkButtonClickedEventArgs e);

        public class OkButtonClickedEventArgs : EventArgs
        {
            public OkButtonClickedEventArgs(string text)
            {
                Text = text;
            }

            /// <summary>The entered text.</summary>
            public string Text { get; }

            /// <summary>Set by a handler that rejects the text; the keypad then stays open.</summary>
            public bool Cancel { get; set; }
        }

        private enum InputMode
        {
            Numeric,
            Duration,
            Timecode,
        }

        private const int BUTTON_WIDTH = 82;
        private const int BUTTON_HEIGHT = 54;
        private const int MARGIN = 12;
        private const int TIMECODE_DIGITS = 8;

        private readonly CynodorTextBoxCtrl display;
        private readonly CynodorTimeCodeCtrl timecode = new CynodorTimeCodeCtrl();
        private InputMode mode;
        private string initialText = "";
        private string entered = "";

        public event OkButtonClickedEventHander OkButtonClicked;

        public FrontPanelKeypadForm()
        {
            display = new CynodorTextBoxCtrl
            {
                ReadOnly = true,
                TabStop = false,
                TextAlign = HorizontalAlignment.Right,
                Font = FrontPanelFontManager.HeadlineFont,
                Location = new Point(MARGIN, MARGIN),
                Width = BUTTON_WIDTH * 4 + 6 * 3,
            };
            Controls.Add(display);

            // 7 8 9 BS / 4 5 6 C / 1 2 3 . / 0 OK Cancel
            string[,] keys =
            {
                { "7", "8", "9", "BS" },
                { "4", "5", "6", "C" },
                { "1", "2", "3", "." },
                { "0", null, "OK", "Cancel" },
            };
            int top = display.Bottom + MARGIN;
            for (int row = 0; row < 4; row++)
            {
                for (int col = 0; col < 4; col++)
                {
                    string key = keys[row, col];
                    if (key == null)
                    {
                        continue;
                    }
                    string text = key == "OK" ? Resources.Str_Button_Ok : key == "Cancel" ? Resources.Str_Button_Cancel : key;
                    var button = NewTextButton(text, new Rectangle(MARGIN + col * (BUTTON_WIDTH + 6), top + row * (BUTTON_HEIGHT + 6), BUTTON_WIDTH, BUTTON_HEIGHT));
                    button.Name = "btn" + key;
                    button.ButtonClicked += (s, e) => PressKey(key);
                    Controls.Add(button);
                }
            }
            ClientSize = new Size(MARGIN * 2 + BUTTON_WIDTH * 4 + 6 * 3, top + 4 * (BUTTON_HEIGHT + 6) - 6 + MARGIN);
            KeyPreview = true;
        }

        /// <summary>The text the keypad's last OK gave.</summary>
        public string InputText { get; private set; } = "";

        public DialogResult ShowNumericMode(string text)
        {
            return ShowMode(InputMode.Numeric, text);
        }

        public DialogResult ShowDurationMode(string text)
        {
            return ShowMode(InputMode.Duration, text);
        }

        /// <summary>Shows the keypad for a time code at rate/scale frames per second.</summary>
        public DialogResult ShowTimecodeMode(string text, uint rate, uint scale, bool drop, bool highRate)
        {
            timecode.FrameRate = new CtsFraction { nNumerator = (int)rate, nDenominator = (int)scale };
            timecode.DropFrame = drop;
            timecode.HighRateMode = highRate;
            return ShowMode(InputMode.Timecode, text);
        }

        public void CancelClose()
        {
            if (Visible)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private DialogResult ShowMode(InputMode inputMode, string text)
        {
            mode = inputMode;
            initialText = text ?? "";
            entered = "";
            display.Text = initialText;
            return ShowDialog();
        }

        /// <summary>A key of the keypad: a digit, ".", "BS", "C", "OK" or "Cancel".</summary>
        internal void PressKey(string key)
        {
            switch (key)
            {
                case "OK":
                    Ok();
                    return;
                case "Cancel":
                    CancelClose();
                    return;
                case "C":
                    entered = "";
                    break;
                case "BS":
                    if (entered.Length > 0)
                    {
                        entered = entered.Substring(0, entered.Length - 1);
                    }
                    break;
                case ".":
                    if (mode == InputMode.Duration && !entered.Contains("."))
                    {
                        entered += entered.Length == 0 ? "0." : ".";
                    }
                    break;
                default:
                    if (mode != InputMode.Timecode || entered.Length < TIMECODE_DIGITS)
                    {
                        entered += key;
                    }
                    break;
            }
            display.Text = DisplayText;
        }

        /// <summary>The entered text as the keypad shows it.</summary>
        private string DisplayText
        {
            get
            {
                if (mode != InputMode.Timecode)
                {
                    return entered;
                }
                string digits = entered.PadLeft(TIMECODE_DIGITS, '0');
                return string.Format("{0}:{1}:{2}{3}{4}", digits.Substring(0, 2), digits.Substring(2, 2), digits.Substring(4, 2),
                    timecode.DropFrame ? timecode.PuncTimeCodeDF : timecode.PuncTimeCodeNDF, digits.Substring(6, 2));
            }
        }

        /// <summary>The text OK gives: the keypad's first text when nothing was entered.</summary>
        private string ResultText
        {
            get
            {
                if (entered.Length == 0)
                {
                    return initialText;
                }
                return mode == InputMode.Timecode ? timecode.CalcTimeCodeUpdateText(entered) : entered;
            }
        }

        private void Ok()
        {
            var args = new OkButtonClickedEventArgs(ResultText);
            OkButtonClicked?.Invoke(this, args);
            if (args.Cancel)
            {
                return;
            }
            InputText = args.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData >= Keys.D0 && keyData <= Keys.D9)
            {
                PressKey(((char)('0' + (keyData - Keys.D0))).ToString());
            }
            else if (keyData >= Keys.NumPad0 && keyData <= Keys.NumPad9)
            {
                PressKey(((char)('0' + (keyData - Keys.NumPad0))).ToString());
            }
            else if (keyData == Keys.OemPeriod || keyData == Keys.Decimal)
            {
                PressKey(".");
            }
            else if (keyData == Keys.Back)
            {
                PressKey("BS");
            }
            else if (keyData == Keys.Enter)
            {
                PressKey("OK");
            }
            else if (keyData == Keys.Escape)
            {
                PressKey("Cancel");
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
    }
}
