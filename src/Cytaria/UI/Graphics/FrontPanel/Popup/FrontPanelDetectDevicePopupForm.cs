/*
 * Shows a modal prompt when a drive is detected, with the drive named in a message and Import,
 * Export and Cancel buttons. Show blocks in ShowDialog and then returns the result field. Each
 * button handler and the auto-close timer set that field before calling this class's Close, so
 * Show returns whatever the last of these chose. When autoClose is set, a 15-second WinForms timer
 * ends the dialog as Cancel if nobody answers. Close stops the timer and detaches its handler, so
 * a reused instance starts clean on its next Show.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using static Third.Common.Logger;
using Cytaria.UI.Graphics.FrontPanel.Properties;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public class FrontPanelDetectDevicePopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// 이 폼이 자동으로 닫히는 시간 [ms]
        /// </summary>
        private const int TIME_AUTO_CLOSE_MSEC = 15000;

        /// <summary>
        /// 결과
        /// </summary>
        public enum Result : int
        {
            /// <summary>
            /// Cancel is the initial value of the result field.
            /// </summary>
            Import, 
            Export,
            Cancel,
        }

        private System.ComponentModel.IContainer components;
        private FpImageButtonCtrl btnCancel;
        private FpImageButtonCtrl btnExport;
        private FpImageButtonCtrl btnImport;
        private ObmeZo.CynodorLabelCtrl lblMessage;

        /// <summary>
        /// 결과
        /// </summary>
        private Result result = Result.Cancel;

        /// <summary>
        /// 자동으로 폼을 닫아주기 위한 타이머
        /// </summary>
        private readonly System.Windows.Forms.Timer m_timerAutoClose = new System.Windows.Forms.Timer();

        /// <summary>
        /// Constructor
        /// </summary>
        public FrontPanelDetectDevicePopupForm()
        {
            // Must run first: InitializeFont and InitializeText use the controls created here.
            this.InitializeComponent();

            this.InitializeFont();
            // Replaces the literal button Text values set in InitializeComponent with localized
            // resource strings.
            this.InitializeText();
        }

        /// <summary>
        /// 폰트를 초기화 한다.
        /// </summary>
        private void InitializeFont()
        {
            btnImport.Font = FrontPanelFontManager.DetectDevicePopupImportButtonFont;
            btnExport.Font = FrontPanelFontManager.DetectDevicePopupExportButtonFont;
            btnCancel.Font = FrontPanelFontManager.DetectDevicePopupCancelButtonFont;

            this.lblMessage.Font = FrontPanelFontManager.DetectDevicePopupMessageFont;
        }

        /// <summary>
        /// 다국어를 처리한다
        /// </summary>
        private void InitializeText()
        {
            btnImport.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Import;
            btnExport.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Export;
            btnCancel.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Cancel;
        }

        /// <summary>
        /// 장치를 감지했을때 보여줄 팝업을 나타낸다.
        /// </summary>
        /// <param name="drive">드라이브</param>
        /// <param name="exportButtonEnabled">Export 버튼 활성화</param>
        /// <returns>결과</returns>
        public Result Show(string drive, bool exportButtonEnabled)
        {
            // Auto-close is on by default.
            return this.Show(drive, exportButtonEnabled, true);
        }

        /// <summary>
        /// 장치를 감지했을때 보여줄 팝업을 나타낸다.
        /// </summary>
        /// <param name="drive">드라이브</param>
        /// <param name="exportButtonEnabled">Export 버튼 활성화</param>
        /// <param name="autoClose">자동으로 닫혀야 하나 여부</param>
        /// <returns>결과</returns>
        public Result Show(string drive, bool exportButtonEnabled, bool autoClose)
        {
            // 드라이브 표시
            lblMessage.Text = string.Format(Cytaria.Resource.Workstation.Resources.Str_BrowseFolder_NotifyDriveForm_Title, drive);

            // Export 버튼 활성화 여부 확인
            this.btnExport.Enabled = exportButtonEnabled;

            // 시간 경과로 닫힌다.
            if (autoClose)
            {
                // Removing first means repeated Show calls on the same instance attach the handler
                // only once; removing a handler that is not attached does nothing.
                this.m_timerAutoClose.Tick -= this.OnTimerAutoClose_Tick;
                this.m_timerAutoClose.Tick += this.OnTimerAutoClose_Tick;
                // Each Show restarts the full 15000 ms countdown rather than continuing an earlier
                // one.
                this.AutoCloseTimerRestart();
            }

            // 폼 띄우기
            this.ShowDialog();

            // 결과
            return this.result;
        }

        /// <summary>
        /// 폼을 닫는다
        /// </summary>
        public void Close()
        {
            // This method hides Form.Close rather than overriding it, so the cast is needed to
            // reach the base method. Otherwise the call would re-enter this method. The base close
            // is skipped when the form is not shown.
            if (this.Visible)
            {
                ((Form)this).Close();
            }

            // The timer is stopped even when the form was not visible, so a pending tick cannot
            // close a later showing.
            this.m_timerAutoClose.Stop();
            this.m_timerAutoClose.Tick -= this.OnTimerAutoClose_Tick;
        }

        /// <summary>
        /// 닫는다
        /// </summary>
        public void CancelClose()
        {
            // Lets a caller outside the form dismiss it with the same outcome as the Cancel
            // button.
            this.result = Result.Cancel;
            this.Close();
        }

        /// <summary>
        /// import btn clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelDetectDevicePopupForm::btnImport_ButtonClicked()");

            // Set before closing, because Show reads the field right after ShowDialog returns.
            this.result = Result.Import;
            this.Close();
        }

        /// <summary>
        /// export btn clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelDetectDevicePopupForm::btnExport_ButtonClicked()");

            this.result = Result.Export;
            this.Close();
        }

        /// <summary>
        /// cancel btn clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelDetectDevicePopupForm::btnCancel_ButtonClicked()");

            this.result = Result.Cancel;
            this.Close();
        }
        #region AUTO CLOSE TIMER
        /// <summary>
        /// AutoClose 타이머를 재시작한다.
        /// </summary>
        private void AutoCloseTimerRestart()
        {
            this.m_timerAutoClose.Stop();
            // The interval is reassigned on every restart, so it is always the constant even if
            // changed elsewhere.
            this.m_timerAutoClose.Interval = FrontPanelDetectDevicePopupForm.TIME_AUTO_CLOSE_MSEC;
            this.m_timerAutoClose.Start();
        }

        /// <summary>
        /// 자동으로 화면이 닫혀야 할 때 발생된다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimerAutoClose_Tick(object sender, System.EventArgs e)
        {
            // 버튼 취소한 것으로 보고 폼을 닫는다.
            this.result = Result.Cancel;
            // Show does not read DialogResult; it returns the result field set above.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: 500x200 client area with three 82x54 buttons on one row at x = 230,
        /// 318, 406. That gives a 6 px gap between buttons (230+82+6 = 318) and leaves 12 px on the
        /// right (406+82 = 488).
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnExport = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnImport = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.lblMessage = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(406, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
            // 
            // btnExport
            // 
            this.btnExport.AutoResize = false;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.ButtonImage = Resources.fp_text_button;
            this.btnExport.ButtonImageCount = 2;
            this.btnExport.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnExport.DisabledButtonImageIndex = 0;
            this.btnExport.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnExport.FixedImageEdgeBottom = 11;
            this.btnExport.FixedImageEdgeLeft = 7;
            this.btnExport.FixedImageEdgeRight = 7;
            this.btnExport.FixedImageEdgeTop = 8;
            this.btnExport.Location = new System.Drawing.Point(318, 134);
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalButtonImageIndex = 0;
            this.btnExport.PushedButtonImageIndex = 1;
            this.btnExport.Size = new System.Drawing.Size(82, 54);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "Export";
            this.btnExport.Texts = new string[] {
        "Export"};
            this.btnExport.ButtonClicked += new System.EventHandler(this.btnExport_ButtonClicked);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnImport.AutoResize = false;
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.ButtonImage = Resources.fp_text_button;
            this.btnImport.ButtonImageCount = 2;
            this.btnImport.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnImport.DisabledButtonImageIndex = 0;
            this.btnImport.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnImport.FixedImageEdgeBottom = 11;
            this.btnImport.FixedImageEdgeLeft = 7;
            this.btnImport.FixedImageEdgeRight = 7;
            this.btnImport.FixedImageEdgeTop = 8;
            this.btnImport.Location = new System.Drawing.Point(230, 134);
            this.btnImport.Name = "btnImport";
            this.btnImport.NormalButtonImageIndex = 0;
            this.btnImport.PushedButtonImageIndex = 1;
            this.btnImport.Size = new System.Drawing.Size(82, 54);
            this.btnImport.TabIndex = 6;
            this.btnImport.Text = "Import";
            this.btnImport.Texts = new string[] {
        "Import"};
            this.btnImport.ButtonClicked += new System.EventHandler(this.btnImport_ButtonClicked);
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(476, 122);
            this.lblMessage.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lblMessage.TabIndex = 9;
            this.lblMessage.Text = "cynodorLabelCtrl1";
            // 
            // FrontPanelDetectDevicePopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 200);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Name = "FrontPanelDetectDevicePopupForm";
            this.Text = "FrontPanelDetectDevicePopupForm";
            this.ResumeLayout(false);

        }
    }
}
