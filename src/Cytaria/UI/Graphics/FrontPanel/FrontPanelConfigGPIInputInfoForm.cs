/*
 * Edits the GPI input settings of a fixed number of pins (trigger channels, action, active level
 * and key), one pin on screen at a time. Two parallel arrays hold each pin's values: iniParam as
 * loaded through the Set methods, and curParam as edited, which IsDirty compares against it. The
 * owner fills the action list and each pin through the setters, then calls ValidateConfig to take
 * in the shown pin's controls before reading values back through the getters. UpdateControls
 * pushes one pin into the controls; control events and the Prev/Next buttons call UpdateCurrent to
 * read the controls back, guarded by the updating flag. Edits call SetbtnApply on the parent
 * config form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using ObmeZo;
using Third.Common;
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The GPI input page of the front panel configuration: for each of the eight input pins, the
    /// channels it triggers, its action, its active level and the key it stands for; Prev/Next
    /// move between the pins (wrapping around). The key box takes the key pressed on the keyboard.
    /// </summary>
    public class FrontPanelConfigGPIInputInfoForm : CytariaForm
    {
        private const int pinCount = GpiParameter.GPI_PORT_COUNT;
        /// <summary>
        /// Order matters: UpdateControls matches checkbox i against Channels[i], and UpdateCurrent
        /// passes the six checkboxes by index in this order.
        /// </summary>
        private static readonly string[] Channels = { "R1", "R2", "R3", "P1", "P2", "P3" };

        /// <summary>
        /// Each Set method writes the same value into both arrays, so a freshly loaded pin is not
        /// dirty until the user edits it.
        /// </summary>
        private readonly GpiParameter.InputParameter[] iniParam = new GpiParameter.InputParameter[pinCount];
        private readonly GpiParameter.InputParameter[] curParam = new GpiParameter.InputParameter[pinCount];
        private readonly CynodorLabelCtrl lbGpiInputNo;
        private readonly CynodorCheckboxCtrl[] cbChannels;
        private readonly CynodorComboBoxCtrl comboAction;
        private readonly CynodorRadioButtonCtrl radioActiveHigh;
        private readonly CynodorRadioButtonCtrl radioActiveLow;
        private readonly CynodorTextBoxWrapCtrl textKeyInput;
        /// <summary>
        /// Zero-based index of the pin on screen; shown to the user as currentPin + 1.
        /// </summary>
        private int currentPin;
        /// <summary>
        /// True while UpdateControls sets control values, so the change events it fires are ignored
        /// by OnValueChanged.
        /// </summary>
        private bool updating;

        public FrontPanelConfigGPIInputInfoForm(string text)
        {
            // Not top level, so the form can be hosted as a child control inside another form.
            TopLevel = false;
            Text = text;
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.FromArgb(73, 73, 73);
            ClientSize = new Size(560, 360);

            for (int i = 0; i < pinCount; i++)
            {
                iniParam[i] = new GpiParameter.InputParameter();
                curParam[i] = new GpiParameter.InputParameter();
            }

            var lbTitle = NewLabel(GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_lbGpiInputTitle), new Rectangle(10, 10, 250, 30), FrontPanelFontManager.HeadlineFont);
            lbGpiInputNo = NewLabel("", new Rectangle(270, 10, 80, 30), FrontPanelFontManager.HeadlineFont);
            var btnPinPrev = NewButton(GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_btnGpiPinPrev), new Point(360, 4));
            var btnPinNext = NewButton(GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_btnGpiPinNext), new Point(456, 4));
            // Both buttons log the click, then step one pin back or forward, wrapping at the ends.
            btnPinPrev.ButtonClicked += (s, e) => { Logger.Operation.Info("FrontPanelConfigGPIInputInfoForm::btnPinPrev_Click()"); MoveCurrentPin(-1); };
            btnPinNext.ButtonClicked += (s, e) => { Logger.Operation.Info("FrontPanelConfigGPIInputInfoForm::btnPinNext_Click()"); MoveCurrentPin(1); };

            // Lays out the checkboxes in one row, 88 pixels apart from x = 20, so the sixth starts
            // at 460 and ends at 544 inside the 560-wide client area.
            cbChannels = Channels.Select((ch, i) => new CynodorCheckboxCtrl
            {
                Bounds = new Rectangle(20 + i * 88, 70, 84, 28),
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(247, 247, 247),
                Font = FrontPanelFontManager.ButtonFont,
                Text = ch,
            }).ToArray();
            foreach (var cb in cbChannels)
            {
                cb.CheckedChanged += (s, e) => OnValueChanged();
            }

            var lbAction = NewLabel(GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_lbGpiAction), new Rectangle(20, 116, 150, 30), FrontPanelFontManager.ButtonFont);
            comboAction = new CynodorComboBoxCtrl
            {
                Bounds = new Rectangle(180, 114, 360, 30),
                DropDownStyle = ComboBoxStyle.DropDownList,
                DrawMode = DrawMode.OwnerDrawFixed,
                ItemHeight = 24,
                BackColor = Color.FromArgb(49, 52, 49),
                ForeColor = Color.FromArgb(247, 247, 247),
            };
            comboAction.SelectedIndexChanged += (s, e) => OnValueChanged();

            var lbActive = NewLabel(GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_lbGpiActive), new Rectangle(20, 160, 150, 30), FrontPanelFontManager.ButtonFont);
            radioActiveHigh = new CynodorRadioButtonCtrl { Bounds = new Rectangle(180, 160, 120, 28), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Text = GpiParameter.ACTIVE_HIGH };
            radioActiveLow = new CynodorRadioButtonCtrl { Bounds = new Rectangle(310, 160, 120, 28), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Text = GpiParameter.ACTIVE_LOW };
            radioActiveHigh.CheckedChanged += (s, e) => OnValueChanged();

            var lbKey = NewLabel(GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_GPIInput_lbKeyTitle), new Rectangle(20, 204, 150, 30), FrontPanelFontManager.ButtonFont);
            // The box is read-only, so its text changes only through textKeyInput_KeyDown or
            // UpdateControls.
            textKeyInput = new CynodorTextBoxWrapCtrl { Bounds = new Rectangle(180, 202, 200, 30), Padding = new Padding(4) };
            textKeyInput.TextBox.ReadOnly = true;
            textKeyInput.TextBox.KeyDown += textKeyInput_KeyDown;
            var lbNoticeKey = NewLabel(FrontPanelResources.Str_Config_GPIInput_lbNoticeKey, new Rectangle(20, 244, 520, 60), FrontPanelFontManager.ButtonFont);

            Controls.AddRange(new Control[] { lbTitle, lbGpiInputNo, btnPinPrev, btnPinNext, lbAction, comboAction, lbActive, radioActiveHigh, radioActiveLow, lbKey, textKeyInput, lbNoticeKey });
            Controls.AddRange(cbChannels);

            // Refreshes the controls each time the page is shown, so values set through the
            // setters while it was hidden appear.
            VisibleChanged += (s, e) =>
            {
                if (Visible)
                {
                    UpdateControls();
                }
            };
        }

        public int GetpinCount()
        {
            return pinCount;
        }

        /// <summary>
        /// Replaces the action choices; UpdateControls selects a pin's action by matching it
        /// against these items.
        /// </summary>
        public void SetTriggerActionLists(IEnumerable<string> ls)
        {
            comboAction.Items.Clear();
            comboAction.Items.AddRange(ls.Cast<object>().ToArray());
        }

        /// <summary>
        /// Out-of-range pins are ignored here and in every setter; the getters return null or
        /// Keys.None for them instead.
        /// </summary>
        public void SetTriggerChannel(int pin, string s)
        {
            if (pin < 0 || pin >= pinCount)
                return;
            iniParam[pin].channel = s;
            curParam[pin].channel = s;
        }

        public string GetTriggerChannel(int pin)
        {
            return (pin < 0 || pin >= pinCount) ? null : curParam[pin].channel;
        }

        public void SetTriggerAction(int pin, string s)
        {
            if (pin < 0 || pin >= pinCount)
                return;
            iniParam[pin].action = s;
            curParam[pin].action = s;
        }

        public string GetTriggerAction(int pin)
        {
            return (pin < 0 || pin >= pinCount) ? null : curParam[pin].action;
        }

        public void SetTriggerActive(int pin, string s)
        {
            if (pin < 0 || pin >= pinCount)
                return;
            iniParam[pin].active = s;
            curParam[pin].active = s;
        }

        public string GetTriggerActive(int pin)
        {
            return (pin < 0 || pin >= pinCount) ? null : curParam[pin].active;
        }

        public void SetTriggerInputKey(int pin, Keys keyCode)
        {
            if (pin < 0 || pin >= pinCount)
                return;
            iniParam[pin].keyCode = keyCode;
            curParam[pin].keyCode = keyCode;
        }

        public Keys GetTrigerInputKey(int pin)
        {
            return (pin < 0 || pin >= pinCount) ? Keys.None : curParam[pin].keyCode;
        }

        /// <summary>Starts the page at the first pin.</summary>
        public void InitializeIndex()
        {
            currentPin = 0;
            UpdateControls();
        }

        /// <summary>
        /// Reads the shown pin's controls before the caller reads values back; it always returns
        /// true.
        /// </summary>
        public bool ValidateConfig()
        {
            UpdateCurrent();
            return true;
        }

        /// <summary>
        /// Returns true as soon as any pin's current values differ from its loaded ones, checked
        /// with IsEqualParams.
        /// </summary>
        public bool IsDirty()
        {
            for (int i = 0; i < pinCount; i++)
            {
                if (!iniParam[i].IsEqualParams(ref curParam[i]))
                {
                    return true;
                }
            }
            return false;
        }

        private void UpdateControls()
        {
            updating = true;
            var param = curParam[currentPin];
            // Shows the position as "N / count", e.g. "1 / " followed by pinCount for the first
            // pin.
            lbGpiInputNo.Text = (currentPin + 1).ToString() + " / " + pinCount.ToString();
            for (int i = 0; i < Channels.Length; i++)
            {
                // A checkbox is ticked when the stored channel text contains its name as a
                // substring; a null channel ticks none.
                cbChannels[i].Checked = (param.channel ?? "").Contains(Channels[i]);
            }
            comboAction.SelectedItem = param.action;
            // The match ignores case under the current culture; any other value, null included,
            // shows as active low.
            radioActiveHigh.Checked = string.Equals(param.active, GpiParameter.ACTIVE_HIGH, StringComparison.CurrentCultureIgnoreCase);
            radioActiveLow.Checked = !radioActiveHigh.Checked;
            // The key box shows the stored key as text through KeysInfo.GetInputKeyborad.
            textKeyInput.TextBox.Text = KeysInfo.GetInputKeyborad(param.keyCode);
            updating = false;
        }

        /// <summary>
        /// Builds the shown pin's channel text, action and active level from the controls; the key
        /// is not read here because the key handler stores it directly.
        /// </summary>
        private void UpdateCurrent()
        {
            var param = curParam[currentPin];
            // The six flags follow the order of Channels: R1, R2, R3, P1, P2, P3.
            param.channel = GuiStringHelper.MakeTriggerChannelCandidateValue(cbChannels[0].Checked, cbChannels[1].Checked, cbChannels[2].Checked, cbChannels[3].Checked, cbChannels[4].Checked, cbChannels[5].Checked);
            // If no action is selected, or the item is not a string, the action becomes null.
            param.action = comboAction.SelectedItem as string;
            param.active = radioActiveHigh.Checked ? GpiParameter.ACTIVE_HIGH : GpiParameter.ACTIVE_LOW;
        }

        private void OnValueChanged()
        {
            // Skipped during UpdateControls; otherwise the first control it sets would trigger a
            // read of controls still holding the previous pin's values.
            if (updating)
                return;
            UpdateCurrent();
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        /// <summary>
        /// Reads the controls before moving, so the edits of the pin being left are taken in first.
        /// </summary>
        private void MoveCurrentPin(int offset)
        {
            UpdateCurrent();
            // Adding pinCount keeps the left side non-negative, since C# % can return a negative
            // result: from pin 0 with offset -1 this gives pinCount - 1, the last pin, and from
            // the last pin with +1 it gives 0.
            currentPin = (currentPin + offset + pinCount) % pinCount;
            UpdateControls();
        }

        /// <summary>
        /// Captures the pressed key as the shown pin's input key instead of typing text.
        /// </summary>
        private void textKeyInput_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier flags, so Ctrl+A is stored as a combined value, not just
            // A.
            curParam[currentPin].keyCode = e.KeyData;
            textKeyInput.TextBox.Text = KeysInfo.GetInputKeyborad(e.KeyData);
            // Suppressing the key press keeps the character from reaching the text box after the
            // key has been captured.
            e.SuppressKeyPress = true;
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        /// <summary>
        /// Shared label style: transparent background, light text, left-aligned and vertically
        /// centred.
        /// </summary>
        private static CynodorLabelCtrl NewLabel(string text, Rectangle bounds, Font font)
        {
            return new CynodorLabelCtrl { Bounds = bounds, BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = font, Text = text, TextAlign = ContentAlignment.MiddleLeft };
        }

        /// <summary>
        /// The button image holds two states: index 0 is drawn normally and index 1 while pushed.
        /// </summary>
        private static FpImageButtonCtrl NewButton(string text, Point location)
        {
            return new FpImageButtonCtrl
            {
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = Properties.Resources.fp_text_button,
                ButtonImageCount = 2,
                ButtonSize = new Size(90, 48),
                FixedImageEdgeBottom = 11,
                FixedImageEdgeLeft = 7,
                FixedImageEdgeRight = 7,
                FixedImageEdgeTop = 8,
                Font = FrontPanelFontManager.ButtonFont,
                Location = location,
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 1,
                Size = new Size(90, 48),
                Texts = new[] { text },
            };
        }
    }
}
