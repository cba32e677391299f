/*
 * Manages the setting files kept in one folder, each shown in the list by its file name without
 * the extension. The static methods do the file work and report an EditResult instead of throwing
 * for the cases they check. The button handlers ask for a name through InputName, call one of
 * those methods, and on success reload the list with RefreshList, selecting the new name. Every
 * reload and every change of selection runs UpdateButtons, so the buttons match the current list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using ObmeZo;
using Third.Common;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Customize
{
    /// <summary>
    /// Arrange list of the keyboard (and mouse) customize settings: the setting files of one
    /// folder (name = file name without the extension). New makes a setting from the default
    /// file, Copy duplicates the selected one, Rename and Delete act on the selected one.
    /// </summary>
    public partial class CustomizeListEditForm : CynodorDialogWindow
    {
        /// <summary>Outcome of a list operation.</summary>
        public enum EditResult
        {
            /// <summary>
            /// Only Success makes the button handlers reload the list; every other result leaves
            /// the list as it is.
            /// </summary>
            Success,
            InvalidName,
            AlreadyExists,
            NotFound,
            Failed,
        }

        /// <summary>
        /// May be null or missing on disk; UpdateButtons then disables New, so CopyFrom is never
        /// handed this file from the form.
        /// </summary>
        private readonly string m_defaultXmlPath;
        private readonly string m_settingPath;
        private readonly string m_extension;

        public CustomizeListEditForm(string defaultXmlPath, string settingPath, string extension)
        {
            InitializeComponent();
            m_defaultXmlPath = defaultXmlPath;
            // Null becomes empty so that GetNames treats it as having no folder and returns an
            // empty list.
            m_settingPath = settingPath ?? string.Empty;
            // Adds the leading dot when it is missing: "xml" and ".xml" both become ".xml", while
            // null or empty stays empty and matches only files with no extension.
            m_extension = string.IsNullOrEmpty(extension) ? string.Empty : (extension.StartsWith(".") ? extension : "." + extension);
            Text = WorkstationResources.Str_Customize_CustmizeListEditForm_WindowTitle;
            buttonNew.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Customize_CustmizeListEditForm_buttonNew);
            buttonCopy.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Customize_CustmizeListEditForm_buttonCopy);
            buttonRename.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Customize_CustmizeListEditForm_buttonRename);
            buttonDelete.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Customize_CustmizeListEditForm_buttonDelete);
            buttonClose.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnClose);
            // Runs after InitializeComponent because it fills listBoxItems and sets the buttons;
            // with no selection to keep, the first name is selected.
            RefreshList(null);
        }

        #region file operations

        /// <summary>The names of the setting files of a folder, sorted.</summary>
        public static List<string> GetNames(string settingPath, string extension)
        {
            // A missing or unnamed folder gives an empty list instead of an exception.
            if (string.IsNullOrEmpty(settingPath) || !Directory.Exists(settingPath))
                return new List<string>();
            // On Windows the pattern "*.xml" also matches longer extensions such as ".xmlx", so
            // the Where keeps only exact, case-insensitive extension matches; names are sorted
            // without regard to case.
            return Directory.GetFiles(settingPath, "*" + extension)
                .Where(f => string.Equals(Path.GetExtension(f), extension, StringComparison.OrdinalIgnoreCase))
                .Select(Path.GetFileNameWithoutExtension)
                .OrderBy(n => n, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>Whether a name can be a setting file name.</summary>
        public static bool IsValidName(string name)
        {
            // Refuses blank names, names with leading or trailing spaces (" a" fails), names with
            // characters not allowed in a file name, and the folder names "." and "..".
            return !string.IsNullOrWhiteSpace(name)
                && name.Trim() == name
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name != "." && name != "..";
        }

        private static string PathOf(string settingPath, string name, string extension) =>
            Path.Combine(settingPath, name + extension);

        /// <summary>Copies <paramref name="sourceFile"/> to a new setting <paramref name="newName"/>.</summary>
        public static EditResult CopyFrom(string sourceFile, string settingPath, string newName, string extension)
        {
            // Checks run in this order, so a bad name is reported as InvalidName even when the
            // source is also missing.
            if (!IsValidName(newName))
                return EditResult.InvalidName;
            if (string.IsNullOrEmpty(sourceFile) || !File.Exists(sourceFile))
                return EditResult.NotFound;
            var target = PathOf(settingPath, newName, extension);
            if (File.Exists(target))
                return EditResult.AlreadyExists;
            try
            {
                // Creates the folder when it is missing, so the first setting can be made in an
                // empty location.
                Directory.CreateDirectory(settingPath);
                // Copy does not overwrite; a target created after the Exists check throws
                // IOException and ends as Failed.
                File.Copy(sourceFile, target);
                return EditResult.Success;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Only I/O and access errors are logged and turned into Failed; any other
                // exception reaches the caller.
                Logger.Operation.Error(ex.Message);
                return EditResult.Failed;
            }
        }

        /// <summary>Renames setting <paramref name="name"/> to <paramref name="newName"/>.</summary>
        public static EditResult Rename(string settingPath, string name, string newName, string extension)
        {
            if (!IsValidName(newName))
                return EditResult.InvalidName;
            var source = PathOf(settingPath, name, extension);
            if (!File.Exists(source))
                return EditResult.NotFound;
            var target = PathOf(settingPath, newName, extension);
            // Keeping the same name exactly is a success with no file change.
            if (string.Equals(name, newName, StringComparison.Ordinal))
                return EditResult.Success;
            // A name that differs only in case is let through even though the target exists,
            // because on a case-insensitive file system that target is the source file itself;
            // Move then changes only the case.
            if (File.Exists(target) && !string.Equals(name, newName, StringComparison.OrdinalIgnoreCase))
                return EditResult.AlreadyExists;
            try
            {
                File.Move(source, target);
                return EditResult.Success;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Logger.Operation.Error(ex.Message);
                return EditResult.Failed;
            }
        }

        /// <summary>Deletes setting <paramref name="name"/>.</summary>
        public static EditResult Delete(string settingPath, string name, string extension)
        {
            var source = PathOf(settingPath, name, extension);
            if (!File.Exists(source))
                return EditResult.NotFound;
            try
            {
                File.Delete(source);
                return EditResult.Success;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Logger.Operation.Error(ex.Message);
                return EditResult.Failed;
            }
        }

        #endregion

        /// <summary>
        /// Null when nothing is selected, which disables Copy, Rename and Delete.
        /// </summary>
        private string SelectedName => listBoxItems.SelectedItem as string;

        /// <summary>
        /// select is compared exactly, case included; when it is null or not found, the first item
        /// is selected, so a non-empty list always ends with a selection.
        /// </summary>
        private void RefreshList(string select)
        {
            // BeginUpdate and EndUpdate keep the list from repainting for each Add; the finally
            // makes sure drawing resumes even if reading the folder throws.
            listBoxItems.BeginUpdate();
            try
            {
                listBoxItems.Items.Clear();
                foreach (var name in GetNames(m_settingPath, m_extension))
                {
                    int index = listBoxItems.Items.Add(name);
                    if (name == select)
                        listBoxItems.SelectedIndex = index;
                }
                if (listBoxItems.SelectedIndex < 0 && listBoxItems.Items.Count > 0)
                    listBoxItems.SelectedIndex = 0;
            }
            finally
            {
                listBoxItems.EndUpdate();
            }
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            bool selected = SelectedName != null;
            buttonNew.Enabled = File.Exists(m_defaultXmlPath ?? string.Empty);
            buttonCopy.Enabled = selected;
            buttonRename.Enabled = selected;
            // The last setting stays: the screens always need one to load.
            buttonDelete.Enabled = selected && listBoxItems.Items.Count > 1;
        }

        /// <summary>Asks for a name; null when cancelled.</summary>
        private string InputName(string title, string initial)
        {
            using (var dialog = new CommonInputForm())
            {
                dialog.Text = title;
                dialog.LabelInputInfo = WorkstationResources.Str_Customize_CustomizeItemRenameForm_InputName_Message;
                dialog.InputText = initial;
                dialog.AllowInputTextEmpty = false;
                dialog.InputTextEmptyMessage = WorkstationResources.Str_Customize_CustomizeItemRenameForm_InputName_Message;
                dialog.InputTextEmptyCaption = WorkstationResources.Str_Customize_CustomizeItemRenameForm_InputName_Caption;
                // Sets Cancel for an invalid name, or for a name whose file already exists unless
                // it is the starting name; only the existing-file case shows a warning.
                dialog.Validating += (s, e) =>
                {
                    var name = dialog.InputText;
                    if (!IsValidName(name))
                    {
                        e.Cancel = true;
                    }
                    else if (name != initial && File.Exists(PathOf(m_settingPath, name, m_extension)))
                    {
                        new CynodorMessageDialogWindow().Show(WorkstationResources.Str_Customize_CustomizeItemRenameForm_ExistFile_Message,
                            WorkstationResources.Str_Customize_CustomizeItemRenameForm_ExistFile_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                };
                // The returned text is the name already checked above; a cancelled dialog gives
                // null and the caller does nothing.
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.InputText : null;
            }
        }

        private void listBoxItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("CustomizeListEditForm::buttonNew_Click()");
            // Starts with an empty name, so any name whose file exists is refused in the dialog.
            var name = InputName(WorkstationResources.Str_Customize_CustomizeItemRenameForm_WindowTitleNew, string.Empty);
            if (name != null && CopyFrom(m_defaultXmlPath, m_settingPath, name, m_extension) == EditResult.Success)
                RefreshList(name);
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("CustomizeListEditForm::buttonCopy_Click()");
            var source = SelectedName;
            if (source == null)
                return;
            var name = InputName(WorkstationResources.Str_Customize_CustomizeItemRenameForm_WindowTitleCopy, source);
            // Keeping the source name passes the dialog, since it equals initial, but CopyFrom
            // then returns AlreadyExists and the list is not reloaded.
            if (name != null && CopyFrom(PathOf(m_settingPath, source, m_extension), m_settingPath, name, m_extension) == EditResult.Success)
                RefreshList(name);
        }

        private void buttonRename_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("CustomizeListEditForm::buttonRename_Click()");
            var source = SelectedName;
            if (source == null)
                return;
            var name = InputName(WorkstationResources.Str_Customize_CustomizeItemRenameForm_WindowTitle, source);
            // Keeping the name unchanged makes Rename return Success, so the list is reloaded with
            // the same item selected.
            if (name != null && Rename(m_settingPath, source, name, m_extension) == EditResult.Success)
                RefreshList(name);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("CustomizeListEditForm::buttonDelete_Click()");
            var source = SelectedName;
            if (source == null)
                return;
            var answer = new CynodorMessageDialogWindow().Show(WorkstationResources.Str_Customize_CustmizeListEditForm_DeleteMessage,
                WorkstationResources.Str_Customize_CustmizeListEditForm_DeleteCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (answer != DialogResult.OK)
                return;
            // The result is not checked; the list is reloaded either way, so it shows what is
            // actually in the folder.
            Delete(m_settingPath, source, m_extension);
            RefreshList(null);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally; the file changes are
            // already on disk at this point.
            DialogResult = DialogResult.OK;
        }
    }
}
