/*
 * Provides an embedded panel where the user picks a shuttle speed and a VAR setting from two
 * drop-down lists. The host fills the lists, then seeds each selection through the setters, which
 * record it as both the baseline and the current value. A committed combo change updates the
 * current value and asks a hosting FrontPanelConfigForm to refresh its apply button. The host can
 * then check IsDirty and call ApplyData, which makes the current values the new baseline.
 */
using Cytaria.Resource.FrontPanel;
using Cytaria.UI;
using Cytaria.UI.FrontPanel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigJogShuttleInfoForm : CytariaForm
    {
#region Variables
        /// <summary>
        /// Reset at the start of ValidateConfig and checked after each getter call.
        /// </summary>
        protected bool hasError = false;
        
        /// <summary>
        /// Baseline pair from the last set or apply; IsDirty compares the current pair against it.
        /// </summary>
        private string iniShuttleSpeed = "";
        private string iniVarSetting = "";

        private string curShuttleSpeed = "";
        private string curVarSetting = "";
#endregion

#region Initial/Close
        public FrontPanelConfigJogShuttleInfoForm(string text)
        {
            InitializeComponent();
            // Cleared so the form can sit inside another form as a child control instead of a
            // separate window.
            TopLevel = false;
            this.Text = text;
        }

        private void FrontPanelConfigJogShuttleInfoForm_Load(object sender, EventArgs e)
        {
            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, this.Controls);
            lbShuttleSpeed.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbShuttleSpeed);
            lbVarSetting.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbVarSetting);
        }

        public void SetShuttleSpeedLists(IEnumerable<string> ls)
        {
            // Clearing first makes repeated calls replace the choices rather than append; fill the
            // list before SetShuttleSpeed so the item exists to select.
            comboShuttleSpeed.Items.Clear();
            comboShuttleSpeed.Items.AddRange(ls.ToArray());
        }

        public void SetVarSettingLists(IEnumerable<string> ls)
        {
            comboVarSetting.Items.Clear();
            comboVarSetting.Items.AddRange(ls.ToArray());
        }
#endregion

#region Set/Get
        public void SetShuttleSpeed(string s)
        {
            comboShuttleSpeed.SelectedItem = s;
            iniShuttleSpeed = s;
            curShuttleSpeed = s;
        }

        public void SetVarSetting(string s)
        {
            comboVarSetting.SelectedItem = s;
            iniVarSetting = s;
            curVarSetting = s;
        }

        public string GetShuttleSpeed()
        {
            // Refreshes the current value as a side effect, so calling a getter can change
            // IsDirty; SelectedItem is null when nothing is selected.
            curShuttleSpeed = (string)comboShuttleSpeed.SelectedItem;
            return curShuttleSpeed;
        }

        public string GetVarSetting()
        {
            curVarSetting = (string)comboVarSetting.SelectedItem;
            return curVarSetting;
        }
#endregion

#region Events
        private void comboShuttleSpeed_SelectionChangeCommitted(object sender, EventArgs e)
        {
            curShuttleSpeed = (string)comboShuttleSpeed.SelectedItem;
            SetApplybtn();
        }

        private void comboVarSetting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            curVarSetting = (string)comboVarSetting.SelectedItem;
            SetApplybtn();
        }

        /// <summary>
        /// The null-conditional call does nothing when there is no parent or the parent is another
        /// form type.
        /// </summary>
        private void SetApplybtn()
        {
            (this.ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }
#endregion

#region Data
        public bool ValidateConfig()
        {
            hasError = false;
            GetShuttleSpeed();
            if (hasError)
            {
                return false;
            }
            GetVarSetting();
            if (hasError)
            {
                return false;
            }
            return true;
        }

        public bool IsDirty()
        {
            // Plain string comparison: a baseline of "" with no selection read back as null counts
            // as dirty.
            return (curShuttleSpeed != iniShuttleSpeed) || (curVarSetting != iniVarSetting);
        }

        public void ApplyData()
        {
            if (IsDirty())
            {
                // After this, IsDirty returns false until the next selection change.
                iniShuttleSpeed = curShuttleSpeed;
                iniVarSetting = curVarSetting;
            }
        }
#endregion
    }
}
