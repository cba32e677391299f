using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using ObmeZo;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    /// <summary>
    /// The clips that use the same media file as a clip (Media.RefClipHelperList), with their
    /// bin: opened from the View... button of the clip property dialog.
    /// </summary>
    public partial class PropertyClipMediaReferForm : CynodorDialogWindow
    {
        private readonly int m_materialID;

        public PropertyClipMediaReferForm(int materialID)
        {
            InitializeComponent();
            m_materialID = materialID;
            Text = WorkstationResources.Str_PropertyClipMediaReferForm_WindowTitle;
            columnBinName.Text = WorkstationResources.Str_PropertyMediaRefer_BinName;
            columnClipName.Text = WorkstationResources.Str_PropertyMediaRefer_ClipName;
            buttonClose.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnClose);
        }

        /// <summary>
        /// The (bin name, clip name) rows of the clips sharing the clip's media, the clip itself
        /// included; empty when the clip or its media is gone.
        /// </summary>
        public static List<KeyValuePair<string, string>> GetReferRows(int materialID)
        {
            var rows = new List<KeyValuePair<string, string>>();
            Clip clip = AfxGetApp.Database.GetClip(materialID);
            var refs = clip?.Media?.RefClipHelperList;
            if (refs == null)
                return rows;
            foreach (var material in refs.Where(m => m != null))
            {
                rows.Add(new KeyValuePair<string, string>(material.Bin?.FolderName ?? string.Empty, material.MaterialName ?? string.Empty));
            }
            return rows;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            listViewRefer.BeginUpdate();
            try
            {
                listViewRefer.Items.Clear();
                foreach (var row in GetReferRows(m_materialID))
                {
                    listViewRefer.Items.Add(new ListViewItem(new[] { row.Key, row.Value }));
                }
            }
            finally
            {
                listViewRefer.EndUpdate();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
