/*
 * Shows and edits the logging level of the loggers named "Operation" and "Process", each through a
 * group of four radio buttons for Error, Warning, Information and Debug. OnLoad reads each
 * logger's current level from its writer named "RotateFileWriter" and checks the matching button.
 * The OK handler turns the checked buttons back into a level and applies it to the logger itself.
 * Cancel closes the dialog without changing any level.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static Cytaria.Log.Level;
using Cytaria.Resource.Workstation;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Log
{
    /// <summary>
    /// ログレベル設定画面
    /// </summary>
    public class WorkstationToolLogLevelSettingForm : CynodorDialogWindow
    {
        /// <summary>オペレーションログ名</summary>
        private const string LOG_OPERATION = "Operation";

        /// <summary>プロセスログ名(プロセスログ)</summary>
        private const string LOG_PROCESS = "Process";

        /// <summary>ログライタ名</summary>
        private const string LOG_WRITER_NAME = "RotateFileWriter";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WorkstationToolLogLevelSettingForm()
        {
            //InitializeComponent
            InitializeComponent();
            // Text設定
            Text = Resource.Workstation.Resources.Str_ToolLogLevelSettingForm_WindowTitle;
            // These captions replace the designer's placeholder texts, so they must run after
            // InitializeComponent has created the controls.
            labelLogSettingTitle.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_LabelLogSettingTitle;
            groupOperationLog.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_GroupOperationLog;
            radioOperationError.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_RadioOperationError;
            radioOperationWarning.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_RadioOperationWarning;
            radioOperationInformation.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_RadioOperationInformation;
            radioOperationDebug.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_RadioOperationDebug;
            groupProcessLog.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_GroupProcessLog;
            radioProcessError.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_RadioProcessError;
            radioProcessWarning.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_RadioProcessWarning;
            radioProcessInformation.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_RadioProcessInformation;
            radioProcessDebug.Text = Resource.Workstation.Resources.Str_ToolLogSettingForm_RadioProcessDebug;
            // The OK and Cancel captions come from the common resource set, not the workstation
            // one.
            buttonOK.Text = Resource.Common.Resources.Str_Common_BtnOK;
            buttonCancel.Text = Resource.Common.Resources.Str_Common_BtnCancel;
            // 最前面表示にする
            TopMost = true;
            // タスクバーを表示しない
            ShowInTaskbar = false;
            // 表示位置を親の中央に修正
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// ログレベルを読み込んで画面に表示する
        /// </summary>
        /// <param name="logName">ログの名前</param>
        /// <param name="logWriterName">ログライターの名前</param>
        /// <param name="radioError">Error(対応するRadioButton)</param>
        /// <param name="radioWarning">Warning(対応するRadioButton)</param>
        /// <param name="radioInfomation">Information(対応するRadioButton)</param>
        /// <param name="radioDebug">Debug(対応するRadioButton)</param>
        private void LoadLogSetting(string logName, string logWriterName, RadioButton radioError, RadioButton radioWarning, RadioButton radioInfomation, RadioButton radioDebug)
        {
            //デフォルトはDebug(ALL)に設定する
            radioDebug.Checked = true;

            //取得したログ設定レベルによって、対応するRadioButtonにチェックを入れる
            Cytaria.Log.Writer writer = Cytaria.Log.Manager.Logger(logName)?.Writer(logWriterName);

            // If either the logger or its writer is not found, the null-conditional chain yields
            // null and the Debug button checked above stays selected.
            if (writer != null)
            {
                //現在の設定値
                Cytaria.Log.Level.LevelType type = writer.Level.ToType();

                // A level other than these four leaves Debug checked. Setting Checked on one
                // button unchecks the Debug default because the four buttons share one group box.
                if (type == LevelType.Error)
                {
                    // Setting Checked on this button unchecks its sibling buttons in the same
                    // group box.
                    radioError.Checked = true;
                }
                else if (type == LevelType.Warn)
                {
                    radioWarning.Checked = true;
                }
                else if (type == LevelType.Info)
                {
                    radioInfomation.Checked = true;
                }
                else if (type == LevelType.Debug)
                {
                    radioDebug.Checked = true;
                }
            }
        }

        /// <summary>
        /// ログレベル設定を保存する
        /// </summary>
        /// <param name="logName">ログ名</param>
        /// <param name="isError">Errorが選択されたか</param>
        /// <param name="isWarning">Warningが選択されたか</param>
        /// <param name="isInformation">Informationが選択されたか</param>
        /// <param name="isDebug">Debugが選択されたか</param>
        private void SaveLogSetting(string logName, bool isError, bool isWarning, bool isInformation, bool isDebug)
        {
            //デフォルトを設定しておく
            Cytaria.Log.Level.LevelType type = LevelType.Warn;

            // The group box lets only one button be checked, so at most one flag is true and the
            // order of tests does not matter. If none is true, Warn from the default above is
            // applied.
            if (isError)
            {
                // Error is the narrowest choice and corresponds to the button labelled "Error".
                type = LevelType.Error;
            }
            else if (isWarning)
            {
                type = LevelType.Warn;
            }
            else if (isInformation)
            {
                type = LevelType.Info;
            }
            else if (isDebug)
            {
                // Debug corresponds to the button labelled "All".
                type = LevelType.Debug;
            }

            //ログ設定を変更
            Cytaria.Log.Manager.Logger(logName)?.Level(type);
        }

        #region 標準メソッド

        /// <summary>
        /// This override runs before the dialog is first shown, so the buttons reflect the levels
        /// in effect each time the dialog opens.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base class's Load handling runs before the buttons are filled in.
            base.OnLoad(e);
            // 設定ファイル読み込みからのログレベル設定
            LoadLogSetting(LOG_OPERATION, LOG_WRITER_NAME, radioOperationError, radioOperationWarning, radioOperationInformation, radioOperationDebug);
            // Both logs are looked up through the same writer name.
            LoadLogSetting(LOG_PROCESS, LOG_WRITER_NAME, radioProcessError, radioProcessWarning, radioProcessInformation, radioProcessDebug);
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// OKボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // オペレーションログ
            Third.Common.Logger.Operation.Info("WorkstationToolLogLevelSettingForm::buttonOK_Click()");
            // ログレベル設定
            SaveLogSetting(LOG_OPERATION, radioOperationError.Checked, radioOperationWarning.Checked, radioOperationInformation.Checked, radioOperationDebug.Checked);
            // Each log is saved independently. A logger that is not found is skipped by the
            // null-conditional call and keeps its level.
            SaveLogSetting(LOG_PROCESS, radioProcessError.Checked, radioProcessWarning.Checked, radioProcessInformation.Checked, radioProcessDebug.Checked);
            // 終了
            Close();
        }

        /// <summary>
        /// Cancelボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // オペレーションログ
            Third.Common.Logger.Operation.Info("WorkstationToolLogLevelSettingForm::buttonCancel_Click()");
            // 終了
            Close();
        }

        #endregion

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the form's child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            labelLogSettingTitle = new CynodorLabelCtrl();
            buttonOK = new CynodorButtonCtrl();
            buttonCancel = new CynodorButtonCtrl();
            groupOperationLog = new CynodorGroupBoxCtrl();
            radioOperationDebug = new CynodorRadioButtonCtrl();
            radioOperationInformation = new CynodorRadioButtonCtrl();
            radioOperationWarning = new CynodorRadioButtonCtrl();
            radioOperationError = new CynodorRadioButtonCtrl();
            groupProcessLog = new CynodorGroupBoxCtrl();
            radioProcessDebug = new CynodorRadioButtonCtrl();
            radioProcessInformation = new CynodorRadioButtonCtrl();
            radioProcessWarning = new CynodorRadioButtonCtrl();
            radioProcessError = new CynodorRadioButtonCtrl();
            groupOperationLog.SuspendLayout();
            groupProcessLog.SuspendLayout();
            SuspendLayout();
            // 
            // labelLogSettingTitle
            // 
            labelLogSettingTitle.BackColor = Color.Transparent;
            labelLogSettingTitle.ForeColor = Color.FromArgb(255, 255, 255);
            labelLogSettingTitle.Location = new Point(13, 37);
            labelLogSettingTitle.Name = "labelLogSettingTitle";
            labelLogSettingTitle.Size = new Size(308, 31);
            labelLogSettingTitle.SkinGetMode = ObmeZo.SkinGetType.Service;
            labelLogSettingTitle.TabIndex = 1;
            labelLogSettingTitle.Text = "(message)";
            // 
            // buttonOK
            // 
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOK.Location = new Point(180, 364);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 23);
            buttonOK.SkinGetMode = ObmeZo.SkinGetType.Service;
            buttonOK.TabIndex = 2;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(261, 364);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.SkinGetMode = ObmeZo.SkinGetType.Service;
            buttonCancel.TabIndex = 2;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // groupOperationLog
            // 
            groupOperationLog.BackColor = Color.FromArgb(73, 73, 73);
            groupOperationLog.Controls.Add(radioOperationDebug);
            groupOperationLog.Controls.Add(radioOperationInformation);
            groupOperationLog.Controls.Add(radioOperationWarning);
            groupOperationLog.Controls.Add(radioOperationError);
            groupOperationLog.ForeColor = Color.FromArgb(255, 255, 255);
            groupOperationLog.Location = new Point(16, 71);
            groupOperationLog.Name = "groupOperationLog";
            groupOperationLog.Size = new Size(320, 138);
            groupOperationLog.SkinGetMode = ObmeZo.SkinGetType.Service;
            groupOperationLog.TabIndex = 4;
            groupOperationLog.TabStop = false;
            groupOperationLog.Text = "Operation Log";
            // 
            // radioOperationDebug
            // 
            radioOperationDebug.BackColor = Color.Transparent;
            radioOperationDebug.ForeColor = Color.FromArgb(255, 255, 255);
            radioOperationDebug.Location = new Point(15, 102);
            radioOperationDebug.Name = "radioOperationDebug";
            radioOperationDebug.Size = new Size(290, 18);
            radioOperationDebug.SkinGetMode = ObmeZo.SkinGetType.Service;
            radioOperationDebug.TabIndex = 6;
            radioOperationDebug.TabStop = true;
            radioOperationDebug.Text = "All";
            radioOperationDebug.UseVisualStyleBackColor = true;
            // 
            // radioOperationInformation
            // 
            radioOperationInformation.BackColor = Color.Transparent;
            radioOperationInformation.ForeColor = Color.FromArgb(255, 255, 255);
            radioOperationInformation.Location = new Point(15, 78);
            radioOperationInformation.Name = "radioOperationInformation";
            radioOperationInformation.Size = new Size(290, 18);
            radioOperationInformation.SkinGetMode = ObmeZo.SkinGetType.Service;
            radioOperationInformation.TabIndex = 7;
            radioOperationInformation.TabStop = true;
            radioOperationInformation.Text = "Information + Warning + Error";
            radioOperationInformation.UseVisualStyleBackColor = true;
            // 
            // radioOperationWarning
            // 
            radioOperationWarning.BackColor = Color.Transparent;
            radioOperationWarning.ForeColor = Color.FromArgb(255, 255, 255);
            radioOperationWarning.Location = new Point(15, 54);
            radioOperationWarning.Name = "radioOperationWarning";
            radioOperationWarning.Size = new Size(290, 18);
            radioOperationWarning.SkinGetMode = ObmeZo.SkinGetType.Service;
            radioOperationWarning.TabIndex = 4;
            radioOperationWarning.TabStop = true;
            radioOperationWarning.Text = "Warning + Error";
            radioOperationWarning.UseVisualStyleBackColor = true;
            // 
            // radioOperationError
            // 
            radioOperationError.BackColor = Color.Transparent;
            radioOperationError.ForeColor = Color.FromArgb(255, 255, 255);
            radioOperationError.Location = new Point(15, 30);
            radioOperationError.Name = "radioOperationError";
            radioOperationError.Size = new Size(290, 18);
            radioOperationError.SkinGetMode = ObmeZo.SkinGetType.Service;
            radioOperationError.TabIndex = 5;
            radioOperationError.TabStop = true;
            radioOperationError.Text = "Error";
            radioOperationError.UseVisualStyleBackColor = true;
            // 
            // groupProcessLog
            // 
            groupProcessLog.BackColor = Color.FromArgb(73, 73, 73);
            groupProcessLog.Controls.Add(radioProcessDebug);
            groupProcessLog.Controls.Add(radioProcessInformation);
            groupProcessLog.Controls.Add(radioProcessWarning);
            groupProcessLog.Controls.Add(radioProcessError);
            groupProcessLog.ForeColor = Color.FromArgb(255, 255, 255);
            groupProcessLog.Location = new Point(16, 215);
            groupProcessLog.Name = "groupProcessLog";
            groupProcessLog.Size = new Size(320, 138);
            groupProcessLog.SkinGetMode = ObmeZo.SkinGetType.Service;
            groupProcessLog.TabIndex = 5;
            groupProcessLog.TabStop = false;
            groupProcessLog.Text = "Process Log";
            // 
            // radioProcessDebug
            // 
            radioProcessDebug.BackColor = Color.Transparent;
            radioProcessDebug.ForeColor = Color.FromArgb(255, 255, 255);
            radioProcessDebug.Location = new Point(15, 102);
            radioProcessDebug.Name = "radioProcessDebug";
            radioProcessDebug.Size = new Size(290, 18);
            radioProcessDebug.SkinGetMode = ObmeZo.SkinGetType.Service;
            radioProcessDebug.TabIndex = 6;
            radioProcessDebug.TabStop = true;
            radioProcessDebug.Text = "All";
            radioProcessDebug.UseVisualStyleBackColor = true;
            // 
            // radioProcessInformation
            // 
            radioProcessInformation.BackColor = Color.Transparent;
            radioProcessInformation.ForeColor = Color.FromArgb(255, 255, 255);
            radioProcessInformation.Location = new Point(15, 78);
            radioProcessInformation.Name = "radioProcessInformation";
            radioProcessInformation.Size = new Size(290, 18);
            radioProcessInformation.SkinGetMode = ObmeZo.SkinGetType.Service;
            radioProcessInformation.TabIndex = 7;
            radioProcessInformation.TabStop = true;
            radioProcessInformation.Text = "Information + Warning + Error";
            radioProcessInformation.UseVisualStyleBackColor = true;
            // 
            // radioProcessWarning
            // 
            radioProcessWarning.BackColor = Color.Transparent;
            radioProcessWarning.ForeColor = Color.FromArgb(255, 255, 255);
            radioProcessWarning.Location = new Point(15, 54);
            radioProcessWarning.Name = "radioProcessWarning";
            radioProcessWarning.Size = new Size(290, 18);
            radioProcessWarning.SkinGetMode = ObmeZo.SkinGetType.Service;
            radioProcessWarning.TabIndex = 4;
            radioProcessWarning.TabStop = true;
            radioProcessWarning.Text = "Warning + Error";
            radioProcessWarning.UseVisualStyleBackColor = true;
            // 
            // radioProcessError
            // 
            radioProcessError.BackColor = Color.Transparent;
            radioProcessError.ForeColor = Color.FromArgb(255, 255, 255);
            radioProcessError.Location = new Point(15, 30);
            radioProcessError.Name = "radioProcessError";
            radioProcessError.Size = new Size(290, 18);
            radioProcessError.SkinGetMode = ObmeZo.SkinGetType.Service;
            radioProcessError.TabIndex = 5;
            radioProcessError.TabStop = true;
            radioProcessError.Text = "Error";
            radioProcessError.UseVisualStyleBackColor = true;
            // 
            // WorkstationToolLogLevelSettingForm
            // 
            AcceptButton = buttonOK;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = buttonCancel;
            ClientSize = new Size(348, 399);
            Controls.Add(groupProcessLog);
            Controls.Add(groupOperationLog);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(labelLogSettingTitle);
            IsResizable = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(131, 152);
            Name = "WorkstationToolLogLevelSettingForm";
            Text = "Log Level Setting";
            Controls.SetChildIndex(labelLogSettingTitle, 0);
            Controls.SetChildIndex(buttonOK, 0);
            Controls.SetChildIndex(buttonCancel, 0);
            Controls.SetChildIndex(groupOperationLog, 0);
            Controls.SetChildIndex(groupProcessLog, 0);
            groupOperationLog.ResumeLayout(false);
            groupProcessLog.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Its caption comes from resources, replacing the "(message)" placeholder.
        /// </summary>
        private CynodorLabelCtrl labelLogSettingTitle;
        /// <summary>
        /// This button is the form's AcceptButton, so pressing Enter runs the OK handler and saves
        /// both levels.
        /// </summary>
        private CynodorButtonCtrl buttonOK;
        /// <summary>
        /// This button is the CancelButton and has DialogResult Cancel, so pressing Escape closes
        /// the dialog without saving.
        /// </summary>
        private CynodorButtonCtrl buttonCancel;
        /// <summary>
        /// This group box is the container that makes its four radio buttons mutually exclusive.
        /// </summary>
        private CynodorGroupBoxCtrl groupOperationLog;
        /// <summary>
        /// This button is labelled "All" and is the fallback selection when no level can be read.
        /// </summary>
        private CynodorRadioButtonCtrl radioOperationDebug;
        private CynodorRadioButtonCtrl radioOperationInformation;
        private CynodorRadioButtonCtrl radioOperationWarning;
        private CynodorRadioButtonCtrl radioOperationError;
        /// <summary>
        /// This group box groups the process-log radio buttons separately, so they are exclusive
        /// among themselves and independent of the operation-log group.
        /// </summary>
        private CynodorGroupBoxCtrl groupProcessLog;
        private CynodorRadioButtonCtrl radioProcessDebug;
        private CynodorRadioButtonCtrl radioProcessInformation;
        private CynodorRadioButtonCtrl radioProcessWarning;
        private CynodorRadioButtonCtrl radioProcessError;
    }
}
