/*
 * Edits, per named profile, which command each of eight left-click operations runs in the contents
 * list, playlist and marker list, plus a multi-select flag for each list. The constructor builds
 * one grid per target with fixed operation rows, points the setting manager at the mouse customize
 * folder, seeds a profile when the folder has none, and fills the profile combo. Selecting a
 * profile loads its three tables into the grids through ShowProfile. OK and Apply read the grids
 * back through CollectInfos, save each table under the selected name, make that name current and
 * reload the running tables. The m_loading flag keeps updates made by code from enabling Apply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Customize;
using Cytaria.UI.Graphics.Customize.Mouse;
using ObmeZo;
using Third.Common;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Customize
{
    /// <summary>
    /// Option > Customize mouse: for the contents list, the playlist and the marker list, which
    /// command each left click / double click (alone, with Ctrl, Shift or both) runs, and whether
    /// several rows can be selected. The settings are kept per profile (one .mse file of the mouse
    /// customize folder); OK/Apply save the chosen profile, make it current and reload the running
    /// tables (AfxGetApp.KeyAndMouse.UpdateMouseCustomSetting).
    /// </summary>
    public partial class MouseCustomizeForm : CynodorDialogWindow
    {
        /// <summary>File name of the profile New copies (written empty when missing).</summary>
        public const string MOUSE_DEFAULT_FILE = "Default.xml";

        /// <summary>The mouse operations that can be given a command, in the order shown.</summary>
        public static readonly MouseCodes[] Operations =
        {
            MouseCodes.LeftClick,
            MouseCodes.LeftDoubleClick,
            MouseCodes.Control | MouseCodes.LeftClick,
            MouseCodes.Control | MouseCodes.LeftDoubleClick,
            MouseCodes.Shift | MouseCodes.LeftClick,
            MouseCodes.Shift | MouseCodes.LeftDoubleClick,
            MouseCodes.Control | MouseCodes.Shift | MouseCodes.LeftClick,
            MouseCodes.Control | MouseCodes.Shift | MouseCodes.LeftDoubleClick,
        };

        /// <summary>The targets of the tabs, in order.</summary>
        public static readonly string[] Targets =
        {
            AfxGetApp.KeyAndMouse.TARGET_CONTENTSLIST,
            AfxGetApp.KeyAndMouse.TARGET_PLAYLIST,
            AfxGetApp.KeyAndMouse.TARGET_MARKERLIST,
        };

        /// <summary>
        /// Lists and saves profiles in the folder named by its SettingPath, which the constructor
        /// sets once before any profile is read.
        /// </summary>
        private readonly MouseCustomSettingManager m_manager = new MouseCustomSettingManager();
        /// <summary>
        /// Grids and checkboxes are indexed in step with Targets: 0 is the contents list, 1 the
        /// playlist and 2 the marker list. Every loop in the form depends on this shared order.
        /// </summary>
        private readonly DataGridView[] m_grids;
        private readonly CheckBox[] m_multiSelectChecks;
        /// <summary>
        /// Holds the tables ShowProfile last loaded; saving builds fresh tables from the grids
        /// instead of reading these.
        /// </summary>
        private MouseCustomInfo[] m_infos;
        /// <summary>
        /// True while ShowProfile writes into the controls, so the CellValueChanged and
        /// CheckedChanged handlers do not treat loading as an edit and enable Apply.
        /// </summary>
        private bool m_loading;

        public MouseCustomizeForm()
        {
            InitializeComponent();
            m_grids = new[] { gridContentslist, gridPlaylist, gridMarkerlist };
            m_multiSelectChecks = new CheckBox[] { checkMultiSelectContentslist, checkMultiSelectPlaylist, checkMultiSelectMarkerlist };

            Text = WorkstationResources.Str_Customize_MouseCustomizeForm_WindowTitle;
            groupSetting.Text = WorkstationResources.Str_Customize_MouseCustomizeForm_groupSetting;
            buttonArrangeList.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Customize_MouseCustomizeForm_buttonArrangeList);
            tabPageContentslist.Text = WorkstationResources.Str_Customize_MouseCustomizeForm_tabMouseContentslist;
            tabPagePlaylist.Text = WorkstationResources.Str_Customize_MouseCustomizeForm_tabMousePlaylist;
            tabPageMarkerlist.Text = WorkstationResources.Str_Customize_MouseCustomizeForm_tabMouseMarkerlist;
            buttonOK.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnCancel);
            buttonApply.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnApply);

            // Wires each list's checkbox and builds its grid. This must happen before any profile
            // is shown, because ShowProfile finds rows by the MouseCodes Tag that InitGrid sets.
            for (int i = 0; i < m_grids.Length; i++)
            {
                m_multiSelectChecks[i].Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Customize_MouseCustomizeForm_checkMultiSelect);
                m_multiSelectChecks[i].CheckedChanged += (s, e) => OnEdited();
                InitGrid(m_grids[i], Targets[i]);
            }

            // A null folder from the config becomes an empty string, so later paths combine
            // relative to the working folder instead of throwing.
            m_manager.SettingPath = AfxGetApp.Config.GetCustomizeMouseFolder() ?? string.Empty;
            // As the keyboard screen does, a folder without profiles gets a "default" one.
            if (EnsureDefaultFile(GetMouseDefaultXmlPath()) && m_manager.GetMouseCustomNameList().Count == 0)
                File.Copy(GetMouseDefaultXmlPath(), MouseCustomSettingManager.StructShortcutFilePath(m_manager.SettingPath, "default"));
            // Filling the combo selects a profile, and its SelectedIndexChanged handler loads it
            // and enables Apply. Apply is switched off afterwards so the dialog opens with nothing
            // pending.
            UpdateComboNameList();
            buttonApply.Enabled = false;
        }

        #region rules

        /// <summary>The text of a mouse operation ("Ctrl + Left double click").</summary>
        public static string GetOperationText(MouseCodes code)
        {
            // Only the Control and Shift bits and the masked button code are read. For example,
            // Control|Shift|LeftDoubleClick gives ctrl, shift and dbl all true and returns the
            // Ctrl+Shift double-click text. Any code whose masked part is not LeftDoubleClick
            // reads as a single click.
            bool ctrl = (code & MouseCodes.Control) != 0;
            bool shift = (code & MouseCodes.Shift) != 0;
            bool dbl = (code & MouseCodes.MouseCode) == MouseCodes.LeftDoubleClick;
            if (ctrl && shift)
                return dbl ? WorkstationResources.Str_Customize_MouseCustomizeForm_Command_CtrlShiftLeftDoubleClick : WorkstationResources.Str_Customize_MouseCustomizeForm_Command_CtrlShiftLeftClick;
            if (ctrl)
                return dbl ? WorkstationResources.Str_Customize_MouseCustomizeForm_Command_CtrlLeftDoubleClick : WorkstationResources.Str_Customize_MouseCustomizeForm_Command_CtrlLeftClick;
            if (shift)
                return dbl ? WorkstationResources.Str_Customize_MouseCustomizeForm_Command_ShiftLeftDoubleClick : WorkstationResources.Str_Customize_MouseCustomizeForm_Command_ShiftLeftClick;
            return dbl ? WorkstationResources.Str_Customize_MouseCustomizeForm_Command_LeftDoubleClick : WorkstationResources.Str_Customize_MouseCustomizeForm_Command_LeftClick;
        }

        /// <summary>
        /// The commands offered for a target: the mouse descriptions of that target when any are
        /// registered, else the keyboard shortcut descriptions of that section (DataType).
        /// </summary>
        public static List<FuncDescriptionItem> GetCommandItems(string target)
        {
            // DataType is matched without regard to case. The keyboard descriptions are used only
            // when no mouse description matches the target; the two lists are never mixed.
            var mouse = AfxGetApp.KeyAndMouse.MouseCustom_Description.m_funcDescItems.Values
                .Where(x => string.Equals(x.DataType, target, StringComparison.OrdinalIgnoreCase)).ToList();
            var items = mouse.Count > 0 ? mouse : AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.m_funcDescItems.Values
                .Where(x => string.Equals(x.DataType, target, StringComparison.OrdinalIgnoreCase)).ToList();
            // Sorting by description under the current culture makes the drop-down alphabetical in
            // the user's language.
            return items.OrderBy(x => x.Description, StringComparer.CurrentCulture).ToList();
        }

        /// <summary>The path of the profile New copies.</summary>
        public static string GetMouseDefaultXmlPath()
        {
            return Path.Combine(AfxGetApp.Config.GetCustomizeMouseFolder() ?? string.Empty, MOUSE_DEFAULT_FILE);
        }

        /// <summary>Writes an empty profile (every target, nothing assigned) when the file is missing.</summary>
        public static bool EnsureDefaultFile(string path)
        {
            // A null or empty path returns false, because File.Exists of an empty string is false.
            // An existing file returns true and is left untouched.
            if (string.IsNullOrEmpty(path) || File.Exists(path))
                return File.Exists(path ?? string.Empty);
            try
            {
                var dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir))
                    Directory.CreateDirectory(dir);
                // Each target writes an empty table to the same path. All stops at the first write
                // that reports false, and the result decides whether the constructor seeds a
                // profile.
                return Targets.All(t => new MouseCustomInfo(t).WriteXmlFile(path));
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Logger.Process.Warn("MouseCustomizeForm: the default mouse file could not be written: " + ex.Message);
                return false;
            }
        }

        /// <summary>Reads the three targets of a profile (empty tables when the file is missing).</summary>
        public static MouseCustomInfo[] LoadProfile(string settingPath, string name)
        {
            // Tables start empty, so a null or empty name (no profile in the folder) gives three
            // blank tables instead of an error.
            var infos = Targets.Select(t => new MouseCustomInfo(t)).ToArray();
            if (string.IsNullOrEmpty(name))
                return infos;
            var file = MouseCustomSettingManager.StructShortcutFilePath(settingPath, name);
            // All three tables read the one file built from the profile name.
            foreach (var info in infos)
                info.LoadXmlFile(file);
            return infos;
        }

        #endregion

        /// <summary>
        /// Builds three columns: the read-only operation text, an enable checkbox and a command
        /// combo. The cell indexes 1 and 2 used in ShowProfile and CollectInfos refer to the last
        /// two.
        /// </summary>
        private void InitGrid(DataGridView grid, string target)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoGenerateColumns = false;
            grid.Columns.Clear();
            grid.Columns.Add(new DataGridViewTextBoxColumn
            {
                HeaderText = WorkstationResources.Str_Customize_MouseCustomizeForm_label_MouseOperation,
                ReadOnly = true,
                Width = 200,
            });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = string.Empty, Width = 30 });
            var commandColumn = new DataGridViewComboBoxColumn
            {
                HeaderText = WorkstationResources.Str_Customize_MouseCustomizeForm_labelCommand,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
            };
            // This first entry has an empty FuncName and stands for no command. Rows start on it,
            // and CollectInfos skips rows left on it.
            var commands = new List<FuncDescriptionItem> { new FuncDescriptionItem(string.Empty, string.Empty, target) };
            commands.AddRange(GetCommandItems(target));
            // The cells hold the commands themselves, shown by their descriptions (ToString): Mono's
            // combo cell shows its value whatever the display member.
            commandColumn.DataSource = commands;
            grid.Columns.Add(commandColumn);
            foreach (var code in Operations)
            {
                // Tag keeps the row's MouseCodes, so loading and saving map rows to operations
                // without depending on the displayed text.
                int index = grid.Rows.Add(GetOperationText(code), false, commands[0]);
                grid.Rows[index].Tag = code;
            }
            grid.CellValueChanged += (s, e) => OnEdited();
            // Committing as soon as the cell is dirty makes checkbox and combo changes raise
            // CellValueChanged at once, instead of only when the cell loses focus.
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty)
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // Values the combo cell cannot match against its data source are dropped silently
            // instead of throwing.
            grid.DataError += (s, e) => e.ThrowException = false;
        }

        private void OnEdited()
        {
            if (!m_loading)
                buttonApply.Enabled = true;
        }

        private void UpdateComboNameList()
        {
            // The selection made before clearing wins over the configured current profile. This
            // keeps the user's choice after the list editor closes, as long as that name still
            // exists. Names are compared without regard to case.
            var current = AfxGetApp.Config.GetCustomizeMouseCurrent() ?? string.Empty;
            var selected = comboCustomName.SelectedItem as string ?? current;
            comboCustomName.Items.Clear();
            foreach (var name in m_manager.GetMouseCustomNameList())
            {
                int index = comboCustomName.Items.Add(name);
                if (string.Equals(name, selected, StringComparison.OrdinalIgnoreCase))
                    comboCustomName.SelectedIndex = index;
            }
            // Falls back to the first profile when neither name is present. An empty folder shows
            // blank tables through ShowProfile(null).
            if (comboCustomName.SelectedIndex < 0 && comboCustomName.Items.Count > 0)
                comboCustomName.SelectedIndex = 0;
            if (comboCustomName.Items.Count == 0)
                ShowProfile(null);
        }

        private void ShowProfile(string name)
        {
            // The flag is set before any control changes and cleared in finally, so an exception
            // while loading cannot leave Apply blocked for good.
            m_loading = true;
            try
            {
                m_infos = LoadProfile(m_manager.SettingPath, name);
                for (int i = 0; i < m_grids.Length; i++)
                {
                    m_multiSelectChecks[i].Checked = m_infos[i].IsEnableMultiSelect;
                    foreach (DataGridViewRow row in m_grids[i].Rows)
                    {
                        var item = m_infos[i].GetMouseCustomItem((MouseCodes)row.Tag);
                        // Operations missing from the table show unchecked with the empty command.
                        // The command is looked up by FuncName in the column's own list, so a
                        // function that list does not offer gives null.
                        row.Cells[1].Value = item?.Enable ?? false;
                        row.Cells[2].Value = ((List<FuncDescriptionItem>)((DataGridViewComboBoxColumn)m_grids[i].Columns[2]).DataSource).FirstOrDefault(x => x.FuncName == (item?.FuncName ?? string.Empty));
                    }
                }
            }
            finally
            {
                m_loading = false;
            }
        }

        /// <summary>The tables as the grids show them.</summary>
        private MouseCustomInfo[] CollectInfos()
        {
            var infos = Targets.Select(t => new MouseCustomInfo(t)).ToArray();
            for (int i = 0; i < m_grids.Length; i++)
            {
                // EndEdit pushes an open cell edit into its value, so the last change is included.
                m_grids[i].EndEdit();
                infos[i].IsEnableMultiSelect = m_multiSelectChecks[i].Checked;
                foreach (DataGridViewRow row in m_grids[i].Rows)
                {
                    // The cell value is matched back to an item by its text. A cell showing a
                    // command's description finds that item and yields its FuncName; anything
                    // unmatched yields an empty string.
                    var func = ((List<FuncDescriptionItem>)((DataGridViewComboBoxColumn)m_grids[i].Columns[2]).DataSource).FirstOrDefault(x => x.ToString() == row.Cells[2].Value?.ToString())?.FuncName ?? string.Empty;
                    bool enable = row.Cells[1].Value is bool b && b;
                    // Rows without a command are not stored at all, even when checked.
                    if (func.Length > 0)
                        infos[i].SetMouseCustomItem((MouseCodes)row.Tag, enable, func);
                }
            }
            return infos;
        }

        private bool ApplyMouseCustomize()
        {
            // Nothing is saved when no profile is selected.
            var name = comboCustomName.SelectedItem as string;
            if (string.IsNullOrEmpty(name))
                return false;
            // All stops at the first failed save, leaving the current profile and the running
            // tables unchanged. Tables saved before the failure stay written.
            if (!CollectInfos().All(info => m_manager.SaveEx(info, name)))
                return false;
            // The current profile is set only after every save succeeds, and the running tables
            // are then reloaded from it.
            AfxGetApp.Config.SetCustomizeMouseCurrent(name);
            AfxGetApp.KeyAndMouse.UpdateMouseCustomSetting();
            buttonApply.Enabled = false;
            return true;
        }

        private void comboCustomName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching profiles also enables Apply, because applying makes the shown profile
            // current even when nothing was edited.
            ShowProfile(comboCustomName.SelectedItem as string);
            buttonApply.Enabled = true;
        }

        private void buttonArrangeList_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("MouseCustomizeForm::buttonArrangeList_Click()");
            // The list editor gets the default profile path, the folder and the profile extension.
            // The combo is rebuilt from the folder afterwards to reflect what the editor changed.
            using (var form = new CustomizeListEditForm(GetMouseDefaultXmlPath(), m_manager.SettingPath, MouseCustomSettingManager.MOUSE_CUSTOM_FILE_EXT))
            {
                form.ShowDialog(this);
            }
            UpdateComboNameList();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("MouseCustomizeForm::buttonOK_Click()");
            // The dialog stays open when no profile is chosen or a save fails.
            if (ApplyMouseCustomize())
                DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("MouseCustomizeForm::buttonApply_Click()");
            // Apply keeps the dialog open whether or not saving succeeds; only a success disables
            // the Apply button.
            ApplyMouseCustomize();
        }
    }
}
