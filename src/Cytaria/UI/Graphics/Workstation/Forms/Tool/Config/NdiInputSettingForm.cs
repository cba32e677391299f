/*
 * Dialog for choosing which network video source feeds one channel. The channel-taking constructor
 * swaps the designer placeholder texts for resource strings. On Load, the sources the manager
 * finds and the current recorder's source are wrapped in an NdiSources object, which is then bound
 * to the combo. A user pick writes back into Sources.CurrentSourceName, and Refresh rescans
 * through Sources.Update. The Refresh and pick handlers work on the Sources object that Load
 * creates.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Common;
using Third.Common.Application;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Config
{
    /// <summary>
    /// Dialog that shows one channel, lists the network video sources found and records the chosen
    /// one in Sources; OK and Cancel both just close.
    /// </summary>
    public class NdiInputSettingForm : CynodorDialogWindow
    {
        #region Field

        /// <summary>
        /// Compared with each recorder's Channel to find CurrentRecorder, and shown as text. The
        /// parameterless constructor leaves it at its default value.
        /// </summary>
        private readonly ChannelType _channel;

        private System.ComponentModel.IContainer components;
        private CynodorButtonCtrl btnOk;
        private CynodorButtonCtrl btnCancel;
        private CynodorComboBoxCtrl comboNdiSourceName;
        private CynodorLabelCtrl lbNdiSourcelName;
        private CynodorLabelCtrl lbCurrentChannel;
        private CynodorLabelCtrl lbChannelLabel;
        private CynodorButtonCtrl btnRefresh;

        #endregion

        /// <summary>
        /// Set in Load, so it is null until the form has loaded.
        /// </summary>
        public NdiSources Sources { get; internal set; }

        public NdiInputSettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must call InitializeComponent first, because the labels and buttons written below are
        /// created there.
        /// </summary>
        public NdiInputSettingForm(ChannelType channel)
        {
            InitializeComponent();
            _channel = channel;

            Text = Resources.Str_Config_NdiInput_Title;

            lbCurrentChannel.Text = _channel.ToString();
            lbChannelLabel.Text = GuiHelper.MakeLabelString(Resources.Str_Channel);
            lbNdiSourcelName.Text = GuiHelper.MakeLabelString(Resources.Str_Config_NdiSourceName);

            btnRefresh.Text = Resources.Str_Config_NdiFindSources;
            btnOk.Text = Resources.Str_Common_BtnOK;
            btnCancel.Text = Resources.Str_Common_BtnCancel;
        }

        private Record CurrentRecorder
        {
            get
            {
                // Takes the first recorder on this channel; null if none.
                return Manager.Instance.GetCurrentRecorders().FirstOrDefault(x => x.Channel == _channel);
            }
        }

        #region Events

        private void NdiInputSettingForm_Load(object sender, EventArgs e)
        {
            try
            {
                // CurrentRecorder is null when no recorder matches the channel, so this throws and
                // the empty catch leaves Sources null and the combo unfilled.
                Sources = new NdiSources(Manager.Instance.FindNdiSources(), CurrentRecorder.GetNdiSource());
                comboNdiSourceName.DataSource = Sources.GetChannelNames();
                // Left disabled when Sources holds no entries, so an empty list cannot be opened.
                comboNdiSourceName.Enabled = Sources.Any();
                comboNdiSourceName.SelectedItem = Sources.CurrentSourceName;

                // Subscribed only after the first fill, so the initial load does not run the
                // handler twice.
                Sources.PropertyChanged += SourcesOnPropertyChanged;
            }
            catch (Exception)
            {
            }
        }

        private void SourcesOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the "Update" notification rebinds; other property changes leave the list as is.
            if ( e.PropertyName == "Update" )
            {
                comboNdiSourceName.DataSource = Sources.GetChannelNames();
                // Rebinding the DataSource resets the selection, so the chosen name is set again
                // afterwards.
                comboNdiSourceName.SelectedItem = Sources.CurrentSourceName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With a DataSource and no ValueMember, SelectedValue is the bound item itself, so the
        /// cast expects the names list to hold strings.
        /// </summary>
        private void comboNdiSourceChannelName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on user picks, not when the code sets
            // SelectedItem, so this does not loop with the handler above.
            Sources.CurrentSourceName = (string)comboNdiSourceName.SelectedValue;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Does nothing if loading failed and Sources is still null.
            if (Sources == null)
            {
                return;
            }
            // Only the list is replaced here; the combo is rebound in SourcesOnPropertyChanged
            // when Sources raises "Update".
            Sources.Update(Manager.Instance.FindNdiSources());
            // Enabled is recomputed here because the rebind handler touches only the list and the
            // selection.
            comboNdiSourceName.Enabled = Sources.Any();
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting DialogResult on OK and Cancel makes ShowDialog return those values, and
        /// AcceptButton and CancelButton map Enter and Escape to them. Each SetChildIndex(…, 0)
        /// moves a control to the front, so btnRefresh, set last, ends up frontmost. Load is hooked
        /// here, so the load handler is attached through both constructors.
        /// </summary>
        private void InitializeComponent()
        {
            btnOk = new CynodorButtonCtrl();
            btnCancel = new CynodorButtonCtrl();
            comboNdiSourceName = new CynodorComboBoxCtrl();
            lbNdiSourcelName = new CynodorLabelCtrl();
            lbCurrentChannel = new CynodorLabelCtrl();
            lbChannelLabel = new CynodorLabelCtrl();
            btnRefresh = new CynodorButtonCtrl();
            SuspendLayout();
            //
            // btnOk
            //
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(282, 123);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.SkinGetMode = SkinGetType.Auto;
            btnOk.TabIndex = 12;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            //
            // btnCancel
            //
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(363, 123);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.SkinGetMode = SkinGetType.Auto;
            btnCancel.TabIndex = 13;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            //
            // comboNdiSourceName
            //
            comboNdiSourceName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboNdiSourceName.BackColor = Color.FromArgb(128, 128, 132);
            comboNdiSourceName.DrawMode = DrawMode.OwnerDrawFixed;
            comboNdiSourceName.DropDownStyle = ComboBoxStyle.DropDownList;
            comboNdiSourceName.ForeColor = Color.FromArgb(255, 255, 255);
            comboNdiSourceName.FormattingEnabled = true;
            comboNdiSourceName.Location = new Point(142, 71);
            comboNdiSourceName.Name = "comboNdiSourceName";
            comboNdiSourceName.Size = new Size(296, 23);
            comboNdiSourceName.SkinGetMode = SkinGetType.Auto;
            comboNdiSourceName.TabIndex = 9;
            comboNdiSourceName.SelectionChangeCommitted += comboNdiSourceChannelName_SelectionChangeCommitted;
            //
            // lbNdiSourcelName
            //
            lbNdiSourcelName.AutoSize = true;
            lbNdiSourcelName.BackColor = Color.Transparent;
            lbNdiSourcelName.ForeColor = Color.FromArgb(255, 255, 255);
            lbNdiSourcelName.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
            lbNdiSourcelName.Location = new Point(13, 71);
            lbNdiSourcelName.Name = "lbNdiSourcelName";
            lbNdiSourcelName.SingleLineMode = false;
            lbNdiSourcelName.Size = new Size(87, 14);
            lbNdiSourcelName.SkinGetMode = SkinGetType.Auto;
            lbNdiSourcelName.TabIndex = 10;
            lbNdiSourcelName.Text = "Source name :";
            //
            // lbCurrentChannel
            //
            lbCurrentChannel.AutoSize = true;
            lbCurrentChannel.BackColor = Color.Transparent;
            lbCurrentChannel.ForeColor = Color.FromArgb(255, 255, 255);
            lbCurrentChannel.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
            lbCurrentChannel.Location = new Point(142, 41);
            lbCurrentChannel.Name = "lbCurrentChannel";
            lbCurrentChannel.SingleLineMode = false;
            lbCurrentChannel.Size = new Size(20, 14);
            lbCurrentChannel.SkinGetMode = SkinGetType.Auto;
            lbCurrentChannel.TabIndex = 6;
            lbCurrentChannel.Text = "Rx";
            //
            // lbChannelLabel
            //
            lbChannelLabel.AutoSize = true;
            lbChannelLabel.BackColor = Color.Transparent;
            lbChannelLabel.ForeColor = Color.FromArgb(255, 255, 255);
            lbChannelLabel.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
            lbChannelLabel.Location = new Point(13, 41);
            lbChannelLabel.Name = "lbChannelLabel";
            lbChannelLabel.SingleLineMode = false;
            lbChannelLabel.Size = new Size(58, 14);
            lbChannelLabel.SkinGetMode = SkinGetType.Auto;
            lbChannelLabel.TabIndex = 1;
            lbChannelLabel.Text = "Channel :";
            //
            // btnRefresh
            //
            btnRefresh.Location = new Point(16, 123);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(119, 23);
            btnRefresh.SkinGetMode = SkinGetType.Auto;
            btnRefresh.TabIndex = 11;
            btnRefresh.Text = "Scan NDI sources";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += btnRefresh_Click;
            //
            // NdiInputSettingForm
            //
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(450, 158);
            Controls.Add(btnRefresh);
            Controls.Add(comboNdiSourceName);
            Controls.Add(lbNdiSourcelName);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(lbCurrentChannel);
            Controls.Add(lbChannelLabel);
            DoubleBuffered = true;
            IsResizable = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NdiInputSettingForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "NDI Input Setting";
            TopMost = true;
            Load += NdiInputSettingForm_Load;
            Controls.SetChildIndex(lbChannelLabel, 0);
            Controls.SetChildIndex(lbCurrentChannel, 0);
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(lbNdiSourcelName, 0);
            Controls.SetChildIndex(comboNdiSourceName, 0);
            Controls.SetChildIndex(btnRefresh, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
