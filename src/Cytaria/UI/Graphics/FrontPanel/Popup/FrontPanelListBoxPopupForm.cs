/*
 * Shows a modal popup with a text label, a list box and up to three image buttons, offering the
 * same button sets as MessageBox. Show stores the requested MessageBoxButtons value in buttons,
 * labels and shows or hides the left, center and right buttons, then blocks in ShowDialog. Each
 * click handler maps its button position and the stored set to a DialogResult and closes the form.
 * CancelClose picks a declining result for the stored set and closes the form through the same
 * visibility-checked Close.
 */
using Cytaria.UI;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using System;
using System.Drawing;
using System.Windows.Forms;
using Third.Common;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// FrontPanelPopupForm拡張クラスのリストボックス表示ポップアップフォーム
    /// </summary>
    public class FrontPanelListBoxPopupForm : FrontPanelPopupForm
    {
        // Dialog
        private MessageBoxButtons buttons;

        // Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The three buttons sit in one row at x 80, 222 and 358; Show decides which of them are
        /// visible for each button set.
        /// </summary>
        private FpImageButtonCtrl btnLeft;
        private FpImageButtonCtrl btnCenter;
        private FpImageButtonCtrl btnRight;
        /// <summary>
        /// The list box fills the area between the label and the buttons and is handed out
        /// unchanged by the ListBox property.
        /// </summary>
        private FpListBoxCtrl listBox;
        /// <summary>
        /// Body text label; Show overwrites its Text on every call.
        /// </summary>
        private ObmeZo.CynodorLabelCtrl lblText;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrontPanelListBoxPopupForm()
        {
            // Form Designer初期処理
            InitializeComponent();

            // コントロールへのイベント登録処理
            this.btnLeft.ButtonClicked += new EventHandler(this.OnLeftButtonClicked);
            // All three buttons report presses through ButtonClicked rather than Click, so these
            // handlers are the only path from a press to a DialogResult.
            this.btnCenter.ButtonClicked += new EventHandler(this.OnCenterButtonClicked);
            this.btnRight.ButtonClicked += new EventHandler(this.OnRightButtonClicked);
        }

        /// <summary>
        /// フロントパネルリストボックスコントロールのアクセサ
        /// </summary>
        public FpListBoxCtrl ListBox
        {
            // Returns the same list box the form displays, so items added through it appear in the
            // popup once Show runs.
            get { return this.listBox; }
        }
        #region Form Event Handler
        /// <summary>
        /// 左ボタン押処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLeftButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(FrontPanelListBoxPopupForm) + "::" + nameof(OnLeftButtonClicked));
            // The left button is made visible only for YesNoCancel and AbortRetryIgnore, so only
            // those sets are handled; any other value leaves DialogResult unchanged and the form
            // open.
            switch (this.buttons)
            {
                case MessageBoxButtons.YesNoCancel:
                    this.DialogResult = DialogResult.Yes;
                    Close();
                    break;

                case MessageBoxButtons.AbortRetryIgnore:
                    this.DialogResult = DialogResult.Abort;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// 中央ボタン押処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCenterButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(FrontPanelListBoxPopupForm) + "::" + nameof(OnCenterButtonClicked));
            // The center button maps by its label: OKCancel gives OK, YesNo gives Yes, YesNoCancel
            // gives No, and both Retry sets give Retry. For OK or the default layout the center
            // button is hidden, so no case is needed.
            switch (this.buttons)
            {
                case MessageBoxButtons.OKCancel:
                    this.DialogResult = DialogResult.OK;
                    Close();
                    break;

                case MessageBoxButtons.YesNo:
                    this.DialogResult = DialogResult.Yes;
                    Close();
                    break;

                case MessageBoxButtons.YesNoCancel:
                    this.DialogResult = DialogResult.No;
                    Close();
                    break;

                case MessageBoxButtons.AbortRetryIgnore:
                case MessageBoxButtons.RetryCancel:
                    this.DialogResult = DialogResult.Retry;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// 右ボタン押処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRightButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info(nameof(FrontPanelListBoxPopupForm) + "::" + nameof(OnRightButtonClicked));
            // The right button is visible in every layout, so it needs a result for each set,
            // including the default branch.
            switch (this.buttons)
            {
                case MessageBoxButtons.OK:
                    this.DialogResult = DialogResult.OK;
                    Close();
                    break;

                case MessageBoxButtons.OKCancel:
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                    break;

                case MessageBoxButtons.YesNo:
                    this.DialogResult = DialogResult.No;
                    Close();
                    break;

                case MessageBoxButtons.YesNoCancel:
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                    break;

                case MessageBoxButtons.AbortRetryIgnore:
                    this.DialogResult = DialogResult.Ignore;
                    Close();
                    break;

                case MessageBoxButtons.RetryCancel:
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                    break;

                default:
                    // Matches Show's default branch, which labels the right button OK.
                    this.DialogResult = DialogResult.OK;
                    Close();
                    break;
            }
        }
        #endregion Form Event Handler

        #region モーダルダイアログ表示処理
        /// <summary>
        /// ダイアログとして表示
        /// </summary>
        /// <param name="text">本文テキスト</param>
        /// <param name="buttons">ボタンの種類</param>
        /// <returns>DialogResult列挙体の値</returns>
        public DialogResult Show(string text, MessageBoxButtons buttons)
        {
            // The label text is set before ShowDialog so it is already in place when the form
            // appears.
            this.lblText.Text = text;
            // 指定ボタンの有効化
            this.buttons = buttons;
            // Example: for YesNoCancel all three buttons show Yes, No and Cancel from left to
            // right, and the click handlers map them to Yes, No and Cancel in the same order.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    // Buttons are hidden explicitly so that a button left visible by an earlier
                    // Show on the same instance does not carry over.
                    this.btnLeft.Hide();
                    this.btnCenter.Hide();
                    // Texts takes an array of strings; a single entry is given here.
                    this.btnRight.Texts = new string[] { "OK" };
                    this.btnRight.Show();
                    break;

                case MessageBoxButtons.OKCancel:
                    this.btnLeft.Hide();
                    this.btnCenter.Texts = new string[] { "OK" };
                    this.btnCenter.Show();
                    this.btnRight.Texts = new string[] { "Cancel" };
                    this.btnRight.Show();
                    break;

                case MessageBoxButtons.YesNo:
                    this.btnLeft.Hide();
                    this.btnCenter.Texts = new string[] { "Yes" };
                    this.btnCenter.Show();
                    this.btnRight.Texts = new string[] { "No" };
                    this.btnRight.Show();
                    break;

                case MessageBoxButtons.YesNoCancel:
                    this.btnLeft.Texts = new string[] { "Yes" };
                    this.btnLeft.Show();
                    this.btnCenter.Texts = new string[] { "No" };
                    this.btnCenter.Show();
                    this.btnRight.Texts = new string[] { "Cancel" };
                    this.btnRight.Show();
                    break;

                case MessageBoxButtons.AbortRetryIgnore:
                    this.btnLeft.Texts = new string[] { "Abort" };
                    this.btnLeft.Show();
                    this.btnCenter.Texts = new string[] { "Retry" };
                    this.btnCenter.Show();
                    this.btnRight.Texts = new string[] { "Ignore" };
                    this.btnRight.Show();
                    break;

                case MessageBoxButtons.RetryCancel:
                    this.btnLeft.Hide();
                    this.btnCenter.Texts = new string[] { "Retry" };
                    this.btnCenter.Show();
                    this.btnRight.Texts = new string[] { "Cancel" };
                    this.btnRight.Show();
                    break;

                default:
                    this.btnLeft.Hide();
                    this.btnCenter.Hide();
                    this.btnRight.Texts = new string[] { "OK" };
                    this.btnRight.Show();
                    break;
            }

            // Blocks until a click handler or CancelClose sets DialogResult and closes the form,
            // then returns that result.
            return ShowDialog();
        }
        #endregion モーダルダイアログ表示処理

        #region モーダルダイアログクローズ処理
        /// <summary>
        /// ダイアログスレッド終了
        /// </summary>
        public new void Close()
        {
            // Because Close is declared with new, this check applies only to calls made through
            // this type; it lets handlers and CancelClose call Close without forwarding to
            // Form.Close when the form is not shown.
            if (this.Visible)
            {
                base.Close();
            }
        }

        /// <summary>
        /// ダイアログを強制的にクローズ
        /// </summary>
        public void CancelClose()
        {
            // Picks the declining answer for each set: Cancel where the set has one, No for YesNo,
            // Ignore for AbortRetryIgnore and OK for OK alone. The default branch gives Cancel
            // here, while the right-button default gives OK.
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

            // Goes through the visibility check, so calling this while the form is not shown only
            // sets DialogResult.
            this.Close();
        }
        #endregion モーダルダイアログクローズ処理

        /// <summary>
        /// 独自で確保した全リソースを解放する
        /// </summary>
        /// <param name="disposing">管理リソースを破棄する場合は True</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only if one was
            // created, before the base form releases its controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLeft = new FpImageButtonCtrl();
            this.btnCenter = new FpImageButtonCtrl();
            this.btnRight = new FpImageButtonCtrl();
            this.listBox = new FpListBoxCtrl();
            this.lblText = NewLabel("", new Rectangle(50, 9, 417, 50));
            this.SuspendLayout();
            // 
            // btnLeft
            // 
            this.btnLeft.AutoResize = false;
            this.btnLeft.BackColor = Color.Transparent;
            this.btnLeft.ButtonImage = Properties.Resources.fp_text_button;
            this.btnLeft.ButtonImageCount = 2;
            this.btnLeft.ButtonSize = new Size(130, 54);
            this.btnLeft.DisabledButtonImageIndex = 0;
            this.btnLeft.DisabledTextColor = Color.FromArgb(110, 110, 110);
            this.btnLeft.FixedImageEdgeBottom = 11;
            this.btnLeft.FixedImageEdgeLeft = 7;
            this.btnLeft.FixedImageEdgeRight = 7;
            this.btnLeft.FixedImageEdgeTop = 8;
            this.btnLeft.Font = new Font("MS UI Gothic", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnLeft.Location = new Point(80, 321);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.NormalButtonImageIndex = 0;
            this.btnLeft.PushedButtonImageIndex = 1;
            this.btnLeft.Size = new Size(130, 54);
            this.btnLeft.TabIndex = 5;
            this.btnLeft.Text = "fpImageButtonCtrl1";
            this.btnLeft.Texts = null;
            // 
            // btnCenter
            // 
            this.btnCenter.AutoResize = false;
            this.btnCenter.BackColor = Color.Transparent;
            this.btnCenter.ButtonImage = Properties.Resources.fp_text_button;
            this.btnCenter.ButtonImageCount = 2;
            this.btnCenter.ButtonSize = new Size(130, 54);
            this.btnCenter.DisabledButtonImageIndex = 0;
            this.btnCenter.DisabledTextColor = Color.FromArgb(110, 110, 110);
            this.btnCenter.FixedImageEdgeBottom = 11;
            this.btnCenter.FixedImageEdgeLeft = 7;
            this.btnCenter.FixedImageEdgeRight = 7;
            this.btnCenter.FixedImageEdgeTop = 8;
            this.btnCenter.Font = new Font("MS UI Gothic", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnCenter.Location = new Point(222, 321);
            this.btnCenter.Name = "btnCenter";
            this.btnCenter.NormalButtonImageIndex = 0;
            this.btnCenter.PushedButtonImageIndex = 1;
            this.btnCenter.Size = new Size(130, 54);
            this.btnCenter.TabIndex = 6;
            this.btnCenter.Text = "fpImageButtonCtrl1";
            this.btnCenter.Texts = null;
            // 
            // btnRight
            // 
            this.btnRight.AutoResize = false;
            this.btnRight.BackColor = Color.Transparent;
            this.btnRight.ButtonImage = Properties.Resources.fp_text_button;
            this.btnRight.ButtonImageCount = 2;
            this.btnRight.ButtonSize = new Size(130, 54);
            this.btnRight.DisabledButtonImageIndex = 0;
            this.btnRight.DisabledTextColor = Color.FromArgb(110, 110, 110);
            this.btnRight.FixedImageEdgeBottom = 11;
            this.btnRight.FixedImageEdgeLeft = 7;
            this.btnRight.FixedImageEdgeRight = 7;
            this.btnRight.FixedImageEdgeTop = 8;
            this.btnRight.Font = new Font("MS UI Gothic", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.btnRight.Location = new Point(358, 321);
            this.btnRight.Name = "btnRight";
            this.btnRight.NormalButtonImageIndex = 0;
            this.btnRight.PushedButtonImageIndex = 1;
            this.btnRight.Size = new Size(130, 54);
            this.btnRight.TabIndex = 7;
            this.btnRight.Text = "fpImageButtonCtrl2";
            this.btnRight.Texts = null;
            // 
            // listBox
            // 
            this.listBox.AutoScroll = true;
            this.listBox.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox.HScrollBarVisible = true;
            this.listBox.ImageList = null;
            this.listBox.ItemHeight = 32;
            this.listBox.Location = new Point(50, 62);
            this.listBox.Name = "listBox";
            this.listBox.Selectable = true;
            this.listBox.SelectableInMouseDownMove = false;
            this.listBox.SelectedIndex = -1;
            this.listBox.Size = new Size(417, 232);
            this.listBox.TabIndex = 8;
            // 
            // FrontPanelListBoxPopupForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(500, 400);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnCenter);
            this.Controls.Add(this.btnLeft);
            this.Name = "FrontPanelListBoxPopupForm";
            this.Text = "FrontPanelListBoxPopupForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
