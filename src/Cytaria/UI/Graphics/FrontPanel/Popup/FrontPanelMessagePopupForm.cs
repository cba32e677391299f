/*
 * A modal message popup for the front panel that stands in for MessageBox. Show optionally
 * re-wraps the text to a fixed pixel width, sizes the form around the label, centres it on the
 * main panel, maps the MessageBoxButtons value onto three fixed button slots and then blocks in
 * ShowDialog. The stored buttons value is shared with the click handlers and CancelClose, which
 * turn a pressed slot back into a DialogResult and close the form. An optional timer closes the
 * popup after a fixed delay, and ShowInModeChanging wraps Show with buttons that stay disabled
 * until the first mouse release.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using static Third.Common.Logger;
using ObmeZo;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Properties;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// The same instance can be shown many times, so Show resets button texts, fonts, visibility
    /// and the checkbox on every call instead of relying on the designer state.
    /// </summary>
    public class FrontPanelMessagePopupForm : FrontPanelPopupForm
    {
        #region Constants..

        /// <summary>
        /// 팝업 창의 최소 너비.
        /// </summary>
        private const int POPUP_MIN_WIDTH = 400;

        /// <summary>
        /// 팝업 창의 최소 높이.
        /// </summary>
        private const int POPUP_MIN_HEIGHT = 200;

        /// <summary>
        /// 메시지 라벨의 최대 너비.
        /// </summary>
        private const int MESSAGE_MAX_WIDTH = 600;

        /// <summary>
        /// 단어 줄바꿈 체크의 최대값.
        /// </summary>
        private const int WORD_WRAP_CHECK_MAX_COUNT = 15;

        /// <summary>
        /// 메시지 라벨의 가로 여백.
        /// </summary>
        private const int MESSAGE_LABEL_SIDE_MARGIN = 15;

        /// <summary>
        /// 메시지 라벨의 위쪽 여백.
        /// </summary>
        private const int MESSAGE_LABEL_TOP_MARGIN = 15;

        /// <summary>
        /// 메시지 라벨의 아래쪽 여백.
        /// </summary>
        private const int MESSAGE_LABEL_BOTTOM_MARGIN = 100;

        /// <summary>
        /// 버튼의 모서리 여백.
        /// </summary>
        private const int BUTTON_EDGE_MARGIN = 12;

        /// <summary>
        /// 버튼의 가로 여백.
        /// </summary>
        private const int BUTTON_SIDE_MARGIN = 6;

        /// <summary>
        /// 팝업 창이 자동으로 닫히는 시간 (단위: 밀리초).
        /// </summary>
        private const int TIME_AUTO_CLOSE_MSEC = 15000;

        #endregion

        #region Variables..

        /// <summary>
        /// MessageBoxButtons 값.
        /// </summary>
        private MessageBoxButtons buttons;

        /// <summary>
        /// OK 버튼의 폰트.
        /// </summary>
        private Font okButtonFont;

        /// <summary>
        /// Cancel 버튼의 폰트.
        /// </summary>
        private Font cancelButtonFont;

        /// <summary>
        /// Yes 버튼의 폰트.
        /// </summary>
        private Font yesButtonFont;

        /// <summary>
        /// No 버튼의 폰트.
        /// </summary>
        private Font noButtonFont;
        
        /// <summary>
        /// Apply 버튼의 폰트.
        /// </summary>
        private Font applyButtonFont;

        /// <summary>
        /// Abort 버튼의 폰트.
        /// </summary>
        private Font abortButtonFont;

        /// <summary>
        /// Retry 버튼의 폰트.
        /// </summary>
        private Font retryButtonFont;

        /// <summary>
        /// Ignore 버튼의 폰트.
        /// </summary>
        private Font ignoreButtonFont;

        /// <summary>
        /// OK 버튼에 표시할 텍스트.
        /// </summary>
        private string strOkButton = string.Empty;

        /// <summary>
        /// Cancel 버튼에 표시할 텍스트.
        /// </summary>
        private string strCancelButton = string.Empty;

        /// <summary>
        /// Yes 버튼에 표시할 텍스트.
        /// </summary>
        private string strYesButton = string.Empty;

        /// <summary>
        /// No 버튼에 표시할 텍스트.
        /// </summary>
        private string strNoButton = string.Empty;

        /// <summary>
        /// Apply 버튼에 표시할 텍스트.
        /// </summary>
        private string strApplyButton = string.Empty;

        /// <summary>
        /// Abort 버튼에 표시할 텍스트.
        /// </summary>
        private string strAbortButton = string.Empty;

        /// <summary>
        /// Retry 버튼에 표시할 텍스트.
        /// </summary>
        private string strRetryButton = string.Empty;

        /// <summary>
        /// Ignore 버튼에 표시할 텍스트.
        /// </summary>
        private string strIgnoreButton = string.Empty;

        /// <summary>
        /// 팝업 창을 자동으로 닫을 때 사용하는 타이머.
        /// </summary>
        private readonly Timer m_timerAutoClose = new Timer();

        #endregion

        #region Property..

        /// <summary>
        /// 메시지 팝업의 체크박스 상태.
        /// </summary>
        public bool CheckBoxMessageChecked
        {
            // ShowDialog hides the form rather than disposing it, so callers can still read the
            // checkbox state after Show returns.
            get { return cbxMessage.Checked; }
            set { cbxMessage.Checked = value; }
        }

        #endregion

        #region Variables..

        /// <summary>
        /// While true, OnVisibleChanged captures the mouse and OnMouseUp re-enables the buttons. It
        /// is set by ShowInModeChanging and cleared when the form hides.
        /// </summary>
        private bool inModeChanging;
        /// <summary>
        /// Read by the auto-close tick to choose between Cancel and Yes. Only ShowInModeChanging
        /// sets it.
        /// </summary>
        private bool m_isToSwitchFrontPanelDialog;

        #endregion

        #region Constructor..

        /// <summary>
        /// <see cref="FrontPanelMessagePopupForm"/> 클래스의 새 인스턴스로 초기화합니다.
        /// </summary>
        public FrontPanelMessagePopupForm()
        {
            // Must run first, because the font, text and event wiring below all reach into the
            // controls it creates.
            InitializeComponent();

            InitializeFont();
            InitializeText();

            // Each slot has one fixed handler, and the handler works out the slot's meaning from
            // the buttons field that Show stored.
            btnLeft.ButtonClicked += OnLeftButtonClicked;
            btnCenter.ButtonClicked += OnCenterButtonClicked;
            btnRight.ButtonClicked += OnRightButtonClicked;

            m_isToSwitchFrontPanelDialog = false;
        }

        #endregion

        #region Method..

        /// <summary>
        /// One font is cached per role rather than per slot, because a slot changes role with the
        /// button combination and Show picks the font to match.
        /// </summary>
        private void InitializeFont()
        {
            okButtonFont = FrontPanelFontManager.MessagePopupOkButtonFont;
            cancelButtonFont = FrontPanelFontManager.MessagePopupCancelButtonFont;
            yesButtonFont = FrontPanelFontManager.MessagePopupYesButtonFont;
            noButtonFont = FrontPanelFontManager.MessagePopupNoButtonFont;
            applyButtonFont = FrontPanelFontManager.MessagePopupApplyButtonFont;
            abortButtonFont = FrontPanelFontManager.MessagePopupAbortButtonFont;
            retryButtonFont = FrontPanelFontManager.MessagePopupRetryButtonFont;
            ignoreButtonFont = FrontPanelFontManager.MessagePopupIgnoreButtonFont;
            lblMessage.Font = FrontPanelFontManager.MessagePopupMessageFont;
            cbxMessage.Font = FrontPanelFontManager.MessagePopupCheckBoxMessageFont;
        }

        /// <summary>
        /// Texts come from the resource strings once and are assigned to whichever slot plays that
        /// role in Show.
        /// </summary>
        private void InitializeText()
        {
            strOkButton = Resource.FrontPanel.Resources.Str_Button_Ok;
            strCancelButton = Resource.FrontPanel.Resources.Str_Button_Cancel;
            strYesButton = Resource.FrontPanel.Resources.Str_Button_Yes;
            strNoButton = Resource.FrontPanel.Resources.Str_Button_No;
            strApplyButton = Resource.FrontPanel.Resources.Str_Button_Apply;
            strAbortButton = Resource.FrontPanel.Resources.Str_Button_Abort;
            strRetryButton = Resource.FrontPanel.Resources.Str_Button_Retry;
            strIgnoreButton = Resource.FrontPanel.Resources.Str_Button_Ignore;
        }

        /// <summary>
        /// 메시지 팝업창을 표시합니다.
        /// </summary>
        /// <param name="text">팝업 창에 표시될 메시지.</param>
        /// <param name="buttons">버튼의 조합.</param>
        public DialogResult Show(string text, MessageBoxButtons buttons)
        {
            // Defaults are automatic wrapping on, word wrapping on, no checkbox and no auto-close.
            return Show(text, buttons, true, true, null);
        }

        /// <summary>
        /// 메시지 팝업창을 표시합니다.
        /// </summary>
        /// <param name="text">팝업 창에 표시될 메시지.</param>
        /// <param name="buttons">버튼의 조합.</param>
        /// <param name="autoLinefeed"><c>true</c>면 메시지를 라벨 크기에 맞게 자동 줄바꿈 처리합니다.</param>
        /// <param name="wardWrap">단어 단위로 줄바꿈합니다.</param>
        /// <param name="checkBoxMessage">체크박스의 표시 내용.</param>
        /// <returns></returns>
        public DialogResult Show(string text, MessageBoxButtons buttons, bool autoLinefeed, bool wardWrap, string checkBoxMessage)
        {
            // Same as the full overload with auto-close off.
            return Show(text, buttons, autoLinefeed, wardWrap, checkBoxMessage, false);
        }

        /// <summary>
        /// 메시지 팝업창을 표시합니다.
        /// </summary>
        /// <param name="text">팝업 창에 표시될 메시지.</param>
        /// <param name="buttons">버튼의 조합.</param>
        /// <param name="autoLinefeed"><c>true</c>면 메시지를 라벨 크기에 맞게 자동 줄바꿈 처리합니다.</param>
        /// <param name="wardWrap">단어 단위로 줄바꿈합니다.</param>
        /// <param name="checkBoxMessage">체크박스의 표시 내용.</param>
        /// <param name="autoClose"><c>true</c>면 일정 시간이 지난 뒤 팝업 창을 자동으로 닫습니다.</param>
        /// <returns></returns>
        public DialogResult Show(string text, MessageBoxButtons buttons, bool autoLinefeed, bool wardWrap, string checkBoxMessage, bool autoClose)
        {
            // The text is set before PreferredSize is read, because the label's preferred size
            // depends on the final wrapped text.
            lblMessage.Text = autoLinefeed ? AutoLinefeed(text, lblMessage.Font, wardWrap) : text;
            Size lableSize = lblMessage.PreferredSize;
            // The form is sized as label plus margins. For example, a 300x40 label gives 330 by
            // 40+15+100=155, and the clamps below raise that to 400x200.
            Size messagePoputSize = new Size(
               lableSize.Width + MESSAGE_LABEL_SIDE_MARGIN * 2,
               lableSize.Height + MESSAGE_LABEL_TOP_MARGIN + MESSAGE_LABEL_BOTTOM_MARGIN);

            // Any non-null message, even an empty one, adds the checkbox height. With the designer
            // height of 24, a height of 155 becomes 179.
            if (checkBoxMessage != null)
            {
                messagePoputSize.Height += cbxMessage.Height;
            }

            if (messagePoputSize.Width < POPUP_MIN_WIDTH)
            {
                messagePoputSize.Width = POPUP_MIN_WIDTH;
            }

            if (messagePoputSize.Height < POPUP_MIN_HEIGHT)
            {
                messagePoputSize.Height = POPUP_MIN_HEIGHT;
            }

            // Setting Size raises OnResize when the size changes, and that method places the label
            // and the buttons.
            Size = messagePoputSize;
            // Centring uses only the main form's Width and Height. For example, an 800x480 panel
            // and a 400x200 popup give a location of (200,140).
            Location = new Point(
                (FrontPanelAppForm.AppForm.Width - Width) / 2,
                (FrontPanelAppForm.AppForm.Height - Height) / 2);
            // Stored so that the click handlers, CancelClose and the auto-close tick can map a
            // slot back to a result.
            this.buttons = buttons;
            
            // Slots fill from the right. The right slot is used in every case, the centre slot
            // joins for two-button sets, and the left slot is used only for YesNoCancel and
            // AbortRetryIgnore.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    btnLeft.Hide();
                    btnCenter.Hide();
                    btnRight.Text = strOkButton;
                    btnRight.Font = okButtonFont;
                    btnRight.Show();
                    break;

                case MessageBoxButtons.OKCancel:
                    btnLeft.Hide();
                    btnCenter.Text = strOkButton;
                    btnCenter.Font = okButtonFont;
                    btnCenter.Show();
                    btnRight.Text = strCancelButton;
                    btnRight.Font = cancelButtonFont;
                    btnRight.Show();
                    break;

                case MessageBoxButtons.YesNo:
                    btnLeft.Hide();
                    btnCenter.Text = strYesButton;
                    btnCenter.Font = yesButtonFont;
                    btnCenter.Show();
                    btnRight.Text = strNoButton;
                    btnRight.Font = noButtonFont;
                    btnRight.Show();
                    break;

                case MessageBoxButtons.YesNoCancel:
                    btnLeft.Text = strYesButton;
                    btnLeft.Font = yesButtonFont;
                    btnLeft.Show();
                    btnCenter.Text = strNoButton;
                    btnCenter.Font = noButtonFont;
                    btnCenter.Show();
                    btnRight.Text = strCancelButton;
                    btnRight.Font = cancelButtonFont;
                    btnRight.Show();
                    break;

                case MessageBoxButtons.AbortRetryIgnore:
                    btnLeft.Text = strAbortButton;
                    btnLeft.Font = abortButtonFont;
                    btnLeft.Show();
                    btnCenter.Text = strRetryButton;
                    btnCenter.Font = retryButtonFont;
                    btnCenter.Show();
                    btnRight.Text = strIgnoreButton;
                    btnRight.Font = ignoreButtonFont;
                    btnRight.Show();
                    break;

                case MessageBoxButtons.RetryCancel:
                    btnLeft.Hide();
                    btnCenter.Text = strRetryButton;
                    btnCenter.Font = retryButtonFont;
                    btnCenter.Show();
                    btnRight.Text = strCancelButton;
                    btnRight.Font = cancelButtonFont;
                    btnRight.Show();
                    break;

                // Any other value, such as a combination not listed here, falls back to a single
                // OK button on the right, matching the default in OnRightButtonClicked.
                default:
                    btnLeft.Hide();
                    btnCenter.Hide();
                    btnRight.Text = strOkButton;
                    btnRight.Font = okButtonFont;
                    btnRight.Show();
                    break;
            }

            // The checkbox is shown only for a non-null message, and a null message leaves its
            // text empty.
            cbxMessage.Visible = (checkBoxMessage != null);
            cbxMessage.Text = checkBoxMessage ?? string.Empty;

            // With auto-close off, the timer is not touched here.
            if (autoClose)
            {
                // Removing the handler before adding it keeps repeated Show calls on one instance
                // from stacking several Tick handlers.
                m_timerAutoClose.Tick -= OnTimerAutoClose_Tick;
                m_timerAutoClose.Tick += OnTimerAutoClose_Tick;
                // The countdown starts from its full length just before the modal loop begins.
                AutoCloseTimerRestart();
            }

            // This blocks until the form closes. The result is whatever DialogResult a click
            // handler, CancelClose or the timer set.
            return ShowDialog();
        }


        public DialogResult ShowInModeChanging(string text, MessageBoxButtons buttons)
        {
            // Auto-close is off by default.
            return ShowInModeChanging(text, buttons, false);
        }

        public DialogResult ShowInModeChanging(string text, MessageBoxButtons buttons, bool autoClose)
        {
            m_isToSwitchFrontPanelDialog = true;

            // The original disabled colours are saved so they can be restored after the dialog.
            // Until then, disabled text takes the normal fore colour so that disabled buttons look
            // enabled.
            Color oldLeftBtnColor = btnLeft.DisabledTextColor;
            Color oldCenterBtnColor = btnCenter.DisabledTextColor;
            Color oldRightBtnColor = btnRight.DisabledTextColor;

            btnLeft.DisabledTextColor = btnLeft.ForeColor;
            btnCenter.DisabledTextColor = btnCenter.ForeColor;
            btnRight.DisabledTextColor = btnRight.ForeColor;

            try
            {
                // All slots start disabled and inModeChanging is set, so clicks are ignored until
                // OnMouseUp re-enables the buttons after the first mouse release.
                btnLeft.Enabled = false;
                btnCenter.Enabled = false;
                btnRight.Enabled = false;

                inModeChanging = true;

                // OKCancel skips that guard, and its buttons are active at once.
                if (buttons == MessageBoxButtons.OKCancel)
                {
                    btnLeft.Enabled = true;
                    btnCenter.Enabled = true;
                    btnRight.Enabled = true;
                    inModeChanging = false;
                }

                // This check runs after the OKCancel one and overrides it. On a single screen the
                // left and centre slots are enabled, and the right slot stays disabled for the
                // whole dialog with its normal disabled colour, so it looks disabled.
                if (Screen.AllScreens.Length == 1)
                {
                    btnRight.DisabledTextColor = oldRightBtnColor;
                    btnLeft.Enabled = true;
                    btnCenter.Enabled = true;
                    btnRight.Enabled = false;
                    inModeChanging = false;
                }

                // Text is always wrapped here and no checkbox is shown.
                DialogResult dialogResult = Show(text, buttons, true, true, null, autoClose);

                //  런타임시 색을 변경했으므로 원래 값으로 복구.
                btnLeft.DisabledTextColor = oldLeftBtnColor;
                // Restored only after a normal return from Show.
                btnCenter.DisabledTextColor = oldCenterBtnColor;
                btnRight.DisabledTextColor = oldRightBtnColor;

                return (dialogResult);
            }
            finally
            {
                // Runs whether Show returned or threw, so the next Show on this instance starts
                // with every slot enabled.
                btnLeft.Enabled = true;
                btnCenter.Enabled = true;
                btnRight.Enabled = true;
            }
        }

        /// <summary>
        /// <see cref="Form.VisibleChanged"/>의 이벤트 핸들러.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base runs first so that Visible already reflects the new state.
            base.OnVisibleChanged(e);

            if (inModeChanging)
            {
                // While the guard is on, the form captures the mouse when it becomes visible, so
                // the release reaches this form even over a button. Capture is dropped and the
                // guard cleared once the form hides.
                Capture = Visible;
                if (!Visible)
                {
                    inModeChanging = false;
                }
            }
        }

        /// <summary>
        /// <see cref="Form.MouseUp"/>의 이벤트 핸들러입니다.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Every release while the guard is on re-enables all three slots. Repeated releases
            // change nothing further, and the guard stays set until the form hides.
            if (inModeChanging)
            {
                btnLeft.Enabled = true;
                btnCenter.Enabled = true;
                btnRight.Enabled = true;
            }
        }

        /// <summary>
        /// 팝업 창을 강제로 닫습니다.
        /// </summary>
        public new void Close()
        {
            // Being a new method and not an override, this runs only through a reference typed as
            // this class. A call through a Form reference goes straight to Form.Close and leaves
            // the timer running.
            if (Visible)
            {
                base.Close();
            }

            // The timer is stopped and unhooked even when the form was already hidden, so a
            // pending tick cannot fire later.
            m_timerAutoClose.Stop();
            m_timerAutoClose.Tick -= OnTimerAutoClose_Tick;
        }

        /// <summary>
        /// <see cref="FrontPanelMessagePopupForm"/> 창을 닫는다.
        /// </summary>
        /// <remarks>
        /// 단, <see cref="Form.DialogResult"/>를 <see cref="DialogResult.None"/>으로 설정한 것이 아니다.
        /// </remarks>
        public void CancelClose()
        {
            // Each combination is mapped to its declining answer: OK for OK alone, No for YesNo,
            // Ignore for AbortRetryIgnore, and Cancel for everything else.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    DialogResult = DialogResult.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.YesNo:
                    DialogResult = DialogResult.No;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Ignore;
                    break;
                case MessageBoxButtons.RetryCancel:
                    DialogResult = DialogResult.Cancel;
                    break;
                default:
                    DialogResult = DialogResult.Cancel;
                    break;
            }
            Close();
        }

        /// <summary>
        /// 메시지를 라벨 크기에 맞게 자동으로 줄바꿈 처리한다.
        /// </summary>
        /// <param name="text">줄바꿈 처리할 텍스트.</param>
        /// <param name="font">폰트.</param>
        /// <param name="wordWrap">단어 단위로 줄바꿈합니다.</param>
        /// <returns>자동으로 줄바꿈 처리한 텍스트.</returns>
        private string AutoLinefeed(string text, Font font, bool wordWrap)
        {
            // CRLF로 나누어진 원본 데이터 목록.
            List<string> sourceList = new List<string>();
            // Splits on CRLF only, so a lone LF stays inside its segment and is measured as part
            // of that line. "a\r\n\r\nb" gives "a", "" and "b", while "a\r\n" gives just "a", so a
            // trailing CRLF is dropped. An empty text yields no segments and returns an empty
            // string, and a null text throws at text.Length.
            int subStringIndex = 0;
            while (subStringIndex < text.Length)
            {
                int foundIndex = text.IndexOf("\r\n", subStringIndex);
                if (foundIndex != -1)
                {
                    sourceList.Add(text.Substring(subStringIndex, foundIndex - subStringIndex));
                    subStringIndex = foundIndex + 2;
                }
                else
                {
                    sourceList.Add(text.Substring(subStringIndex));
                    break;
                }
            }

            List<string> lineList = new List<string>();

            // Measures with the graphics of the main form's MessagePopup control, not this form's
            // own handle. The using block disposes the Graphics.
            using (System.Drawing.Graphics graphics = FrontPanelAppForm.AppForm.MessagePopup.CreateGraphics())
            {
                foreach (string sourceString in sourceList)
                {
                    // Empty segments are kept so that blank lines between paragraphs survive the
                    // rejoin.
                    if (sourceString == string.Empty)
                    {
                        lineList.Add(sourceString);
                        continue;
                    }

                    int linefeedStartIndex = 0;
                    while (linefeedStartIndex < sourceString.Length)
                    {
                        // Despite its name, this holds the length of the current chunk. It starts
                        // at the remaining length and shrinks one character at a time until the
                        // measured width is at most MESSAGE_MAX_WIDTH (600).
                        int linefeedEndIndex = sourceString.Substring(linefeedStartIndex).Length;
                        while (graphics.MeasureString(sourceString.Substring(linefeedStartIndex, linefeedEndIndex), font).Width > MESSAGE_MAX_WIDTH)
                        {
                            --linefeedEndIndex;
                        }

                        // Word wrapping applies only when the chunk was shortened and the cut
                        // falls between two non-space characters, that is, inside a word.
                        if (wordWrap && linefeedEndIndex < sourceString.Substring(linefeedStartIndex).Length &&
                                sourceString[linefeedStartIndex + linefeedEndIndex - 1] != ' ' && sourceString[linefeedStartIndex + linefeedEndIndex] != ' ')
                        {
                            // Searches backwards from the chunk's last character, looking at most
                            // linefeedEndIndex characters, so only spaces inside the current chunk
                            // are found.
                            int wordStartIndex = sourceString.LastIndexOf(" ", linefeedStartIndex + linefeedEndIndex - 1, linefeedEndIndex);
                            // The space is used only if it lies after the chunk start and within
                            // WORD_WRAP_CHECK_MAX_COUNT (15) characters of the cut. With start 0
                            // and a cut at 50, a space at 40 gives 40+15=55>50 and is used, while
                            // a space at 30 gives 45 and the word is split at 50.
                            if (wordStartIndex != -1 && wordStartIndex > linefeedStartIndex && wordStartIndex + WORD_WRAP_CHECK_MAX_COUNT > linefeedStartIndex + linefeedEndIndex)
                            {
                                // The line ends just before the space, so the space becomes the
                                // first character of the next chunk rather than being dropped.
                                linefeedEndIndex = wordStartIndex - linefeedStartIndex;
                            }
                        }

                        lineList.Add(sourceString.Substring(linefeedStartIndex, linefeedEndIndex));
                        // The next chunk starts where this one ended, within the same segment.
                        linefeedStartIndex += linefeedEndIndex;
                    }
                }
            }

            // Lines are joined with CRLF and no trailing separator, so the label gets no extra
            // empty line at the bottom.
            StringBuilder result = new StringBuilder();
            for (int index = 0; index < lineList.Count; ++index)
            {
                result.Append(lineList[index]);
                if (index != lineList.Count - 1)
                {
                    result.Append("\r\n");
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// btnLeft.ButtonClicked의 이벤트 핸들러.
        /// </summary>
        private void OnLeftButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelMessagePopupForm::OnLeftButtonClicked");

            // Only the three-button combinations use the left slot. For any other value the click
            // does nothing, and the slot is hidden in those cases anyway.
            switch (buttons)
            {
                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.Yes;
                    Close();
                    break;

                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Abort;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// btnCenter.ButtonClicked의 이벤트 핸들러.
        /// </summary>
        private void OnCenterButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelMessagePopupForm::OnCenterButtonClicked");

            // Two-button sets put the affirmative choice here, and three-button sets put their
            // middle choice here. A single OK leaves this slot hidden and the click does nothing.
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;

                case MessageBoxButtons.YesNo:
                    DialogResult = DialogResult.Yes;
                    Close();
                    break;

                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.No;
                    Close();
                    break;

                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Retry;
                    Close();
                    break;

                case MessageBoxButtons.RetryCancel:
                    DialogResult = DialogResult.Retry;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// btnRight.ButtonClicked의 이벤트 핸들러.
        /// </summary>
        private void OnRightButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelMessagePopupForm::OnRightButtonClicked");

            // The right slot always carries the last or only choice, and the default case returns
            // OK to match the lone OK button Show displays for unlisted values.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;

                case MessageBoxButtons.OKCancel:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;

                case MessageBoxButtons.YesNo:
                    DialogResult = DialogResult.No;
                    Close();
                    break;

                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;

                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Ignore;
                    Close();
                    break;

                case MessageBoxButtons.RetryCancel:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;

                default:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// <see cref="OnResize"/>가 호출될 때 발생하는 이벤트.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // The base runs first, then the children are placed from the new Width and Height.
            base.OnResize(e);

            // The null checks cover OnResize running before InitializeComponent has assigned the
            // controls.
            if (lblMessage != null)
            {
                lblMessage.Location = new Point(MESSAGE_LABEL_SIDE_MARGIN, MESSAGE_LABEL_TOP_MARGIN);
                // The label gets the form size minus the same margins Show added. A 400x200 form
                // gives a 370x85 label, which returns the preferred size when no minimum clamp
                // applied.
                lblMessage.Size = new Size(Width - MESSAGE_LABEL_SIDE_MARGIN * 2, Height - MESSAGE_LABEL_TOP_MARGIN - MESSAGE_LABEL_BOTTOM_MARGIN);
            }

            if (btnRight != null)
            {
                // The right slot is pinned 12 px from the bottom-right corner. With a 400x200 form
                // and an 82x54 button it lands at (306,134).
                btnRight.Location = new Point(Width - btnRight.Width - BUTTON_EDGE_MARGIN, Height - btnRight.Height - BUTTON_EDGE_MARGIN);
            }

            if (btnCenter != null)
            {
                // Each slot is chained 6 px to the left of its neighbour, so the centre slot sits
                // at 306-82-6=218 and the left slot at 130. Hidden slots are positioned as well.
                btnCenter.Location = new Point(btnRight.Left - btnCenter.Width - BUTTON_SIDE_MARGIN, btnRight.Top);
            }

            if (btnLeft != null)
            {
                btnLeft.Location = new Point(btnCenter.Left - btnLeft.Width - BUTTON_SIDE_MARGIN, btnCenter.Top);
            }
        }

        /// <summary>
        /// 창 자동 닫기 타이머가 다시 시작되도록 한다.
        /// </summary>
        private void AutoCloseTimerRestart()
        {
            // Stopping before setting the interval makes each restart count the full 15000 ms
            // again.
            m_timerAutoClose.Stop();
            m_timerAutoClose.Interval = TIME_AUTO_CLOSE_MSEC;
            m_timerAutoClose.Start();
        }

        /// <summary>
        /// 창 자동 닫기 타이머의 시간이 지났을 때 발생하는 이벤트.
        /// </summary>
        private void OnTimerAutoClose_Tick(object sender, EventArgs e)
        {
            // Cancel is the timeout result unless ShowInModeChanging set up the single-screen
            // state, with its right slot disabled, in which case the timeout answers Yes.
            DialogResult = DialogResult.Cancel;
            if (m_isToSwitchFrontPanelDialog && (Screen.AllScreens.Length == 1 && !btnRight.Enabled))
            {
                DialogResult = DialogResult.Yes;
            }
            // Close also stops and unhooks the timer, so the tick fires at most once per Show.
            Close();
        }

        #endregion

        #region Designer..

        /// <summary>
        /// Dispose releases this container together with the form.
        /// </summary>
        private IContainer components;
        private CynodorLabelCtrl lblMessage;
        /// <summary>
        /// The three button slots. Their texts, fonts, visibility and results all depend on the
        /// buttons field, not on the slot itself.
        /// </summary>
        private FpImageButtonCtrl btnLeft;
        private FpImageButtonCtrl btnCenter;
        private FpImageButtonCtrl btnRight;
        private CynodorCheckboxCtrl cbxMessage;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here, and the base Form handles its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 500x200 client area. The label and button positions it sets are
        /// replaced by OnResize whenever Show changes the size.
        /// </summary>
        private void InitializeComponent()
        {
            lblMessage = new CynodorLabelCtrl();
            btnRight = new FpImageButtonCtrl();
            btnCenter = new FpImageButtonCtrl();
            btnLeft = new FpImageButtonCtrl();
            cbxMessage = new CynodorCheckboxCtrl();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblMessage.BackColor = Color.Transparent;
            lblMessage.ForeColor = Color.FromArgb(247, 247, 247);
            lblMessage.Location = new Point(15, 15);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(470, 86);
            lblMessage.SkinGetMode = default(SkinGetType);
            lblMessage.TabIndex = 2;
            lblMessage.Text = "cynodorLabelCtrl1";
            // 
            // btnRight
            // 
            btnRight.AutoResize = false;
            btnRight.BackColor = Color.Transparent;
            btnRight.ButtonImage = Properties.Resources.fp_text_button;
            btnRight.ButtonImageCount = 2;
            btnRight.ButtonSize = new Size(82, 54);
            btnRight.DisabledButtonImageIndex = 0;
            btnRight.DisabledTextColor = Color.FromArgb(110, 110, 110);
            btnRight.FixedImageEdgeBottom = 11;
            btnRight.FixedImageEdgeLeft = 7;
            btnRight.FixedImageEdgeRight = 7;
            btnRight.FixedImageEdgeTop = 8;
            btnRight.Location = new Point(406, 134);
            btnRight.Name = "btnRight";
            btnRight.NormalButtonImageIndex = 0;
            btnRight.PushedButtonImageIndex = 1;
            btnRight.Size = new Size(82, 54);
            btnRight.TabIndex = 5;
            btnRight.Texts = null;
            // 
            // btnCenter
            // 
            btnCenter.AutoResize = false;
            btnCenter.BackColor = Color.Transparent;
            btnCenter.ButtonImage = Properties.Resources.fp_text_button;
            btnCenter.ButtonImageCount = 2;
            btnCenter.ButtonSize = new Size(82, 54);
            btnCenter.DisabledButtonImageIndex = 0;
            btnCenter.DisabledTextColor = Color.FromArgb(110, 110, 110);
            btnCenter.FixedImageEdgeBottom = 11;
            btnCenter.FixedImageEdgeLeft = 7;
            btnCenter.FixedImageEdgeRight = 7;
            btnCenter.FixedImageEdgeTop = 8;
            btnCenter.Location = new Point(318, 134);
            btnCenter.Name = "btnCenter";
            btnCenter.NormalButtonImageIndex = 0;
            btnCenter.PushedButtonImageIndex = 1;
            btnCenter.Size = new Size(82, 54);
            btnCenter.TabIndex = 4;
            btnCenter.Texts = null;
            // 
            // btnLeft
            // 
            btnLeft.AutoResize = false;
            btnLeft.BackColor = Color.Transparent;
            btnLeft.ButtonImage = Properties.Resources.fp_text_button;
            btnLeft.ButtonImageCount = 2;
            btnLeft.ButtonSize = new Size(82, 54);
            btnLeft.DisabledButtonImageIndex = 0;
            btnLeft.DisabledTextColor = Color.FromArgb(110, 110, 110);
            btnLeft.FixedImageEdgeBottom = 11;
            btnLeft.FixedImageEdgeLeft = 7;
            btnLeft.FixedImageEdgeRight = 7;
            btnLeft.FixedImageEdgeTop = 8;
            btnLeft.Location = new Point(230, 134);
            btnLeft.Name = "btnLeft";
            btnLeft.NormalButtonImageIndex = 0;
            btnLeft.PushedButtonImageIndex = 1;
            btnLeft.Size = new Size(82, 54);
            btnLeft.TabIndex = 3;
            btnLeft.Texts = null;
            // 
            // cbxMessage
            // 
            cbxMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cbxMessage.BackColor = Color.Transparent;
            cbxMessage.ForeColor = Color.FromArgb(247, 247, 247);
            cbxMessage.Location = new Point(25, 104);
            cbxMessage.Name = "cbxMessage";
            cbxMessage.Size = new Size(460, 24);
            cbxMessage.SkinGetMode = default(SkinGetType);
            cbxMessage.TabIndex = 6;
            cbxMessage.Text = "Do not show this message again.";
            cbxMessage.UseVisualStyleBackColor = true;
            // 
            // FrontPanelMessagePopupForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(500, 200);
            Controls.Add(cbxMessage);
            Controls.Add(btnRight);
            Controls.Add(btnCenter);
            Controls.Add(btnLeft);
            Controls.Add(lblMessage);
            Name = "FrontPanelMessagePopupForm";
            Text = "FrontPanelMessageBoxForm";
            ResumeLayout(false);
        }

        #endregion
    }
}
