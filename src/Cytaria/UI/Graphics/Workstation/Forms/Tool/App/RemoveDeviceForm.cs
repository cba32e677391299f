/*
 * Lists the removable drive roots in a list box and ejects the selected one when Remove is
 * pressed, then shows a success or warning message and rebuilds the list. The constructor fills
 * the list once, and RefreshDrives runs again after each eject, carrying the previous selection
 * across by its root string. Remove is enabled only while an item is selected; both RefreshDrives
 * and the selection-change handler keep it in step. The static RemoveDrive does the eject itself,
 * returns the formatted message and reports success through its out flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using static Third.Common.Logger;
using CommonResources = Cytaria.Resource.Common.Resources;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
    /// <summary>
    /// Option > Remove device: the removable drives (DriveList.RemovableDrives) with a Remove
    /// button that ejects the selected one so it can be unplugged, saying whether it worked.
    /// Ejecting goes through DevConLib (EjectVolume).
    /// </summary>
    public partial class RemoveDeviceForm : CynodorDialogWindow
    {
        public RemoveDeviceForm()
        {
            InitializeComponent();
            Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_MainMenuOptionRemoveDevice);
            buttonRemove.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_RemoveDevice_BtnRemove);
            buttonClose.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Common_BtnClose);
            RefreshDrives();
        }

        /// <summary>The removable drives by root ("E:\", "/media/usb0").</summary>
        private static IEnumerable<string> ListDrives()
        {
            try
            {
                // Select is lazy, so ToList forces the drive enumeration inside the try; an
                // exception is caught here instead of escaping from RefreshDrives' loop.
                return DriveList.RemovableDrives.Select(d => d.Name).ToList();
            }
            catch (Exception ex)
            {
                Operation.Error(ex.Message);
                // A failure is logged and gives an empty sequence, so the list shows no drives and
                // Remove stays disabled.
                return Enumerable.Empty<string>();
            }
        }

        /// <summary>Fills the list again; keeps the selection when the drive is still there.</summary>
        public void RefreshDrives()
        {
            // The selection is read before Clear, because clearing the items drops it.
            var selected = listBoxDrives.SelectedItem as string;
            // Repainting is suspended while the list is rebuilt, and the finally block ends the
            // update even if an Add throws.
            listBoxDrives.BeginUpdate();
            try
            {
                listBoxDrives.Items.Clear();
                foreach (var root in ListDrives())
                {
                    int index = listBoxDrives.Items.Add(root);
                    // This is an ordinal string match, so "E:\" is selected again only if the same
                    // root string is still listed.
                    if (root == selected)
                        listBoxDrives.SelectedIndex = index;
                }
                // If the old drive is gone or nothing was selected, the first drive is chosen; an
                // empty list leaves nothing selected.
                if (listBoxDrives.SelectedIndex < 0 && listBoxDrives.Items.Count > 0)
                    listBoxDrives.SelectedIndex = 0;
            }
            finally
            {
                listBoxDrives.EndUpdate();
            }
            buttonRemove.Enabled = listBoxDrives.SelectedItem != null;
        }

        /// <summary>Ejects a drive and gives the message to show ("Succeeded: E:\" or "Failed: E:\").</summary>
        public static string RemoveDrive(string root, out bool succeeded)
        {
            Operation.Info(string.Format(CommonResources.Str_RemoveDevice_MsgRemove, root));
            var devCon = new DevConLib.DevCon();
            // Any non-negative return from EjectVolume counts as success and any negative return
            // as failure.
            succeeded = devCon.EjectVolume(root) >= 0;
            return string.Format(succeeded ? CommonResources.Str_RemoveDevice_MsgSucceeded : CommonResources.Str_RemoveDevice_MsgFailed, root);
        }

        private void listBoxDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonRemove.Enabled = listBoxDrives.SelectedItem != null;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            Operation.Info("RemoveDeviceForm::buttonRemove_Click()");
            // This check also covers a null selection.
            if (!(listBoxDrives.SelectedItem is string root))
                return;
            string message;
            bool succeeded;
            // The wait cursor lasts only for the eject, because the using block disposes it before
            // the message box opens.
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                message = RemoveDrive(root, out succeeded);
            }
            new CynodorMessageDialogWindow().Show(message, Text, MessageBoxButtons.OK,
                succeeded ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            // The list is rebuilt so that a drive no longer reported drops out, and the selection
            // falls back to the first remaining drive.
            RefreshDrives();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
