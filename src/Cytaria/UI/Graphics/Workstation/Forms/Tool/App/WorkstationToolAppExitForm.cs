/*
 * Shows a modal-style prompt that lets the user pick how to leave: quit the application, shut
 * down, or restart. The caller sets ShowListExitApp and SelectFirstExitType before the form loads.
 * OnLoad then builds the combo list from them and preselects an entry, and each selection change
 * copies that entry's detail text into the lower label. OK stores the selected entry's Tag in
 * ResultExitType and closes the form, while Cancel resets the result to None and closes it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Third.Common.Logger;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
    public partial class WorkstationToolAppExitForm : CynodorDialogWindow
    {
        /// <summary>
        /// Read only in OnLoad, so changing it after the form has loaded does not alter the list.
        /// </summary>
        private bool m_showListExitApp = false;
        private SystemExitType m_selectFirstExitType = SystemExitType.None;
        /// <summary>
        /// Starts as None and changes only in the OK and Cancel handlers, so closing the window any
        /// other way leaves it unchanged.
        /// </summary>
        private SystemExitType m_resultFirstExitType = SystemExitType.None;

        public WorkstationToolAppExitForm()
        {
            this.InitializeComponent();

            this.buttonOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            this.buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;

            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.pictureIcon.Image = (Image)Cytaria.Resource.Common.Resources.Alloy_Dialog_Icon_Infomation;
        }

        public bool ShowListExitApp
        {
            get { return this.m_showListExitApp; }
            set { this.m_showListExitApp = value; }
        }

        public SystemExitType SelectFirstExitType
        {
            get { return this.m_selectFirstExitType; }
            set { this.m_selectFirstExitType = value; }
        }

        public SystemExitType ResultExitType
        {
            get { return this.m_resultFirstExitType; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Clearing first keeps a repeated load from stacking duplicate entries.
            this.comboExitType.Items.Clear();
            this.labelConfirm.Text = Cytaria.Resource.Workstation.Resources.Str_AppExit_AppExit_Confirm;
            this.Text = Cytaria.Resource.Workstation.Resources.Str_AppExit_Shutdown_Title;

            // With the flag set the list is ExitApp, ShutDown, Restart; without it, ShutDown,
            // Restart, so index 0 differs between the two cases.
            if(true == this.m_showListExitApp)
            {
                ExitItem item = new ExitItem();
                item.Text = Cytaria.Resource.Workstation.Resources.Str_AppExit_AppExit_Title;
                item.DetailText = Cytaria.Resource.Workstation.Resources.Str_AppExit_AppExit_Detail;
                item.Tag = SystemExitType.ExitApp;
                this.comboExitType.Items.Add(item);
            }

            ExitItem item2 = new ExitItem();
            item2.Text = Cytaria.Resource.Workstation.Resources.Str_AppExit_Shutdown_Title;
            item2.DetailText = Cytaria.Resource.Workstation.Resources.Str_AppExit_Shutdown_Detail;
            item2.Tag = SystemExitType.ShutDown;
            this.comboExitType.Items.Add(item2);

            ExitItem item3 = new ExitItem();
            item3.Text = Cytaria.Resource.Workstation.Resources.Str_AppExit_Restart_Title;
            item3.DetailText = Cytaria.Resource.Workstation.Resources.Str_AppExit_Restart_Detail;
            item3.Tag = SystemExitType.Restart;
            this.comboExitType.Items.Add(item3);

            // None means no preset, so index 0 is taken: ExitApp when that entry is shown,
            // ShutDown otherwise. Setting the selection raises SelectedIndexChanged, which fills
            // the detail label.
            if (this.m_selectFirstExitType == SystemExitType.None)
            {
                if (this.comboExitType.Items.Count > 0)
                    this.comboExitType.SelectedIndex = 0;
            }
            else
            {
                // The item is found by its Tag, so the preset lines up whether or not the ExitApp
                // entry is shown. A type that is not in the list leaves nothing selected.
                ExitItem preset = this.comboExitType.Items.Cast<ExitItem>().FirstOrDefault(x => x.Tag == this.m_selectFirstExitType);
                if (preset != null)
                    this.comboExitType.SelectedItem = preset;
            }
        }

        private void comboExitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection yields null, and the label keeps its previous text.
            ExitItem item = this.comboExitType.SelectedItem as ExitItem;
            if (null == item)
                return;

            this.labelExitDetail.Text = item.DetailText;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationToolAppExitForm::buttonOK_Click()");

            // With nothing selected, OK does nothing and the form stays open. For example, if the
            // preset type was not in the list, the user must pick an entry first.
            ExitItem item = this.comboExitType.SelectedItem as ExitItem;
            if (null != item)
            {
                this.m_resultFirstExitType = item.Tag;
                // DialogResult is not set here, so the chosen action reaches the caller only
                // through ResultExitType.
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationToolAppExitForm::buttonCancel_Click()");

            this.m_resultFirstExitType = SystemExitType.None;
            this.Close();
        }

        /// <summary>
        /// The combo box shows each entry through ToString, which returns Text. Tag holds the exit
        /// type that OnLoad matches against the preset and that OK returns.
        /// </summary>
        class ExitItem
        {
            public override string ToString()
            {
                return this.Text;
            }

            public string Text = "";
            public string DetailText = "";
            public SystemExitType Tag = SystemExitType.None;
        }
    }
}
