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
    /// The front panel's on-screen keyboard for names and other text: Show(text) opens it on a
    /// text, the keys insert at the cursor (Shift gives the upper row of each key for one key),
    /// the arrows move the cursor and BS deletes before it. OK raises OkButtonClicked with the
    /// text; a handler that sets Cancel keeps the keyboard open. Show(text, passwordChar) hides the
    /// text behind the character.
    /// </summary>
    public class FrontPanelKeyboardForm : FrontPanelPopupForm
    {
        public delegate void OkButtonClickedEventHander(object sender, OkButtonClickedEventArgs e);

        public class OkButtonClickedEventArgs : EventArgs
        {
            public OkButtonClickedEventArgs(string text)
            {
                Text = text;
            }

            /// <summary>The entered text; a handler may change it (InputText is then the changed text).</summary>
            public string Text { get; set; }

            /// <summary>Set by a handler that rejects the text; the keyboard then stays open.</summary>
            public bool Cancel { get; set; }
        }

        private const int KEY_WIDTH = 60;
        private const int KEY_HEIGHT = 54;
        private const int KEY_GAP = 4;
        private const int MARGIN = 12;

        /// <summary>
        /// Each row holds 11 characters, one per key column. The same index in UpperRows is that
        /// key's shifted character.
        /// </summary>
        private static readonly string[] LowerRows = { "1234567890-", "qwertyuiop@", "asdfghjkl;:", "zxcvbnm,./_" };
        private static readonly string[] UpperRows = { "!\"#$%&'()=~", "QWERTYUIOP`", "ASDFGHJKL+*", "ZXCVBNM<>?_" };

        private readonly CynodorTextBoxCtrl display;
        private readonly FpImageButtonCtrl[,] charKeys = new FpImageButtonCtrl[4, 11];
        private string text = "";
        private int cursor;
        private bool shift;

        public event OkButtonClickedEventHander OkButtonClicked;

        public FrontPanelKeyboardForm()
        {
            // 11 keys of 60 px with 10 gaps of 4 px: 700 px, the width of the display.
            int width = KEY_WIDTH * 11 + KEY_GAP * 10;
            display = new CynodorTextBoxCtrl
            {
                ReadOnly = true,
                TabStop = false,
                Font = FrontPanelFontManager.HeadlineFont,
                Location = new Point(MARGIN, MARGIN),
                Width = width,
            };
            Controls.Add(display);

            int top = display.Bottom + MARGIN;
            for (int row = 0; row < 4; row++)
            {
                for (int col = 0; col < 11; col++)
                {
                    // Copies of the loop variables. Without them every lambda would share row and
                    // col, which end at 4 and 11, outside the arrays.
                    int r = row, c = col;
                    var key = NewTextButton("", new Rectangle(MARGIN + col * (KEY_WIDTH + KEY_GAP), top + row * (KEY_HEIGHT + KEY_GAP), KEY_WIDTH, KEY_HEIGHT));
                    // Shift is read at click time, so the key gives whichever row is shown.
                    key.ButtonClicked += (s, e) => InsertChar((shift ? UpperRows : LowerRows)[r][c]);
                    charKeys[row, col] = key;
                    Controls.Add(key);
                }
            }

            int y = top + 4 * (KEY_HEIGHT + KEY_GAP);
            int x = MARGIN;
            // Shift toggles here; InsertChar turns it off after one character.
            AddKey(GuiCommonResources.fp_keyboard_shift_button, "Shift", ref x, y, KEY_WIDTH * 2, () => { shift = !shift; UpdateKeyTexts(); });
            AddKey(GuiCommonResources.fp_keyboard_left_button, "<", ref x, y, KEY_WIDTH, () => MoveCursor(-1));
            AddKey(GuiCommonResources.fp_keyboard_right_button, ">", ref x, y, KEY_WIDTH, () => MoveCursor(1));
            AddKey(GuiCommonResources.fp_text_button, "Space", ref x, y, KEY_WIDTH * 3, () => InsertChar(' '));
            AddKey(GuiCommonResources.fp_keyboard_backspace_button, "BS", ref x, y, KEY_WIDTH, Backspace);
            // OK and Cancel are right-aligned: x = 12 + 700 - 180 - 4 = 528. OK is 90 wide and
            // Cancel starts at 622, ending at 712, the display's right edge.
            x = MARGIN + width - KEY_WIDTH * 3 - KEY_GAP;
            AddKey(GuiCommonResources.fp_text_button, Resources.Str_Button_Ok, ref x, y, KEY_WIDTH * 3 / 2, Ok);
            AddKey(GuiCommonResources.fp_text_button, Resources.Str_Button_Cancel, ref x, y, KEY_WIDTH * 3 / 2, CancelClose);

            ClientSize = new Size(MARGIN * 2 + width, y + KEY_HEIGHT + MARGIN);
            UpdateKeyTexts();
        }

        /// <summary>The text the keyboard's last OK gave.</summary>
        public string InputText { get; private set; } = "";

        public DialogResult Show(string text)
        {
            // '\0' shows the text unmasked.
            return Show(text, '\0');
        }

        /// <summary>Shows the keyboard on a text, shown as passwordChar characters unless that is '\0'.</summary>
        public DialogResult Show(string text, char passwordChar)
        {
            this.text = text ?? "";
            // Each Show starts with the cursor at the end and Shift off.
            cursor = this.text.Length;
            shift = false;
            display.PasswordChar = passwordChar;
            UpdateKeyTexts();
            UpdateDisplay();
            return ShowDialog();
        }

        public void CancelClose()
        {
            if (Visible)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void InsertChar(char c)
        {
            // The cursor stays within 0..text.Length because MoveCursor clamps it and Backspace
            // only moves it when above 0.
            text = text.Insert(cursor, c.ToString());
            cursor++;
            if (shift)
            {
                shift = false;
                UpdateKeyTexts();
            }
            UpdateDisplay();
        }

        private void Backspace()
        {
            if (cursor > 0)
            {
                text = text.Remove(cursor - 1, 1);
                cursor--;
                UpdateDisplay();
            }
        }

        private void MoveCursor(int step)
        {
            cursor = Math.Max(0, Math.Min(text.Length, cursor + step));
            UpdateDisplay();
        }

        private void Ok()
        {
            var args = new OkButtonClickedEventArgs(text);
            OkButtonClicked?.Invoke(this, args);
            // A rejected text keeps the keyboard open, and InputText keeps its earlier value.
            if (args.Cancel)
            {
                return;
            }
            // A handler may have replaced Text, so that replaced text is what is returned.
            InputText = args.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void UpdateDisplay()
        {
            display.Text = text;
            // The empty selection marks the cursor position in the read-only display.
            display.SelectionStart = cursor;
            display.SelectionLength = 0;
        }

        private void UpdateKeyTexts()
        {
            var rows = shift ? UpperRows : LowerRows;
            for (int row = 0; row < 4; row++)
            {
                for (int col = 0; col < 11; col++)
                {
                    charKeys[row, col].Texts = new[] { rows[row][col].ToString() };
                }
            }
        }

        protected override bool ProcessDialogChar(char charCode)
        {
            // Printable characters from a hardware keyboard are inserted too; control characters
            // go to the default handling.
            if (!char.IsControl(charCode))
            {
                InsertChar(charCode);
                return true;
            }
            return base.ProcessDialogChar(charCode);
        }

        /// <summary>
        /// Enter confirms and Escape cancels, matching the OK and Cancel keys.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Back: Backspace(); return true;
                case Keys.Left: MoveCursor(-1); return true;
                case Keys.Right: MoveCursor(1); return true;
                case Keys.Enter: Ok(); return true;
                case Keys.Escape: CancelClose(); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void AddKey(Bitmap image, string caption, ref int x, int y, int width, Action action)
        {
            var key = NewTextButton(caption, new Rectangle(x, y, width, KEY_HEIGHT), image);
            key.ButtonClicked += (s, e) => action();
            Controls.Add(key);
            // Each key moves x on by its width plus one gap.
            x += width + KEY_GAP;
        }
    }
}
