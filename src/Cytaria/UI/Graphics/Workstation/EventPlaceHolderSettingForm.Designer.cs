namespace Cytaria.UI.Graphics.Workstation {
	partial class EventPlaceHolderSettingForm {
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合は true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.groupPlaceholder = new ObmeZo.CynodorGroupBoxCtrl();
			this.timeDurHMS = new System.Windows.Forms.DateTimePicker();
			this.comboReplaceMode = new ObmeZo.CynodorComboBoxCtrl();
			this.checkShowEventPropertyOnInsert = new ObmeZo.CynodorCheckboxCtrl();
			this.labelReplaceMode = new ObmeZo.CynodorLabelCtrl();
			this.labelPlaceholderDuration = new ObmeZo.CynodorLabelCtrl();
			this.buttonApply = new ObmeZo.CynodorButtonCtrl();
			this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
			this.buttonOK = new ObmeZo.CynodorButtonCtrl();
			this.groupPlaceholder.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupPlaceholder
			// 
			this.groupPlaceholder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.groupPlaceholder.Controls.Add( this.timeDurHMS );
			this.groupPlaceholder.Controls.Add( this.comboReplaceMode );
			this.groupPlaceholder.Controls.Add( this.checkShowEventPropertyOnInsert );
			this.groupPlaceholder.Controls.Add( this.labelReplaceMode );
			this.groupPlaceholder.Controls.Add( this.labelPlaceholderDuration );
			this.groupPlaceholder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.groupPlaceholder.Location = new System.Drawing.Point(12, 37);
			this.groupPlaceholder.Name = "groupPlaceholder";
			this.groupPlaceholder.Size = new System.Drawing.Size(425, 157);
			this.groupPlaceholder.SkinGetMode = default( ObmeZo.SkinGetType );
			this.groupPlaceholder.TabIndex = 0;
			this.groupPlaceholder.TabStop = false;
			this.groupPlaceholder.Text = "Placeholder";
			// 
			// timeDurHMS
			// 
			this.timeDurHMS.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.timeDurHMS.Checked = false;
			this.timeDurHMS.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.timeDurHMS.Location = new System.Drawing.Point(169, 23);
			this.timeDurHMS.Name = "timeDurHMS";
			this.timeDurHMS.ShowUpDown = true;
			this.timeDurHMS.Size = new System.Drawing.Size(146, 22);
			this.timeDurHMS.TabIndex = 5;
			this.timeDurHMS.ValueChanged += new System.EventHandler( this.timeDurHMS_ValueChanged );
			// 
			// comboReplaceMode
			// 
			this.comboReplaceMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
			this.comboReplaceMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboReplaceMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboReplaceMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.comboReplaceMode.FormattingEnabled = true;
			this.comboReplaceMode.Location = new System.Drawing.Point(169, 86);
			this.comboReplaceMode.MaxDropDownItems = 20;
			this.comboReplaceMode.Name = "comboReplaceMode";
			this.comboReplaceMode.Size = new System.Drawing.Size(250, 23);
			this.comboReplaceMode.SkinGetMode = default( ObmeZo.SkinGetType );
			this.comboReplaceMode.TabIndex = 3;
			this.comboReplaceMode.SelectedIndexChanged += new System.EventHandler( this.comboReplaceMode_SelectedIndexChanged );
			// 
			// checkShowEventPropertyOnInsert
			// 
			this.checkShowEventPropertyOnInsert.BackColor = System.Drawing.Color.Transparent;
			this.checkShowEventPropertyOnInsert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkShowEventPropertyOnInsert.Location = new System.Drawing.Point(12, 114);
			this.checkShowEventPropertyOnInsert.Name = "checkShowEventPropertyOnInsert";
			this.checkShowEventPropertyOnInsert.Size = new System.Drawing.Size(408, 31);
			this.checkShowEventPropertyOnInsert.SkinGetMode = default( ObmeZo.SkinGetType );
			this.checkShowEventPropertyOnInsert.TabIndex = 4;
			this.checkShowEventPropertyOnInsert.Text = "追加時にイベントプロパティを表示する";
			this.checkShowEventPropertyOnInsert.UseVisualStyleBackColor = true;
			this.checkShowEventPropertyOnInsert.CheckedChanged += new System.EventHandler( this.checkShowEventPropertyOnInsert_CheckedChanged );
			// 
			// labelReplaceMode
			// 
			this.labelReplaceMode.BackColor = System.Drawing.Color.Transparent;
			this.labelReplaceMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelReplaceMode.Location = new System.Drawing.Point(12, 52);
			this.labelReplaceMode.Name = "labelReplaceMode";
			this.labelReplaceMode.Size = new System.Drawing.Size(407, 31);
			this.labelReplaceMode.SkinGetMode = default( ObmeZo.SkinGetType );
			this.labelReplaceMode.TabIndex = 2;
			this.labelReplaceMode.Text = "Replace mode (置き換える素材が長い場合) :";
			this.labelReplaceMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelPlaceholderDuration
			// 
			this.labelPlaceholderDuration.BackColor = System.Drawing.Color.Transparent;
			this.labelPlaceholderDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelPlaceholderDuration.Location = new System.Drawing.Point(12, 29);
			this.labelPlaceholderDuration.Name = "labelPlaceholderDuration";
			this.labelPlaceholderDuration.Size = new System.Drawing.Size(155, 14);
			this.labelPlaceholderDuration.SkinGetMode = default( ObmeZo.SkinGetType );
			this.labelPlaceholderDuration.TabIndex = 0;
			this.labelPlaceholderDuration.Text = "Duration :";
			// 
			// buttonApply
			// 
			this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonApply.Location = new System.Drawing.Point(362, 200);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(75, 23);
			this.buttonApply.SkinGetMode = default( ObmeZo.SkinGetType );
			this.buttonApply.TabIndex = 3;
			this.buttonApply.Text = "Apply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler( this.buttonApply_Click );
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(281, 200);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.SkinGetMode = default( ObmeZo.SkinGetType );
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler( this.buttonCancel_Click );
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(200, 200);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.SkinGetMode = default( ObmeZo.SkinGetType );
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler( this.buttonOK_Click );
			// 
			// EventPlaceHolderSettingForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(449, 235);
			this.Controls.Add( this.buttonApply );
			this.Controls.Add( this.buttonCancel );
			this.Controls.Add( this.buttonOK );
			this.Controls.Add( this.groupPlaceholder );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EventPlaceHolderSettingForm";
			this.Text = "EventPlaceholderSettingForm";
			this.Controls.SetChildIndex( this.groupPlaceholder, 0 );
			this.Controls.SetChildIndex( this.buttonOK, 0 );
			this.Controls.SetChildIndex( this.buttonCancel, 0 );
			this.Controls.SetChildIndex( this.buttonApply, 0 );
			this.groupPlaceholder.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion

		private ObmeZo.CynodorGroupBoxCtrl groupPlaceholder;
		private ObmeZo.CynodorCheckboxCtrl checkShowEventPropertyOnInsert;
		private ObmeZo.CynodorLabelCtrl labelPlaceholderDuration;
		private ObmeZo.CynodorButtonCtrl buttonApply;
		private ObmeZo.CynodorButtonCtrl buttonCancel;
		private ObmeZo.CynodorButtonCtrl buttonOK;
		private ObmeZo.CynodorLabelCtrl labelReplaceMode;
		private ObmeZo.CynodorComboBoxCtrl comboReplaceMode;
		private System.Windows.Forms.DateTimePicker timeDurHMS;
	}
}
