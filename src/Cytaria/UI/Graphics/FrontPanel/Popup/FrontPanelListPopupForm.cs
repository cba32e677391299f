/*
 * A modal, message-box-style popup with a text label, a list view that the caller fills, and up to
 * three image buttons. Show writes the text and stores the chosen MessageBoxButtons value in the
 * buttons field. It then puts captions and fonts on the buttons, which fill from the right: one
 * button uses btnRight, two use btnCenter and btnRight, and three use all of them. After that it
 * blocks in ShowDialog. Each click handler turns its button position plus the stored value into a
 * DialogResult and closes the form, so the handlers must stay in step with the layout in Show.
 * CancelClose lets outside code end the dialog with a fixed result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelListPopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// Written by Show and read by the three click handlers and CancelClose, so it is the only
        /// link between the button layout and the result a click returns. Until Show runs it holds
        /// the enum default, MessageBoxButtons.OK.
        /// </summary>
        private System.Windows.Forms.MessageBoxButtons buttons;

        /// <summary>
        /// One font per button role, filled once by InitializeFont. Show gives each font to
        /// whichever of the three buttons carries that role in the current layout.
        /// </summary>
        System.Drawing.Font okButtonFont;
        System.Drawing.Font cancelButtonFont;
        System.Drawing.Font yesButtonFont;
        System.Drawing.Font noButtonFont;
        System.Drawing.Font applyButtonFont;
        System.Drawing.Font abortButtonFont;
        System.Drawing.Font retryButtonFont;
        System.Drawing.Font ignoreButtonFont;

        /// <summary>
        /// One caption per button role, loaded from resources by InitializeText. They stay empty
        /// strings only until the constructor reaches that call.
        /// </summary>
        string strOkButton = "";
        string strCancelButton = "";
        string strYesButton = "";
        string strNoButton = "";
        string strApplyButton = "";
        string strAbortButton = "";
        string strRetryButton = "";
        string strIgnoreButton = "";

        /// <summary>
        /// InitializeComponent has to come first, because InitializeFont sets lblText.Font and the
        /// label only exists after the designer code has run.
        /// </summary>
        public FrontPanelListPopupForm()
        {
            InitializeComponent();

            InitializeFont();

            InitializeText();

            btnLeft.ButtonClicked   += new EventHandler(OnLeftButtonClicked);
            btnCenter.ButtonClicked += new EventHandler(OnCenterButtonClicked);
            btnRight.ButtonClicked  += new EventHandler(OnRightButtonClicked);
        }

        void InitializeFont()
        {
            okButtonFont = FrontPanelFontManager.ListPopupOkButtonFont;
            cancelButtonFont = FrontPanelFontManager.ListPopupCancelButtonFont;
            yesButtonFont = FrontPanelFontManager.ListPopupYesButtonFont;
            noButtonFont = FrontPanelFontManager.ListPopupNoButtonFont;
            applyButtonFont = FrontPanelFontManager.ListPopupApplyButtonFont;
            abortButtonFont = FrontPanelFontManager.ListPopupAbortButtonFont;
            retryButtonFont = FrontPanelFontManager.ListPopupRetryButtonFont;
            ignoreButtonFont = FrontPanelFontManager.ListPopupIgnoreButtonFont;

            lblText.Font = FrontPanelFontManager.ListPopupTextFont;
        }

        void InitializeText()
        {
            strOkButton = Cytaria.Resource.FrontPanel.Resources.Str_Button_Ok;
            strCancelButton = Cytaria.Resource.FrontPanel.Resources.Str_Button_Cancel;
            strYesButton = Cytaria.Resource.FrontPanel.Resources.Str_Button_Yes;
            strNoButton = Cytaria.Resource.FrontPanel.Resources.Str_Button_No;
            strApplyButton = Cytaria.Resource.FrontPanel.Resources.Str_Button_Apply;
            strAbortButton = Cytaria.Resource.FrontPanel.Resources.Str_Button_Abort;
            strRetryButton = Cytaria.Resource.FrontPanel.Resources.Str_Button_Retry;
            strIgnoreButton = Cytaria.Resource.FrontPanel.Resources.Str_Button_Ignore;
        }

        /// <summary>
        /// Gives callers the designer-created list view so they can fill it before calling Show.
        /// Nothing in this form adds items itself.
        /// </summary>
        public FrontPanelCtrl.FpListViewCtrl ListView
        {
            get
            {
                return this.listView;
            }
        }

        public DialogResult Show(string text, MessageBoxButtons buttons)
        {
            lblText.Text = text;
            this.buttons = buttons;

            // Every case sets the visibility of all three buttons, so a layout left from an
            // earlier Show on the same form cannot stay visible. For example, YesNo hides btnLeft,
            // puts "Yes" on btnCenter and "No" on btnRight. Unlisted values go to default, which
            // shows a single OK on the right, the same as OK.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    this.btnLeft.Hide();
                    this.btnCenter.Hide();
                    this.btnRight.Text = strOkButton;
                    this.btnRight.Font = okButtonFont;
                    this.btnRight.Show();
                    break;
                case MessageBoxButtons.OKCancel:
                    this.btnLeft.Hide();
                    this.btnCenter.Text = strOkButton;
                    this.btnCenter.Font = okButtonFont;
                    this.btnCenter.Show();
                    this.btnRight.Text = strCancelButton;
                    this.btnRight.Font = cancelButtonFont;
                    this.btnRight.Show();
                    break;
                case MessageBoxButtons.YesNo:
                    this.btnLeft.Hide();
                    this.btnCenter.Text = strYesButton;
                    this.btnCenter.Font = yesButtonFont;
                    this.btnCenter.Show();
                    this.btnRight.Text = strNoButton;
                    this.btnRight.Font = noButtonFont;
                    this.btnRight.Show();
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.btnLeft.Text = strYesButton;
                    this.btnLeft.Font = yesButtonFont;
                    this.btnLeft.Show();
                    this.btnCenter.Text = strNoButton;
                    this.btnCenter.Font = noButtonFont;
                    this.btnCenter.Show();
                    this.btnRight.Text = strCancelButton;
                    this.btnRight.Font = cancelButtonFont;
                    this.btnRight.Show();
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    this.btnLeft.Text = strAbortButton;
                    this.btnLeft.Font = abortButtonFont;
                    this.btnLeft.Show();
                    this.btnCenter.Text = strRetryButton;
                    this.btnCenter.Font = retryButtonFont;
                    this.btnCenter.Show();
                    this.btnRight.Text = strIgnoreButton;
                    this.btnRight.Font = ignoreButtonFont;
                    this.btnRight.Show();
                    break;
                case MessageBoxButtons.RetryCancel:
                    this.btnLeft.Hide();
                    this.btnCenter.Text = strRetryButton;
                    this.btnCenter.Font = retryButtonFont;
                    this.btnCenter.Show();
                    this.btnRight.Text = strCancelButton;
                    this.btnRight.Font = cancelButtonFont;
                    this.btnRight.Show();
                    break;
                default:
                    this.btnLeft.Hide();
                    this.btnCenter.Hide();
                    this.btnRight.Text = strOkButton;
                    this.btnRight.Font = okButtonFont;
                    this.btnRight.Show();
                    break;
            }

            // ShowDialog blocks until a click handler or CancelClose sets DialogResult and closes
            // the form, and it returns that value.
            DialogResult result = ShowDialog();

            return result;
        }

        /// <summary>
        /// Hides Form.Close instead of overriding it, so the cast is needed to reach the base
        /// method; calling this.Close here would call itself. The Visible check makes a call after
        /// the dialog has already closed do nothing.
        /// </summary>
        public void Close()
        {
            if (Visible == true)
            {
                ((Form)this).Close();
            }
        }

        /// <summary>
        /// Closes the dialog as if the right-hand button had been pressed. For example,
        /// AbortRetryIgnore gives Ignore and YesNo gives No. The one difference is the default
        /// branch: it gives Cancel, while a click on the lone right button in that layout gives OK.
        /// </summary>
        public void CancelClose()
        {
            switch (this.buttons)
            {
                case MessageBoxButtons.OK:
                    this.DialogResult = DialogResult.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    this.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.YesNo:
                    this.DialogResult = DialogResult.No;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    this.DialogResult = DialogResult.Ignore;
                    break;
                case MessageBoxButtons.RetryCancel:
                    this.DialogResult = DialogResult.Cancel;
                    break;
                default:
                    this.DialogResult = DialogResult.Cancel;
                    break;
            }

            this.Close();
        }

        #region fp control event handler
        /// <summary>
        /// btnLeft is visible only for AbortRetryIgnore and YesNoCancel, so those are the only
        /// cases handled. In any other layout a click is logged and changes nothing.
        /// </summary>
        private void OnLeftButtonClicked(object sender, EventArgs e)
        {
			Third.Common.Logger.Operation.Info("FrontPanelListPopupForm::OnLeftButtonClicked");

            switch (this.buttons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Abort;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.Yes;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// btnCenter is visible in every layout except OK and unlisted values. Each case here
        /// returns the result that matches the caption Show put on the center button.
        /// </summary>
        private void OnCenterButtonClicked(object sender, EventArgs e)
        {
			Third.Common.Logger.Operation.Info("FrontPanelListPopupForm::OnCenterButtonClicked");

            switch (this.buttons)
            {
                case MessageBoxButtons.OKCancel:
                    DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.No;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNo:
                    DialogResult = DialogResult.Yes;
                    this.Close();
                    break;
                case MessageBoxButtons.RetryCancel:
                    DialogResult = DialogResult.Retry;
                    this.Close();
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Retry;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// btnRight is visible in every layout, so every value is handled. The default case returns
        /// OK, which matches the single OK button that Show's default case displays.
        /// </summary>
        private void OnRightButtonClicked(object sender, EventArgs e)
        {
			Third.Common.Logger.Operation.Info("FrontPanelListPopupForm::OnRightButtonClicked");

            switch (this.buttons)
            {
                case MessageBoxButtons.OK:
                    DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                case MessageBoxButtons.OKCancel:
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNo:
                    DialogResult = DialogResult.No;
                    this.Close();
                    break;
                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Ignore;
                    this.Close();
                    break;
                case MessageBoxButtons.RetryCancel:
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                default:
                    DialogResult = DialogResult.OK;
                    this.Close();
                    break;
            }
        }

        #endregion
    }
}
