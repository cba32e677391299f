using ObmeZo;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Properties;
namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FpChannelTab
    {

        #region 控件声明
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ObmeZo.CynodorBackgroundPanelCtrl cynodorBackTab;
        private FpImageToggleButtonCtrl btnLock;
        private ObmeZo.CynodorStatusDomeCtrl statusDome;
        private ObmeZo.CynodorLabelCtrl lbChannel;
        private System.Windows.Forms.PictureBox picBox;
        private FpPlayoutModeIndicatorCtrl modeIndicator;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Ch_Info;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Ch_Alpha;
        #endregion

        #region 资源释放
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cynodorBackTab = new ObmeZo.CynodorBackgroundPanelCtrl();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel_Ch_Info = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel_Ch_Alpha = new System.Windows.Forms.TableLayoutPanel();
            lbChannel = new ObmeZo.CynodorLabelCtrl();
            picBox = new System.Windows.Forms.PictureBox();
            statusDome = new ObmeZo.CynodorStatusDomeCtrl();
            modeIndicator = new FrontPanelCtrl.FpPlayoutModeIndicatorCtrl();
            btnLock = new FpImageToggleButtonCtrl();
            this.cynodorBackTab.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            tableLayoutPanel_Ch_Info.SuspendLayout();
            tableLayoutPanel_Ch_Alpha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // cynodorBackTab
            // 
            this.cynodorBackTab.AllowDraw = true;
            this.cynodorBackTab.Controls.Add(tableLayoutPanel);
            this.cynodorBackTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBackTab.Location = new System.Drawing.Point(0, 0);
            this.cynodorBackTab.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBackTab.Name = "cynodorBackTab";
            this.cynodorBackTab.Padding = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.cynodorBackTab.Size = new System.Drawing.Size(68, 170);
            this.cynodorBackTab.TabIndex = 1;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.modeIndicator, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.btnLock, 0, 2);
            this.tableLayoutPanel.Controls.Add(tableLayoutPanel_Ch_Info, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(66, 164);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // tableLayoutPanel_Ch_Info
            // 
            tableLayoutPanel_Ch_Info.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel_Ch_Info.ColumnCount = 2;
            tableLayoutPanel_Ch_Info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel_Ch_Info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel_Ch_Info.Controls.Add(tableLayoutPanel_Ch_Alpha, 0, 0);
            tableLayoutPanel_Ch_Info.Controls.Add(statusDome, 1, 0);
            tableLayoutPanel_Ch_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel_Ch_Info.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel_Ch_Info.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel_Ch_Info.Name = "tableLayoutPanel_Ch_Info";
            tableLayoutPanel_Ch_Info.RowCount = 1;
            tableLayoutPanel_Ch_Info.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel_Ch_Info.Size = new System.Drawing.Size(66, 32);
            tableLayoutPanel_Ch_Info.TabIndex = 7;
            // 
            // tableLayoutPanel_Ch_Alpha
            // 
            tableLayoutPanel_Ch_Alpha.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel_Ch_Alpha.ColumnCount = 1;
            tableLayoutPanel_Ch_Alpha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel_Ch_Alpha.Controls.Add(this.lbChannel, 0, 1);
            tableLayoutPanel_Ch_Alpha.Controls.Add(picBox, 0, 2);
            tableLayoutPanel_Ch_Alpha.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel_Ch_Alpha.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel_Ch_Alpha.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel_Ch_Alpha.Name = "tableLayoutPanel_Ch_Alpha";
            tableLayoutPanel_Ch_Alpha.RowCount = 3;
            tableLayoutPanel_Ch_Alpha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel_Ch_Alpha.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel_Ch_Alpha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel_Ch_Alpha.Size = new System.Drawing.Size(39, 32);
            tableLayoutPanel_Ch_Alpha.TabIndex = 2;
            // 
            // lbChannel
            // 
            this.lbChannel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbChannel.AutoSize = true;
            this.lbChannel.BackColor = System.Drawing.Color.Transparent;
            this.lbChannel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbChannel.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
            this.lbChannel.Location = new System.Drawing.Point(12, 10);
            this.lbChannel.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.Size = new System.Drawing.Size(17, 12);
            this.lbChannel.SkinGetMode = ObmeZo.SkinGetType.FromColor;
            this.lbChannel.TabIndex = 0;
            this.lbChannel.Text = "ch";
            // 
            // picBox
            // 
            picBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            picBox.BackColor = System.Drawing.Color.Transparent;
            picBox.Location = new System.Drawing.Point(11, 22);
            picBox.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            picBox.Name = "picBox";
            picBox.Size = new System.Drawing.Size(20, 10);
            picBox.TabIndex = 5;
            picBox.TabStop = false;
            // 
            // statusDome
            // 
            this.statusDome.AllowDraw = true;
            this.statusDome.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.statusDome.BackBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.statusDome.BackBorderWidth = 1;
            this.statusDome.BackColor = System.Drawing.Color.Transparent;
            this.statusDome.BackColorEnd = System.Drawing.Color.FromArgb(50, 50, 50);
            this.statusDome.BackColorStart = System.Drawing.Color.FromArgb(210, 210, 210);
            this.statusDome.ErrorMarkBlinkCount = 10;
            this.statusDome.ErrorMarkBlinkFinalLightOn = false;
            this.statusDome.ErrorMarkBlinkInterval = 500;
            this.statusDome.ErrorMarkColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.statusDome.ErrorMarkLineWidth = 6;
            this.statusDome.Location = new System.Drawing.Point(39, 4);
            this.statusDome.LoopAnimationStart = false;
            this.statusDome.LoopAnimationTimerInterval = 50;
            this.statusDome.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.statusDome.Name = "statusDome";
            this.statusDome.ProgressColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.statusDome.RateTextColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.statusDome.RateTextFont = null;
            this.statusDome.ShowErrorMark = false;
            this.statusDome.ShowRateText = false;
            this.statusDome.Size = new System.Drawing.Size(24, 24);
            this.statusDome.TabIndex = 1;
            this.statusDome.ViewMode = ObmeZo.CynodorStatusDomeCtrl.ViewType.None;
            // 
            // modeIndicator
            // 
            this.modeIndicator.BackColor = System.Drawing.Color.Transparent;
            this.modeIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeIndicator.EtoEEnabled = false;
            this.modeIndicator.HideEtoEIndicator = false;
            this.modeIndicator.HideLoopIndicator = false;
            this.modeIndicator.HideSyncIndicator = false;
            this.modeIndicator.Location = new System.Drawing.Point(12, 52);
            this.modeIndicator.LoopEnabled = false;
            this.modeIndicator.Name = "modeIndicator";
            this.modeIndicator.Size = new System.Drawing.Size(41, 52);
            this.modeIndicator.SyncEnabled = false;
            this.modeIndicator.TabIndex = 6;
            this.modeIndicator.Text = "ModeIndicator";
            // 
            // btnLock
            // 
            this.btnLock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLock.AutoResize = false;
            this.btnLock.BackColor = System.Drawing.Color.Transparent;
            this.btnLock.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_channel_lock_button;
            this.btnLock.ButtonImageCount = 3;
            this.btnLock.ButtonSize = new System.Drawing.Size(52, 39);
            this.btnLock.Checked = false;
            this.btnLock.DisabledButtonImageIndex = 0;
            this.btnLock.DisabledPushedButtonImageIndex = 2;
            this.btnLock.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.btnLock.FixedImageEdgeBottom = 0;
            this.btnLock.FixedImageEdgeLeft = 0;
            this.btnLock.FixedImageEdgeRight = 0;
            this.btnLock.FixedImageEdgeTop = 0;
            this.btnLock.Location = new System.Drawing.Point(7, 125);
            this.btnLock.Margin = new System.Windows.Forms.Padding(0);
            this.btnLock.Name = "btnLock";
            this.btnLock.NormalButtonImageIndex = 0;
            this.btnLock.PushedButtonImageIndex = 2;
            this.btnLock.Size = new System.Drawing.Size(52, 39);
            this.btnLock.TabIndex = 2;
            this.btnLock.TemporaryPushedButtonImageIndex = 1;
            this.btnLock.Texts = null;
            // 
            // FpChannelTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.cynodorBackTab);
            this.Name = "FpChannelTab";
            this.Size = new System.Drawing.Size(68, 170);
            this.cynodorBackTab.ResumeLayout(false);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel_Ch_Info.ResumeLayout(false);
            tableLayoutPanel_Ch_Alpha.ResumeLayout(false);
            tableLayoutPanel_Ch_Alpha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
