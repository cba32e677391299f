/*
 * A modal dialog that collects a user name and password and returns them to its caller. The
 * constructor builds the controls, applies localized text, takes length limits and the mask
 * character from NetworkConfig, and routes text changes in both boxes to one handler. That handler
 * enables OK only when NetworkConfig.ValidateUserPassword accepts the trimmed name, the password
 * and InvalidUsers, and the pair also differs from the values last given to the UserName and
 * Password setters. The caller sets those properties, shows the dialog, and reads them back after
 * it closes with DialogResult.OK.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Dynamic;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using ObmeZo;
using Third.Common;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// ネットワークドライブログオン情報入力画面
    /// </summary>
    public class UserAccountsInputForm : CynodorDialogWindow
    {
        /// <summary>
        /// 初期保持（ユーザ名）
        /// </summary>
        private string m_iniUsername;
        /// <summary>
        /// 初期保持（パスワード）
        /// </summary>
        private string m_iniPassword;

        /// <summary>
        /// 使用できないユーザ名一覧
        /// </summary>
        public IEnumerable<string> InvalidUsers = new List<string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserAccountsInputForm()
        {
            #region jobs
            // This must run first, because every later statement uses controls that it creates.
            InitializeComponent();
            #endregion

            #region 言語対応
            // The two field labels reuse the FTP settings strings, while the window title has its
            // own resource.
            this.Text = Resources.Str_Config_UserAccountsInput_WindowTitle;
            this.labelUserName.Text = Resources.Str_Config_FTP_Label_UserName;
            this.labelPassword.Text = Resources.Str_Config_FTP_Label_Password;
            // The button captions come from the shared common resources, so they match other
            // dialogs.
            this.buttonOK.Text = Resource.Common.Resources.Str_Common_BtnOK;
            this.buttonCancel.Text = Resource.Common.Resources.Str_Common_BtnCancel;
            #endregion

            #region 製品ごとに異なるパラメーター
            // Length limits and the mask character come from the network config, so each product
            // can set its own without changing this dialog.
            this.textUserNameWrap.TextBox.MaxLength = Cytaria.Config.NetworkConfig.Instance.UsernameMaxLength;
            this.textPasswordWrap.TextBox.PasswordChar = Cytaria.Config.NetworkConfig.Instance.PasswordChar;
            this.textPasswordWrap.TextBox.MaxLength = Cytaria.Config.NetworkConfig.Instance.PasswordMaxLength;
            #endregion

            #region ウィンドウ属性関連
            // Keeps the dialog above other windows and off the taskbar, and centers it on its
            // owner when it is shown with one.
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            #endregion

            #region イベント
            // Both boxes share one handler so the OK button is re-evaluated on every keystroke in
            // either field.
            this.textUserNameWrap.TextBox.TextChanged += OnTextWrapUsernamePassword_TextChanged;
            this.textPasswordWrap.TextBox.TextChanged += OnTextWrapUsernamePassword_TextChanged;
            #endregion
        }

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName
        {
            // Returns the name without leading or trailing spaces, which is the same value that
            // the validation checks.
            get
            {
                return this.textUserNameWrap.TextBox.Text.Trim();
            }
            // If this setter is never called, the initial name stays null, and the trimmed text
            // never equals null, so only the config check decides.
            set
            {
                // Setting the text also raises TextChanged, which runs the check against the
                // initial values at that moment; set UserName and Password before showing the form
                // so both initial values are in place.
                this.textUserNameWrap.TextBox.Text = m_iniUsername = value;
            }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password
        {
            get
            {
                // Unlike the name, the password is returned exactly as typed, including any
                // spaces.
                return this.textPasswordWrap.TextBox.Text;
            }
            set
            {
                this.textPasswordWrap.TextBox.Text = m_iniPassword = value;
            }
        }

        #region Private補助メソッド
        /// <summary>
        /// ユーザ情報の検証
        /// </summary>
        /// <returns>検証の結果済み</returns>
        private bool ValidateUserPassword()
        {
            // The user name is trimmed here and in the UserName getter, so leading or trailing
            // spaces alone never make the entry differ from the initial name; the password is kept
            // as typed.
            var username = this.textUserNameWrap.TextBox.Text.Trim();
            var password = this.textPasswordWrap.TextBox.Text;

            // The invalid-user list is copied to an array on every check, so a caller can replace
            // InvalidUsers at any time before typing starts.
            if (!Cytaria.Config.NetworkConfig.Instance.ValidateUserPassword(username, password, this.InvalidUsers.ToArray()))
            {
                // When the config check fails, OK stays disabled whether or not the text has
                // changed.
                return false;
            }

            // An unchanged pair keeps OK disabled, so the dialog only returns OK with new
            // credentials.
            if (username == m_iniUsername
                && password == m_iniPassword)
            {
                return false;
            }

            // The entry passed the config check and differs from the initial pair, so OK can be
            // pressed.
            return true;
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// テキストボックスの検証
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベント</param>
        private void OnTextWrapUsernamePassword_TextChanged(object sender, EventArgs e)
        {
            // OK starts disabled in the designer, and only this handler enables it, so it stays
            // disabled until some text change passes validation.
            this.buttonOK.Enabled = ValidateUserPassword();
        }

        /// <summary>
        /// OKボタンをクリック
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベント</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only the click is logged, never the entered values.
            Logger.Operation.Info("UserAccountsInputForm::buttonOK_Click()");
            // Closing with DialogResult.OK lets the caller read UserName and Password after
            // ShowDialog returns.
            this.DialogResult = DialogResult.OK;
            // DialogResult is set before Close, so the caller of ShowDialog sees OK.
            this.Close();
        }
        /// <summary>
        /// キャンセルボタンをクリック
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベント</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("UserAccountsInputForm::buttonCancel_Click()");
            // Escape also reaches this handler, because the designer makes this button the form's
            // CancelButton.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Windows Formで作成されたコード
        /// <summary>
        /// Holds designer-created components, which Dispose releases together.
        /// </summary>
        private IContainer components;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorTextBoxWrapCtrl textPasswordWrap;
        private ObmeZo.CynodorTextBoxWrapCtrl textUserNameWrap;
        private ObmeZo.CynodorLabelCtrl labelPassword;
        private ObmeZo.CynodorLabelCtrl labelUserName;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class still disposes the child controls and the window handle.
            base.Dispose(disposing);
        }

        #region デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelUserName = new ObmeZo.CynodorLabelCtrl();
            this.labelPassword = new ObmeZo.CynodorLabelCtrl();
            this.textUserNameWrap = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.textPasswordWrap = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.BackColor = System.Drawing.Color.Transparent;
            this.labelUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelUserName.Location = new System.Drawing.Point(12, 42);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(79, 14);
            this.labelUserName.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.labelUserName.TabIndex = 0;
            this.labelUserName.Text = "(User name:)";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.BackColor = System.Drawing.Color.Transparent;
            this.labelPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelPassword.Location = new System.Drawing.Point(11, 76);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(72, 14);
            this.labelPassword.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "(Password:)";
            // 
            // textUserNameWrap
            // 
            this.textUserNameWrap.Location = new System.Drawing.Point(124, 40);
            this.textUserNameWrap.Name = "textUserNameWrap";
            this.textUserNameWrap.Padding = new System.Windows.Forms.Padding(4);
            this.textUserNameWrap.Size = new System.Drawing.Size(259, 20);
            this.textUserNameWrap.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.textUserNameWrap.TabIndex = 1;
            // 
            // textPasswordWrap
            // 
            this.textPasswordWrap.Location = new System.Drawing.Point(124, 75);
            this.textPasswordWrap.Name = "textPasswordWrap";
            this.textPasswordWrap.Padding = new System.Windows.Forms.Padding(4);
            this.textPasswordWrap.Size = new System.Drawing.Size(259, 20);
            this.textPasswordWrap.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.textPasswordWrap.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(308, 111);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Enabled = false;
            this.buttonOK.Location = new System.Drawing.Point(227, 111);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // UserAccountsInputForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(395, 146);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textPasswordWrap);
            this.Controls.Add(this.textUserNameWrap);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.labelPassword);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAccountsInputForm";
            this.Text = "NetworkDriveSettingLogonForm";
            this.Controls.SetChildIndex(this.labelPassword, 0);
            this.Controls.SetChildIndex(this.labelUserName, 0);
            this.Controls.SetChildIndex(this.textUserNameWrap, 0);
            this.Controls.SetChildIndex(this.textPasswordWrap, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion
        #endregion

    }
}
