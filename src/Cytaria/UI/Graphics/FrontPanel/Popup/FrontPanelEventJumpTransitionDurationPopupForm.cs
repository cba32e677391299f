/*
 * Lets the user edit one channel's event-jump transition duration, which is stored in
 * configuration in milliseconds and shown in seconds with one decimal. ShowDialog(channel) stores
 * the channel, loads the stored value and its range into CurrentParameter, and fills the read-only
 * text box before showing the form. Clicking the box opens the shared keypad, whose OK handler
 * parses and clamps the entry and puts it in the box's Text and Tag; the click handler then copies
 * the Tag into CurrentParameter. Apply writes that value to the channel's configuration and
 * reloads it, while OK and Cancel only set DialogResult.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelEventJumpTransitionDurationPopupForm
        : FrontPanelPopupForm
    {
        #region Member Variables

        /// <summary>
        /// Channel whose configuration LoadSetting and btnApply_Click use; it is set only by
        /// ShowDialog(ChannelType).
        /// </summary>
        private ChannelType _channel;

        #endregion

        #region Constructors / Destructor

        public FrontPanelEventJumpTransitionDurationPopupForm()
        {
            this.InitializeComponent();

            // The box is read-only, so a value can only arrive through the keypad opened by
            // TextBoxOnClick.
            this.tbxEventJumpTransitionDuration.TextBox.ReadOnly = true;
            this.tbxEventJumpTransitionDuration.TextBox.Click += this.TextBoxOnClick;
            this.tbxEventJumpTransitionDuration.TextBox.GotFocus += this.TextBoxOnGotFocus;
        }

        #endregion

        #region Event Handler

        private void FrontPanelEventJumpTransitionDurationPopupForm_Load(object sender, EventArgs e)
        {
            // Fonts and localized texts replace the designer defaults while layout is suspended.
            this.SuspendLayout();

            this.grpPlaylistTransition.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupFont;
            this.labelEventJumpTransitionDuration.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupFont;
            this.labelEventJumpTransitionDurationUnit.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupFont;
            this.tbxEventJumpTransitionDuration.Font =
                FrontPanelFontManager.EventJumpTransitionDurationPopupTextBoxFont;
            this.btnOk.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupFont;
            this.btnCancel.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupCancelFont;
            this.btnApply.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupApplyFont;

            this.grpPlaylistTransition.Text = Resource.Common.Resources.Str_Playlist_EventJumpTransition_Title;
            this.labelEventJumpTransitionDuration.Text = Resource.Common.Resources.Str_Tc_Duration;
            this.labelEventJumpTransitionDurationUnit.Text = Resource.Workstation.Resources.Str_Config_labelPostrollSecond;
            this.btnOk.Text = Resource.Common.Resources.Str_Common_BtnOK;
            this.btnCancel.Text = Resource.Common.Resources.Str_Common_BtnCancel;
            this.btnApply.Text = Resource.Common.Resources.Str_Common_BtnApply;

            //최초 적용 버튼을 비활성화 시킨다.
            this.btnApply.Enabled = false;

            this.ResumeLayout();

            //설정 값이 변경되었을 때 Apply 버튼의 활성화 상태를 갱신
            this.CurrentParameter.PropertyChanged += (o, args) =>
            {
                try
                {
                    // The handler is attached on each Load and follows CurrentParameter.IsChanged
                    // after every property change; exceptions are traced and not passed on to the
                    // code that raised the event.
                    this.btnApply.Enabled = this.CurrentParameter.IsChanged;
                }
                catch (Exception ex)
                {
                    Workstation.AfxUtility.TraceCaller(this, ex.ToString(), nameof(FrontPanelEventJumpTransitionDurationPopupForm_Load));
                }
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// A single instance for the form's lifetime; LoadSetting overwrites its values and the
        /// keypad flow changes its duration.
        /// </summary>
        public Workstation.Model.EventJumpTransitionParameter CurrentParameter { get; } = new Workstation.Model.EventJumpTransitionParameter();

        #endregion

        #region Methods

        /// <summary>
        /// Order matters: the channel must be set before LoadSetting reads its configuration, and
        /// the load must finish before the text box is filled from CurrentParameter.
        /// </summary>
        public DialogResult ShowDialog(ChannelType channel)
        {
            this._channel = channel;

            //설정 파일 로드
            this.LoadSetting();

            //UI와 데이터 Binding
            this.tbxEventJumpTransitionDuration.TextBox.Text = CurrentParameter.DurationAsNumericUpDown.ToString("F1");

            return this.ShowDialog();
        }

        private void TextBoxOnClick(object sender, EventArgs e)
        {
            Workstation.AfxUtility.LoggingCaller(this, nameof(TextBoxOnClick));

            try
            {
                // Removing before adding keeps the keypad from holding two subscriptions of this
                // handler, and the finally block detaches it so the shared keypad stops calling
                // this form once the session ends.
                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= this.KeypadOnOkButtonClicked;
                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += this.KeypadOnOkButtonClicked;

                if (FrontPanelAppForm.AppForm.Keypad.ShowDurationMode(this.tbxEventJumpTransitionDuration.TextBox.Text) == DialogResult.OK)
                {
                    // Tag holds the clamped millisecond int that KeypadOnOkButtonClicked stored
                    // during this keypad session.
                    this.CurrentParameter.MillisecondDuration = (int)this.tbxEventJumpTransitionDuration.Tag;
                }
            }
            finally
            {
                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= this.KeypadOnOkButtonClicked;
            }
        }

        /// <summary>
        /// Reads the keypad text as seconds. Non-numeric text shows an error and sets e.Cancel.
        /// Example with a range of 500 to 10000: "1.26" becomes 1260 ms and the box shows "1.3",
        /// while "0.2" becomes 200 ms and is raised to 500 ms, shown as "0.5".
        /// </summary>
        private void KeypadOnOkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            //입력 값이 숫자인지 확인한다.
            if (double.TryParse(e.Text, out double value) == false)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resource.FrontPanel.Resources.Str_Error_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            //단위를 millisecond 로 변경한 후 받아온 값이 범위를 넘어간다면 리미트로 변경해준다.
            var milliSecond = (int)(value * 1000);

            // The int cast truncates, so "1.2345" becomes 1234 ms. A value outside the range is
            // replaced by the nearest bound in both seconds and milliseconds.
            if (milliSecond < this.CurrentParameter.DurationRange.Lower)
            {
                value = this.CurrentParameter.DurationRange.Lower / 1000.0;
                milliSecond = this.CurrentParameter.DurationRange.Lower;
            }
            else if (milliSecond > this.CurrentParameter.DurationRange.Upper)
            {
                value = this.CurrentParameter.DurationRange.Upper / 1000.0;
                milliSecond = this.CurrentParameter.DurationRange.Upper;
            }

            this.tbxEventJumpTransitionDuration.TextBox.Text = value.ToString("F1");
            this.tbxEventJumpTransitionDuration.Tag = milliSecond;
        }

        private void TextBoxOnGotFocus(object sender, EventArgs e)
        {
            // Moves focus away at once so the read-only box never keeps it.
            this.btnOk.Focus();
        }

        #endregion

        #region OK, CANCEL, APPLY Button

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Workstation.AfxUtility.LoggingCaller(this, nameof(btnOk_Click));

                // Setting DialogResult closes the modal dialog; no configuration is written here.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Workstation.AfxUtility.TraceCaller(this, ex.ToString(), nameof(btnOk_Click));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Workstation.AfxUtility.LoggingCaller(this, nameof(btnCancel_Click));

                // Closes the dialog with Cancel and writes no configuration.
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Workstation.AfxUtility.TraceCaller(this, ex.ToString(), nameof(btnCancel_Click));
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                Workstation.AfxUtility.LoggingCaller(this, nameof(btnApply_Click));

                // The write happens inside the ConfigTransaction scope, which ends when it is
                // disposed.
                using (new ConfigTransaction())
                {
                    dynamic configAccessor = this._channel.GetConfigEventJumpTransitionParameterAccessor();

                    configAccessor.MillisecondDuration.Item.RawValue = this.CurrentParameter.MillisecondDuration;
                }

                // Reloading refreshes CurrentParameter from the stored configuration, and Apply
                // stays disabled until the next change.
                this.LoadSetting();

                //적용 버튼을 비활성화 시킨다.
                this.btnApply.Enabled = false;
            }
            catch (Exception ex)
            {
                Workstation.AfxUtility.TraceCaller(this, ex.ToString(), nameof(btnApply_Click));
            }
        }

        private void LoadSetting()
        {
            try
            {
                // Exceptions are only traced, which leaves CurrentParameter holding its previous
                // values.
                dynamic configAccessor = this._channel.GetConfigEventJumpTransitionParameterAccessor();

                this.CurrentParameter.Load((int)configAccessor.MillisecondDuration.Item.RawValue, configAccessor.MillisecondDuration.Item.Range);
            }
            catch (Exception ex)
            {
                Workstation.AfxUtility.TraceCaller(this, ex.ToString(), nameof(LoadSetting));
            }
        }

        #endregion
    }
}
