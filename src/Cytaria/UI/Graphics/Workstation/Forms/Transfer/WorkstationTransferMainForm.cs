/*
 * Hosts a transfer monitor view, docked to fill a panel that fills the form. The constructor runs
 * the designer setup first, then removes the window border and replaces the view's designer
 * background colour with the standard theme colour.
 */
using Cytaria.Contents.Database;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation.Forms.Transfer
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Third.Common.Application;
    using ObmeZo;

    /// <summary>
    /// Borderless host window for the transfer monitor view.
    /// </summary>
    public class WorkstationTransferMainForm : CytariaForm
    {
        #region Form Designer

        private IContainer components = null;
        private Panel transferPanel;
        private TransferMonitorView transferMonitorView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.transferPanel = new System.Windows.Forms.Panel();
            this.transferMonitorView = new Cytaria.UI.Graphics.Workstation.Forms.Transfer.TransferMonitorView();
            this.transferPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // transferPanel
            // 
            this.transferPanel.Controls.Add(this.transferMonitorView);
            this.transferPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transferPanel.Location = new System.Drawing.Point(0, 0);
            this.transferPanel.Name = "transferPanel";
            this.transferPanel.Size = new System.Drawing.Size(584, 415);
            this.transferPanel.TabIndex = 0;
            // 
            // transferMonitorView
            // 
            this.transferMonitorView.AutoScroll = true;
            this.transferMonitorView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.transferMonitorView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transferMonitorView.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transferMonitorView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.transferMonitorView.Location = new System.Drawing.Point(0, 0);
            this.transferMonitorView.Margin = new System.Windows.Forms.Padding(0);
            this.transferMonitorView.MinimumSize = new System.Drawing.Size(319, 0);
            this.transferMonitorView.Name = "transferMonitorView";
            this.transferMonitorView.Size = new System.Drawing.Size(584, 415);
            this.transferMonitorView.TabIndex = 0;
            // 
            // WorkstationTransferMainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(584, 415);
            this.Controls.Add(this.transferPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WorkstationTransferMainForm";
            this.transferPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructor
        public WorkstationTransferMainForm()
            : base()
        {
            // Must come first, because it creates transferMonitorView; setting its colour below
            // before this call would dereference a null field.
            this.InitializeComponent();
            // The designer code leaves the border style at its default, so the borderless look is
            // set only here.
            this.FormBorderStyle = FormBorderStyle.None;

            // Overrides the designer colour with the standard theme colour at run time.
            CynodorCtrlColorTable ColorTable = new CynodorCtrlColorTableStandard();
            this.transferMonitorView.BackColor = ColorTable.FormBackColor;
        }

        /// <summary>
        /// Currently does nothing; callers may invoke it without effect.
        /// </summary>
        public void InitializeTransferMonitorView()
        {

        }

        #endregion
    }
}
