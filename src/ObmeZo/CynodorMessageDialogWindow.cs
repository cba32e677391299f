/*
 * Shows a modal, skinned message box that takes the same parameters as MessageBox.Show and returns
 * a DialogResult. The shorter Show overloads each add one default and call the next, so every call
 * ends in the six-argument Show. That Show sizes the form to the measured message, takes the icon
 * from the current skin and moves the requested buttons into a one-, two- or three-column table.
 * It then sets the close box and Escape handling and calls ShowDialog. OnShown focuses the button
 * Show chose, and each button's Click handler sets DialogResult, which ends ShowDialog. The label
 * text, m_widenWidth and the checkbox state stay on the instance, so one window can be shown again
 * and each call adjusts from the size the previous call left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace ObmeZo
{
    /// <summary>
    /// Tgvのメッセージダイアログ
    /// </summary>
    public class CynodorMessageDialogWindow : CynodorDialogWindow
    {
        /// <summary>
        /// Button that receives focus in OnShown; null when the requested default does not exist in
        /// the chosen button set.
        /// </summary>
        private Button m_defaultButton;
        /// <summary>
        /// Show passes this to CynodorCtrlManage.GetSkin to pick the icon image; changing it
        /// through SkinGetMode does not replace an icon already shown, which keeps its image until
        /// the next Show.
        /// </summary>
        private SkinGetType m_skinGetType;
        /// <summary>
        /// Extra width that the 5% widening added in the last Show, zero before the first call; the
        /// next Show subtracts it first so widenings do not pile up. If a 400-pixel form was
        /// widened to 420, this holds 20 and the next call starts again from 400.
        /// </summary>
        private int m_widenWidth;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fixed at 50x50 by the designer; Show replaces only its Image.
        /// </summary>
        private PictureBox imageIcon;
        /// <summary>
        /// Each of the seven buttons is created once; Show reparents the ones a call needs into a
        /// table, and each button's Click handler sets the matching DialogResult.
        /// </summary>
        private CynodorButtonCtrl btnOK;
        /// <summary>
        /// The designer makes the tables 240, 160 and 80 pixels wide with three, two and one equal
        /// percentage columns, so a 75-pixel button sits in a cell of about 80 pixels. All three
        /// tables are anchored only to the bottom, so they stay centred as the form widens:
        /// 109+120, 149+80 and 189+40 all give 229, half of the 458-pixel client width.
        /// </summary>
        private TableLayoutPanel table3button;
        private TableLayoutPanel table2button;
        private TableLayoutPanel table1button;
        private CynodorButtonCtrl btnCancel;
        private CynodorButtonCtrl btnYes;
        private CynodorButtonCtrl btnNo;
        private CynodorButtonCtrl btnAbort;
        private CynodorButtonCtrl btnRetry;
        private CynodorButtonCtrl btnIgnore;
        /// <summary>
        /// Its current text is the baseline against which Show measures the size change; before the
        /// first Show that is the designer's sample text.
        /// </summary>
        private CynodorLabelCtrl labelMessage;
        private CynodorCheckboxCtrl checkMessage;

        //==============================================================================
        /// <summary>
        /// 標準コンストラクタ
        /// </summary>
        public CynodorMessageDialogWindow()
        {
            // The resource strings set below replace the designer's fixed button captions.
            InitializeComponent();

            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            // The dialog stays above other windows and cannot be resized to minimized or
            // maximized.
            TopMost = true;

            // 各ボタンのテキストを設定する
            btnOK.Text = Properties.Resources.Str_CynodorMessageDialogWindow_ButtonText_OK;
            btnCancel.Text = Properties.Resources.Str_CynodorMessageDialogWindow_ButtonText_Cancel;
            btnYes.Text = Properties.Resources.Str_CynodorMessageDialogWindow_ButtonText_Yes;
            btnNo.Text = Properties.Resources.Str_CynodorMessageDialogWindow_ButtonText_No;
            btnRetry.Text = Properties.Resources.Str_CynodorMessageDialogWindow_ButtonText_Retry;
            btnAbort.Text = Properties.Resources.Str_CynodorMessageDialogWindow_ButtonText_Abort;
            btnIgnore.Text = Properties.Resources.Str_CynodorMessageDialogWindow_ButtonText_Ignore;
        }

        //==============================================================================
        #region プロパティ

        //------------------------------------------------------------------------------
        /// <summary>
        /// スキンの取得方法
        /// </summary>
        public SkinGetType SkinGetMode
        {
            get
            {
                return m_skinGetType;
            }
            // Repaints only when the mode actually changes.
            set
            {
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;
                    // Only requests a repaint of the form; the dialog icon changes at the next
                    // Show, where GetSkin is called with this mode.
                    this.Invalidate();
                }
            }
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// チェックボックスにチェックが入っているかどうか
        /// </summary>
        public bool CheckBoxChecked
        {
            // Not reset by Show, so the checked state carries over into the next Show call on the
            // same instance.
            get
            {
                return checkMessage.Checked;
            }
            set
            {
                // Setting this before Show presets the box, because Show changes the checkbox's
                // text and visibility but not its Checked state.
                checkMessage.Checked = value;
            }
        }

        #endregion

        //------------------------------------------------------------------------------
        /// <summary>
        /// 指定したメッセージ・キャプションを持ち、OKボタンだけを持つメッセージ ボックスを表示し、
        /// ユーザーによるボタンのクリックを処理する
        /// </summary>
        /// <param name="text">表示するテキスト</param>
        /// <param name="caption">タイトル バーに表示するテキスト</param>
        /// <returns>System.Windows.Forms.DialogResult の値の１つ</returns>
        public DialogResult Show(string text, string caption)
        {
            // Shortest form: OK button only, information icon, first button as default, no
            // checkbox.
            return Show(text, caption, MessageBoxButtons.OK);
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 指定したメッセージ、キャプション、およびボタンを持つメッセージ ボックスを表示し
        /// ユーザーによるボタンのクリックを処理する
        /// </summary>
        /// <param name="text">表示するテキスト</param>
        /// <param name="caption">タイトル バーに表示するテキスト</param>
        /// <param name="buttons">表示するボタン</param>
        /// <returns>System.Windows.Forms.DialogResult の値の１つ</returns>
        public DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            // Asterisk selects the information icon.
            return Show(text, caption, buttons, MessageBoxIcon.Asterisk);
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 指定したメッセージ、キャプション、ボタン、およびアイコンを表示するメッセージ ボックスを表示し
        /// ユーザーによるボタンのクリックを処理する
        /// </summary>
        /// <param name="text">表示するテキスト</param>
        /// <param name="caption">タイトル バーに表示するテキスト</param>
        /// <param name="buttons">表示するボタン</param>
        /// <param name="icon">表示するアイコン</param>
        /// <returns>System.Windows.Forms.DialogResult の値の１つ</returns>
        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Each of the six button sets handled by Show maps Button1 to its first button, so
            // this overload gets a focused default for any of them.
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 指定したメッセージ、キャプション、ボタン、アイコン、および規定のボタンを表示するメッセージ ボックスを表示し
        /// ユーザーによるボタンのクリックを処理する
        /// </summary>
        /// <param name="text">表示するテキスト</param>
        /// <param name="caption">タイトル バーに表示するテキスト</param>
        /// <param name="buttons">表示するボタン</param>
        /// <param name="icon">表示するアイコン</param>
        /// <param name="defaultButton">既定のボタン</param>
        /// <returns>System.Windows.Forms.DialogResult の値の１つ</returns>
        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // A null checkbox message keeps the checkbox hidden.
            return Show(text, caption, null, buttons, icon, defaultButton);
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 指定したメッセージ、キャプション、ボタン、アイコン、既定のボタン、チェックボックスメッセージを表示するメッセージ ボックスを表示し
        /// ユーザーによるボタンのクリックを処理する
        /// </summary>
        /// <param name="text">表示するテキスト</param>
        /// <param name="caption">タイトル バーに表示するテキスト</param>
        /// <param name="checkBoxMessage">表示するチェックボックスのメッセージ</param>
        /// <param name="buttons">表示するボタン</param>
        /// <param name="icon">表示するアイコン</param>
        /// <param name="defaultButton">既定のボタン</param>
        /// <returns>System.Windows.Forms.DialogResult の値の１つ</returns>
        public DialogResult Show(string text, string caption, string checkBoxMessage, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // タイトルテキストをセットする
            Text = caption;

            // 前回のメッセージによるサイズ変更を元に戻す
            Width -= m_widenWidth;
            // Reading Handle creates the label's window if it does not exist yet, and the Graphics
            // measures in the label's device context; the using block releases it before the
            // dialog is shown.
            using (Graphics g = Graphics.FromHwnd(labelMessage.Handle))
            {
                // Must be measured before labelMessage.Text is replaced, because the old text is
                // read from the label.
                SizeF prevMessageSize = g.MeasureString(labelMessage.Text, labelMessage.Font);
                // Without a width limit MeasureString does not wrap, so this gives the width of
                // the longest line and the height of the lines that the text's own newlines
                // produce.
                SizeF newMessageSize = g.MeasureString(text, labelMessage.Font);

                labelMessage.Text = text;

                // The form grows or shrinks by the difference between the old and new text sizes,
                // and the label, anchored on all four sides, follows. If the old text measures
                // 300x14 and the new one 420x28, the form grows by 120x14.
                Size += new Size((int)(newMessageSize.Width - prevMessageSize.Width), (int)(newMessageSize.Height - prevMessageSize.Height));
                // Windows holds a form to its MinimumSize when Size is set, Mono does not: a short
                // message would leave the label no width there.
                Size = new Size(Math.Max(Size.Width, MinimumSize.Width), Math.Max(Size.Height, MinimumSize.Height));
                // Mono draws no line the label is too low for (the designer's 14 pixels, a line of
                // its font 15 there), nor the lines that the label's width wraps a message into: the
                // form grows until the label holds every line.
                Height += Math.Max(0, (int)Math.Ceiling(g.MeasureString(text, labelMessage.Font, labelMessage.Width).Height) - labelMessage.Height);
            }

            // 横幅が足りなくノートパッドのメッセージで改行位置がおかしくなってしまう事があるので
            // 若干広げる
            int baseWidth = Size.Width;
            // The factor applies to the whole form and the result is truncated: a 410-pixel form
            // becomes (int)430.5 = 430.
            Size = new Size((int)(baseWidth * 1.05), Size.Height);
            // Taken from the Size actually applied rather than from the product, so it is exactly
            // the amount the next Show subtracts; in the example above it is 20.
            m_widenWidth = Size.Width - baseWidth;

            // テキストをセットする
            labelMessage.Text = text;

            // ダイアログアイコンをセットする
            ImageItemInfo skin = CynodorCtrlManage.GetSkin(m_skinGetType);
            // Error and Stop share Hand's value, Warning shares Exclamation's, and Information
            // shares Asterisk's, so each pair shows the same icon.
            if (icon == MessageBoxIcon.Hand)
            {
                imageIcon.Image = skin.dialog_icon_error.img;
            }
            else if (icon == MessageBoxIcon.Exclamation)
            {
                imageIcon.Image = skin.dialog_icon_exclamation.img;
            }
            else if (icon == MessageBoxIcon.Asterisk)
            {
                imageIcon.Image = skin.dialog_icon_information.img;
            }
            else if (icon == MessageBoxIcon.Question)
            {
                imageIcon.Image = skin.dialog_icon_question.img;
            }
            else
            {
                // MessageBoxIcon.None, or any other value, shows no icon.
                imageIcon.Image = null;
            }

            // ボタン表示を初期化
            bool closeBox = false;
            // Cleared on every call so that a default from the previous call cannot carry over
            // when the new set has no button at the requested position.
            m_defaultButton = null;

            // All buttons and tables are hidden first, so only the set chosen below becomes
            // visible.
            btnOK.Visible = false;
            btnCancel.Visible = false;
            btnYes.Visible = false;
            btnNo.Visible = false;
            btnRetry.Visible = false;
            btnAbort.Visible = false;
            btnIgnore.Visible = false;
            table1button.Visible = false;
            table2button.Visible = false;
            table3button.Visible = false;

            // まずボタンの位置を全て削除
            foreach (Control con in table1button.Controls)
            {
                // Empties the tables, because a button may sit in a different table from the
                // previous call.
                table1button.Controls.Remove(con);
            }
            foreach (Control con in table2button.Controls)
            {
                table2button.Controls.Remove(con);
            }
            foreach (Control con in table3button.Controls)
            {
                table3button.Controls.Remove(con);
            }

            // 要求された表示を行う
            if (buttons == MessageBoxButtons.OK)
            {
                // ０行１列
                table1button.Visible = true;
                // With OK alone, any defaultButton value makes OK the default.
                table1button.Controls.Add(btnOK, 0, 0);
                btnOK.Visible = true;

                m_defaultButton = btnOK;
            }
            else if (buttons == MessageBoxButtons.OKCancel)
            {
                // １行２列
                table2button.Visible = true;
                // Cells are (column, row): the left cell takes the set's first button, the one
                // Button1 names, and the right cell takes the second.
                table2button.Controls.Add(btnOK, 0, 0);
                btnOK.Visible = true;
                table2button.Controls.Add(btnCancel, 1, 0);
                btnCancel.Visible = true;
                // The close box and the Cancel key are enabled only when a Cancel button is shown.
                closeBox = true;

                if (defaultButton == MessageBoxDefaultButton.Button1)
                {
                    m_defaultButton = btnOK;
                }
                else if (defaultButton == MessageBoxDefaultButton.Button2)
                {
                    m_defaultButton = btnCancel;
                }
            }
            else if (buttons == MessageBoxButtons.YesNo)
            {
                // １行２列
                table2button.Visible = true;
                table2button.Controls.Add(btnYes, 0, 0);
                btnYes.Visible = true;
                table2button.Controls.Add(btnNo, 1, 0);
                btnNo.Visible = true;

                // YesNo has no Cancel button, so the close box stays off and Escape does nothing.
                if (defaultButton == MessageBoxDefaultButton.Button1)
                {
                    m_defaultButton = btnYes;
                }
                else if (defaultButton == MessageBoxDefaultButton.Button2)
                {
                    m_defaultButton = btnNo;
                }
            }
            else if (buttons == MessageBoxButtons.RetryCancel)
            {
                // １行２列
                table2button.Visible = true;
                table2button.Controls.Add(btnRetry, 0, 0);
                btnRetry.Visible = true;
                table2button.Controls.Add(btnCancel, 1, 0);
                btnCancel.Visible = true;
                closeBox = true;

                // Button3 matches nothing in a two-button set, so no button gets initial focus.
                if (defaultButton == MessageBoxDefaultButton.Button1)
                {
                    m_defaultButton = btnRetry;
                }
                else if (defaultButton == MessageBoxDefaultButton.Button2)
                {
                    m_defaultButton = btnCancel;
                }
            }
            else if (buttons == MessageBoxButtons.YesNoCancel)
            {
                // １行３列
                table3button.Visible = true;
                table3button.Controls.Add(btnYes, 0, 0);
                btnYes.Visible = true;
                table3button.Controls.Add(btnNo, 1, 0);
                btnNo.Visible = true;
                table3button.Controls.Add(btnCancel, 2, 0);
                btnCancel.Visible = true;
                closeBox = true;

                if (defaultButton == MessageBoxDefaultButton.Button1)
                {
                    m_defaultButton = btnYes;
                }
                else if (defaultButton == MessageBoxDefaultButton.Button2)
                {
                    m_defaultButton = btnNo;
                }
                else if (defaultButton == MessageBoxDefaultButton.Button3)
                {
                    // Only the two three-button sets can honour Button3.
                    m_defaultButton = btnCancel;
                }
            }
            else if (buttons == MessageBoxButtons.AbortRetryIgnore)
            {
                // １行３列
                table3button.Visible = true;
                // Left to right the order is Abort, Retry, Ignore, so Button2 makes Retry the
                // default and Button3 makes Ignore the default.
                table3button.Controls.Add(btnAbort, 0, 0);
                btnAbort.Visible = true;
                table3button.Controls.Add(btnRetry, 1, 0);
                btnRetry.Visible = true;
                table3button.Controls.Add(btnIgnore, 2, 0);
                btnIgnore.Visible = true;

                // AbortRetryIgnore also has no Cancel button, so the dialog closes only through
                // one of its three buttons.
                if (defaultButton == MessageBoxDefaultButton.Button1)
                {
                    m_defaultButton = btnAbort;
                }
                else if (defaultButton == MessageBoxDefaultButton.Button2)
                {
                    m_defaultButton = btnRetry;
                }
                else if (defaultButton == MessageBoxDefaultButton.Button3)
                {
                    m_defaultButton = btnIgnore;
                }
            }

            // Set on every call, so a previous Cancel-bearing call does not leave the close box or
            // Escape active.
            CloseBox = closeBox;
            // closeBox is true only for OKCancel, RetryCancel and YesNoCancel, the three sets that
            // show btnCancel.
            if (closeBox)
            {
                // Escape then clicks btnCancel, whose handler makes ShowDialog return Cancel.
                CancelButton = btnCancel;
            }
            else
            {
                CancelButton = null;
            }

            // チェックボックスメッセージをセットする
            checkMessage.Text = checkBoxMessage ?? "";

            // チェックボックス表示を切り替える
            if (checkBoxMessage != null)
            {
                // Only null hides the checkbox; an empty string still shows a box with no caption.
                checkMessage.Visible = true;
            }
            else
            {
                checkMessage.Visible = false;
            }

            // Modal; the result comes from the clicked button's handler, or Cancel via Escape and
            // the close box when those are enabled.
            return ShowDialog();
        }

        //------------------------------------------------------------------------------
        protected override void OnShown(EventArgs e)
        {
            // Called first so the base class raises Shown before focus moves.
            base.OnShown(e);

            // Null when the chosen set has no button at the requested position; focus then stays
            // wherever the form puts it when it is shown.
            if (m_defaultButton != null)
            {
                // Focus is set here rather than in Show because a control cannot take focus before
                // the form is visible.
                m_defaultButton.Focus();
            }
        }

        //------------------------------------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns this value from
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }

        //------------------------------------------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reached by a click, and by Escape while Show has made btnCancel the CancelButton.
            DialogResult = DialogResult.Cancel;
        }

        //------------------------------------------------------------------------------
        private void btnYes_Click(object sender, EventArgs e)
        {
            // btnYes serves both YesNo and YesNoCancel, always as the left button.
            DialogResult = DialogResult.Yes;
        }

        //------------------------------------------------------------------------------
        private void btnNo_Click(object sender, EventArgs e)
        {
            // btnNo serves both YesNo and YesNoCancel, so No can come from either set.
            DialogResult = DialogResult.No;
        }

        //------------------------------------------------------------------------------
        private void btnAbort_Click(object sender, EventArgs e)
        {
            // Abort comes only from the AbortRetryIgnore set, the only set that shows btnAbort.
            DialogResult = DialogResult.Abort;
        }

        //------------------------------------------------------------------------------
        private void btnRetry_Click(object sender, EventArgs e)
        {
            // btnRetry serves both RetryCancel and AbortRetryIgnore; in the first it is the left
            // button, in the second the middle one.
            DialogResult = DialogResult.Retry;
        }

        //------------------------------------------------------------------------------
        private void btnIgnore_Click(object sender, EventArgs e)
        {
            // Ignore comes only from the AbortRetryIgnore set, where btnIgnore is the right
            // button.
            DialogResult = DialogResult.Ignore;
        }

        //------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Frees designer components before the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.imageIcon = new System.Windows.Forms.PictureBox();
            this.btnOK = new ObmeZo.CynodorButtonCtrl();
            this.table3button = new System.Windows.Forms.TableLayoutPanel();
            this.table2button = new System.Windows.Forms.TableLayoutPanel();
            this.table1button = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new ObmeZo.CynodorButtonCtrl();
            this.btnYes = new ObmeZo.CynodorButtonCtrl();
            this.btnNo = new ObmeZo.CynodorButtonCtrl();
            this.btnAbort = new ObmeZo.CynodorButtonCtrl();
            this.btnRetry = new ObmeZo.CynodorButtonCtrl();
            this.btnIgnore = new ObmeZo.CynodorButtonCtrl();
            this.labelMessage = new ObmeZo.CynodorLabelCtrl();
            this.checkMessage = new ObmeZo.CynodorCheckboxCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.imageIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // imageIcon
            // 
            this.imageIcon.Image = global::ObmeZo.Properties.Resources.CynodorStandard_Dialog_Icon_Infomation;
            this.imageIcon.Location = new System.Drawing.Point(12, 46);
            this.imageIcon.Name = "imageIcon";
            this.imageIcon.Size = new System.Drawing.Size(50, 50);
            this.imageIcon.TabIndex = 1;
            this.imageIcon.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Location = new System.Drawing.Point(58, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // table3button
            // 
            this.table3button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.table3button.ColumnCount = 3;
            this.table3button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.table3button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.table3button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.table3button.Location = new System.Drawing.Point(109, 112);
            this.table3button.Name = "table3button";
            this.table3button.RowCount = 1;
            this.table3button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table3button.Size = new System.Drawing.Size(240, 34);
            this.table3button.TabIndex = 3;
            // 
            // table2button
            // 
            this.table2button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.table2button.ColumnCount = 2;
            this.table2button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table2button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table2button.Location = new System.Drawing.Point(149, 112);
            this.table2button.Name = "table2button";
            this.table2button.RowCount = 1;
            this.table2button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table2button.Size = new System.Drawing.Size(160, 34);
            this.table2button.TabIndex = 4;
            // 
            // table1button
            // 
            this.table1button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.table1button.ColumnCount = 1;
            this.table1button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table1button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.table1button.Location = new System.Drawing.Point(189, 112);
            this.table1button.Name = "table1button";
            this.table1button.RowCount = 1;
            this.table1button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table1button.Size = new System.Drawing.Size(80, 34);
            this.table1button.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(137, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnYes
            // 
            this.btnYes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnYes.Location = new System.Drawing.Point(218, 4);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.btnYes.TabIndex = 6;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNo.Location = new System.Drawing.Point(299, 4);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.btnNo.TabIndex = 6;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAbort.Location = new System.Drawing.Point(58, 28);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.btnAbort.TabIndex = 6;
            this.btnAbort.Text = "Abort";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // btnRetry
            // 
            this.btnRetry.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRetry.Location = new System.Drawing.Point(137, 28);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(75, 23);
            this.btnRetry.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.btnRetry.TabIndex = 6;
            this.btnRetry.Text = "Retry";
            this.btnRetry.UseVisualStyleBackColor = true;
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // btnIgnore
            // 
            this.btnIgnore.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnIgnore.Location = new System.Drawing.Point(218, 28);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(75, 23);
            this.btnIgnore.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.btnIgnore.TabIndex = 6;
            this.btnIgnore.Text = "Ignore";
            this.btnIgnore.UseVisualStyleBackColor = true;
            this.btnIgnore.Click += new System.EventHandler(this.btnIgnore_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelMessage.Location = new System.Drawing.Point(69, 55);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(379, 14);
            this.labelMessage.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.labelMessage.TabIndex = 7;
            this.labelMessage.Text = "Message is here. Message is here. Message is here. Message is here.";
            this.labelMessage.UseMnemonic = false;
            // 
            // checkMessage
            // 
            this.checkMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkMessage.BackColor = System.Drawing.Color.Transparent;
            this.checkMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkMessage.Location = new System.Drawing.Point(75, 90);
            this.checkMessage.Name = "checkMessage";
            this.checkMessage.Size = new System.Drawing.Size(373, 18);
            this.checkMessage.SkinGetMode = ObmeZo.SkinGetType.Auto;
            this.checkMessage.TabIndex = 8;
            this.checkMessage.Text = "cynodorCheckboxCtrl1";
            this.checkMessage.UseVisualStyleBackColor = true;
            // 
            // CynodorMessageDialogWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(458, 158);
            this.Controls.Add(this.checkMessage);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.btnIgnore);
            this.Controls.Add(this.btnRetry);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.table1button);
            this.Controls.Add(this.table2button);
            this.Controls.Add(this.table3button);
            this.Controls.Add(this.imageIcon);
            this.MinimumSize = new System.Drawing.Size(300, 130);
            this.Name = "CynodorMessageDialogWindow";
            this.Text = "CynodorMessageDialogWindow";
            this.Controls.SetChildIndex(this.imageIcon, 0);
            this.Controls.SetChildIndex(this.table3button, 0);
            this.Controls.SetChildIndex(this.table2button, 0);
            this.Controls.SetChildIndex(this.table1button, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnYes, 0);
            this.Controls.SetChildIndex(this.btnNo, 0);
            this.Controls.SetChildIndex(this.btnAbort, 0);
            this.Controls.SetChildIndex(this.btnRetry, 0);
            this.Controls.SetChildIndex(this.btnIgnore, 0);
            this.Controls.SetChildIndex(this.labelMessage, 0);
            this.Controls.SetChildIndex(this.checkMessage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageIcon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
