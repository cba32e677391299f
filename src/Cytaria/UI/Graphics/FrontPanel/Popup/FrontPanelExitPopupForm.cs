/*
 * Shows a modal front-panel popup that asks how to leave: shut down, restart, or exit the
 * application, the last offered only when Ctrl and Shift are both held as the form loads. The
 * constructor fills the combo box with two localized entries and selects the first, and the Load
 * handler then trims the list or rebuilds it with three entries. Each selection change swaps the
 * detail label text, and after the dialog returns, SelectedExitType maps the combo index back to
 * an ExitType.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.FrontPanel.Popup {
    public partial class FrontPanelExitPopupForm : FrontPanelPopupForm {
        // 선택 가능한 종료타입
        public enum ExitType {
            /// <summary>
            /// The enum order differs from the combo order (index 0 is Shutdown, 1 is Restart), so
            /// the index must not be cast to ExitType directly.
            /// </summary>
            Restart,
            Shutdown,
            ExitApp,
        }

        /// <summary>
        /// Set only in the Load handler from the held modifier keys; it gates index 2 in both
        /// SelectedExitType and the detail-text handler.
        /// </summary>
        private bool _showListExitApp = false;
        private string _strDetailTextExit = null;
        private string _strDetailTextRestart = null;
        private string _strDetailTextShutdown = null;


        // 생성자
        public FrontPanelExitPopupForm() {
            InitializeComponent();
            InitializeFont();
            InitializeText();
            // Selecting here raises SelectedIndexChanged, which fills lblDetail with the shutdown
            // text, so InitializeText must run first to load those strings.
            cmbExitType.SelectedIndex = 0;
        }

        // 폰트를 초기화한다.
        private void InitializeFont() {
            this.btnOk.Font = FrontPanelFontManager.ExitPopupOkButtonFont;
            this.btnCancel.Font = FrontPanelFontManager.ExitPopupCancelButtonFont;
            this.lblConfirm.Font = FrontPanelFontManager.ExitPopupConfirmationFont;
            this.lblDetail.Font = FrontPanelFontManager.ExitPopupDetailFont;
            this.cmbExitType.Font = FrontPanelFontManager.ExitPopupExitTypeListFont;
        }

        // 텍스트를 초기화한다.
        private void InitializeText() {
            this.btnOk.Text = Resources.Str_Button_Ok;
            this.btnCancel.Text = Resources.Str_Button_Cancel;
            this.lblConfirm.Text = Resources.Str_ExitPopup_Confirm;
            _strDetailTextRestart = Resources.Str_ExitPopup_RestartDetail;
            _strDetailTextShutdown = Resources.Str_ExitPopup_ShutdownDetail;
            _strDetailTextExit = Resources.Str_ExitPopup_ExitAppDetail;

            // Clear drops any items already in the list; the add order below fixes the index
            // mapping: 0 is Shutdown, 1 is Restart.
            this.cmbExitType.Items.Clear();
            this.cmbExitType.Items.Add(Resources.Str_ExitPopup_Shutdown);
            this.cmbExitType.Items.Add(Resources.Str_ExitPopup_Restart);
        }

        // 선택된 종료타입을 반환한다.
        public ExitType SelectedExitType {
            get {
                if(cmbExitType.SelectedIndex == 0) {
                    // Shutdown
                    return ExitType.Shutdown;
                } else if(cmbExitType.SelectedIndex == 1) {
                    // Restart
                    return ExitType.Restart;
                } else if(_showListExitApp && cmbExitType.SelectedIndex == 2) { 
                    // ExitApp
                    return ExitType.ExitApp;
                } else {
                    // Any other index, such as -1 with nothing selected, falls back to Shutdown.
                    return ExitType.Shutdown;
                }                
            }
        }

        // 팝업윈도우를 보여준다.
        public DialogResult Show() {
            // 콤보박스 값 선택
            cmbExitType.SelectedIndex = 0;

            // Load runs before the form is first displayed, so on that first call it may replace
            // the index 0 chosen above with index 2.
            return this.ShowDialog();
        }

        // 윈도우를 닫는다.
        public void Close() {
            // Only reaches base.Close while the form is visible; on a hidden form this call does
            // nothing.
            if(this.Visible == true) {
                base.Close();
            }
        }

        // 윈도우를 닫고 다이얼로그 리저트를 Cancel로 반환한다.
        public void CancelClose() {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // 선택된 종료타입이 변경되었을때 호출되는 이벤트 핸들러
        // 선택된 종료타입에 따라 다른 텍스트를 보여준다.
        private void cmbExitType_SelectedIndexChanged(object sender, EventArgs e) {
            if(cmbExitType.SelectedIndex == 0) {
                // Shutdown
                this.lblDetail.Text = _strDetailTextShutdown;
            } else if(cmbExitType.SelectedIndex == 1) {
                // Restart
                this.lblDetail.Text = _strDetailTextRestart;
            } else if(_showListExitApp && cmbExitType.SelectedIndex == 2) {
                // Exit App
                this.lblDetail.Text = _strDetailTextExit;
            }else {
                // Covers no selection, and index 2 when the exit entry is not enabled.
                this.lblDetail.Text = "";
            }
        }

        private void btnOk_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanelExitPopupForm::btnOk_ButtonClicked()");

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanelExitPopupForm::btnCancel_ButtonClicked()");

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FrontPanelExitPopupForm_Load(object sender, EventArgs e) {
            // Both Ctrl and Shift must be held at the moment the form loads; Ctrl alone leaves the
            // list at two entries.
            _showListExitApp = ((ModifierKeys & Keys.Control) == Keys.Control) && ((ModifierKeys & Keys.Shift) == Keys.Shift);
            if (!_showListExitApp) {
                // The count check keeps RemoveAt from failing when only the two constructor
                // entries exist.
                if (cmbExitType.Items.Count > 2) {
                    cmbExitType.Items.RemoveAt(2);
                }
                return;
            }

            cmbExitType.Items.Clear();
            cmbExitType.Items.Add(Resources.Str_ExitPopup_Shutdown);
            cmbExitType.Items.Add(Resources.Str_ExitPopup_Restart);
            cmbExitType.Items.Add(Resources.Str_ExitPopup_ExitApp);

            // The flag is already true here, so the SelectedIndexChanged raised by this selection
            // takes the index-2 branch and shows the exit detail text.
            cmbExitType.SelectedIndex = 2;
        }
    }
}
