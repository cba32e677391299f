/*
 * Edits the trigger name, active level and tally mode of eight GPI output pins, showing one pin at
 * a time on a form that is embedded rather than top-level. The public setters store each value in
 * both iniParam, the loaded baseline, and curParam, the working copy. Control change handlers
 * write edits into curParam for currentPin only, and IsDirty compares the two arrays. Previous,
 * Next and ValidateConfig first commit and check the shown pin through UpdateCurrent, which
 * rejects an empty name. Each edit also asks a hosting FrontPanelConfigForm to refresh its apply
 * button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Third.Common;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigGPIOutputInfoForm : CytariaForm
    {
        /// <summary>
        /// Fixes the length of both parameter arrays, so GetpinCount always returns 8.
        /// </summary>
        const int pinCount = 8;

        /// <summary>
        /// Index into iniParam and curParam of the pin shown in the controls; MoveCurrentPin keeps
        /// it within 0 to 7.
        /// </summary>
        int currentPin;
        readonly GpiParameter.OutputParameter[] iniParam = new GpiParameter.OutputParameter[pinCount];
        readonly GpiParameter.OutputParameter[] curParam = new GpiParameter.OutputParameter[pinCount];

        /// <summary>
        /// TopLevel = false lets the form be added as a child control of another window.
        /// </summary>
        public FrontPanelConfigGPIOutputInfoForm(string text)
        {
            InitializeComponent();

            TopLevel = false;
            Text = text;

            // Fills every slot so that the getters, setters and IsDirty never meet a null element.
            for (int i = 0; i < pinCount; i++)
            {
                iniParam[i] = new GpiParameter.OutputParameter();
                curParam[i] = new GpiParameter.OutputParameter();
            }

            // Both handlers go on the inner TextBox of the wrapper control, not on the wrapper
            // itself.
            tbTriggerName.TextBox.TextChanged += new EventHandler(tbTriggerName_TextChanged);
            tbTriggerName.TextBox.Click += new EventHandler(tbTriggerName_Click);
        }

        private void FrontPanelConfigGPIOutputInfoForm_Load(object sender, EventArgs e)
        {
            FontManager.SetupFonts(GuiSelectMode.FrontPanel, Controls,
                                   new Control[]
                                       {
                                           lbGpiOutputTitle
                                           , lbGpiOutputNo
                                           , btnPinPrev
                                           , btnPinNext
                                       });

            // These four controls get headline and button fonts right after the shared font setup.
            lbGpiOutputTitle.Font = FrontPanelFontManager.HeadlineFont;
            lbGpiOutputNo.Font = FrontPanelFontManager.HeadlineFont;
            btnPinPrev.Font = FrontPanelFontManager.ButtonFont;
            btnPinNext.Font = FrontPanelFontManager.ButtonFont;

            lbGpiOutputTitle.Text = GuiHelper.RemoveLabelChar(Resource.FrontPanel.Resources.Str_Config_lbGpiOutputTitle);
            btnPinPrev.Text = GuiHelper.RemoveLabelChar(Resource.FrontPanel.Resources.Str_Config_btnGpiPinPrev);
            btnPinNext.Text = GuiHelper.RemoveLabelChar(Resource.FrontPanel.Resources.Str_Config_btnGpiPinNext);

            grpGpiOutputTrigger.Text = GuiHelper.RemoveLabelChar(Resource.Common.Resources.Str_Config_GPI_Output_GroupSetting);
            lbTriggerName.Text = GuiHelper.AddLabelChar(Resource.FrontPanel.Resources.Str_Config_lbGpiTriggerName);
            lbActive.Text = GuiHelper.AddLabelChar(Resource.FrontPanel.Resources.Str_Config_lbGpiActive);
            lbTally.Text = GuiHelper.AddLabelChar(Resource.Common.Resources.Str_Config_GPI_Output_LabelTally);
            lbGpiOutMsg.Text = GuiHelper.RemoveLabelChar(Resource.Common.Resources.Str_Config_GPI_Output_LabelOutputMessage);

            // Runs last, after fonts and texts are set, so the first pin is shown.
            InitializeIndex();
        }

        public int GetpinCount()
        {
            return curParam.Count();
        }

        void UpdateContols()
        {
            // Shows the 1-based position, e.g. currentPin 2 gives "3 / 8".
            lbGpiOutputNo.Text = (currentPin + 1).ToString() + " / " + pinCount.ToString();
            // Setting the control values here can raise their change handlers, which write the
            // shown values back into curParam for the same pin.
            tbTriggerName.TextBox.Text = curParam[currentPin].name;
            radioActiveHigh.Checked = GpiParameter.IsActiveHigh(curParam[currentPin].active);
            radioActiveLow.Checked = !radioActiveHigh.Checked;
            // Mono's SelectedValue refuses null, which selects nothing on Windows; a pin whose
            // tally is not loaded yet leaves the list as it is (as the workstation's GpiOutputForm).
            if (curParam[currentPin].tally != null)
            {
                comboTally.SelectedValue = curParam[currentPin].tally;
            }
        }

        public bool UpdateCurrent()
        {
            // An empty name blocks the commit: the user gets a popup, focus returns to the box,
            // and false is returned so the caller stays on this pin.
            if (tbTriggerName.TextBox.Text.Length < 1)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resource.FrontPanel.Resources.Str_Config_MSG_GpiOutNameFailed, MessageBoxButtons.OK);
                tbTriggerName.Focus();

                tbTriggerName.TextBox.Text = curParam[currentPin].name;
                tbTriggerName.TextBox.SelectAll();

                return false;
            }

            try
            {
                // An exception while copying the controls is only traced, and the method still
                // returns true.
                UpdateCurrentParams();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine("GPI-Output:UpdateCurrent:" + e.Message);
            }

            return true;
        }

        /// <summary>
        /// The default All copies all three fields; the change handlers pass one field so that only
        /// the edited value is rewritten.
        /// </summary>
        void UpdateCurrentParams(GpiParameter.Params param = GpiParameter.Params.All)
        {
            if (param == GpiParameter.Params.All || param == GpiParameter.Params.Name)
            {
                curParam[currentPin].name = tbTriggerName.TextBox.Text;
            }

            if (param == GpiParameter.Params.All || param == GpiParameter.Params.Active)
            {
                curParam[currentPin].active = GpiParameter.MakeActiveHighLowString(radioActiveHigh.Checked);
            }

            if (param == GpiParameter.Params.All || param == GpiParameter.Params.Action)
            {
                // Gives null when nothing is selected or the selected value is not a string.
                curParam[currentPin].tally = comboTally.SelectedValue as string;
            }
        }

        public void SetTallyLists(IEnumerable<string> ls)
        {
            ComboBoxHelper.InitComboBox(comboTally, ls, null, ComboBoxHelper.ConvertType.None);
        }

        public void SetTriggerName(int pin, string s)
        {
            // Out-of-range pins are ignored here and in the other setters.
            if (pin < 0 || pin >= GetpinCount())
                return;

            // Writing both arrays makes the value part of the baseline, so it does not count as an
            // edit for IsDirty.
            iniParam[pin].name = s;
            curParam[pin].name = s;
        }

        public void SetTriggerActive(int pin, string s)
        {
            if (pin < 0 || pin >= GetpinCount())
                return;

            iniParam[pin].active = s;
            curParam[pin].active = s;
        }

        public void SetTally(int pin, string s)
        {
            if (pin < 0 || pin >= GetpinCount())
                return;

            iniParam[pin].tally = s;
            curParam[pin].tally = s;

            // The tally can arrive after the pin is already shown, so the controls are refreshed
            // to select it.
            if (pin == currentPin)
                UpdateContols();
        }

        public string GetTriggerName(int pin)
        {
            // The getters return null for a pin outside 0 to 7 and otherwise read the working
            // copy.
            if (pin < 0 || pin >= GetpinCount())
                return null;

            return curParam[pin].name;
        }

        public string GetTriggerActive(int pin)
        {
            if (pin < 0 || pin >= GetpinCount())
                return null;

            return curParam[pin].active;
        }

        public string GetTally(int pin)
        {
            if (pin < 0 || pin >= GetpinCount())
                return null;

            return curParam[pin].tally;
        }

        void tbTriggerName_TextChanged(object sender, EventArgs e)
        {
            UpdateCurrentParams(GpiParameter.Params.Name);
            SetApplybtn();
        }
        
        void comboTally_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCurrentParams(GpiParameter.Params.Action);
            SetApplybtn();
        }

        void radioActiveHighLow_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCurrentParams(GpiParameter.Params.Active);
            SetApplybtn();
        }

        /// <summary>
        /// Resets the view to the first pin without validating or committing the pin shown before.
        /// </summary>
        public void InitializeIndex()
        {
            currentPin = 0;
            UpdateContols();
        }

        void FrontPanelConfigGPIOutputInfoForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                UpdateContols();
            }
        }

        void MoveCurrentPin(int offset)
        {
            // The shown pin must pass UpdateCurrent before the index moves; on failure the view
            // stays put.
            if (!UpdateCurrent())
                return;
            currentPin += offset;

            // Wraps around, e.g. Next on pin 7 gives 8, which becomes 0, and Previous on pin 0
            // gives -1, which becomes 7.
            if (currentPin >= GetpinCount())
            {
                currentPin = 0;
            }
            else if (currentPin < 0)
            {
                currentPin = GetpinCount() - 1;
            }

            UpdateContols();
        }

        void btnPinPrev_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGPIOutputInfoForm::btnPinPrev_Click()");

            MoveCurrentPin(-1);
        }

        public void btnPinNext_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGPIOutputInfoForm::btnPinNext_Click()");

            MoveCurrentPin(1);
        }

        /// <summary>
        /// Does nothing when the form is not hosted in a FrontPanelConfigForm.
        /// </summary>
        void SetApplybtn()
        {
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        public bool ValidateConfig()
        {
            return UpdateCurrent();
        }

        public bool IsDirty()
        {
            for (int i = 0; i < iniParam.Count(); i++)
            {
                // Returns true at the first pin whose loaded and current parameters differ.
                if (!iniParam[i].IsEqualParams(ref curParam[i]))
                {
                    return true;
                }
            }

            return false;
        }

        void tbTriggerName_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGPIOutputInfoForm::tbTriggerName_Click()");

            var name = GetTriggerName(currentPin);

            // The handler is attached only for the length of Show, so clicks on other forms do not
            // reach it and repeated clicks do not stack up subscriptions.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += Keyboard_OkButtonClicked;
            FrontPanelAppForm.AppForm.Keyboard.Show(name);
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= Keyboard_OkButtonClicked;
        }

        void Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGPIOutputInfoForm::Keyboard_OkButtonClicked()");

            // Setting Cancel on an empty entry tells the keyboard form not to accept it.
            if (e.Text.Length < 1)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resource.FrontPanel.Resources.Str_Config_MSG_GpiOutNameFailed, MessageBoxButtons.OK);
                e.Cancel = true;

                return;
            }
            // Putting the text into the box raises TextChanged, which stores the name in curParam
            // and refreshes the apply button.
            tbTriggerName.TextBox.Text = e.Text;
        }
    }
}
