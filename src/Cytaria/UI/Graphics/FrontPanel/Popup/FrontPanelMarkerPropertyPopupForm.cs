/*
 * Code-behind for a modal popup that shows a marker's event name and timecode and lets the user
 * edit the timecode and a comment. The constructor builds the controls, applies fonts and
 * localized text, and then hands the form to MarkerManager to set up bindings. The form exposes
 * its controls through properties for that purpose. Show loads a MarkerObject through
 * MarkerManager and runs the form modally. Clicking the timecode or the comment opens the
 * application's shared keypad or keyboard. Each OK handler is attached only for the duration of
 * that call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Third.Common;
using Third.Common.Application;

using Cytaria.UI.Graphics.Workstation;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp;

using Cytaria.Resource.Common;
using Cytaria.Resource.FrontPanel;

using FpImageButtonCtrl = Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelMarkerPropertyPopupForm : FrontPanelPopupForm, MarkerManager.IMarkerPropertyDlg
	{
        #region __Constructors__
        public FrontPanelMarkerPropertyPopupForm() 
        {
            // Must run first: the font, text and binding steps below all touch controls that only
            // exist after this call.
            InitializeComponent();
            InitializeFont();
            InitializeText();
            // Runs after the text and fonts are set, so binding works on fully configured
            // controls.
            MarkerManager.InitializeBindings(this);
            // Overrides the gray background set in the designer so the timecode editor looks like
            // the comment text box.
            this.CynodorTimeCodeCtrl.BackColor = this.TextWrapComment.TextBox.BackColor;
        }
        #endregion

        #region __Initialize__

        /// <summary>
        /// The comment button and its context menu reuse the comment box font, so all three render
        /// alike.
        /// </summary>
        void InitializeFont()
        {
            this.labelEventName.Font = FrontPanelFontManager.FrontPanelMarkerPropertyPopupFormEventNameFont;
            this.labelTimecode.Font = FrontPanelFontManager.FrontPanelMarkerPropertyPopupFormTimecodeFont;
            this.labelComment.Font = FrontPanelFontManager.FrontPanelMarkerPropertyPopupFormCommentFont;

            this.labelEventNameText.Font = FrontPanelFontManager.FrontPanelMarkerPropertyPopupFormEventNameTextFont;
            this.labelTimecodeText.Font = FrontPanelFontManager.FrontPanelMarkerPropertyPopupFormTimecodeTextFont;
            this.cynodorTimeCodeCtrl.Font = FrontPanelFontManager.FrontPanelMarkerPropertyPopupFormTimeCodeCtrlFont;
            this.textWrapComment.Font = FrontPanelFontManager.FrontPanelMarkerPropertyPopupFormWrapCommentFont;

            btnComment.Font = FrontPanelFontManager.FrontPanelMarkerPropertyPopupFormWrapCommentFont;
            ctxMenuComment.Font = FrontPanelFontManager.FrontPanelMarkerPropertyPopupFormWrapCommentFont;

            btnOk.Font = FrontPanelFontManager.MarkerPropertyPopupOkButtonFont;
            btnCancel.Font = FrontPanelFontManager.MarkerPropertyPopupCancelButtonFont;
            btnApply.Font = FrontPanelFontManager.MarkerPropertyPopupApplyButtonFont;
        }

        /// <summary>
        /// Replaces the designer's placeholder captions with resource strings. The value labels and
        /// the "..." button keep their designer text here.
        /// </summary>
        void InitializeText()
        {
            this.labelEventName.Text = Cytaria.Resource.Common.Resources.Str_Marker_Property_EventName;
            this.labelTimecode.Text = Cytaria.Resource.Common.Resources.Str_Marker_Property_Timecode;
            this.labelComment.Text = Cytaria.Resource.Common.Resources.Str_Marker_Property_Comment;

            btnOk.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            btnCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            btnApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;
        }
        #endregion

        #region __Properties__
        /// <summary>
        /// These getters expose the designer-created controls to outside code, such as
        /// MarkerManager, which receives this form.
        /// </summary>
        public BindingSource BindingSource
        {
            get
            {
                return dataBindingSource;
            }
        }

        public ObmeZo.CynodorLabelCtrl LabelEventName
        {
            get
            {
                return this.labelEventName;
            }
        }

        public ObmeZo.CynodorLabelCtrl LabelEventNameText
        {
            get
            {
                return this.labelEventNameText;
            }
        }

        public ObmeZo.CynodorLabelCtrl LabelTimecodeText
        {
            get
            {
                return this.labelTimecodeText;
            }
        }

        public ObmeZo.CynodorTimeCodeCtrl CynodorTimeCodeCtrl
        {
            get
            {
                return this.cynodorTimeCodeCtrl;
            }
        }

        public ObmeZo.CynodorTextBoxWrapCtrl TextWrapComment
        {
            get
            {
                return this.textWrapComment;
            }
        }

        public ContextMenuStrip ContextMenuComment
        {
            get
            {
                return this.ctxMenuComment;
            }
        }

        /// <summary>
        /// These three are typed as Control, so callers only see the base Control members, not the
        /// image-button API.
        /// </summary>
        public Control ButtonComment
        {
            get
            {
                return btnComment;
            }
        }
        public Control ButtonOK
        {
            get
            {
                return btnOk;
            }
        }
        public Control ButtonApply
        {
            get
            {
                return btnApply;
            }
        }
       

        #endregion

        #region __Methods__

        /// <summary>
        /// The data source is set before ShowDialog so the controls already hold the item's values
        /// when the modal loop starts. The result is whatever DialogResult the OK or Cancel
        /// handlers, or CancelClose, assigned.
        /// </summary>
        public DialogResult Show(MarkerObject item)
        {
            MarkerManager.SetDatasource(this, item);

            return ShowDialog();
        }

        /// <summary>
        /// Declared with new, so only calls made through this type get the visibility check; a call
        /// through a Form reference goes straight to Form.Close.
        /// </summary>
        public new void Close()
        {
            if (Visible)
            {
                base.Close();
            }
        }

        /// <summary>
        /// DialogResult is set even when the form is hidden and Close does nothing, so a later read
        /// still sees Cancel.
        /// </summary>
        public void CancelClose()
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region __EventHandler__
        private void cynodorTimeCodeCtrl_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelMarkerPropertyPopupForm::cynodorTimeCodeCtrl_Click()");

            // The current text, rate, scale and drop-frame flag are passed on so the keypad opens
            // on the same timecode format this control uses.
            string lastTimcode = this.cynodorTimeCodeCtrl.Text;
            uint lastVideoRate = (uint)this.cynodorTimeCodeCtrl.VideoRate;
            uint lastVideoScale = (uint)this.cynodorTimeCodeCtrl.VideoScale;

            // The handler is attached only around ShowTimecodeMode and detached right after.
            // Otherwise it would stay on the shared keypad and fire for other users of it.
            // Removing with a new delegate instance works because delegates compare by target and
            // method.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(this.cynodorTimeCodeCtrl_Keypad_OkButtonClicked);
            FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(lastTimcode, lastVideoRate, lastVideoScale, this.cynodorTimeCodeCtrl.DropFrame, 
                Cytaria.UI.Manager.Instance.IsHighRateMode(ChannelType.R1));

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(this.cynodorTimeCodeCtrl_Keypad_OkButtonClicked);
        }

        private void cynodorTimeCodeCtrl_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelMarkerPropertyPopupForm::cynodorTimeCodeCtrl_Keypad_OkButtonClicked()");

            // Both rejection branches show a message and set e.Cancel so the keypad does not
            // accept the entry, leaving the control unchanged.
            if (e.Text.CompareTo("") == 0)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.FrontPanel.Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }


            // Catches the all-dash placeholder in both forms, ';' for drop-frame and ':' for
            // non-drop. For example, the designer's initial "--:--:--;--" is refused here.
            if (e.Text.CompareTo("--:--:--;--") == 0 || e.Text.CompareTo("--:--:--:--") == 0)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.FrontPanel.Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            this.cynodorTimeCodeCtrl.UpdateTextEx = e.Text;
        }

        private void textWrapComment_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelMarkerPropertyPopupForm::textWrapComment_Click()");

            // The text box is read-only, so this keyboard is the only way to edit the comment from
            // this form. It uses the same attach, show and detach pattern as the timecode keypad.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += new FrontPanelKeyboardForm.OkButtonClickedEventHander(this.textWrapComment_Keyboard_OkButtonClicked);
            FrontPanelAppForm.AppForm.Keyboard.Show(this.textWrapComment.TextBox.Text);
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= new FrontPanelKeyboardForm.OkButtonClickedEventHander(this.textWrapComment_Keyboard_OkButtonClicked);
        }

        private void textWrapComment_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("FrontPanelMarkerPropertyPopupForm::textWrapComment_Keyboard_OkButtonClicked");

            this.textWrapComment.TextBox.Text = e.Text;
        }

        private void btnOk_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelMarkerPropertyPopupForm::btnOk_ButtonClicked");

            // On a form shown with ShowDialog, assigning DialogResult closes it, and Show returns
            // this value.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelMarkerPropertyPopupForm::btnCancel_ButtonClicked");

            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
