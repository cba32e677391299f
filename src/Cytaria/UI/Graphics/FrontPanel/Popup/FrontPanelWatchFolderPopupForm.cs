/*
 * Shows a modal popup for picking a bin and entering an FTP user name and password, then starts
 * watching that bin's folder through the main app form. Show first settles which bin to use. It
 * tries the caller's bin, then the bin of a watch folder already running, then the bin whose
 * folder name was last saved in config. It also loads the credentials from the running watch
 * folder or from config. The text boxes are read-only, and clicking one opens the shared on-screen
 * keyboard. Start stays enabled only while a bin and both fields are set, and it closes with OK
 * only when starting succeeds.
 */
using Cytaria.Contents.Database;
using Cytaria.Resource.FrontPanel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public class FrontPanelWatchFolderPopupForm : FrontPanelPopupForm
    {
        #region :: Fields ::
        /// <summary>
        /// Bin that Start will watch; null means no usable bin, which keeps Start disabled. It is
        /// set by Show and replaced by the bin selection popup.
        /// </summary>
        private Bin targetBin = null;

        private IContainer components = null;
        private ObmeZo.CynodorLabelCtrl lblBinFolder;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnBinFolder;
        private ObmeZo.CynodorGroupBoxCtrl gbxFtp;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxPassword;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxUserName;
        private ObmeZo.CynodorLabelCtrl lblPasswordTitle;
        private ObmeZo.CynodorLabelCtrl lblUserNameTitle;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnStart;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnClose;

        /// <summary>
        /// Filled from Resources in InitializeText: the first is shown when StartWatchFolder fails,
        /// the second is passed as the title text to the bin selection popup.
        /// </summary>
        private string strErrorFailedToStartWatchFolder = "";
        private string strBinSelectionWatchFolder = "";
        #endregion

        #region :: Constructor ::
        /// <summary>
        /// FrontPanelWatchFolderPopupForm 생성자.
        /// </summary>
        public FrontPanelWatchFolderPopupForm()
            : base()
        {
            // 컴파일러에서 자동 생성한 초기화 코드.
            this.InitializeComponent();

            // TF에서의 UI 초기화를 구현하기에는 좋은 방식이 아니어서, 별도로 편집할 수 있도록 UI초기화 코드를 별도 메서드로 작성한다.
            this.InitializeFont();
            // Runs after InitializeComponent so the resource strings replace the designer's
            // placeholder texts such as "fpImageButtonCtrl1".
            this.InitializeText();

            this.gbxFtp.SkinGetMode = ObmeZo.SkinGetType.SGT_IGNORE_CONTROL;

            // Read-only because the values come only from the on-screen keyboard opened by the
            // Click handlers below, never from direct typing.
            this.tbxUserName.TextBox.ReadOnly = true;
            this.tbxPassword.TextBox.ReadOnly = true;

            this.tbxUserName.TextBox.Click += new System.EventHandler(this.tbxUserName_Click);
            this.tbxPassword.TextBox.Click += new System.EventHandler(this.tbxPassword_Click);

            // Both boxes send focus away to btnBinFolder as soon as they get it, so no caret stays
            // in a text box.
            this.tbxUserName.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
            this.tbxPassword.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
        }
        #endregion

        #region :: Initialize UI ::
        /// <summary>
        /// 폰트를 초기화한다.
        /// </summary>
        private void InitializeFont()
        {
            // Every font comes from FrontPanelFontManager so this popup matches the other front
            // panel forms.
            this.lblBinFolder.Font = FrontPanelFontManager.WatchFolderPopupBinFolderFont;

            this.gbxFtp.Font = FrontPanelFontManager.WatchFolderPopupFtpGroupFont;
            this.lblUserNameTitle.Font = FrontPanelFontManager.WatchFolderPopupUserNameTitleFont;
            this.tbxUserName.Font = FrontPanelFontManager.WatchFolderPopupUserNameFont;
            this.lblPasswordTitle.Font = FrontPanelFontManager.WatchFolderPopupPasswordTitleFont;
            this.tbxPassword.Font = FrontPanelFontManager.WatchFolderPopupPasswordFont;

            this.btnStart.Font = FrontPanelFontManager.WatchFolderPopupStartButtonFont;
            this.btnClose.Font = FrontPanelFontManager.WatchFolderPopupCloseButtonFont;
        }

        /// <summary>
        /// Text를 초기화한다.
        /// </summary>
        private void InitializeText()
        {
            // Button
            this.btnStart.Text = Resources.Str_Button_Start;
            this.btnClose.Text = Resources.Str_Button_Close;

            // UserName / Password
            this.gbxFtp.Text = Resources.Str_WatchFolderPopup_FtpGroup;
            this.lblUserNameTitle.Text = Resources.Str_WatchFolderPopup_UserNameTitle;
            this.lblPasswordTitle.Text = Resources.Str_WatchFolderPopup_PasswordTitle;

            this.strErrorFailedToStartWatchFolder = Resources.Str_Error_FailedToStartWatchFolder;
            this.strBinSelectionWatchFolder = Resources.Str_BinSelection_WatchFolder;
        }
        #endregion

        #region :: Popup ::
        /// <summary>
        /// FrontPanelWatchFolderPopupForm을 보여준다.
        /// Bin 파라미터가 유효하지 않다면, 감지 중인 Bin 또는 마지막으로 선택한 Bin을 자동으로 선택한다.
        /// </summary>
        /// <param name="targetBin">ATS Contents</param>
        /// <returns></returns>
        public DialogResult Show(Bin targetBin)
        {
            // UserName, Password를 가져온다.
            string strUserName = "";
            // Both stay empty only if neither branch below assigns them; each branch sets them
            // from the watch folder or from config.
            string strPassword = "";
            // A recycled bin is treated the same as a null argument, so later fallbacks can
            // replace it.
            if ((targetBin != null) && (!targetBin.Recycled))
            {
                this.targetBin = targetBin;
            }
            else
            {
                this.targetBin = null;
            }

            // A non-null WatchFolder means watching is already running; its bin and credentials
            // are then preferred over the saved config values.
            Contents.Database.WatchFolder watchFolder = FrontPanelAppForm.AppForm.WatchFolder;

            // 현재 감지 중인 Bin 폴더가 있는 경우.
            if (watchFolder != null)
            {
                // targetBin이 없다면.
                if (this.targetBin == null)
                {
                    // watchFolder의 targetBin을 가져온다.
                    this.targetBin = watchFolder.Bin;
                }

                // targetBin이 Active 상태가 아니라면.
                if ((this.targetBin == null) || this.targetBin.Recycled)
                {
                    // 마지막으로 선택한 Bin 폴더명을 가져온다.
                    string targetBinFolderName = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_WatchFolder_TargetBin);
                    // Bin 폴더명으로 Bin을 가져온다.
                    this.targetBin = BinBuilder.Instance.Find(ktbin => ((ktbin.FolderName == targetBinFolderName) && (ktbin.RecycleFlag != 1))).FirstOrDefault();
                }

                // watchFolder로부터 UserName, Password를 가져온다.
                watchFolder.GetAuthInfo(out strUserName, out strPassword);
            }
            // 현재 감지 중인 Bin 폴더가 없는 경우.
            else
            {
                // targetBin이 Active 상태가 아니라면.
                if ((this.targetBin == null) || this.targetBin.Recycled)
                {
                    // 마지막으로 선택한 Bin 폴더명을 가져온다.
                    string targetBinFolderName = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_WatchFolder_TargetBin);
                    // Bin 폴더명으로 Bin을 가져온다.
                    this.targetBin = BinBuilder.Instance.Find(ktbin => ((ktbin.FolderName == targetBinFolderName) && (ktbin.RecycleFlag != 1))).FirstOrDefault();
                }

                // 마지막으로 사용한 UserName, 패스워드를 가져온다.
                strUserName = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_WatchFolder_FtpUserName);
                strPassword = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_WatchFolder_FtpPassword);
            }

            // When no bin was found the label is cleared. For example, a saved folder name that
            // matches no bin with RecycleFlag other than 1 makes FirstOrDefault return null,
            // leaving the label empty and Start disabled.
            this.lblBinFolder.Text = (this.targetBin != null) ? this.targetBin.FolderName : "";
            this.tbxUserName.TextBox.Text = strUserName;
            this.tbxPassword.TextBox.Text = strPassword;
            // Must come after the two text boxes are filled, because UpdateEnabledSettings reads
            // their text.
            this.UpdateEnabledSettings();

            // FrontPanelPopupForm.ShowDialog
            return base.ShowDialog();
        }

        /// <summary>
        /// FrontPanelWatchFolderPopupForm을 닫는다.
        /// </summary>
        public new void Close()
        {
            // Visible == true인 경우에만 Form.Close 호출.
            if (this.Visible)
            {
                // Closes only a visible form, so calling Close or CancelClose while the popup is
                // hidden does nothing.
                base.Close();
            }
        }

        /// <summary>
        /// Cancel로 FrontPanelWatchFolderPopupForm을 닫는다.
        /// </summary>
        public void CancelClose()
        {
            // DialogResult is set before closing so the ShowDialog call in Show returns Cancel to
            // its caller.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region :: Process ::
        /// <summary>
        /// 관련 UI의 Enable 상태를 업데이트한다.
        /// </summary>
        private void UpdateEnabledSettings()
        {
            // Start needs all three inputs. For example, with a bin chosen and user name "op" but
            // an empty password, the last test fails and Start stays disabled.
            this.btnStart.Enabled = (this.targetBin != null) && (this.tbxUserName.TextBox.Text != "") && (this.tbxPassword.TextBox.Text != "");
        }
        #endregion

        #region :: Event Handlers ::
        /// <summary>
        /// FrontPanelWatchFolderPopupForm의 Start Button ButtonClicked Event Hanlder.
        /// Dialog Result를 OK로 설정하고, FrontPanelWatchFolderPopupForm을 닫음.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_ButtonClicked(object sender, System.EventArgs e)
        {
            Operation.Info("FrontPanelWatchFolderPopupForm::btnStart_ButtonClicked");

            // Repeats the enable rule as a guard, so a click that reaches this handler without a
            // bin or credentials does nothing.
            if ((targetBin == null) || (tbxUserName.TextBox.Text == "") || (tbxPassword.TextBox.Text == ""))
            {
                return;
            }

            // On failure the error message is shown and the popup stays open with the same bin and
            // credentials, so the user can change them and press Start again.
            if (FrontPanelAppForm.AppForm.StartWatchFolder(targetBin.BinID, tbxUserName.TextBox.Text, tbxPassword.TextBox.Text) == false)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorFailedToStartWatchFolder, MessageBoxButtons.OK);
                return;
            }

            // OK is returned from Show only on this path, after StartWatchFolder reported success.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// FrontPanelWatchFolderPopupForm의 Close Button ButtonClicked Event Handler.
        /// Dialog Result를 Cancel로 설정하고, FrontPanelWatchFolderPopupForm을 닫음.
        /// </summary>
        private void btnClose_ButtonClicked(object sender, System.EventArgs e)
        {
            // Log line written on every Close click, before the popup closes with Cancel.
            Operation.Info("FrontPanelWatchFolderPopupForm::btnClose_ButtonClicked");

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Bin Folder Select Button의 Button Clicked Event Handler.
        /// Bin Selection Popup을 Show한다.
        /// </summary>
        private void btnBinFolder_ButtonClicked(object sender, System.EventArgs e)
        {
            Operation.Info("FrontPanelWatchFolderPopupForm::btnBinFolder_ButtonClicked");

            // The current targetBin is passed in as the starting selection; if the selection popup
            // does not return OK, the bin, label and Start state are left unchanged.
            if (FrontPanelAppForm.AppForm.BinSelectionPopup.Show(this.strBinSelectionWatchFolder, this.targetBin) == DialogResult.OK)
            {
                // SelectedBin is taken as it is; if it is null, the label is cleared and Start is
                // disabled by UpdateEnabledSettings.
                this.targetBin = FrontPanelAppForm.AppForm.BinSelectionPopup.SelectedBin;
                this.lblBinFolder.Text = (this.targetBin != null) ? this.targetBin.FolderName : "";
                this.UpdateEnabledSettings();
            }
        }

        /// <summary>
        /// UserName Textbox의 Click Event Handler.
        /// Keyboard Form을 Show한다.
        /// </summary>
        private void tbxUserName_Click(object sender, System.EventArgs e)
        {
            // Log line for each click on the user name box; the keyboard steps below follow it.
            Operation.Info("FrontPanelWatchFolderPopupForm::tbxUserName_Click()");

            // The keyboard form is shared, so this handler is attached only for the span of this
            // one Show call. The removal after Show keeps later password input from also being
            // written into the user name box.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += new FrontPanelKeyboardForm.OkButtonClickedEventHander(tbxUserName_Keyboard_OkButtonClicked);

            // Start's enabled state is recomputed only when the keyboard returns OK; on any other
            // result the text box keeps its earlier value.
            if (FrontPanelAppForm.AppForm.Keyboard.Show(this.tbxUserName.TextBox.Text) == DialogResult.OK)
            {
                this.UpdateEnabledSettings();
            }

            // Removing with a new delegate works because delegates for the same method on the same
            // instance compare equal.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= new FrontPanelKeyboardForm.OkButtonClickedEventHander(tbxUserName_Keyboard_OkButtonClicked);
        }

        /// <summary>
        /// UserName Keyboard Form의 OK Button Clicked Event Handler.
        /// UserName Textbox에 Keyboard Form에서 입력한 값을 반영한다.
        /// </summary>
        private void tbxUserName_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelWatchFolderPopupForm::tbxUserName_Keyboard_OkButtonClicked");

            // Only this box is written; the new text counts toward Start's enabled state once the
            // keyboard returns OK in tbxUserName_Click.
            this.tbxUserName.TextBox.Text = e.Text;
        }

        /// <summary>
        /// Password Textbox의 Click Event Handler.
        /// Keyboard Form을 Show한다.
        /// </summary>
        private void tbxPassword_Click(object sender, System.EventArgs e)
        {
            Operation.Info("FrontPanelWatchFolderPopupForm::tbxPassword_Click()");

            // Same attach, show and detach pattern as tbxUserName_Click, with the handler that
            // writes into the password box.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += new FrontPanelKeyboardForm.OkButtonClickedEventHander(tbxPassword_Keyboard_OkButtonClicked);

            if (FrontPanelAppForm.AppForm.Keyboard.Show(this.tbxPassword.TextBox.Text) == DialogResult.OK)
            {
                this.UpdateEnabledSettings();
            }

            // Detached after Show returns, so the next keyboard use no longer writes into the
            // password box.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= new FrontPanelKeyboardForm.OkButtonClickedEventHander(tbxPassword_Keyboard_OkButtonClicked);
        }

        /// <summary>
        /// Password Keyboard Form의 OK Button Clicked Event Handler.
        /// Password Textbox에 Keyboard Form에서 입력한 값을 반영한다.
        /// </summary>
        private void tbxPassword_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelWatchFolderPopupForm::tbxPassword_Keyboard_OkButtonClicked");

            // The value is written without checking; an empty text leaves Start disabled after
            // UpdateEnabledSettings runs in tbxPassword_Click.
            this.tbxPassword.TextBox.Text = e.Text;
        }

        /// <summary>
        /// Textbox에 Focus가 잡히지 않도록 처리한다.
        /// </summary>
        private void TextBox_GotFocus(object sender, System.EventArgs e)
        {
            // Moving focus to the folder button keeps the read-only boxes from ever holding focus.
            this.btnBinFolder.Focus();
        }
        #endregion

        #region :: Dispose ::
        /// <summary>
        /// FrontPanelWatchFolderPopupForm에서 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it has been created; the base
            // Form then disposes its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region :: Initialize UI ::
        /// <summary>
        /// 디자인러에서 자동 생성된 코드.
        /// 디자인러에서 편집기를 사용해 이 메서드의 내용을 수정하면 안됨.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBinFolder = new ObmeZo.CynodorLabelCtrl();
            this.btnBinFolder = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.gbxFtp = new ObmeZo.CynodorGroupBoxCtrl();
            this.tbxPassword = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.tbxUserName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblPasswordTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblUserNameTitle = new ObmeZo.CynodorLabelCtrl();
            this.btnStart = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnClose = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.gbxFtp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBinFolder
            // 
            this.lblBinFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblBinFolder.BackColor = System.Drawing.Color.Transparent;
            this.lblBinFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblBinFolder.Location = new System.Drawing.Point(77, 12);
            this.lblBinFolder.Name = "lblBinFolder";
            this.lblBinFolder.Size = new System.Drawing.Size(411, 39);
            this.lblBinFolder.TabIndex = 5;
            this.lblBinFolder.Text = "cynodorLabelCtrl1";
            this.lblBinFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBinFolder
            // 
            this.btnBinFolder.AutoResize = false;
            this.btnBinFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnBinFolder.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_folder_select_button;
            this.btnBinFolder.ButtonImageCount = 3;
            this.btnBinFolder.ButtonSize = new System.Drawing.Size(59, 39);
            this.btnBinFolder.DisabledButtonImageIndex = 2;
            this.btnBinFolder.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnBinFolder.FixedImageEdgeBottom = 0;
            this.btnBinFolder.FixedImageEdgeLeft = 0;
            this.btnBinFolder.FixedImageEdgeRight = 0;
            this.btnBinFolder.FixedImageEdgeTop = 0;
            this.btnBinFolder.Location = new System.Drawing.Point(12, 12);
            this.btnBinFolder.Name = "btnBinFolder";
            this.btnBinFolder.NormalButtonImageIndex = 0;
            this.btnBinFolder.PushedButtonImageIndex = 1;
            this.btnBinFolder.Size = new System.Drawing.Size(59, 39);
            this.btnBinFolder.TabIndex = 4;
            this.btnBinFolder.Text = "fpImageButtonCtrl3";
            this.btnBinFolder.Texts = null;
            this.btnBinFolder.ButtonClicked += new System.EventHandler(this.btnBinFolder_ButtonClicked);
            // 
            // gbxFtp
            // 
            this.gbxFtp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFtp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.gbxFtp.Controls.Add(this.tbxPassword);
            this.gbxFtp.Controls.Add(this.tbxUserName);
            this.gbxFtp.Controls.Add(this.lblPasswordTitle);
            this.gbxFtp.Controls.Add(this.lblUserNameTitle);
            this.gbxFtp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.gbxFtp.Location = new System.Drawing.Point(12, 57);
            this.gbxFtp.Name = "gbxFtp";
            this.gbxFtp.Size = new System.Drawing.Size(476, 120);
            this.gbxFtp.TabIndex = 6;
            this.gbxFtp.TabStop = false;
            this.gbxFtp.Text = "FTP";
            // 
            // tbxPassword
            // 
            this.tbxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPassword.Location = new System.Drawing.Point(136, 70);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.Padding = new System.Windows.Forms.Padding(4);
            this.tbxPassword.Size = new System.Drawing.Size(334, 24);
            this.tbxPassword.TabIndex = 3;
            // 
            // tbxUserName
            // 
            this.tbxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxUserName.Location = new System.Drawing.Point(136, 30);
            this.tbxUserName.Name = "tbxUserName";
            this.tbxUserName.Padding = new System.Windows.Forms.Padding(4);
            this.tbxUserName.Size = new System.Drawing.Size(334, 24);
            this.tbxUserName.TabIndex = 2;
            // 
            // lblPasswordTitle
            // 
            this.lblPasswordTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPasswordTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblPasswordTitle.Location = new System.Drawing.Point(10, 70);
            this.lblPasswordTitle.Name = "lblPasswordTitle";
            this.lblPasswordTitle.Size = new System.Drawing.Size(120, 24);
            this.lblPasswordTitle.TabIndex = 1;
            this.lblPasswordTitle.Text = "Password:";
            this.lblPasswordTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserNameTitle
            // 
            this.lblUserNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblUserNameTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblUserNameTitle.Location = new System.Drawing.Point(10, 30);
            this.lblUserNameTitle.Name = "lblUserNameTitle";
            this.lblUserNameTitle.Size = new System.Drawing.Size(120, 24);
            this.lblUserNameTitle.TabIndex = 0;
            this.lblUserNameTitle.Text = "User Name:";
            this.lblUserNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.AutoResize = false;
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnStart.ButtonImageCount = 2;
            this.btnStart.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnStart.DisabledButtonImageIndex = 0;
            this.btnStart.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnStart.FixedImageEdgeBottom = 11;
            this.btnStart.FixedImageEdgeLeft = 7;
            this.btnStart.FixedImageEdgeRight = 7;
            this.btnStart.FixedImageEdgeTop = 8;
            this.btnStart.Location = new System.Drawing.Point(318, 184);
            this.btnStart.Name = "btnStart";
            this.btnStart.NormalButtonImageIndex = 0;
            this.btnStart.PushedButtonImageIndex = 1;
            this.btnStart.Size = new System.Drawing.Size(82, 54);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "fpImageButtonCtrl1";
            this.btnStart.Texts = new string[] {
        "Start"};
            this.btnStart.ButtonClicked += new System.EventHandler(this.btnStart_ButtonClicked);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AutoResize = false;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnClose.ButtonImageCount = 2;
            this.btnClose.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnClose.DisabledButtonImageIndex = 0;
            this.btnClose.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnClose.FixedImageEdgeBottom = 11;
            this.btnClose.FixedImageEdgeLeft = 7;
            this.btnClose.FixedImageEdgeRight = 7;
            this.btnClose.FixedImageEdgeTop = 8;
            this.btnClose.Location = new System.Drawing.Point(406, 184);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalButtonImageIndex = 0;
            this.btnClose.PushedButtonImageIndex = 1;
            this.btnClose.Size = new System.Drawing.Size(82, 54);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "fpImageButtonCtrl2";
            this.btnClose.Texts = new string[] {
        "Close"};
            this.btnClose.ButtonClicked += new System.EventHandler(this.btnClose_ButtonClicked);
            // 
            // FrontPanelWatchFolderPopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 250);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxFtp);
            this.Controls.Add(this.lblBinFolder);
            this.Controls.Add(this.btnBinFolder);
            this.Name = "FrontPanelWatchFolderPopupForm";
            this.Text = "FrontPanelWatchFolderPopupForm";
            this.gbxFtp.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
