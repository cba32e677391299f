/*
 * Builds an About dialog. The constructor sets captions, the logo, the application entry text, the
 * version and the OS revision. OnLoad fills the system list at once from GetSystemRows. It then
 * reads module versions on a worker thread and fills the file list after the await resumes on the
 * UI thread. A failed or empty module read shows one placeholder row, and closing the dialog
 * during the read stops the fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using CommonResources = Cytaria.Resource.Common.Resources;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
    /// <summary>
    /// Help > Version: product name, model, version and copyright (AfxGetApp.General), the logo,
    /// and two lists: the version of each module (read off the UI thread) and the host
    /// information (HostInformation), as the front panel's About box shows them.
    /// </summary>
    public partial class WorkstationCytariaVersionForm : CynodorDialogWindow
    {
        public WorkstationCytariaVersionForm()
        {
            InitializeComponent();
            buttonOK.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Common_BtnOK);
            tabPageFile.Text = CommonResources.Str_FileVersion;
            tabPageSystem.Text = CommonResources.Str_SystemInfo;
            columnFileName.Text = WorkstationResources.Str_CytariaVersionForm_ListColumnFileName;
            columnFileVersion.Text = WorkstationResources.Str_CytariaVersionForm_ListColumnVersion;
            columnItem.Text = CommonResources.Str_Item;
            columnValue.Text = CommonResources.Str_Value;
            pictureBoxLogo.Image = CommonResources.IxmeZo_Logo;

            var entry = AfxGetApp.General.GetApplicationEntryInfo();
            if (entry != null)
            {
                Text = entry.Title;
                // For example, Title "A" with Model "B" gives "A B"; an empty or null Model gives
                // just "A".
                labelProductName.Text = string.IsNullOrEmpty(entry.Model) ? entry.Title : entry.Title + " " + entry.Model;
                labelCopyright.Text = entry.Copyright;
            }
            labelVersion.Text = AfxGetApp.General.GetCytariaVersionInfo(false);
            labelOSRev.Text = AfxGetApp.SystemInfo.GetOSEmbeddedRevisionString();
        }

        /// <summary>The rows of the system list: one per value of each host property.</summary>
        public static List<KeyValuePair<string, string>> GetSystemRows()
        {
            var rows = new List<KeyValuePair<string, string>>();
            // If either the accessor or its properties are null, the result is an empty list.
            var properties = HostInformation.GetAccessor()?.GetProperties();
            if (properties == null)
                return rows;
            foreach (var property in properties)
            {
                // Each value of a property becomes its own row with the key repeated, so a key
                // with three values gives three rows.
                foreach (var value in property.Value)
                    rows.Add(new KeyValuePair<string, string>(property.Key, value));
            }
            return rows;
        }

        protected override async void OnLoad(EventArgs e)
        {
            // Base Load handlers run before the lists are filled.
            base.OnLoad(e);
            foreach (var row in GetSystemRows())
                listViewSystem.Items.Add(new ListViewItem(new[] { row.Key, row.Value }));

            List<AfxGetApp.General.ModuleVersionInfo> modules;
            try
            {
                // Task.Run keeps the module scan off the UI thread. The await resumes on the
                // WinForms context, so the list view can be touched directly afterwards.
                modules = await Task.Run(() => AfxGetApp.General.GetModuleVersionInfoLists());
            }
            catch (Exception ex)
            {
                Third.Common.Logger.Operation.Error(ex.Message);
                // A failure is logged and then treated like an empty result.
                modules = null;
            }
            // If the dialog was closed while the scan ran, the method stops before it touches
            // disposed controls.
            if (IsDisposed)
                return;
            if (modules == null || modules.Count == 0)
            {
                // Both null and empty results show this single row with a blank version column.
                listViewFile.Items.Add(new ListViewItem(new[] { WorkstationResources.Str_CytariaVersionForm_VersionFileNotFound, string.Empty }));
                return;
            }
            // Repainting is suspended during the bulk add, and EndUpdate runs in the finally block
            // even if an Add throws.
            listViewFile.BeginUpdate();
            try
            {
                foreach (var module in modules)
                    listViewFile.Items.Add(new ListViewItem(new[] { module.ModuleTitle, module.VersionInfo }));
            }
            finally
            {
                listViewFile.EndUpdate();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
