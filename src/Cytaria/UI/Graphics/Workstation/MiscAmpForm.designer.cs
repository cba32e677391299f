namespace Cytaria.UI.Graphics.Workstation
{
  public partial class MiscAmpForm
  {
    /// <summary>Required designer variable.</summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>Clean up any resources being used.</summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.comboEraseIdMode = new ObmeZo.CynodorComboBoxCtrl();
      this.lbEraseIdMode = new ObmeZo.CynodorLabelCtrl();
      this.groupCommandBehavior = new ObmeZo.CynodorGroupBoxCtrl();
      this.groupCommandBehavior.SuspendLayout();
      this.SuspendLayout();
      // 
      // comboEraseIdMode
      // 
      this.comboEraseIdMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
      this.comboEraseIdMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.comboEraseIdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboEraseIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.comboEraseIdMode.FormattingEnabled = true;
      this.comboEraseIdMode.Items.AddRange(new object[] {
            "English",
            "Japanese"});
      this.comboEraseIdMode.Location = new System.Drawing.Point(180, 21);
      this.comboEraseIdMode.Name = "comboEraseIdMode";
      this.comboEraseIdMode.Size = new System.Drawing.Size(144, 23);
      this.comboEraseIdMode.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.comboEraseIdMode.TabIndex = 3;
      // 
      // lbEraseIdMode
      // 
      this.lbEraseIdMode.AutoSize = true;
      this.lbEraseIdMode.BackColor = System.Drawing.Color.Transparent;
      this.lbEraseIdMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lbEraseIdMode.Location = new System.Drawing.Point(12, 24);
      this.lbEraseIdMode.Name = "lbEraseIdMode";
      this.lbEraseIdMode.Size = new System.Drawing.Size(56, 14);
      this.lbEraseIdMode.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.lbEraseIdMode.TabIndex = 2;
      this.lbEraseIdMode.Text = "EraseID :";
      // 
      // groupCommandBehavior
      // 
      this.groupCommandBehavior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
      this.groupCommandBehavior.Controls.Add(this.lbEraseIdMode);
      this.groupCommandBehavior.Controls.Add(this.comboEraseIdMode);
      this.groupCommandBehavior.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.groupCommandBehavior.Location = new System.Drawing.Point(12, 12);
      this.groupCommandBehavior.Name = "groupCommandBehavior";
      this.groupCommandBehavior.Size = new System.Drawing.Size(476, 58);
      this.groupCommandBehavior.SkinGetMode = ObmeZo.SkinGetType.Auto;
      this.groupCommandBehavior.TabIndex = 4;
      this.groupCommandBehavior.TabStop = false;
      this.groupCommandBehavior.Text = "Command behavior";
      // 
      // MiscAmpForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(500, 392);
      this.Controls.Add(this.groupCommandBehavior);
      this.Name = "MiscAmpForm";
      this.Text = "MiscAmpForm";
      this.Load += new System.EventHandler(this.MiscAmpForm_Load);
      this.groupCommandBehavior.ResumeLayout(false);
      this.groupCommandBehavior.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private ObmeZo.CynodorComboBoxCtrl comboEraseIdMode;
    private ObmeZo.CynodorLabelCtrl lbEraseIdMode;
    private ObmeZo.CynodorGroupBoxCtrl groupCommandBehavior;
  }
}
