using System.Windows.Forms;
using Cytaria.Contents.Database;
using ObmeZo;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Common
{
    /// <summary>
    /// "New bin..." of the bin choices (import target, record target, share folder): asks for a
    /// name (no forbidden characters, not a name in use) and makes the bin.
    /// </summary>
    public static class CommonCreateBinInput
    {
        /// <summary>Whether a name can be a new bin's: not empty, no forbidden character, not in use.</summary>
        public static bool IsValidNewBinName(string name, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(name))
                message = WorkstationResources.Str_Bin_CreateBinTypeError_Message;
            else if (Cytaria.Contents.Naming.CheckContainInhibitChar(name))
                message = WorkstationResources.Str_Message_InvalidName;
            else if (AfxGetApp.Database.GetBinByName(name, false) != null)
                message = WorkstationResources.Str_Bin_MessageBinAlreadhExists;
            return message == null;
        }

        /// <summary>Asks for a name and makes the bin; null when cancelled or it could not be made.</summary>
        public static Cytaria.Contents.Database.Bin ShowCreateNewBinDialog()
        {
            using (var dialog = new CommonInputForm())
            {
                dialog.Text = WorkstationResources.Str_Common_CreateFolder_Caption;
                dialog.LabelInputInfo = WorkstationResources.Str_Common_CreateFolder_InfoLabel;
                dialog.InputText = WorkstationResources.Str_Bin_NewFolderName;
                dialog.AllowInputTextEmpty = false;
                dialog.InputTextEmptyMessage = WorkstationResources.Str_Bin_CreateBinTypeError_Message;
                dialog.InputTextEmptyCaption = WorkstationResources.Str_Bin_CreateBinTypeError_Caption;
                dialog.Validating += (s, e) =>
                {
                    if (!IsValidNewBinName(dialog.InputText, out var message))
                    {
                        new CynodorMessageDialogWindow().Show(message, WorkstationResources.Str_Bin_CreateBinTypeError_Caption,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                };
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;
                int id = BinBuilder.Instance.Create(dialog.InputText);
                if (id < 0)
                {
                    new CynodorMessageDialogWindow().Show(WorkstationResources.Str_Bin_MessageNewFolderFailed,
                        WorkstationResources.Str_Common_CreateFolder_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                return BinBuilder.Instance.Get(id);
            }
        }
    }

    /// <summary>
    /// "New connection..." of the bin choices (record target outside, schedule target): connects
    /// a removable-media folder on the Browse tab of the contents screen and gives its bin.
    /// </summary>
    public static class CommonConnectBrowse
    {
        /// <summary>Asks for a folder and connects it; null when cancelled or no contents screen is up.</summary>
        public static Cytaria.Contents.Database.Bin ShowRemovableNewConnectDialog()
        {
            var appForm = AfxGetApp.Instance.AppForm;
            return appForm?.FormBinMain?.DoTopBinRemovableRoot_NewConnect(false);
        }
    }
}
