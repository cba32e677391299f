using System.Drawing;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel
{
    partial class WorkstationMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new CytariaTableLayoutPanel();
            this.tableLayoutPanelTab = new CytariaTableLayoutPanel();
            this.wsChTab_R2 = new WsChannelTab();
            this.wsChTab_R1 = new WsChannelTab();
            this.wsChTab_P1 = new WsChannelTab();
            this.wsChTab_P2 = new WsChannelTab();
            this.wsChTab_P3 = new WsChannelTab();
            this.wsChTab_R3 = new WsChannelTab();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelTab, 0, 0);
            this.tableLayoutPanelMain.Dock = DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new Point(0, 0);
            this.tableLayoutPanelMain.Margin = new Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new Size(678, 924);
            this.tableLayoutPanelMain.TabIndex = 0;
            this.tableLayoutPanelMain.Text = "CytariaTableLayoutPanel";
            // 
            // tableLayoutPanelTab
            // 
            this.tableLayoutPanelTab.ColumnCount = 1;
            this.tableLayoutPanelTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelTab.Controls.Add(this.wsChTab_R2, 0, 1);
            this.tableLayoutPanelTab.Controls.Add(this.wsChTab_R1, 0, 0);
            this.tableLayoutPanelTab.Controls.Add(this.wsChTab_P1, 0, 3);
            this.tableLayoutPanelTab.Controls.Add(this.wsChTab_P2, 0, 4);
            this.tableLayoutPanelTab.Controls.Add(this.wsChTab_P3, 0, 5);
            this.tableLayoutPanelTab.Controls.Add(this.wsChTab_R3, 0, 2);
            this.tableLayoutPanelTab.Dock = DockStyle.Fill;
            this.tableLayoutPanelTab.Location = new Point(0, 0);
            this.tableLayoutPanelTab.Margin = new Padding(0);
            this.tableLayoutPanelTab.Name = "tableLayoutPanelTab";
            this.tableLayoutPanelTab.RowCount = 6;
            this.tableLayoutPanelTab.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTab.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTab.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTab.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTab.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTab.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanelTab.Size = new Size(55, 924);
            this.tableLayoutPanelTab.TabIndex = 1;
            this.tableLayoutPanelTab.Text = "CytariaTableLayoutPanel";
            // 
            // wsChTab_R2
            // 
            this.wsChTab_R2.AlphaFillMode = AlphaMode.Off;
            this.wsChTab_R2.Channel = ChannelType.R2;
            this.wsChTab_R2.Dock = DockStyle.Fill;
            this.wsChTab_R2.DrawChannelMode = BackDrawChannel.Ch3;
            this.wsChTab_R2.DrawPosition = BackDrawPosition.None;
            this.wsChTab_R2.EnableControl = true;
            this.wsChTab_R2.HideControl = false;
            this.wsChTab_R2.IsSelected = false;
            this.wsChTab_R2.Location = new Point(0, 154);
            this.wsChTab_R2.Margin = new Padding(0);
            this.wsChTab_R2.Name = "wsChTab_R2";
            this.wsChTab_R2.Size = new Size(55, 154);
            this.wsChTab_R2.TabIndex = 1;
            // 
            // wsChTab_R1
            // 
            this.wsChTab_R1.AlphaFillMode = AlphaMode.Off;
            this.wsChTab_R1.Channel = ChannelType.R1;
            this.wsChTab_R1.Dock = DockStyle.Fill;
            this.wsChTab_R1.DrawChannelMode = BackDrawChannel.Ch3;
            this.wsChTab_R1.DrawPosition = BackDrawPosition.None;
            this.wsChTab_R1.EnableControl = true;
            this.wsChTab_R1.HideControl = false;
            this.wsChTab_R1.IsSelected = false;
            this.wsChTab_R1.Location = new Point(0, 0);
            this.wsChTab_R1.Margin = new Padding(0);
            this.wsChTab_R1.Name = "wsChTab_R1";
            this.wsChTab_R1.Size = new Size(55, 154);
            this.wsChTab_R1.TabIndex = 0;
            // 
            // wsChTab_P1
            // 
            this.wsChTab_P1.AlphaFillMode = AlphaMode.Off;
            this.wsChTab_P1.Channel = ChannelType.P1;
            this.wsChTab_P1.Dock = DockStyle.Fill;
            this.wsChTab_P1.DrawChannelMode = BackDrawChannel.Ch3;
            this.wsChTab_P1.DrawPosition = BackDrawPosition.None;
            this.wsChTab_P1.EnableControl = true;
            this.wsChTab_P1.HideControl = false;
            this.wsChTab_P1.IsSelected = false;
            this.wsChTab_P1.Location = new Point(0, 462);
            this.wsChTab_P1.Margin = new Padding(0);
            this.wsChTab_P1.Name = "wsChTab_P1";
            this.wsChTab_P1.Size = new Size(55, 154);
            this.wsChTab_P1.TabIndex = 2;
            // 
            // wsChTab_P2
            // 
            this.wsChTab_P2.AlphaFillMode = AlphaMode.Off;
            this.wsChTab_P2.Channel = ChannelType.P2;
            this.wsChTab_P2.Dock = DockStyle.Fill;
            this.wsChTab_P2.DrawChannelMode = BackDrawChannel.Ch3;
            this.wsChTab_P2.DrawPosition = BackDrawPosition.None;
            this.wsChTab_P2.EnableControl = true;
            this.wsChTab_P2.HideControl = false;
            this.wsChTab_P2.IsSelected = false;
            this.wsChTab_P2.Location = new Point(0, 616);
            this.wsChTab_P2.Margin = new Padding(0);
            this.wsChTab_P2.Name = "wsChTab_P2";
            this.wsChTab_P2.Size = new Size(55, 154);
            this.wsChTab_P2.TabIndex = 3;
            // 
            // wsChTab_P3
            // 
            this.wsChTab_P3.AlphaFillMode = AlphaMode.Off;
            this.wsChTab_P3.Channel = ChannelType.P3;
            this.wsChTab_P3.Dock = DockStyle.Fill;
            this.wsChTab_P3.DrawChannelMode = BackDrawChannel.Ch3;
            this.wsChTab_P3.DrawPosition = BackDrawPosition.None;
            this.wsChTab_P3.EnableControl = true;
            this.wsChTab_P3.HideControl = false;
            this.wsChTab_P3.IsSelected = false;
            this.wsChTab_P3.Location = new Point(0, 770);
            this.wsChTab_P3.Margin = new Padding(0);
            this.wsChTab_P3.Name = "wsChTab_P3";
            this.wsChTab_P3.Size = new Size(55, 154);
            this.wsChTab_P3.TabIndex = 4;
            // 
            // wsChTab_R3
            // 
            this.wsChTab_R3.AlphaFillMode = AlphaMode.Off;
            this.wsChTab_R3.Channel = ChannelType.R3;
            this.wsChTab_R3.Dock = DockStyle.Fill;
            this.wsChTab_R3.DrawChannelMode = BackDrawChannel.Ch3;
            this.wsChTab_R3.DrawPosition = BackDrawPosition.None;
            this.wsChTab_R3.EnableControl = true;
            this.wsChTab_R3.HideControl = false;
            this.wsChTab_R3.IsSelected = false;
            this.wsChTab_R3.Location = new Point(0, 308);
            this.wsChTab_R3.Margin = new Padding(0);
            this.wsChTab_R3.Name = "wsChTab_R3";
            this.wsChTab_R3.Size = new Size(55, 154);
            this.wsChTab_R3.TabIndex = 5;
            // 
            // WorkstationMainForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(678, 924);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "WorkstationMainForm";
            this.Text = "WorkstationMainForm";
            this.FormClosed += new FormClosedEventHandler(this.WorkstationMainForm_FormClosed);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CytariaTableLayoutPanel tableLayoutPanelMain;
        private CytariaTableLayoutPanel tableLayoutPanelTab;
        private WsChannelTab wsChTab_R1;
        private WsChannelTab wsChTab_P1;
        private WsChannelTab wsChTab_P2;
        private WsChannelTab wsChTab_P3;
        private WsChannelTab wsChTab_R2;
        private WsChannelTab wsChTab_R3;
    }
}
