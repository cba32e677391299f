/*
 * Shows a popup where the user picks one ASIO audio device from the drivers an AsioSetting lists,
 * or picks none. The constructor records the device enabled at open, builds a map from DeviceInfo
 * to display text with a "none" entry first, and loads it into the combo box. On OK the selection
 * is compared with the device recorded at open. Only when they differ is the setting written,
 * either by enabling the chosen device or by disabling all of them. The setting may be null, and
 * every use of it goes through null-conditional access, so in that case only "none" is listed and
 * OK writes nothing.
 */
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DeviceInfo = Cytaria.UI.Graphics.GuiCommon.AsioAudioDevice.DeviceInfo;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// The result reaches the caller only through DialogResult, which is set to OK or Cancel by the
    /// two button handlers.
    /// </summary>
    public class FpAsioAudioDeviceSettingPopupForm : FrontPanelPopupForm
    {
        #region member variables
        /// <summary>
        /// asio setting
        /// </summary>
        private AsioSetting _asioSetting;

        /// <summary>
        /// the value when open this form
        /// </summary>
        private DeviceInfo _iniDevice = null;
        #endregion

        #region constructor(s)
        /// <summary>
        /// Initialize a new instance of the <see cref="FpAsioAudioDeviceSettingPopupForm"></see> class
        /// </summary>
        /// <param name="asioSetting">asio setting</param>
        public FpAsioAudioDeviceSettingPopupForm(AsioSetting asioSetting)
            : base()
        {
            InitializeComponent();

            // Kept for the OK handler, which writes the chosen device back through it.
            _asioSetting = asioSetting;
            // With no setting this wraps null, the same as the "none" entry.
            _iniDevice = new DeviceInfo(_asioSetting?.GetEnableAsioDevice());

            // The button fonts are assigned afterwards, so they replace whatever SetupFonts gave
            // the buttons.
            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, this.Controls, new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
            this.btnOk.Font = FrontPanelFontManager.ButtonFont;
            this.btnCancel.Font = FrontPanelFontManager.CancelButtonFont;

            // Only this label goes through AddLabelChar. The notice and button texts use the
            // resource strings unchanged.
            lbAsioAudioDevice.Text = GuiHelper.AddLabelChar(Resource.Common.Resources.Str_AsioAudioDevice);
            lbNoticeAsioAudioDevice.Text = Resource.FrontPanel.Resources.Str_Notice_AsioAudioDeviceSetting;
            btnOk.Text = Resource.Common.Resources.Str_Common_BtnOK;
            btnCancel.Text = Resource.Common.Resources.Str_Common_BtnCancel;


            // The "none" entry is added first, so the list always has it even when there are no
            // drivers or no setting.
            DeviceInfo none = new DeviceInfo(null);
            Dictionary<DeviceInfo, string> source = new Dictionary<DeviceInfo, string>
            {
                { none, none.ToString() }
            };

            // A null setting gives an empty sequence, so the loop runs zero times and only "none"
            // remains.
            foreach (AsioSetting.IAsioDevice info in _asioSetting?.AsioDrivers ?? Enumerable.Empty<AsioSetting.IAsioDevice>())
            {
                DeviceInfo dev = new DeviceInfo(info);
                // The indexer is used so a device that matches an existing key replaces its text
                // instead of throwing.
                source[dev] = dev.ToString();
            }

            // The map supplies both the values and the shown text, and _iniDevice is passed as the
            // value to start selected.
            ComboBoxHelper.InitComboBox(this.comboAsioDevice, source, _iniDevice);
        }
        #endregion

        #region event handlers

        /// <summary>
        /// ok button clicked
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event args</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The as-cast yields null when SelectedValue is missing or is not a DeviceInfo, and
            // the branches below accept that null.
            DeviceInfo selected = comboAsioDevice.SelectedValue as DeviceInfo;
            // Nothing is written when the selection compares equal to the device found at open; OK
            // still closes the form.
            if (selected != _iniDevice)
            {
                // A null selection, or an entry with no device or an empty name (such as "none"),
                // disables every ASIO device instead of enabling one.
                if (!string.IsNullOrEmpty(selected?.info?.Name))
                {
                    // By this point selected and its info are non-null, because the Name check
                    // above passed.
                    _asioSetting?.SetEnableAsioDevice(selected.info);
                }
                else
                {
                    _asioSetting?.DisableAllAsioDevices();
                }
            }
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// canceled button clicked
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event args</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel changes no ASIO setting.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        #region hidden methods
        /// <summary>
        /// Releases the designer container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private ObmeZo.CynodorLabelCtrl lbNoticeAsioAudioDevice;
        private ObmeZo.CynodorLabelCtrl lbAsioAudioDevice;
        private ObmeZo.CynodorComboBoxCtrl comboAsioDevice;
        private FpImageButtonCtrl btnCancel;
        private FpImageButtonCtrl btnOk;

        /// <summary>
        /// The texts and fonts set here are placeholders. The constructor replaces them with
        /// resource strings and front panel fonts after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbNoticeAsioAudioDevice = new ObmeZo.CynodorLabelCtrl();
            this.lbAsioAudioDevice = new ObmeZo.CynodorLabelCtrl();
            this.comboAsioDevice = new ObmeZo.CynodorComboBoxCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.SuspendLayout();
            // 
            // lbNoticeAsioAudioDevice
            // 
            this.lbNoticeAsioAudioDevice.AutoSize = true;
            this.lbNoticeAsioAudioDevice.BackColor = System.Drawing.Color.Transparent;
            this.lbNoticeAsioAudioDevice.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoticeAsioAudioDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbNoticeAsioAudioDevice.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbNoticeAsioAudioDevice.Location = new System.Drawing.Point(12, 112);
            this.lbNoticeAsioAudioDevice.Name = "lbNoticeAsioAudioDevice";
            this.lbNoticeAsioAudioDevice.SingleLineMode = false;
            this.lbNoticeAsioAudioDevice.Size = new System.Drawing.Size(515, 16);
            this.lbNoticeAsioAudioDevice.SkinGetMode = ObmeZo.SkinGetType.Standard;
            this.lbNoticeAsioAudioDevice.TabIndex = 0;
            this.lbNoticeAsioAudioDevice.Text = "* The ASIO audio setting can be edited on workstation mode only.";
            // 
            // lbAsioAudioDevice
            // 
            this.lbAsioAudioDevice.AutoSize = true;
            this.lbAsioAudioDevice.BackColor = System.Drawing.Color.Transparent;
            this.lbAsioAudioDevice.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAsioAudioDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAsioAudioDevice.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbAsioAudioDevice.Location = new System.Drawing.Point(12, 20);
            this.lbAsioAudioDevice.Name = "lbAsioAudioDevice";
            this.lbAsioAudioDevice.SingleLineMode = false;
            this.lbAsioAudioDevice.Size = new System.Drawing.Size(152, 16);
            this.lbAsioAudioDevice.SkinGetMode = ObmeZo.SkinGetType.Standard;
            this.lbAsioAudioDevice.TabIndex = 1;
            this.lbAsioAudioDevice.Text = "ASIO audio device:";
            // 
            // comboAsioDevice
            // 
            this.comboAsioDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboAsioDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAsioDevice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAsioDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAsioDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAsioDevice.FormattingEnabled = true;
            this.comboAsioDevice.ItemHeight = 24;
            this.comboAsioDevice.Location = new System.Drawing.Point(32, 50);
            this.comboAsioDevice.Name = "comboAsioDevice";
            this.comboAsioDevice.Size = new System.Drawing.Size(486, 30);
            this.comboAsioDevice.SkinGetMode = ObmeZo.SkinGetType.Standard;
            this.comboAsioDevice.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 0;
            this.btnCancel.FixedImageEdgeLeft = 0;
            this.btnCancel.FixedImageEdgeRight = 0;
            this.btnCancel.FixedImageEdgeTop = 0;
            this.btnCancel.Location = new System.Drawing.Point(436, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnOk.FixedImageEdgeBottom = 0;
            this.btnOk.FixedImageEdgeLeft = 0;
            this.btnOk.FixedImageEdgeRight = 0;
            this.btnOk.FixedImageEdgeTop = 0;
            this.btnOk.Location = new System.Drawing.Point(348, 162);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] {
        "OK"};
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FpAsioAudioDeviceSettingPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 240);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.comboAsioDevice);
            this.Controls.Add(this.lbAsioAudioDevice);
            this.Controls.Add(this.lbNoticeAsioAudioDevice);
            this.Name = "FpAsioAudioDeviceSettingPopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FpAsioAudioDeviceSettingPopupForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
