using System;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using ObmeZo;
using CommonResources = Cytaria.Resource.Common.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    /// <summary>
    /// Marker property dialog: the marker's event, its time code (text only while the clip is
    /// recording or when the marker is being added) and its comment, with a button listing the
    /// preset comments. The dialog only holds the controls: binding, checks, Apply and the
    /// commit on OK are AfxGetApp.MarkerManager's (InitializeBindings/SetDatasource for
    /// IMarkerPropertyDlg).
    /// </summary>
    public partial class PropertyMarkerForm : CynodorDialogWindow, AfxGetApp.MarkerManager.IMarkerPropertyDlg
    {
        /// <summary>
        /// Opens the dialog on a marker (the one just added, or one of the list).
        /// </summary>
        public PropertyMarkerForm(AfxGetApp.MarkerObject marker)
        {
            if (marker == null)
                throw new ArgumentNullException(nameof(marker));
            InitializeComponent();
            Text = CommonResources.Str_Marker_Menu_Edit;
            labelEventName.Text = GuiHelper.AddLabelChar(CommonResources.Str_Marker_Property_EventName);
            labelTimecode.Text = GuiHelper.AddLabelChar(CommonResources.Str_Marker_Property_Timecode);
            labelComment.Text = GuiHelper.AddLabelChar(CommonResources.Str_Marker_Property_Comment);
            buttonOK.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Common_BtnCancel);
            buttonApply.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Common_BtnApply);
            Marker = marker;
            AfxGetApp.MarkerManager.InitializeBindings(this);
            AfxGetApp.MarkerManager.SetDatasource(this, marker);
        }

        /// <summary>
        /// Opens the dialog on the marker of a row of the marker list.
        /// </summary>
        public PropertyMarkerForm(CynodorImageListView.CynodorImageListViewItem item)
            : this((item as MarkerListItem)?.Marker ?? item?.Tag as AfxGetApp.MarkerObject)
        {
        }

        /// <summary>The marker the dialog was opened on.</summary>
        public AfxGetApp.MarkerObject Marker { get; }

        #region IMarkerPropertyDlg

        public BindingSource BindingSource => bindingSource;

        public CynodorLabelCtrl LabelEventName => labelEventName;

        public CynodorLabelCtrl LabelEventNameText => labelEventNameText;

        public CynodorLabelCtrl LabelTimecodeText => labelTimecodeText;

        public CynodorTimeCodeCtrl CynodorTimeCodeCtrl => timeCodeCtrl;

        public CynodorTextBoxWrapCtrl TextWrapComment => textWrapComment;

        public ContextMenuStrip ContextMenuComment => contextMenuComment;

        public Control ButtonComment => buttonComment;

        public Control ButtonOK => buttonOK;

        public Control ButtonApply => buttonApply;

        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // MarkerManager commits on closing with OK and keeps the dialog open when it cannot.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
