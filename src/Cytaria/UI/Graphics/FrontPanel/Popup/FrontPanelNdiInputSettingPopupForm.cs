/*
 * A front-panel popup that lets the operator choose the NDI source for one channel. The
 * constructor applies localized text and fonts and stores the channel. On Load, a network scan and
 * the current recorder's source seed an NdiSources object, whose names fill the combo. The Refresh
 * button rescans through Sources.Update, and an Update property notification rebinds the combo. An
 * operator's choice in the combo is written to Sources.CurrentSourceName, and OK or Cancel sets
 * DialogResult and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Common;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public class FrontPanelNdiInputSettingPopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// Fixed at construction; it picks the matching recorder in CurrentRecorder and is shown in
        /// lbCurrentChannel.
        /// </summary>
        private readonly ChannelType _channel;

        private System.ComponentModel.IContainer components = null;
        private ObmeZo.CynodorGroupBoxCtrl groupNdiInputSetting;
        private System.Windows.Forms.TableLayoutPanel tblIoModeSetting;
        private ObmeZo.CynodorLabelCtrl lbNdiSourcelName;
        private ObmeZo.CynodorLabelCtrl lbChannelLabel;
        private ObmeZo.CynodorComboBoxCtrl comboNdiSourceName;
        private ObmeZo.CynodorLabelCtrl lbCurrentChannel;
        private FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private FrontPanelCtrl.FpImageButtonCtrl btnRefresh;
        private FrontPanelCtrl.FpImageButtonCtrl btnOk;

        /// <summary>
        /// Builds only the controls; localized text, fonts and the channel are not set, so _channel
        /// keeps its default value.
        /// </summary>
        public FrontPanelNdiInputSettingPopupForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The channel is shown as read-only text; only the source name can be changed.
        /// </summary>
        public FrontPanelNdiInputSettingPopupForm(ChannelType channel)
        {
            InitializeComponent();
            // Double buffering is applied to the group box that holds the label and combo table.
            UI.GuiHelper.EnableDoubleBuffering(this.groupNdiInputSetting);

            Text = Resources.Str_Config_NdiInput_Title;
            groupNdiInputSetting.Text = Resources.Str_Config_NdiInput_Title;
            lbChannelLabel.Text = UI.GuiHelper.MakeLabelString(Resources.Str_Channel);
            lbNdiSourcelName.Text = UI.GuiHelper.MakeLabelString(Resources.Str_Config_NdiSourceName);
            btnRefresh.Text = Resources.Str_Config_NdiFindSources;
            btnOk.Text = Resources.Str_Common_BtnOK;
            btnCancel.Text = Resources.Str_Common_BtnCancel;

            // The three buttons are passed to SetupFonts separately from the other controls, and
            // the next lines give each button its own font.
            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, Controls, new Control[] { btnOk, btnCancel, btnRefresh });
            btnOk.Font = FrontPanelFontManager.ButtonFont;
            btnCancel.Font = FrontPanelFontManager.CancelButtonFont;
            btnRefresh.Font = FrontPanelFontManager.SettingButtonFont;

            _channel = channel;
            // The channel appears as its enum-style text, replacing the designer placeholder "Rx".
            lbCurrentChannel.Text = _channel.ToString();
        }

        /// <summary>
        /// Stays null until Load succeeds; the internal setter lets code in the same assembly
        /// replace it.
        /// </summary>
        public NdiSources Sources { get; internal set; }

        /// <summary>
        /// Looked up on every access; null when no current recorder has this channel.
        /// </summary>
        private Record CurrentRecorder => UI.Manager.Instance.GetCurrentRecorders().FirstOrDefault(x => x.Channel == _channel);

        /// <summary>
        /// Runs once when the form is first shown, so the network scan happens at open time and not
        /// in the constructor.
        /// </summary>
        private void FrontPanelNdiInputSettingPopupForm_Load(object sender, EventArgs e)
        {
            try
            {
                // If no recorder matches the channel, CurrentRecorder is null and this throws; the
                // empty catch then leaves Sources null, which the refresh handler checks for.
                Sources = new NdiSources(UI.Manager.Instance.FindNdiSources(), CurrentRecorder.GetNdiSource());
                comboNdiSourceName.DataSource = Sources.GetChannelNames();
                comboNdiSourceName.Enabled = Sources.Any();
                // Selection is set after DataSource so the current source is picked from the newly
                // bound list.
                comboNdiSourceName.SelectedItem = Sources.CurrentSourceName;
                // Subscribed last, so the initial binding above does not trigger a rebind.
                Sources.PropertyChanged += SourcesOnPropertyChanged;
            }
            catch (Exception)
            {
            }
        }

        private void SourcesOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only an Update notification rebinds the list; other property changes leave the combo
            // as it is.
            if (e.PropertyName == nameof(Sources.Update))
            {
                comboNdiSourceName.DataSource = Sources.GetChannelNames();
                // Rebinding the DataSource resets the selection, so the current source name is
                // reapplied.
                comboNdiSourceName.SelectedItem = Sources.CurrentSourceName;
            }
        }

        /// <summary>
        /// The combo selection has already been written to Sources by the commit handler, so OK
        /// reads nothing from the controls.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The chosen source stays in Sources for the caller to read after OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Sources may already hold the operator's changed selection, so a caller that reads it
        /// after Cancel sees those changes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void comboNdiSourceName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on operator choice, not when code sets
            // SelectedItem, so programmatic rebinds do not write back here.
            Sources.CurrentSourceName = (string)comboNdiSourceName.SelectedValue;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (Sources == null)
            {
                return;
            }
            // Only the source list is rescanned; the recorder's source is passed only once, in
            // Load.
            Sources.Update(UI.Manager.Instance.FindNdiSources());
            // Enabled is reset after each scan so an empty result disables the combo.
            comboNdiSourceName.Enabled = Sources.Any();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-row table, with the channel in row 0 and the source in row 1, above the
        /// OK, Cancel and Scan buttons. The constructor overwrites the literal texts here with
        /// resource strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupNdiInputSetting = new ObmeZo.CynodorGroupBoxCtrl();
            this.tblIoModeSetting = new System.Windows.Forms.TableLayoutPanel();
            this.lbNdiSourcelName = new ObmeZo.CynodorLabelCtrl();
            this.lbChannelLabel = new ObmeZo.CynodorLabelCtrl();
            this.comboNdiSourceName = new ObmeZo.CynodorComboBoxCtrl();
            this.lbCurrentChannel = new ObmeZo.CynodorLabelCtrl();
            this.btnCancel = new FrontPanelCtrl.FpImageButtonCtrl();
            this.btnRefresh = new FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new FrontPanelCtrl.FpImageButtonCtrl();
            this.groupNdiInputSetting.SuspendLayout();
            this.tblIoModeSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupNdiInputSetting
            // 
            this.groupNdiInputSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupNdiInputSetting.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.groupNdiInputSetting.Controls.Add(this.tblIoModeSetting);
            this.groupNdiInputSetting.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupNdiInputSetting.Location = new System.Drawing.Point(16, 12);
            this.groupNdiInputSetting.Name = "groupNdiInputSetting";
            this.groupNdiInputSetting.Size = new System.Drawing.Size(672, 104);
            this.groupNdiInputSetting.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.groupNdiInputSetting.TabIndex = 1;
            this.groupNdiInputSetting.TabStop = false;
            this.groupNdiInputSetting.Text = "NDI Input Setting";
            // 
            // tblIoModeSetting
            // 
            this.tblIoModeSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tblIoModeSetting.BackColor = System.Drawing.Color.Transparent;
            this.tblIoModeSetting.ColumnCount = 2;
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tblIoModeSetting.Controls.Add(this.lbNdiSourcelName, 0, 1);
            this.tblIoModeSetting.Controls.Add(this.lbChannelLabel, 0, 0);
            this.tblIoModeSetting.Controls.Add(this.comboNdiSourceName, 1, 1);
            this.tblIoModeSetting.Controls.Add(this.lbCurrentChannel, 1, 0);
            this.tblIoModeSetting.Location = new System.Drawing.Point(7, 21);
            this.tblIoModeSetting.Name = "tblIoModeSetting";
            this.tblIoModeSetting.RowCount = 2;
            this.tblIoModeSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tblIoModeSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tblIoModeSetting.Size = new System.Drawing.Size(659, 76);
            this.tblIoModeSetting.TabIndex = 0;
            // 
            // lbNdiSourcelName
            // 
            this.lbNdiSourcelName.AutoSize = true;
            this.lbNdiSourcelName.BackColor = System.Drawing.Color.Transparent;
            this.lbNdiSourcelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNdiSourcelName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbNdiSourcelName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbNdiSourcelName.Location = new System.Drawing.Point(3, 38);
            this.lbNdiSourcelName.Name = "lbNdiSourcelName";
            this.lbNdiSourcelName.SingleLineMode = false;
            this.lbNdiSourcelName.Size = new System.Drawing.Size(191, 38);
            this.lbNdiSourcelName.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbNdiSourcelName.TabIndex = 2;
            this.lbNdiSourcelName.Text = "Source name :";
            this.lbNdiSourcelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbChannelLabel
            // 
            this.lbChannelLabel.AutoSize = true;
            this.lbChannelLabel.BackColor = System.Drawing.Color.Transparent;
            this.lbChannelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbChannelLabel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbChannelLabel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbChannelLabel.Location = new System.Drawing.Point(3, 0);
            this.lbChannelLabel.Name = "lbChannelLabel";
            this.lbChannelLabel.SingleLineMode = false;
            this.lbChannelLabel.Size = new System.Drawing.Size(191, 38);
            this.lbChannelLabel.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbChannelLabel.TabIndex = 0;
            this.lbChannelLabel.Text = "Channel :";
            this.lbChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboNdiSourceName
            // 
            this.comboNdiSourceName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboNdiSourceName.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboNdiSourceName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboNdiSourceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNdiSourceName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboNdiSourceName.FormattingEnabled = true;
            this.comboNdiSourceName.ItemHeight = 24;
            this.comboNdiSourceName.Location = new System.Drawing.Point(200, 42);
            this.comboNdiSourceName.Name = "comboNdiSourceName";
            this.comboNdiSourceName.Size = new System.Drawing.Size(456, 30);
            this.comboNdiSourceName.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.comboNdiSourceName.TabIndex = 3;
            this.comboNdiSourceName.SelectionChangeCommitted += new System.EventHandler(this.comboNdiSourceName_SelectionChangeCommitted);
            // 
            // lbCurrentChannel
            // 
            this.lbCurrentChannel.AutoSize = true;
            this.lbCurrentChannel.BackColor = System.Drawing.Color.Transparent;
            this.lbCurrentChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCurrentChannel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbCurrentChannel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbCurrentChannel.Location = new System.Drawing.Point(200, 0);
            this.lbCurrentChannel.Name = "lbCurrentChannel";
            this.lbCurrentChannel.SingleLineMode = false;
            this.lbCurrentChannel.Size = new System.Drawing.Size(456, 38);
            this.lbCurrentChannel.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbCurrentChannel.TabIndex = 7;
            this.lbCurrentChannel.Text = "Rx";
            this.lbCurrentChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(606, 131);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] { "Cancel" };
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnRefresh.AutoResize = false;
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.ButtonImage = Properties.Resources.fp_text_button;
            this.btnRefresh.ButtonImageCount = 2;
            this.btnRefresh.ButtonSize = new System.Drawing.Size(150, 54);
            this.btnRefresh.DisabledButtonImageIndex = 0;
            this.btnRefresh.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnRefresh.FixedImageEdgeBottom = 11;
            this.btnRefresh.FixedImageEdgeLeft = 7;
            this.btnRefresh.FixedImageEdgeRight = 7;
            this.btnRefresh.FixedImageEdgeTop = 8;
            this.btnRefresh.Location = new System.Drawing.Point(16, 131);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.NormalButtonImageIndex = 0;
            this.btnRefresh.PushedButtonImageIndex = 1;
            this.btnRefresh.Size = new System.Drawing.Size(150, 54);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Scan NDI sources";
            this.btnRefresh.Texts = new string[] { "Scan NDI sources" };
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(518, 131);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] { "OK" };
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrontPanelNdiInputSettingPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 203);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupNdiInputSetting);
            this.Name = "FrontPanelNdiInputSettingPopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NDI Input Setting";
            this.Load += new System.EventHandler(this.FrontPanelNdiInputSettingPopupForm_Load);
            this.groupNdiInputSetting.ResumeLayout(false);
            this.tblIoModeSetting.ResumeLayout(false);
            this.tblIoModeSetting.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
