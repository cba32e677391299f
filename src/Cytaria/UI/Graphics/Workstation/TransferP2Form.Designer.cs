namespace Cytaria.UI.Graphics.Workstation {
	partial class TransferP2Form {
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
			this.groupImportP2Codec = new ObmeZo.CynodorGroupBoxCtrl();
			this.labelP2ImportInfo = new ObmeZo.CynodorLabelCtrl();
			this.comboImportP2Codec = new ObmeZo.CynodorComboBoxCtrl();
			this.labelImportP2Codec = new ObmeZo.CynodorLabelCtrl();
			this.groupImportP2Codec.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupImportP2Codec
			// 
			this.groupImportP2Codec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.groupImportP2Codec.Controls.Add( this.labelP2ImportInfo );
			this.groupImportP2Codec.Controls.Add( this.comboImportP2Codec );
			this.groupImportP2Codec.Controls.Add( this.labelImportP2Codec );
			this.groupImportP2Codec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.groupImportP2Codec.Location = new System.Drawing.Point(12, 12);
			this.groupImportP2Codec.Name = "groupImportP2Codec";
			this.groupImportP2Codec.Size = new System.Drawing.Size(476, 85);
			this.groupImportP2Codec.SkinGetMode = default( ObmeZo.SkinGetType );
			this.groupImportP2Codec.TabIndex = 0;
			this.groupImportP2Codec.TabStop = false;
			this.groupImportP2Codec.Text = "P2 インポート設定";
			// 
			// labelP2ImportInfo
			// 
			this.labelP2ImportInfo.BackColor = System.Drawing.Color.Transparent;
			this.labelP2ImportInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelP2ImportInfo.Location = new System.Drawing.Point(9, 71);
			this.labelP2ImportInfo.Name = "labelP2ImportInfo";
			this.labelP2ImportInfo.Size = new System.Drawing.Size(461, 34);
			this.labelP2ImportInfo.SkinGetMode = default( ObmeZo.SkinGetType );
			this.labelP2ImportInfo.TabIndex = 11;
			this.labelP2ImportInfo.Text = "(message)";
			this.labelP2ImportInfo.Visible = false;
			// 
			// comboImportP2Codec
			// 
			this.comboImportP2Codec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
			this.comboImportP2Codec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboImportP2Codec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboImportP2Codec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.comboImportP2Codec.FormattingEnabled = true;
			this.comboImportP2Codec.Location = new System.Drawing.Point(24, 46);
			this.comboImportP2Codec.MaxDropDownItems = 20;
			this.comboImportP2Codec.Name = "comboImportP2Codec";
			this.comboImportP2Codec.Size = new System.Drawing.Size(152, 23);
			this.comboImportP2Codec.SkinGetMode = default( ObmeZo.SkinGetType );
			this.comboImportP2Codec.TabIndex = 1;
			// 
			// labelImportP2Codec
			// 
			this.labelImportP2Codec.BackColor = System.Drawing.Color.Transparent;
			this.labelImportP2Codec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelImportP2Codec.Location = new System.Drawing.Point(12, 24);
			this.labelImportP2Codec.Name = "labelImportP2Codec";
			this.labelImportP2Codec.Size = new System.Drawing.Size(461, 14);
			this.labelImportP2Codec.SkinGetMode = default( ObmeZo.SkinGetType );
			this.labelImportP2Codec.TabIndex = 0;
			this.labelImportP2Codec.Text = "インポート後のファイルの種類 :";
			this.labelImportP2Codec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TransferP2Form
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(500, 395);
			this.Controls.Add( this.groupImportP2Codec );
			this.Name = "TransferP2Form";
			this.Text = "TransferP2Form";
			this.Load += new System.EventHandler( this.TransferP2Form_Load );
			this.groupImportP2Codec.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion

		private ObmeZo.CynodorGroupBoxCtrl groupImportP2Codec;
		private ObmeZo.CynodorComboBoxCtrl comboImportP2Codec;
		private ObmeZo.CynodorLabelCtrl labelImportP2Codec;
		private ObmeZo.CynodorLabelCtrl labelP2ImportInfo;
	}
}
