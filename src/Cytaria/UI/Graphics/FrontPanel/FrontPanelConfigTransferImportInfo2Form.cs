/*
 * A front-panel settings page for still-image import: the user picks a format and a scaling method
 * from two combo boxes and enters a duration in seconds through the shared numeric keypad. The
 * owner fills both combo lists, then sets the starting values, which become both the baseline and
 * the current values. Edits made through the combos or the keypad update the current values and
 * ask the parent config form to refresh its Apply button. Before saving, ValidateConfig refreshes
 * the current values from the controls, CheckDirty compares them with the baseline, and ApplyData
 * makes them the new baseline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Log;
using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics.Workstation;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public class FrontPanelConfigTransferImportInfo2Form : CytariaForm
    {
        /// <summary>
        /// Copies of the lists the caller passes in; the combo items are rebuilt from these copies,
        /// so later changes to the caller's list do not reach the combos.
        /// </summary>
        private List<string> stillImageFormatLists = new List<string>();
        private List<string> stillImageScalingMethodLists = new List<string>();
        /// <summary>
        /// Bounds in seconds, matching the unit label. Only the keypad OK handler applies them.
        /// </summary>
        private const int DURATION_MIN = 1;
        private const int DURATION_MAX = 1000;
        private const int DEFAULT_DURATION = 5;

        /// <summary>
        /// The ini fields hold the baseline from the setters or ApplyData, and the cur fields hold
        /// the live values. CheckDirty compares them pair by pair. Both start as empty strings, so
        /// the page is not dirty before any setter runs.
        /// </summary>
        private string iniStillImageFormat = "";
        private string iniStillImageScalingMethod = "";
        private string iniStillImageDuration = "";
        private string curStillImageFormat = "";
        private string curStillImageScalingMethod = "";
        private string curStillImageDuration = "";

        /// <summary>
        /// ValidateConfig sets this to false at its start and checks it after each getter.
        /// </summary>
        protected bool hasError = false;

        private IContainer components = null;
        private CynodorGroupBoxCtrl grpStillImageClipImport;
        private CynodorLabelCtrl lbStillImageDurationUnit;
        private CynodorLabelCtrl lbStillImageDuration;
        private CynodorLabelCtrl lbStillImageScalingMethod;
        private CynodorLabelCtrl lbStillImageFormat;
        private CynodorTextBoxWrapCtrl tbxStillImageDuration;
        private CynodorComboBoxCtrl comboStillImageScalingMethod;
        private CynodorComboBoxCtrl comboStillImageFormat;
        private CynodorLabelCtrl lbStillImageClipImport;

        public FrontPanelConfigTransferImportInfo2Form()
        {
            InitializeComponent();
            // A form with TopLevel left true cannot be added to another control's Controls
            // collection; WinForms throws ArgumentException. With TopLevel false, the page can be
            // embedded inside the config dialog.
            TopLevel = false;

            // The text box is read-only so the duration can only be entered through the numeric
            // keypad, which clamps and rounds it; the click handler is attached to the inner
            // TextBox because that is what receives the touch.
            this.tbxStillImageDuration.TextBox.ReadOnly = true;
            this.tbxStillImageDuration.TextBox.Click += tbxStillImageDuration_Click;
        }

        private void FrontPanelConfigTransferImportInfo2Form_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so these fonts replace the ones the designer set in
            // InitializeComponent.
            this.grpStillImageClipImport.Font = FrontPanelFontManager.ConfigTransferImportStillImageGroupFont;
            this.lbStillImageClipImport.Font = FrontPanelFontManager.ConfigTransferImportStillImageFont;
            this.lbStillImageFormat.Font = FrontPanelFontManager.ConfigTransferImportStillImageFormatTitleFont;
            this.comboStillImageFormat.Font = FrontPanelFontManager.ConfigTransferImportStillImageFormatFont;
            this.lbStillImageScalingMethod.Font = FrontPanelFontManager.ConfigTransferImportStillImageScalingMethodTitleFont;
            this.comboStillImageScalingMethod.Font = FrontPanelFontManager.ConfigTransferImportStillImageScalingMethodFont;
            this.lbStillImageDuration.Font = FrontPanelFontManager.ConfigTransferImportStillImageDurationTitleFont;
            this.tbxStillImageDuration.Font = FrontPanelFontManager.ConfigTransferImportStillImageDurationFont;
            this.lbStillImageDurationUnit.Font = FrontPanelFontManager.ConfigTransferImportStillImageDurationUnitFont;

            //言語設定
            this.grpStillImageClipImport.Text = Resources.Str_Config_grpStillImageClipImport;
            // Resource strings replace the English defaults written by InitializeComponent.
            this.lbStillImageClipImport.Text = Resources.Str_Config_lbStillImageClipImport;
            this.lbStillImageFormat.Text = Resources.Str_Config_lbStillImageFormat;
            this.lbStillImageScalingMethod.Text = Resources.Str_Config_lbStillImageScalingMethod;
            this.lbStillImageDuration.Text = Resources.Str_Config_lbStillImageDuration;
            this.lbStillImageDurationUnit.Text = Resources.Str_Config_lbStillImageDurationUnit;
        }

        /// <summary>
        /// The format list has to be loaded before SetStillImageFormat, because a value that is not
        /// among the items cannot be selected.
        /// </summary>
        public void SetStillImageFormatLists(List<string> ls)
        {
            this.stillImageFormatLists.Clear();
            this.stillImageFormatLists.AddRange(ls);

            this.comboStillImageFormat.Items.Clear();
            this.comboStillImageFormat.Items.AddRange(this.stillImageFormatLists.ToArray());
        }

        /// <summary>
        /// Works the same way as the format list and must likewise run before
        /// SetStillImageScalingMethod.
        /// </summary>
        public void SetStillImageScalingMethodLists(List<string> ls)
        {
            this.stillImageScalingMethodLists.Clear();
            this.stillImageScalingMethodLists.AddRange(ls);

            this.comboStillImageScalingMethod.Items.Clear();
            this.comboStillImageScalingMethod.Items.AddRange(this.stillImageScalingMethodLists.ToArray());
        }

        /// <summary>
        /// Setting SelectedItem raises SelectedIndexChanged, which stores the current value and
        /// calls SetApplybtn before the initial value is assigned; both fields are then set to s,
        /// so the page does not count as dirty after loading. An s that is missing from the list
        /// leaves no selection, yet it is still stored as the initial and current value.
        /// </summary>
        public void SetStillImageFormat(string s)
        {
            this.comboStillImageFormat.SelectedItem = s;
            this.iniStillImageFormat = s;
            this.curStillImageFormat = s;
        }

        public void SetStillImageScalingMethod(string s)
        {
            // Works like SetStillImageFormat for the scaling combo, including the dirty-free load.
            this.comboStillImageScalingMethod.SelectedItem = s;
            this.iniStillImageScalingMethod = s;
            this.curStillImageScalingMethod = s;
        }

        public void SetStillImageDuration(string s)
        {
            // Setting the text directly bypasses the keypad, so s is neither rounded nor clamped.
            // The text box has no TextChanged handler here, so the Apply button is not refreshed.
            this.tbxStillImageDuration.TextBox.Text = s;
            this.iniStillImageDuration = s;
            this.curStillImageDuration = s;
        }

        public string GetStillImageFormat()
        {
            // The getter also updates the current value, so calling it before CheckDirty brings
            // the dirty state in line with what the combo box shows.
            this.curStillImageFormat = (string)this.comboStillImageFormat.SelectedItem;
            return this.curStillImageFormat;
        }

        public string GetStillImageScalingMethod()
        {
            // With no selection, the cast yields null. For example, after
            // SetStillImageScalingMethod("X") with "X" not in the list, this sets the current
            // value to null while the baseline stays "X", and CheckDirty then reports a change.
            this.curStillImageScalingMethod = (string)this.comboStillImageScalingMethod.SelectedItem;
            return this.curStillImageScalingMethod;
        }

        public string GetStillImageDuration()
        {
            // After a keypad edit, this is an integer string from "1" to "1000". A value set by
            // SetStillImageDuration is returned exactly as it was given.
            string str = this.tbxStillImageDuration.TextBox.Text;

            this.curStillImageDuration = str;
            return this.curStillImageDuration;
        }

        private void comboStillImageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem becomes null when the selection is cleared, and that null is stored as
            // the current value.
            this.curStillImageFormat = (string)this.comboStillImageFormat.SelectedItem;
            this.SetApplybtn();
        }

        private void comboStillImageScalingMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.curStillImageScalingMethod = (string)this.comboStillImageScalingMethod.SelectedItem;
            this.SetApplybtn();
        }

        private void tbxStillImageDuration_Click(object sender, EventArgs e)
        {
            // The handler is attached only while this field's keypad session is open and detached
            // after it, so a shared keypad used by other fields does not write into this text box.
            // ShowNumericMode has to block until the keypad closes for this pairing to hold.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += this.tbxStillImageDuration_Keypad_OkButtonClicked;
            // The current text is passed as the keypad's starting value. Only an OK result
            // refreshes the Apply button; any other result skips SetApplybtn.
            if (DialogResult.OK == FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.tbxStillImageDuration.TextBox.Text))
            {
                this.SetApplybtn();
            }
            // The handler is detached whatever the dialog result, so repeated clicks do not stack
            // subscriptions, each of which would write the text again.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= this.tbxStillImageDuration_Keypad_OkButtonClicked;
        }

        private void tbxStillImageDuration_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            // Text that float.TryParse rejects, such as an empty entry, falls back to
            // DEFAULT_DURATION (5) before clamping rather than keeping the previous value.
            int dr = DEFAULT_DURATION;
            float tmp;
            // float.TryParse reads the text with the current culture's number format.
            if (float.TryParse(e.Text, out tmp))
            {
                // Adding 0.5 before the int cast rounds to nearest for non-negative input, e.g.
                // 2.4 gives 2 and 2.5 gives 3. For negative input the cast truncates toward zero,
                // but the clamp below lifts any result under 1 to DURATION_MIN anyway.
                dr = (int)(tmp + 0.5);
            }

            // The clamp keeps the stored duration within 1..1000 seconds whatever the keypad
            // returns, e.g. 5000 becomes 1000 and 0 becomes 1.
            if (dr > DURATION_MAX)
            {
                dr = DURATION_MAX;
            }

            if (dr < DURATION_MIN)
            {
                dr = DURATION_MIN;
            }

            // An int formats as plain digits, e.g. 7 becomes "7", so the text never shows a
            // fraction.
            string str = dr.ToString();
            // Writing the text only when it differs avoids raising a TextChanged event for an
            // unchanged value.
            if (this.tbxStillImageDuration.TextBox.Text != str)
            {
                this.tbxStillImageDuration.TextBox.Text = str;
            }
        }

        /// <summary>
        /// The cast requires the parent form, when there is one, to be a FrontPanelConfigForm; any
        /// other parent type makes the cast throw InvalidCastException.
        /// </summary>
        private void SetApplybtn()
        {
            // The owning dialog is reached through ParentForm. It is null when the page has no
            // parent form, and then no Apply button is updated.
            if ((FrontPanelConfigForm)this.ParentForm != null)
            {
                ((FrontPanelConfigForm)this.ParentForm).SetbtnApply();
            }
        }

        /// <summary>
        /// The steps run in a fixed order and each one returns false as soon as hasError is set.
        /// hasError is reset at the start of each validation.
        /// </summary>
        public bool ValidateConfig()
        {
            this.hasError = false;
            // Each getter also copies its control's value into the matching cur field, so after
            // this method CheckDirty reflects what the controls show.
            this.GetStillImageFormat();
            if (this.hasError)
            {
                return false;
            }
            this.GetStillImageScalingMethod();
            if (this.hasError)
            {
                return false;
            }
            this.GetStillImageDuration();
            if (this.hasError)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// This compares strings by ordinal value, so a duration of "05" against "5" counts as a
        /// change even though both mean the same number.
        /// </summary>
        public bool CheckDirty()
        {
            // A null current value compared with a non-null baseline, or with the empty initial
            // string, counts as a change.
            if (this.curStillImageFormat != this.iniStillImageFormat ||
                this.curStillImageScalingMethod != this.iniStillImageScalingMethod ||
                this.curStillImageDuration != this.iniStillImageDuration)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// After the owner has saved the values, the current values become the new baseline, so
        /// CheckDirty returns false until the next edit.
        /// </summary>
        public void ApplyData()
        {
            // The controls are not re-read here. The duration's current value changes only through
            // GetStillImageDuration, not on keypad OK, so the getters (or ValidateConfig) should
            // run first, or the baseline may lag the screen.
            this.iniStillImageFormat = this.curStillImageFormat;
            this.iniStillImageScalingMethod = this.curStillImageScalingMethod;
            this.iniStillImageDuration = this.curStillImageDuration;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call (disposing true), not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a single group box holds every control. The combos use DropDownList, so
        /// only listed items can be chosen. The designer fonts and texts are defaults that the Load
        /// handler replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpStillImageClipImport = new CynodorGroupBoxCtrl();
            this.lbStillImageDurationUnit = new CynodorLabelCtrl();
            this.lbStillImageDuration = new CynodorLabelCtrl();
            this.lbStillImageScalingMethod = new CynodorLabelCtrl();
            this.lbStillImageFormat = new CynodorLabelCtrl();
            this.tbxStillImageDuration = new CynodorTextBoxWrapCtrl();
            this.comboStillImageScalingMethod = new CynodorComboBoxCtrl();
            this.comboStillImageFormat = new CynodorComboBoxCtrl();
            this.lbStillImageClipImport = new CynodorLabelCtrl();
            this.grpStillImageClipImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpStillImageClipImport
            // 
            this.grpStillImageClipImport.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpStillImageClipImport.BackColor = Color.FromArgb(33, 32, 33);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageDurationUnit);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageDuration);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageScalingMethod);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageFormat);
            this.grpStillImageClipImport.Controls.Add(this.tbxStillImageDuration);
            this.grpStillImageClipImport.Controls.Add(this.comboStillImageScalingMethod);
            this.grpStillImageClipImport.Controls.Add(this.comboStillImageFormat);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageClipImport);
            this.grpStillImageClipImport.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
            this.grpStillImageClipImport.ForeColor = Color.FromArgb(247, 247, 247);
            this.grpStillImageClipImport.Location = new Point(20, 20);
            this.grpStillImageClipImport.Name = "grpStillImageClipImport";
            this.grpStillImageClipImport.Size = new Size(560, 175);
            this.grpStillImageClipImport.SkinGetMode = default(SkinGetType);
            this.grpStillImageClipImport.TabIndex = 3;
            this.grpStillImageClipImport.TabStop = false;
            this.grpStillImageClipImport.Text = "Configure import of image and images in a sequence format";
            // 
            // lbStillImageDurationUnit
            // 
            this.lbStillImageDurationUnit.AutoSize = true;
            this.lbStillImageDurationUnit.BackColor = Color.Transparent;
            this.lbStillImageDurationUnit.Font = new Font("MS UI Gothic", 12F);
            this.lbStillImageDurationUnit.ForeColor = Color.FromArgb(247, 247, 247);
            this.lbStillImageDurationUnit.Location = new Point(306, 140);
            this.lbStillImageDurationUnit.Name = "lbStillImageDurationUnit";
            this.lbStillImageDurationUnit.Size = new Size(31, 16);
            this.lbStillImageDurationUnit.SkinGetMode = default(SkinGetType);
            this.lbStillImageDurationUnit.TabIndex = 34;
            this.lbStillImageDurationUnit.Text = "sec";
            // 
            // lbStillImageDuration
            // 
            this.lbStillImageDuration.AutoSize = true;
            this.lbStillImageDuration.BackColor = Color.Transparent;
            this.lbStillImageDuration.Font = new Font("MS UI Gothic", 12F);
            this.lbStillImageDuration.ForeColor = Color.FromArgb(247, 247, 247);
            this.lbStillImageDuration.Location = new Point(30, 140);
            this.lbStillImageDuration.Name = "lbStillImageDuration";
            this.lbStillImageDuration.Size = new Size(148, 16);
            this.lbStillImageDuration.SkinGetMode = default(SkinGetType);
            this.lbStillImageDuration.TabIndex = 33;
            this.lbStillImageDuration.Text = "Duration(still image) :";
            // 
            // lbStillImageScalingMethod
            // 
            this.lbStillImageScalingMethod.AutoSize = true;
            this.lbStillImageScalingMethod.BackColor = Color.Transparent;
            this.lbStillImageScalingMethod.Font = new Font("MS UI Gothic", 12F);
            this.lbStillImageScalingMethod.ForeColor = Color.FromArgb(247, 247, 247);
            this.lbStillImageScalingMethod.Location = new Point(30, 110);
            this.lbStillImageScalingMethod.Name = "lbStillImageScalingMethod";
            this.lbStillImageScalingMethod.Size = new Size(63, 16);
            this.lbStillImageScalingMethod.SkinGetMode = default(SkinGetType);
            this.lbStillImageScalingMethod.TabIndex = 32;
            this.lbStillImageScalingMethod.Text = "Scaling :";
            // 
            // lbStillImageFormat
            // 
            this.lbStillImageFormat.AutoSize = true;
            this.lbStillImageFormat.BackColor = Color.Transparent;
            this.lbStillImageFormat.Font = new Font("MS UI Gothic", 12F);
            this.lbStillImageFormat.ForeColor = Color.FromArgb(247, 247, 247);
            this.lbStillImageFormat.Location = new Point(30, 80);
            this.lbStillImageFormat.Name = "lbStillImageFormat";
            this.lbStillImageFormat.Size = new Size(65, 16);
            this.lbStillImageFormat.SkinGetMode = default(SkinGetType);
            this.lbStillImageFormat.TabIndex = 31;
            this.lbStillImageFormat.Text = "Format :";
            // 
            // tbxStillImageDuration
            // 
            this.tbxStillImageDuration.Font = new Font("MS UI Gothic", 12F);
            this.tbxStillImageDuration.Location = new Point(240, 140);
            this.tbxStillImageDuration.Name = "tbxStillImageDuration";
            this.tbxStillImageDuration.Padding = new Padding(4);
            this.tbxStillImageDuration.Size = new Size(60, 24);
            this.tbxStillImageDuration.SkinGetMode = default(SkinGetType);
            this.tbxStillImageDuration.TabIndex = 30;
            // 
            // comboStillImageScalingMethod
            // 
            this.comboStillImageScalingMethod.BackColor = Color.FromArgb(49, 52, 49);
            this.comboStillImageScalingMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboStillImageScalingMethod.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.comboStillImageScalingMethod.ForeColor = Color.FromArgb(247, 247, 247);
            this.comboStillImageScalingMethod.FormattingEnabled = true;
            this.comboStillImageScalingMethod.ImageDropDown_OwnerDraw = null;
            this.comboStillImageScalingMethod.ImageDropDownList_OwnerDraw = null;
            this.comboStillImageScalingMethod.Location = new Point(240, 110);
            this.comboStillImageScalingMethod.Margin = new Padding(0);
            this.comboStillImageScalingMethod.MaxDropDownItems = 20;
            this.comboStillImageScalingMethod.Name = "comboStillImageScalingMethod";
            this.comboStillImageScalingMethod.Size = new Size(180, 24);
            this.comboStillImageScalingMethod.SkinGetMode = default(SkinGetType);
            this.comboStillImageScalingMethod.TabIndex = 11;
            this.comboStillImageScalingMethod.SelectedIndexChanged += new EventHandler(this.comboStillImageScalingMethod_SelectedIndexChanged);
            // 
            // comboStillImageFormat
            // 
            this.comboStillImageFormat.BackColor = Color.FromArgb(49, 52, 49);
            this.comboStillImageFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboStillImageFormat.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.comboStillImageFormat.ForeColor = Color.FromArgb(247, 247, 247);
            this.comboStillImageFormat.FormattingEnabled = true;
            this.comboStillImageFormat.ImageDropDown_OwnerDraw = null;
            this.comboStillImageFormat.ImageDropDownList_OwnerDraw = null;
            this.comboStillImageFormat.Location = new Point(240, 80);
            this.comboStillImageFormat.Margin = new Padding(0);
            this.comboStillImageFormat.MaxDropDownItems = 20;
            this.comboStillImageFormat.Name = "comboStillImageFormat";
            this.comboStillImageFormat.Size = new Size(180, 24);
            this.comboStillImageFormat.SkinGetMode = default(SkinGetType);
            this.comboStillImageFormat.TabIndex = 9;
            this.comboStillImageFormat.SelectedIndexChanged += new EventHandler(this.comboStillImageFormat_SelectedIndexChanged);
            // 
            // lbStillImageClipImport
            // 
            this.lbStillImageClipImport.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lbStillImageClipImport.BackColor = Color.Transparent;
            this.lbStillImageClipImport.Font = new Font("MS UI Gothic", 12F);
            this.lbStillImageClipImport.ForeColor = Color.FromArgb(247, 247, 247);
            this.lbStillImageClipImport.Location = new Point(10, 25);
            this.lbStillImageClipImport.Name = "lbStillImageClipImport";
            this.lbStillImageClipImport.Size = new Size(540, 48);
            this.lbStillImageClipImport.SkinGetMode = default(SkinGetType);
            this.lbStillImageClipImport.TabIndex = 0;
            this.lbStillImageClipImport.Text = "When importing an image or images in a sequence format, the format, scaling method and image length are set here.";
            // 
            // FrontPanelConfigTransferImportInfo2Form
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.grpStillImageClipImport);
            this.Name = "FrontPanelConfigTransferImportInfo2Form";
            this.Text = "FrontPanelConfigTransferImportInfo2Form";
            this.Load += new EventHandler(this.FrontPanelConfigTransferImportInfo2Form_Load);
            this.grpStillImageClipImport.ResumeLayout(false);
            this.grpStillImageClipImport.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
