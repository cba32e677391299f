using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Controls;
using ObmeZo;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Common
{
    /// <summary>
    /// File open dialog of the workstation (batch capture lists): the folder tree on the left
    /// (<see cref="FolderBrowseCtrl"/>, set up by the caller), the files of the selected folder
    /// that match the chosen filter on the right, a file name box and the filter list. OK gives
    /// <see cref="SelectedFilePath"/> and <see cref="SelectedFolderPath"/>; a name that is no file
    /// of the folder is refused with a message.
    /// </summary>
    public partial class CommonFileSelectForm : CynodorDialogWindow
    {
        /// <summary>
        /// One entry of the file type list: its text and the patterns it lets through ("*.csv").
        /// </summary>
        public class FilterInfo
        {
            public string Description { get; set; }

            public string[] Patterns { get; set; }

            public override string ToString() => Description ?? string.Empty;

            /// <summary>Whether the file name matches one of the patterns (no patterns: all).</summary>
            public bool IsMatch(string fileName)
            {
                if (Patterns == null || Patterns.Length == 0)
                    return true;
                foreach (var pattern in Patterns)
                {
                    var p = (pattern ?? string.Empty).Trim();
                    if (p.Length == 0)
                        continue;
                    var regex = "^" + Regex.Escape(p).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                    // "*.*" also takes names without an extension.
                    if (p == "*.*" || Regex.IsMatch(fileName, regex, RegexOptions.IgnoreCase))
                        return true;
                }
                return false;
            }
        }

        private readonly List<FilterInfo> m_filterList = new List<FilterInfo>();
        private int m_filterIndex = -1;

        public CommonFileSelectForm()
        {
            InitializeComponent();
            buttonOK.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnCancel);
            labelFileName.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_CommonFileSelectForm_LabelFileName);
            labelFileType.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_CommonFileSelectForm_LabelFileType);
            columnName.Text = WorkstationResources.Str_CommonFileSelectForm_ColumnName;
            columnDateModified.Text = WorkstationResources.Str_CommonFileSelectForm_ColumnDateModified;
            columnType.Text = WorkstationResources.Str_CommonFileSelectForm_ColumnType;
            columnSize.Text = WorkstationResources.Str_CommonFileSelectForm_ColumnSize;
            folderBrowseCtrl.SelectedPathChanged += (s, e) => RefreshFileList();
        }

        /// <summary>The folder tree.</summary>
        public FolderBrowseCtrl FolderBrowseCtrl => folderBrowseCtrl;

        /// <summary>The file type entries; fill before showing.</summary>
        public List<FilterInfo> FilterList => m_filterList;

        /// <summary>The chosen file type entry (-1: none, all files shown).</summary>
        public int FilterIndex
        {
            get { return m_filterIndex; }
            set
            {
                m_filterIndex = value;
                if (comboFileType.Items.Count > 0 && value >= 0 && value < comboFileType.Items.Count)
                    comboFileType.SelectedIndex = value;
            }
        }

        /// <summary>The file chosen, after OK.</summary>
        public string SelectedFilePath { get; private set; } = string.Empty;

        /// <summary>The folder of the file chosen (or the folder shown), after OK.</summary>
        public string SelectedFolderPath { get; private set; } = string.Empty;

        /// <summary>Opens the tree at a folder before showing.</summary>
        public void SetSelectedFolderPath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;
            folderBrowseCtrl.SelectedPath = path;
            SelectedFolderPath = path;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            comboFileType.Items.Clear();
            comboFileType.Items.AddRange(m_filterList.Cast<object>().ToArray());
            if (m_filterIndex >= 0 && m_filterIndex < comboFileType.Items.Count)
                comboFileType.SelectedIndex = m_filterIndex;
            RefreshFileList();
        }

        private FilterInfo CurrentFilter =>
            m_filterIndex >= 0 && m_filterIndex < m_filterList.Count ? m_filterList[m_filterIndex] : null;

        /// <summary>
        /// The names of the files of <paramref name="folder"/> the filter lets through, sorted.
        /// </summary>
        public static List<string> GetFileNames(string folder, FilterInfo filter)
        {
            var result = new List<string>();
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return result;
            try
            {
                foreach (var file in Directory.GetFiles(folder))
                {
                    var name = Path.GetFileName(file);
                    if (filter == null || filter.IsMatch(name))
                        result.Add(name);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            result.Sort(StringComparer.OrdinalIgnoreCase);
            return result;
        }

        private void RefreshFileList()
        {
            var folder = folderBrowseCtrl.SelectedPath;
            listViewFile.BeginUpdate();
            try
            {
                listViewFile.Items.Clear();
                foreach (var name in GetFileNames(folder, CurrentFilter))
                {
                    var fi = new FileInfo(Path.Combine(folder, name));
                    var item = new ListViewItem(new[]
                    {
                        name,
                        fi.LastWriteTime.ToString("yyyy/MM/dd HH:mm"),
                        fi.Extension.TrimStart('.').ToUpperInvariant(),
                        string.Format("{0:N0} KB", (fi.Length + 1023) / 1024),
                    })
                    { Tag = fi.FullName };
                    listViewFile.Items.Add(item);
                }
            }
            finally
            {
                listViewFile.EndUpdate();
            }
        }

        private void comboFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_filterIndex = comboFileType.SelectedIndex;
            RefreshFileList();
        }

        private void listViewFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewFile.SelectedItems.Count > 0)
                textWrapFileName.TextBox.Text = listViewFile.SelectedItems[0].Text;
        }

        private void listViewFile_DoubleClick(object sender, EventArgs e)
        {
            if (listViewFile.SelectedItems.Count > 0)
                buttonOK_Click(sender, e);
        }

        /// <summary>
        /// The full path the name box means: a rooted name as is, else under the folder shown.
        /// </summary>
        public string ResolveInputPath()
        {
            var name = textWrapFileName.TextBox.Text.Trim();
            if (name.Length == 0)
                return string.Empty;
            if (Path.IsPathRooted(name))
                return name;
            var folder = folderBrowseCtrl.SelectedPath;
            return string.IsNullOrEmpty(folder) ? name : Path.Combine(folder, name);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var path = ResolveInputPath();
            if (path.Length == 0)
                return;
            var folder = Path.GetDirectoryName(path);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                new CynodorMessageDialogWindow().Show(WorkstationResources.Str_CommonFileSelectForm_OpenError_PathNotFound_Messasge,
                    WorkstationResources.Str_CommonFileSelectForm_OpenError_PathNotFound_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!File.Exists(path))
            {
                new CynodorMessageDialogWindow().Show(WorkstationResources.Str_CommonFileSelectForm_OpenError_FileNotFound_Messasge,
                    WorkstationResources.Str_CommonFileSelectForm_OpenError_FileNotFound_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SelectedFilePath = path;
            SelectedFolderPath = folder;
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
