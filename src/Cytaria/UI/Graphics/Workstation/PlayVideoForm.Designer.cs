namespace Cytaria.UI.Graphics.Workstation
{
	partial class PlayVideoForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent( )
		{
			this.lbVideoFomat = new ObmeZo.CynodorLabelCtrl( );
			this.comboVideoFormat = new ObmeZo.CynodorComboBoxCtrl( );
			this.lbAspect = new ObmeZo.CynodorLabelCtrl( );
			this.comboAspect = new ObmeZo.CynodorComboBoxCtrl( );
			this.lbStillImage = new ObmeZo.CynodorLabelCtrl( );
			this.comboStillImage = new ObmeZo.CynodorComboBoxCtrl( );
			this.lbScalingMethod = new ObmeZo.CynodorLabelCtrl( );
			this.comboScalingMethod = new ObmeZo.CynodorComboBoxCtrl( );
			this.checkAutoPlay = new ObmeZo.CynodorCheckboxCtrl( );
			this.lbAutoPlayMode = new ObmeZo.CynodorLabelCtrl( );
			this.checkAutoLoad = new ObmeZo.CynodorCheckboxCtrl( );
			this.checkAutoPlaylistEvent = new ObmeZo.CynodorCheckboxCtrl( );
			this.comboSDILevel = new ObmeZo.CynodorComboBoxCtrl( );
			this.lbSDILevel = new ObmeZo.CynodorLabelCtrl( );
			this.comboSDIQuadLink = new ObmeZo.CynodorComboBoxCtrl( );
			this.lbSDIQuadLink = new ObmeZo.CynodorLabelCtrl( );
			this.terminalAssignmentIndicator = new TerminalAssignmentIndicator( );
			this.SuspendLayout( );
			// 
			// lbVideoFomat
			// 
			this.lbVideoFomat.AutoSize = true;
			this.lbVideoFomat.BackColor = System.Drawing.Color.Transparent;
			this.lbVideoFomat.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.lbVideoFomat.HoverFeedbackType = default( ObmeZo.CynodorLabelCtrl.HoverFeedback );
			this.lbVideoFomat.Location = new System.Drawing.Point( 12, 125 );
			this.lbVideoFomat.Name = "lbVideoFomat";
			this.lbVideoFomat.SingleLineMode = false;
			this.lbVideoFomat.Size = new System.Drawing.Size( 53, 14 );
			this.lbVideoFomat.SkinGetMode = default( ObmeZo.SkinGetType );
			this.lbVideoFomat.TabIndex = 1;
			this.lbVideoFomat.Text = "Format :";
			// 
			// comboVideoFormat
			// 
			this.comboVideoFormat.BackColor = System.Drawing.Color.FromArgb( 128, 128, 132 );
			this.comboVideoFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboVideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboVideoFormat.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.comboVideoFormat.FormattingEnabled = true;
			this.comboVideoFormat.Location = new System.Drawing.Point( 203, 122 );
			this.comboVideoFormat.MaxDropDownItems = 20;
			this.comboVideoFormat.Name = "comboVideoFormat";
			this.comboVideoFormat.Size = new System.Drawing.Size( 165, 23 );
			this.comboVideoFormat.SkinGetMode = default( ObmeZo.SkinGetType );
			this.comboVideoFormat.TabIndex = 2;
			this.comboVideoFormat.SelectedIndexChanged += new System.EventHandler( this.comboVideoFormat_SelectedIndexChanged );
			// 
			// lbAspect
			// 
			this.lbAspect.AutoSize = true;
			this.lbAspect.BackColor = System.Drawing.Color.Transparent;
			this.lbAspect.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.lbAspect.HoverFeedbackType = default( ObmeZo.CynodorLabelCtrl.HoverFeedback );
			this.lbAspect.Location = new System.Drawing.Point( 12, 212 );
			this.lbAspect.Name = "lbAspect";
			this.lbAspect.SingleLineMode = false;
			this.lbAspect.Size = new System.Drawing.Size( 53, 14 );
			this.lbAspect.SkinGetMode = default( ObmeZo.SkinGetType );
			this.lbAspect.TabIndex = 7;
			this.lbAspect.Text = "Aspect :";
			// 
			// comboAspect
			// 
			this.comboAspect.BackColor = System.Drawing.Color.FromArgb( 128, 128, 132 );
			this.comboAspect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAspect.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.comboAspect.FormattingEnabled = true;
			this.comboAspect.Location = new System.Drawing.Point( 203, 209 );
			this.comboAspect.Name = "comboAspect";
			this.comboAspect.Size = new System.Drawing.Size( 165, 23 );
			this.comboAspect.SkinGetMode = default( ObmeZo.SkinGetType );
			this.comboAspect.TabIndex = 8;
			// 
			// lbStillImage
			// 
			this.lbStillImage.AutoSize = true;
			this.lbStillImage.BackColor = System.Drawing.Color.Transparent;
			this.lbStillImage.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.lbStillImage.HoverFeedbackType = default( ObmeZo.CynodorLabelCtrl.HoverFeedback );
			this.lbStillImage.Location = new System.Drawing.Point( 12, 241 );
			this.lbStillImage.Name = "lbStillImage";
			this.lbStillImage.SingleLineMode = false;
			this.lbStillImage.Size = new System.Drawing.Size( 69, 14 );
			this.lbStillImage.SkinGetMode = default( ObmeZo.SkinGetType );
			this.lbStillImage.TabIndex = 9;
			this.lbStillImage.Text = "Still image :";
			// 
			// comboStillImage
			// 
			this.comboStillImage.BackColor = System.Drawing.Color.FromArgb( 128, 128, 132 );
			this.comboStillImage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboStillImage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboStillImage.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.comboStillImage.FormattingEnabled = true;
			this.comboStillImage.Location = new System.Drawing.Point( 203, 238 );
			this.comboStillImage.Name = "comboStillImage";
			this.comboStillImage.Size = new System.Drawing.Size( 165, 23 );
			this.comboStillImage.SkinGetMode = default( ObmeZo.SkinGetType );
			this.comboStillImage.TabIndex = 10;
			// 
			// lbScalingMethod
			// 
			this.lbScalingMethod.AutoSize = true;
			this.lbScalingMethod.BackColor = System.Drawing.Color.Transparent;
			this.lbScalingMethod.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.lbScalingMethod.HoverFeedbackType = default( ObmeZo.CynodorLabelCtrl.HoverFeedback );
			this.lbScalingMethod.Location = new System.Drawing.Point( 12, 270 );
			this.lbScalingMethod.Name = "lbScalingMethod";
			this.lbScalingMethod.SingleLineMode = false;
			this.lbScalingMethod.Size = new System.Drawing.Size( 147, 14 );
			this.lbScalingMethod.SkinGetMode = default( ObmeZo.SkinGetType );
			this.lbScalingMethod.TabIndex = 11;
			this.lbScalingMethod.Text = "Aspect Ratio Conversion :";
			// 
			// comboScalingMethod
			// 
			this.comboScalingMethod.BackColor = System.Drawing.Color.FromArgb( 128, 128, 132 );
			this.comboScalingMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboScalingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboScalingMethod.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.comboScalingMethod.FormattingEnabled = true;
			this.comboScalingMethod.Location = new System.Drawing.Point( 203, 267 );
			this.comboScalingMethod.Name = "comboScalingMethod";
			this.comboScalingMethod.Size = new System.Drawing.Size( 165, 23 );
			this.comboScalingMethod.SkinGetMode = default( ObmeZo.SkinGetType );
			this.comboScalingMethod.TabIndex = 12;
			// 
			// checkAutoPlay
			// 
			this.checkAutoPlay.BackColor = System.Drawing.Color.Transparent;
			this.checkAutoPlay.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.checkAutoPlay.Location = new System.Drawing.Point( 203, 296 );
			this.checkAutoPlay.Name = "checkAutoPlay";
			this.checkAutoPlay.Size = new System.Drawing.Size( 256, 18 );
			this.checkAutoPlay.SkinGetMode = default( ObmeZo.SkinGetType );
			this.checkAutoPlay.TabIndex = 14;
			this.checkAutoPlay.Text = "Auto Play";
			this.checkAutoPlay.UseVisualStyleBackColor = true;
			// 
			// lbAutoPlayMode
			// 
			this.lbAutoPlayMode.AutoSize = true;
			this.lbAutoPlayMode.BackColor = System.Drawing.Color.Transparent;
			this.lbAutoPlayMode.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.lbAutoPlayMode.HoverFeedbackType = default( ObmeZo.CynodorLabelCtrl.HoverFeedback );
			this.lbAutoPlayMode.Location = new System.Drawing.Point( 12, 300 );
			this.lbAutoPlayMode.Name = "lbAutoPlayMode";
			this.lbAutoPlayMode.SingleLineMode = false;
			this.lbAutoPlayMode.Size = new System.Drawing.Size( 102, 14 );
			this.lbAutoPlayMode.SkinGetMode = default( ObmeZo.SkinGetType );
			this.lbAutoPlayMode.TabIndex = 13;
			this.lbAutoPlayMode.Text = "Auto play mode :";
			// 
			// checkAutoLoad
			// 
			this.checkAutoLoad.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
			                                                                       | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.checkAutoLoad.BackColor = System.Drawing.Color.Transparent;
			this.checkAutoLoad.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.checkAutoLoad.Location = new System.Drawing.Point( 12, 334 );
			this.checkAutoLoad.Name = "checkAutoLoad";
			this.checkAutoLoad.Size = new System.Drawing.Size( 475, 30 );
			this.checkAutoLoad.SkinGetMode = default( ObmeZo.SkinGetType );
			this.checkAutoLoad.TabIndex = 15;
			this.checkAutoLoad.Text = "Automatically mount a clip being recorded on the player, when it\'s ready for playback.";
			this.checkAutoLoad.UseVisualStyleBackColor = true;
			// 
			// checkAutoPlaylistEvent
			// 
			this.checkAutoPlaylistEvent.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
			                                                                                | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.checkAutoPlaylistEvent.BackColor = System.Drawing.Color.Transparent;
			this.checkAutoPlaylistEvent.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.checkAutoPlaylistEvent.Location = new System.Drawing.Point( 12, 370 );
			this.checkAutoPlaylistEvent.Name = "checkAutoPlaylistEvent";
			this.checkAutoPlaylistEvent.Size = new System.Drawing.Size( 475, 30 );
			this.checkAutoPlaylistEvent.SkinGetMode = default( ObmeZo.SkinGetType );
			this.checkAutoPlaylistEvent.TabIndex = 16;
			this.checkAutoPlaylistEvent.Text = "Add a subclip created at R1 to the event list of the loaded playlist automatically.";
			this.checkAutoPlaylistEvent.UseVisualStyleBackColor = true;
			// 
			// comboSDILevel
			// 
			this.comboSDILevel.BackColor = System.Drawing.Color.FromArgb( 128, 128, 132 );
			this.comboSDILevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboSDILevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSDILevel.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.comboSDILevel.FormattingEnabled = true;
			this.comboSDILevel.Location = new System.Drawing.Point( 203, 180 );
			this.comboSDILevel.Name = "comboSDILevel";
			this.comboSDILevel.Size = new System.Drawing.Size( 165, 23 );
			this.comboSDILevel.SkinGetMode = default( ObmeZo.SkinGetType );
			this.comboSDILevel.TabIndex = 6;
			// 
			// lbSDILevel
			// 
			this.lbSDILevel.AutoSize = true;
			this.lbSDILevel.BackColor = System.Drawing.Color.Transparent;
			this.lbSDILevel.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.lbSDILevel.HoverFeedbackType = default( ObmeZo.CynodorLabelCtrl.HoverFeedback );
			this.lbSDILevel.Location = new System.Drawing.Point( 12, 183 );
			this.lbSDILevel.Name = "lbSDILevel";
			this.lbSDILevel.SingleLineMode = false;
			this.lbSDILevel.Size = new System.Drawing.Size( 85, 14 );
			this.lbSDILevel.SkinGetMode = default( ObmeZo.SkinGetType );
			this.lbSDILevel.TabIndex = 5;
			this.lbSDILevel.Text = "3G-SDI Level :";
			// 
			// comboSDIQuadLink
			// 
			this.comboSDIQuadLink.BackColor = System.Drawing.Color.FromArgb( 128, 128, 132 );
			this.comboSDIQuadLink.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboSDIQuadLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.comboSDIQuadLink.FormattingEnabled = true;
			this.comboSDIQuadLink.Location = new System.Drawing.Point( 203, 151 );
			this.comboSDIQuadLink.MaxDropDownItems = 20;
			this.comboSDIQuadLink.Name = "comboSDIQuadLink";
			this.comboSDIQuadLink.Size = new System.Drawing.Size( 165, 23 );
			this.comboSDIQuadLink.SkinGetMode = default( ObmeZo.SkinGetType );
			this.comboSDIQuadLink.TabIndex = 4;
			// 
			// lbSDIQuadLink
			// 
			this.lbSDIQuadLink.AutoSize = true;
			this.lbSDIQuadLink.BackColor = System.Drawing.Color.Transparent;
			this.lbSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.lbSDIQuadLink.HoverFeedbackType = default( ObmeZo.CynodorLabelCtrl.HoverFeedback );
			this.lbSDIQuadLink.Location = new System.Drawing.Point( 12, 154 );
			this.lbSDIQuadLink.Name = "lbSDIQuadLink";
			this.lbSDIQuadLink.SingleLineMode = false;
			this.lbSDIQuadLink.Size = new System.Drawing.Size( 107, 14 );
			this.lbSDIQuadLink.SkinGetMode = default( ObmeZo.SkinGetType );
			this.lbSDIQuadLink.TabIndex = 3;
			this.lbSDIQuadLink.Text = "Quad Link 3G-SDI:";
			// 
			// terminalAssignmentIndicator
			// 
			this.terminalAssignmentIndicator.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
			                                                                                     | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.terminalAssignmentIndicator.BackColor = System.Drawing.Color.FromArgb( 73, 73, 73 );
			this.terminalAssignmentIndicator.Channel = default( Third.Common.Application.ChannelType );
			this.terminalAssignmentIndicator.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.terminalAssignmentIndicator.ForeColor = System.Drawing.Color.FromArgb( 255, 255, 255 );
			this.terminalAssignmentIndicator.IoTerminal = "";
			this.terminalAssignmentIndicator.Location = new System.Drawing.Point( 12, 12 );
			this.terminalAssignmentIndicator.Margin = new System.Windows.Forms.Padding( 5, 4, 5, 4 );
			this.terminalAssignmentIndicator.Mode = GuiSelectMode.WorkstationMode;
			this.terminalAssignmentIndicator.Name = "terminalAssignmentIndicator";
			this.terminalAssignmentIndicator.Size = new System.Drawing.Size( 476, 95 );
			this.terminalAssignmentIndicator.TabIndex = 0;
			// 
			// PlayVideoForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size( 500, 420 );
			this.Controls.Add( this.terminalAssignmentIndicator );
			this.Controls.Add( this.lbSDIQuadLink );
			this.Controls.Add( this.comboSDIQuadLink );
			this.Controls.Add( this.comboSDILevel );
			this.Controls.Add( this.lbSDILevel );
			this.Controls.Add( this.checkAutoPlaylistEvent );
			this.Controls.Add( this.checkAutoLoad );
			this.Controls.Add( this.checkAutoPlay );
			this.Controls.Add( this.comboScalingMethod );
			this.Controls.Add( this.comboStillImage );
			this.Controls.Add( this.lbAutoPlayMode );
			this.Controls.Add( this.lbScalingMethod );
			this.Controls.Add( this.lbStillImage );
			this.Controls.Add( this.comboAspect );
			this.Controls.Add( this.lbAspect );
			this.Controls.Add( this.comboVideoFormat );
			this.Controls.Add( this.lbVideoFomat );
			this.Name = "PlayVideoForm";
			this.Text = "PlayVideoForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.PlayVideoForm_FormClosing );
			this.Load += new System.EventHandler( this.PlayVideoForm_Load );
			this.ResumeLayout( false );
			this.PerformLayout( );
		}

		#endregion

		private ObmeZo.CynodorLabelCtrl lbVideoFomat;
		private ObmeZo.CynodorComboBoxCtrl comboVideoFormat;
		private ObmeZo.CynodorLabelCtrl lbAspect;
		private ObmeZo.CynodorComboBoxCtrl comboAspect;
		private ObmeZo.CynodorLabelCtrl lbStillImage;
		private ObmeZo.CynodorComboBoxCtrl comboStillImage;
		private ObmeZo.CynodorLabelCtrl lbScalingMethod;
		private ObmeZo.CynodorComboBoxCtrl comboScalingMethod;
		private ObmeZo.CynodorCheckboxCtrl checkAutoPlay;
		private ObmeZo.CynodorLabelCtrl lbAutoPlayMode;
		private ObmeZo.CynodorCheckboxCtrl checkAutoLoad;
		private ObmeZo.CynodorCheckboxCtrl checkAutoPlaylistEvent;
		private ObmeZo.CynodorComboBoxCtrl comboSDILevel;
		private ObmeZo.CynodorLabelCtrl lbSDILevel;
		private ObmeZo.CynodorComboBoxCtrl comboSDIQuadLink;
		private ObmeZo.CynodorLabelCtrl lbSDIQuadLink;
		private TerminalAssignmentIndicator terminalAssignmentIndicator;
	}
}
