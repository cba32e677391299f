namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
	partial class EventJumpTransitionDurationSettingForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tblEventJumpTransition = new System.Windows.Forms.TableLayoutPanel();
			this.labelEventJumpTransitionDuration = new System.Windows.Forms.Label();
			this.numEventJumpTransitionDuration = new System.Windows.Forms.NumericUpDown();
			this.labelEventJumpTransitionDurationUnit = new System.Windows.Forms.Label();
			this.bsEventJumpTransitionDuration = new System.Windows.Forms.BindingSource( this.components );
			this.grpPlaylistTransition = new ObmeZo.CynodorGroupBoxCtrl();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnOk = new ObmeZo.CynodorButtonCtrl();
			this.btnCancel = new ObmeZo.CynodorButtonCtrl();
			this.btnApply = new ObmeZo.CynodorButtonCtrl();
			this.tblEventJumpTransition.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.numEventJumpTransitionDuration ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bsEventJumpTransitionDuration ) ).BeginInit();
			this.grpPlaylistTransition.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tblEventJumpTransition
			// 
			this.tblEventJumpTransition.ColumnCount = 3;
			this.tblEventJumpTransition.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 40F ) );
			this.tblEventJumpTransition.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 45F ) );
			this.tblEventJumpTransition.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 15F ) );
			this.tblEventJumpTransition.Controls.Add( this.labelEventJumpTransitionDuration, 0, 0 );
			this.tblEventJumpTransition.Controls.Add( this.numEventJumpTransitionDuration, 1, 0 );
			this.tblEventJumpTransition.Controls.Add( this.labelEventJumpTransitionDurationUnit, 2, 0 );
			this.tblEventJumpTransition.Location = new System.Drawing.Point( 12, 29 );
			this.tblEventJumpTransition.Name = "tblEventJumpTransition";
			this.tblEventJumpTransition.RowCount = 1;
			this.tblEventJumpTransition.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tblEventJumpTransition.Size = new System.Drawing.Size( 410, 27 );
			this.tblEventJumpTransition.TabIndex = 5;
			// 
			// labelEventJumpTransitionDuration
			// 
			this.labelEventJumpTransitionDuration.AutoSize = true;
			this.labelEventJumpTransitionDuration.ForeColor = System.Drawing.Color.White;
			this.labelEventJumpTransitionDuration.Location = new System.Drawing.Point( 3, 3 );
			this.labelEventJumpTransitionDuration.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
			this.labelEventJumpTransitionDuration.Name = "labelEventJumpTransitionDuration";
			this.labelEventJumpTransitionDuration.Size = new System.Drawing.Size( 53, 14 );
			this.labelEventJumpTransitionDuration.TabIndex = 1;
			this.labelEventJumpTransitionDuration.Text = "Duration";
			// 
			// numEventJumpTransitionDuration
			// 
			this.numEventJumpTransitionDuration.DecimalPlaces = 1;
			this.numEventJumpTransitionDuration.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numEventJumpTransitionDuration.Location = new System.Drawing.Point( 167, 3 );
			this.numEventJumpTransitionDuration.Name = "numEventJumpTransitionDuration";
			this.numEventJumpTransitionDuration.Size = new System.Drawing.Size( 178, 22 );
			this.numEventJumpTransitionDuration.TabIndex = 0;
			// 
			// labelEventJumpTransitionDurationUnit
			// 
			this.labelEventJumpTransitionDurationUnit.AutoSize = true;
			this.labelEventJumpTransitionDurationUnit.ForeColor = System.Drawing.Color.White;
			this.labelEventJumpTransitionDurationUnit.Location = new System.Drawing.Point( 351, 10 );
			this.labelEventJumpTransitionDurationUnit.Margin = new System.Windows.Forms.Padding( 3, 10, 3, 0 );
			this.labelEventJumpTransitionDurationUnit.Name = "labelEventJumpTransitionDurationUnit";
			this.labelEventJumpTransitionDurationUnit.Size = new System.Drawing.Size( 29, 14 );
			this.labelEventJumpTransitionDurationUnit.TabIndex = 6;
			this.labelEventJumpTransitionDurationUnit.Text = "sec.";
			// 
			// grpPlaylistTransition
			// 
			this.grpPlaylistTransition.BackColor = System.Drawing.Color.FromArgb( 73, 73, 73 );
			this.grpPlaylistTransition.Controls.Add( this.tblEventJumpTransition );
			this.grpPlaylistTransition.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.grpPlaylistTransition.Location = new System.Drawing.Point( 12, 37 );
			this.grpPlaylistTransition.Name = "grpPlaylistTransition";
			this.grpPlaylistTransition.Size = new System.Drawing.Size( 425, 157 );
			this.grpPlaylistTransition.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.grpPlaylistTransition.TabIndex = 7;
			this.grpPlaylistTransition.TabStop = false;
			this.grpPlaylistTransition.Text = "Playlist Transition";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 40F ) );
			this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
			this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
			this.tableLayoutPanel2.Controls.Add( this.btnOk, 0, 0 );
			this.tableLayoutPanel2.Controls.Add( this.btnCancel, 1, 0 );
			this.tableLayoutPanel2.Controls.Add( this.btnApply, 2, 0 );
			this.tableLayoutPanel2.Location = new System.Drawing.Point( 170, 194 );
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel2.Size = new System.Drawing.Size( 270, 32 );
			this.tableLayoutPanel2.TabIndex = 6;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnOk.Location = new System.Drawing.Point( 30, 6 );
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size( 75, 23 );
			this.btnOk.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler( this.btnOk_Click );
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point( 111, 6 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
			this.btnCancel.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
			// 
			// btnApply
			// 
			this.btnApply.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnApply.Location = new System.Drawing.Point( 192, 6 );
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size( 75, 23 );
			this.btnApply.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.btnApply.TabIndex = 3;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler( this.btnApply_Click );
			// 
			// EventJumpTransitionDurationSettingForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size( 449, 235 );
			this.Controls.Add( this.tableLayoutPanel2 );
			this.Controls.Add( this.grpPlaylistTransition );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EventJumpTransitionDurationSettingForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Playlist Transition";
			this.Load += new System.EventHandler( this.EventJumpTransitionDurationSettingForm_Load );
			this.Controls.SetChildIndex( this.grpPlaylistTransition, 0 );
			this.Controls.SetChildIndex( this.tableLayoutPanel2, 0 );
			this.tblEventJumpTransition.ResumeLayout( false );
			this.tblEventJumpTransition.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize ) ( this.numEventJumpTransitionDuration ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize ) ( this.bsEventJumpTransitionDuration ) ).EndInit();
			this.grpPlaylistTransition.ResumeLayout( false );
			this.tableLayoutPanel2.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tblEventJumpTransition;
		private System.Windows.Forms.Label labelEventJumpTransitionDuration;
		private System.Windows.Forms.NumericUpDown numEventJumpTransitionDuration;
		private System.Windows.Forms.Label labelEventJumpTransitionDurationUnit;
		private System.Windows.Forms.BindingSource bsEventJumpTransitionDuration;
		private ObmeZo.CynodorGroupBoxCtrl grpPlaylistTransition;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private ObmeZo.CynodorButtonCtrl btnOk;
		private ObmeZo.CynodorButtonCtrl btnCancel;
		private ObmeZo.CynodorButtonCtrl btnApply;
	}
}
