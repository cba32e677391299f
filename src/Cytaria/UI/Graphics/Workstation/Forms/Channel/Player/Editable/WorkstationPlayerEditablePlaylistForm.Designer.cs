namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable
{


    public partial class WorkstationPlayerEditablePlaylistForm: Cytaria.UI.CytariaForm
    {



        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkstationPlayerEditablePlaylistForm));
            this.listViewPlaylist = new ObmeZo.CynodorImageListView();
            this.btnProperty = new ObmeZo.CynodorImageButtonCtrl();
            this.textWrapPlaylist = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelPlaylistName = new ObmeZo.CynodorLabelCtrl();
            this.contextMenuPlaylistItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuPlaylist_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylist_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylist_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylist_TimelineStartTC = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_SplitLine_forStartTC = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylist_StartEffect = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_StartEffect_Fadein = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_StartEffect_Fadein_None = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_StartEffect_Fadein_FromBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_StartEffect_Fadein_FromWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Fadeout = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Fadeout_None = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Fadeout_ToBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Fadeout_ToWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Action = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Action_None = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Action_PauseBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Action_PauseWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Action_PauseLastFrame = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Action_PauseEtoE = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_EndEffect_Action_Loop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylist_View = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_View_Icons = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_View_Tiles = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_View_ContentsList = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_View_Details = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylist_View_ThumbnailSize = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_View_ThumbnailSize_Large = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_View_ThumbnailSize_Middle = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_View_ThumbnailSize_Small = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylist_View_Customize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylist_Placeholder = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_Placeholder_Insertinto = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_Placeholder_Insertinto_Before = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_Placeholder_Insertinto_After = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_Placeholder_Replace = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylist_Placeholder_Replace_PuncBar = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylist_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistItemUnSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuPlaylistUnselect_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylistUnselect_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistUnselect_Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylistUnselect_View = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistUnselect_View_Icons = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistUnselect_View_Tiles = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistUnselect_View_ContentsList = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistUnselect_View_Details = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylistUnselect_View_ThumbnailSize = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Large = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Middle = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Small = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylistUnselect_View_Customize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuPlaylistUnselect_Placeholder = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnViewChange = new ObmeZo.CynodorImageButtonCtrl();
            this.contextMenuPlaylistItem.SuspendLayout();
            this.contextMenuPlaylistItemUnSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewPlaylist
            // 
            this.listViewPlaylist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewPlaylist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewPlaylist.DefaultImage = ((System.Drawing.Image)(resources.GetObject("listViewPlaylist.DefaultImage")));
            this.listViewPlaylist.ErrorImage = null;
            this.listViewPlaylist.HeaderFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewPlaylist.Location = new System.Drawing.Point(4, 35);
            this.listViewPlaylist.Name = "listViewPlaylist";
            this.listViewPlaylist.ShowImageCenterTop = true;
            this.listViewPlaylist.ShowImageLeftBottom = true;
            this.listViewPlaylist.ShowImageLeftTop = true;
            this.listViewPlaylist.ShowImageRightBottom = true;
            this.listViewPlaylist.ShowImageRightTop = true;
            this.listViewPlaylist.ShowProgressRate = true;
            this.listViewPlaylist.Size = new System.Drawing.Size(520, 293);
            this.listViewPlaylist.SortComparer = null;
            this.listViewPlaylist.TabIndex = 4;
            this.listViewPlaylist.Text = "";
            // 
            // btnProperty
            // 
            this.btnProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProperty.BackColor = System.Drawing.Color.Transparent;
            this.btnProperty.ButtonImages = null;
            this.btnProperty.ColorTransparent = System.Drawing.Color.Empty;
            this.btnProperty.Location = new System.Drawing.Point(449, 4);
            this.btnProperty.Name = "btnProperty";
            this.btnProperty.Size = new System.Drawing.Size(30, 27);
            this.btnProperty.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnProperty.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.On;
            this.btnProperty.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.Off;
            this.btnProperty.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Hover;
            this.btnProperty.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.ForbiddenOff;
            this.btnProperty.TabIndex = 2;
            this.btnProperty.Text = "property";
            this.btnProperty.UseVisualStyleBackColor = true;
            this.btnProperty.Click += new System.EventHandler(this.btnProperty_Click);
            // 
            // textWrapPlaylist
            // 
            this.textWrapPlaylist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapPlaylist.Location = new System.Drawing.Point(124, 7);
            this.textWrapPlaylist.Name = "textWrapPlaylist";
            this.textWrapPlaylist.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapPlaylist.ShowErrorDraw = false;
            this.textWrapPlaylist.Size = new System.Drawing.Size(319, 20);
            this.textWrapPlaylist.SkinGetMode = ObmeZo.SkinGetType.Embedded;
            this.textWrapPlaylist.TabIndex = 1;
            // 
            // labelPlaylistName
            // 
            this.labelPlaylistName.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelPlaylistName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelPlaylistName.Location = new System.Drawing.Point(36, 3);
            this.labelPlaylistName.Name = "labelPlaylistName";
            this.labelPlaylistName.Size = new System.Drawing.Size(83, 29);
            this.labelPlaylistName.SkinGetMode = ObmeZo.SkinGetType.Embedded;
            this.labelPlaylistName.TabIndex = 0;
            this.labelPlaylistName.Text = "Playlist:";
            this.labelPlaylistName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuPlaylistItem
            // 
            this.contextMenuPlaylistItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuPlaylistItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_Copy,
            this.contextMenuPlaylist_Paste,
            this.toolStripMenuItem1,
            this.contextMenuPlaylist_Delete,
            this.contextMenuPlaylist_Rename,
            this.toolStripSeparator1,
            this.contextMenuPlaylist_Undo,
            this.contextMenuPlaylist_Redo,
            this.toolStripMenuItem2,
            this.contextMenuPlaylist_TimelineStartTC,
            this.MenuItem_SplitLine_forStartTC,
            this.contextMenuPlaylist_StartEffect,
            this.contextMenuPlaylist_EndEffect,
            this.toolStripMenuItem3,
            this.contextMenuPlaylist_View,
            this.toolStripSeparator4,
            this.contextMenuPlaylist_Placeholder,
            this.toolStripMenuItem7,
            this.contextMenuPlaylist_Properties});
            this.contextMenuPlaylistItem.Name = "contextMenuPlaylist";
            this.contextMenuPlaylistItem.Size = new System.Drawing.Size(287, 310);
            this.contextMenuPlaylistItem.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPlaylist_Opening);
            // 
            // contextMenuPlaylist_Copy
            // 
            this.contextMenuPlaylist_Copy.Name = "contextMenuPlaylist_Copy";
            this.contextMenuPlaylist_Copy.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_Copy.Text = "(contextMenuPlaylist_Copy)";
            this.contextMenuPlaylist_Copy.Click += new System.EventHandler(this.contextMenuPlaylist_Copy_Click);
            // 
            // contextMenuPlaylist_Paste
            // 
            this.contextMenuPlaylist_Paste.Name = "contextMenuPlaylist_Paste";
            this.contextMenuPlaylist_Paste.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_Paste.Text = "(contextMenuPlaylist_Paste)";
            this.contextMenuPlaylist_Paste.Click += new System.EventHandler(this.contextMenuPlaylist_Paste_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(283, 6);
            // 
            // contextMenuPlaylist_Delete
            // 
            this.contextMenuPlaylist_Delete.Name = "contextMenuPlaylist_Delete";
            this.contextMenuPlaylist_Delete.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_Delete.Text = "(contextMenuPlaylist_Delete)";
            this.contextMenuPlaylist_Delete.Click += new System.EventHandler(this.contextMenuPlaylist_Delete_Click);
            // 
            // contextMenuPlaylist_Rename
            // 
            this.contextMenuPlaylist_Rename.Name = "contextMenuPlaylist_Rename";
            this.contextMenuPlaylist_Rename.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_Rename.Text = "(contextMenuPlaylist_Rename)";
            this.contextMenuPlaylist_Rename.Click += new System.EventHandler(this.contextMenuPlaylist_Rename_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(283, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // contextMenuPlaylist_Undo
            // 
            this.contextMenuPlaylist_Undo.Enabled = false;
            this.contextMenuPlaylist_Undo.Name = "contextMenuPlaylist_Undo";
            this.contextMenuPlaylist_Undo.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_Undo.Text = "(contextMenuPlaylist_Undo)";
            this.contextMenuPlaylist_Undo.Visible = false;
            this.contextMenuPlaylist_Undo.Click += new System.EventHandler(this.contextMenuPlaylist_Undo_Click);
            // 
            // contextMenuPlaylist_Redo
            // 
            this.contextMenuPlaylist_Redo.Enabled = false;
            this.contextMenuPlaylist_Redo.Name = "contextMenuPlaylist_Redo";
            this.contextMenuPlaylist_Redo.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_Redo.Text = "(contextMenuPlaylist_Redo)";
            this.contextMenuPlaylist_Redo.Visible = false;
            this.contextMenuPlaylist_Redo.Click += new System.EventHandler(this.contextMenuPlaylist_Redo_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(283, 6);
            // 
            // contextMenuPlaylist_TimelineStartTC
            // 
            this.contextMenuPlaylist_TimelineStartTC.Name = "contextMenuPlaylist_TimelineStartTC";
            this.contextMenuPlaylist_TimelineStartTC.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_TimelineStartTC.Text = "(contextMenuPlaylist_TimelineStartTC)";
            this.contextMenuPlaylist_TimelineStartTC.Click += new System.EventHandler(this.contextMenuPlaylist_TimelineStartTC_Click);
            // 
            // MenuItem_SplitLine_forStartTC
            // 
            this.MenuItem_SplitLine_forStartTC.Name = "MenuItem_SplitLine_forStartTC";
            this.MenuItem_SplitLine_forStartTC.Size = new System.Drawing.Size(283, 6);
            // 
            // contextMenuPlaylist_StartEffect
            // 
            this.contextMenuPlaylist_StartEffect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_StartEffect_Fadein});
            this.contextMenuPlaylist_StartEffect.Name = "contextMenuPlaylist_StartEffect";
            this.contextMenuPlaylist_StartEffect.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_StartEffect.Text = "(contextMenuPlaylist_StartEffect)";
            // 
            // contextMenuPlaylist_StartEffect_Fadein
            // 
            this.contextMenuPlaylist_StartEffect_Fadein.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_StartEffect_Fadein_None,
            this.contextMenuPlaylist_StartEffect_Fadein_FromBlack,
            this.contextMenuPlaylist_StartEffect_Fadein_FromWhite});
            this.contextMenuPlaylist_StartEffect_Fadein.Name = "contextMenuPlaylist_StartEffect_Fadein";
            this.contextMenuPlaylist_StartEffect_Fadein.Size = new System.Drawing.Size(113, 22);
            this.contextMenuPlaylist_StartEffect_Fadein.Text = "Fade in";
            // 
            // contextMenuPlaylist_StartEffect_Fadein_None
            // 
            this.contextMenuPlaylist_StartEffect_Fadein_None.Name = "contextMenuPlaylist_StartEffect_Fadein_None";
            this.contextMenuPlaylist_StartEffect_Fadein_None.Size = new System.Drawing.Size(187, 22);
            this.contextMenuPlaylist_StartEffect_Fadein_None.Text = "None";
            this.contextMenuPlaylist_StartEffect_Fadein_None.Click += new System.EventHandler(this.contextMenuPlaylist_StartEffect_Fadein_None_Click);
            // 
            // contextMenuPlaylist_StartEffect_Fadein_FromBlack
            // 
            this.contextMenuPlaylist_StartEffect_Fadein_FromBlack.Name = "contextMenuPlaylist_StartEffect_Fadein_FromBlack";
            this.contextMenuPlaylist_StartEffect_Fadein_FromBlack.Size = new System.Drawing.Size(187, 22);
            this.contextMenuPlaylist_StartEffect_Fadein_FromBlack.Text = "Fade in (from black)";
            this.contextMenuPlaylist_StartEffect_Fadein_FromBlack.Click += new System.EventHandler(this.contextMenuPlaylist_StartEffect_Fadein_FromBlack_Click);
            // 
            // contextMenuPlaylist_StartEffect_Fadein_FromWhite
            // 
            this.contextMenuPlaylist_StartEffect_Fadein_FromWhite.Name = "contextMenuPlaylist_StartEffect_Fadein_FromWhite";
            this.contextMenuPlaylist_StartEffect_Fadein_FromWhite.Size = new System.Drawing.Size(187, 22);
            this.contextMenuPlaylist_StartEffect_Fadein_FromWhite.Text = "Fade in (from white)";
            this.contextMenuPlaylist_StartEffect_Fadein_FromWhite.Click += new System.EventHandler(this.contextMenuPlaylist_StartEffect_Fadein_FromWhite_Click);
            // 
            // contextMenuPlaylist_EndEffect
            // 
            this.contextMenuPlaylist_EndEffect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_EndEffect_Fadeout,
            this.contextMenuPlaylist_EndEffect_Action});
            this.contextMenuPlaylist_EndEffect.Name = "contextMenuPlaylist_EndEffect";
            this.contextMenuPlaylist_EndEffect.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_EndEffect.Text = "(contextMenuPlaylist_EndEffect)";
            // 
            // contextMenuPlaylist_EndEffect_Fadeout
            // 
            this.contextMenuPlaylist_EndEffect_Fadeout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_EndEffect_Fadeout_None,
            this.contextMenuPlaylist_EndEffect_Fadeout_ToBlack,
            this.contextMenuPlaylist_EndEffect_Fadeout_ToWhite});
            this.contextMenuPlaylist_EndEffect_Fadeout.Name = "contextMenuPlaylist_EndEffect_Fadeout";
            this.contextMenuPlaylist_EndEffect_Fadeout.Size = new System.Drawing.Size(123, 22);
            this.contextMenuPlaylist_EndEffect_Fadeout.Text = "Fade out";
            // 
            // contextMenuPlaylist_EndEffect_Fadeout_None
            // 
            this.contextMenuPlaylist_EndEffect_Fadeout_None.Name = "contextMenuPlaylist_EndEffect_Fadeout_None";
            this.contextMenuPlaylist_EndEffect_Fadeout_None.Size = new System.Drawing.Size(184, 22);
            this.contextMenuPlaylist_EndEffect_Fadeout_None.Text = "None";
            this.contextMenuPlaylist_EndEffect_Fadeout_None.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Fadeout_None_Click);
            // 
            // contextMenuPlaylist_EndEffect_Fadeout_ToBlack
            // 
            this.contextMenuPlaylist_EndEffect_Fadeout_ToBlack.Name = "contextMenuPlaylist_EndEffect_Fadeout_ToBlack";
            this.contextMenuPlaylist_EndEffect_Fadeout_ToBlack.Size = new System.Drawing.Size(184, 22);
            this.contextMenuPlaylist_EndEffect_Fadeout_ToBlack.Text = "Fade out (to black)";
            this.contextMenuPlaylist_EndEffect_Fadeout_ToBlack.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Fadeout_ToBlack_Click);
            // 
            // contextMenuPlaylist_EndEffect_Fadeout_ToWhite
            // 
            this.contextMenuPlaylist_EndEffect_Fadeout_ToWhite.Name = "contextMenuPlaylist_EndEffect_Fadeout_ToWhite";
            this.contextMenuPlaylist_EndEffect_Fadeout_ToWhite.Size = new System.Drawing.Size(184, 22);
            this.contextMenuPlaylist_EndEffect_Fadeout_ToWhite.Text = "Fade out (to white)";
            this.contextMenuPlaylist_EndEffect_Fadeout_ToWhite.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Fadeout_ToWhite_Click);
            // 
            // contextMenuPlaylist_EndEffect_Action
            // 
            this.contextMenuPlaylist_EndEffect_Action.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_EndEffect_Action_None,
            this.contextMenuPlaylist_EndEffect_Action_PauseBlack,
            this.contextMenuPlaylist_EndEffect_Action_PauseWhite,
            this.contextMenuPlaylist_EndEffect_Action_PauseLastFrame,
            this.contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame,
            this.contextMenuPlaylist_EndEffect_Action_PauseEtoE,
            this.contextMenuPlaylist_EndEffect_Action_Loop});
            this.contextMenuPlaylist_EndEffect_Action.Name = "contextMenuPlaylist_EndEffect_Action";
            this.contextMenuPlaylist_EndEffect_Action.Size = new System.Drawing.Size(123, 22);
            this.contextMenuPlaylist_EndEffect_Action.Text = "Action";
            // 
            // contextMenuPlaylist_EndEffect_Action_None
            // 
            this.contextMenuPlaylist_EndEffect_Action_None.Name = "contextMenuPlaylist_EndEffect_Action_None";
            this.contextMenuPlaylist_EndEffect_Action_None.Size = new System.Drawing.Size(249, 22);
            this.contextMenuPlaylist_EndEffect_Action_None.Text = "None";
            this.contextMenuPlaylist_EndEffect_Action_None.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Action_None_Click);
            // 
            // contextMenuPlaylist_EndEffect_Action_PauseBlack
            // 
            this.contextMenuPlaylist_EndEffect_Action_PauseBlack.Name = "contextMenuPlaylist_EndEffect_Action_PauseBlack";
            this.contextMenuPlaylist_EndEffect_Action_PauseBlack.Size = new System.Drawing.Size(249, 22);
            this.contextMenuPlaylist_EndEffect_Action_PauseBlack.Text = "Pause (show black)";
            this.contextMenuPlaylist_EndEffect_Action_PauseBlack.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Action_PauseBlack_Click);
            // 
            // contextMenuPlaylist_EndEffect_Action_PauseWhite
            // 
            this.contextMenuPlaylist_EndEffect_Action_PauseWhite.Name = "contextMenuPlaylist_EndEffect_Action_PauseWhite";
            this.contextMenuPlaylist_EndEffect_Action_PauseWhite.Size = new System.Drawing.Size(249, 22);
            this.contextMenuPlaylist_EndEffect_Action_PauseWhite.Text = "Pause (show white)";
            this.contextMenuPlaylist_EndEffect_Action_PauseWhite.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Action_PauseWhite_Click);
            // 
            // contextMenuPlaylist_EndEffect_Action_PauseLastFrame
            // 
            this.contextMenuPlaylist_EndEffect_Action_PauseLastFrame.Name = "contextMenuPlaylist_EndEffect_Action_PauseLastFrame";
            this.contextMenuPlaylist_EndEffect_Action_PauseLastFrame.Size = new System.Drawing.Size(249, 22);
            this.contextMenuPlaylist_EndEffect_Action_PauseLastFrame.Text = "Pause (show last frame)";
            this.contextMenuPlaylist_EndEffect_Action_PauseLastFrame.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Action_PauseLastFrame_Click);
            // 
            // contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame
            // 
            this.contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame.Name = "contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame";
            this.contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame.Size = new System.Drawing.Size(249, 22);
            this.contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame.Text = "Pause (show next event frame)";
            this.contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame_Click);
            // 
            // contextMenuPlaylist_EndEffect_Action_PauseEtoE
            // 
            this.contextMenuPlaylist_EndEffect_Action_PauseEtoE.Name = "contextMenuPlaylist_EndEffect_Action_PauseEtoE";
            this.contextMenuPlaylist_EndEffect_Action_PauseEtoE.Size = new System.Drawing.Size(249, 22);
            this.contextMenuPlaylist_EndEffect_Action_PauseEtoE.Text = "Pause (show E to E)";
            this.contextMenuPlaylist_EndEffect_Action_PauseEtoE.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Action_PauseEtoE_Click);
            // 
            // contextMenuPlaylist_EndEffect_Action_Loop
            // 
            this.contextMenuPlaylist_EndEffect_Action_Loop.Name = "contextMenuPlaylist_EndEffect_Action_Loop";
            this.contextMenuPlaylist_EndEffect_Action_Loop.Size = new System.Drawing.Size(249, 22);
            this.contextMenuPlaylist_EndEffect_Action_Loop.Text = "Loop";
            this.contextMenuPlaylist_EndEffect_Action_Loop.Click += new System.EventHandler(this.contextMenuPlaylist_EndEffect_Action_Loop_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(283, 6);
            // 
            // contextMenuPlaylist_View
            // 
            this.contextMenuPlaylist_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_View_Icons,
            this.contextMenuPlaylist_View_Tiles,
            this.contextMenuPlaylist_View_ContentsList,
            this.contextMenuPlaylist_View_Details,
            this.toolStripMenuItem4,
            this.contextMenuPlaylist_View_ThumbnailSize,
            this.toolStripMenuItem5,
            this.contextMenuPlaylist_View_Customize});
            this.contextMenuPlaylist_View.Name = "contextMenuPlaylist_View";
            this.contextMenuPlaylist_View.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_View.Text = "View";
            // 
            // contextMenuPlaylist_View_Icons
            // 
            this.contextMenuPlaylist_View_Icons.Name = "contextMenuPlaylist_View_Icons";
            this.contextMenuPlaylist_View_Icons.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylist_View_Icons.Text = "Icons";
            this.contextMenuPlaylist_View_Icons.Click += new System.EventHandler(this.contextMenuPlaylist_View_Icons_Click);
            // 
            // contextMenuPlaylist_View_Tiles
            // 
            this.contextMenuPlaylist_View_Tiles.Name = "contextMenuPlaylist_View_Tiles";
            this.contextMenuPlaylist_View_Tiles.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylist_View_Tiles.Text = "Tiles";
            this.contextMenuPlaylist_View_Tiles.Click += new System.EventHandler(this.contextMenuPlaylist_View_Tiles_Click);
            // 
            // contextMenuPlaylist_View_ContentsList
            // 
            this.contextMenuPlaylist_View_ContentsList.Name = "contextMenuPlaylist_View_ContentsList";
            this.contextMenuPlaylist_View_ContentsList.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylist_View_ContentsList.Text = "List";
            this.contextMenuPlaylist_View_ContentsList.Click += new System.EventHandler(this.contextMenuPlaylist_View_ContentsList_Click);
            // 
            // contextMenuPlaylist_View_Details
            // 
            this.contextMenuPlaylist_View_Details.Name = "contextMenuPlaylist_View_Details";
            this.contextMenuPlaylist_View_Details.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylist_View_Details.Text = "Details";
            this.contextMenuPlaylist_View_Details.Click += new System.EventHandler(this.contextMenuPlaylist_View_Details_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 6);
            // 
            // contextMenuPlaylist_View_ThumbnailSize
            // 
            this.contextMenuPlaylist_View_ThumbnailSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_View_ThumbnailSize_Large,
            this.contextMenuPlaylist_View_ThumbnailSize_Middle,
            this.contextMenuPlaylist_View_ThumbnailSize_Small});
            this.contextMenuPlaylist_View_ThumbnailSize.Name = "contextMenuPlaylist_View_ThumbnailSize";
            this.contextMenuPlaylist_View_ThumbnailSize.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylist_View_ThumbnailSize.Text = "Thumbnail Size";
            // 
            // contextMenuPlaylist_View_ThumbnailSize_Large
            // 
            this.contextMenuPlaylist_View_ThumbnailSize_Large.Name = "contextMenuPlaylist_View_ThumbnailSize_Large";
            this.contextMenuPlaylist_View_ThumbnailSize_Large.Size = new System.Drawing.Size(108, 22);
            this.contextMenuPlaylist_View_ThumbnailSize_Large.Text = "Large";
            this.contextMenuPlaylist_View_ThumbnailSize_Large.Click += new System.EventHandler(this.contextMenuPlaylist_View_ThumbnailSize_Large_Click);
            // 
            // contextMenuPlaylist_View_ThumbnailSize_Middle
            // 
            this.contextMenuPlaylist_View_ThumbnailSize_Middle.Name = "contextMenuPlaylist_View_ThumbnailSize_Middle";
            this.contextMenuPlaylist_View_ThumbnailSize_Middle.Size = new System.Drawing.Size(108, 22);
            this.contextMenuPlaylist_View_ThumbnailSize_Middle.Text = "Middle";
            this.contextMenuPlaylist_View_ThumbnailSize_Middle.Click += new System.EventHandler(this.contextMenuPlaylist_View_ThumbnailSize_Middle_Click);
            // 
            // contextMenuPlaylist_View_ThumbnailSize_Small
            // 
            this.contextMenuPlaylist_View_ThumbnailSize_Small.Name = "contextMenuPlaylist_View_ThumbnailSize_Small";
            this.contextMenuPlaylist_View_ThumbnailSize_Small.Size = new System.Drawing.Size(108, 22);
            this.contextMenuPlaylist_View_ThumbnailSize_Small.Text = "Small";
            this.contextMenuPlaylist_View_ThumbnailSize_Small.Click += new System.EventHandler(this.contextMenuPlaylist_View_ThumbnailSize_Small_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(152, 6);
            // 
            // contextMenuPlaylist_View_Customize
            // 
            this.contextMenuPlaylist_View_Customize.Name = "contextMenuPlaylist_View_Customize";
            this.contextMenuPlaylist_View_Customize.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylist_View_Customize.Text = "Customize...";
            this.contextMenuPlaylist_View_Customize.Click += new System.EventHandler(this.contextMenuPlaylist_View_Customize_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(283, 6);
            // 
            // contextMenuPlaylist_Placeholder
            // 
            this.contextMenuPlaylist_Placeholder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_Placeholder_Insertinto,
            this.contextMenuPlaylist_Placeholder_Replace});
            this.contextMenuPlaylist_Placeholder.Name = "contextMenuPlaylist_Placeholder";
            this.contextMenuPlaylist_Placeholder.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_Placeholder.Text = "Placeholder";
            // 
            // contextMenuPlaylist_Placeholder_Insertinto
            // 
            this.contextMenuPlaylist_Placeholder_Insertinto.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_Placeholder_Insertinto_Before,
            this.contextMenuPlaylist_Placeholder_Insertinto_After});
            this.contextMenuPlaylist_Placeholder_Insertinto.Name = "contextMenuPlaylist_Placeholder_Insertinto";
            this.contextMenuPlaylist_Placeholder_Insertinto.Size = new System.Drawing.Size(131, 22);
            this.contextMenuPlaylist_Placeholder_Insertinto.Text = "Insert into";
            // 
            // contextMenuPlaylist_Placeholder_Insertinto_Before
            // 
            this.contextMenuPlaylist_Placeholder_Insertinto_Before.Name = "contextMenuPlaylist_Placeholder_Insertinto_Before";
            this.contextMenuPlaylist_Placeholder_Insertinto_Before.Size = new System.Drawing.Size(110, 22);
            this.contextMenuPlaylist_Placeholder_Insertinto_Before.Text = "Before";
            this.contextMenuPlaylist_Placeholder_Insertinto_Before.Click += new System.EventHandler(this.contextMenuPlaylist_Placeholder_Insertinto_Before_Click);
            // 
            // contextMenuPlaylist_Placeholder_Insertinto_After
            // 
            this.contextMenuPlaylist_Placeholder_Insertinto_After.Name = "contextMenuPlaylist_Placeholder_Insertinto_After";
            this.contextMenuPlaylist_Placeholder_Insertinto_After.Size = new System.Drawing.Size(110, 22);
            this.contextMenuPlaylist_Placeholder_Insertinto_After.Text = "After";
            this.contextMenuPlaylist_Placeholder_Insertinto_After.Click += new System.EventHandler(this.contextMenuPlaylist_Placeholder_Insertinto_After_Click);
            // 
            // contextMenuPlaylist_Placeholder_Replace
            // 
            this.contextMenuPlaylist_Placeholder_Replace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin,
            this.contextMenuPlaylist_Placeholder_Replace_PuncBar});
            this.contextMenuPlaylist_Placeholder_Replace.Name = "contextMenuPlaylist_Placeholder_Replace";
            this.contextMenuPlaylist_Placeholder_Replace.Size = new System.Drawing.Size(131, 22);
            this.contextMenuPlaylist_Placeholder_Replace.Text = "Replace";
            // 
            // contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin
            // 
            this.contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin.Name = "contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin";
            this.contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin.Size = new System.Drawing.Size(208, 22);
            this.contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin.Text = "Selected Item in the Bin";
            // 
            // contextMenuPlaylist_Placeholder_Replace_PuncBar
            // 
            this.contextMenuPlaylist_Placeholder_Replace_PuncBar.Name = "contextMenuPlaylist_Placeholder_Replace_PuncBar";
            this.contextMenuPlaylist_Placeholder_Replace_PuncBar.Size = new System.Drawing.Size(205, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(283, 6);
            // 
            // contextMenuPlaylist_Properties
            // 
            this.contextMenuPlaylist_Properties.Name = "contextMenuPlaylist_Properties";
            this.contextMenuPlaylist_Properties.Size = new System.Drawing.Size(286, 22);
            this.contextMenuPlaylist_Properties.Text = "(contextMenuPlaylist_Properties)";
            this.contextMenuPlaylist_Properties.Click += new System.EventHandler(this.contextMenuPlaylist_Properties_Click);
            // 
            // contextMenuPlaylistItemUnSelect
            // 
            this.contextMenuPlaylistItemUnSelect.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuPlaylistItemUnSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylistUnselect_Paste,
            this.toolStripSeparator3,
            this.contextMenuPlaylistUnselect_Undo,
            this.contextMenuPlaylistUnselect_Redo,
            this.toolStripSeparator2,
            this.contextMenuPlaylistUnselect_View,
            this.toolStripMenuItem6,
            this.contextMenuPlaylistUnselect_Placeholder});
            this.contextMenuPlaylistItemUnSelect.Name = "contextMenuPlaylist";
            this.contextMenuPlaylistItemUnSelect.Size = new System.Drawing.Size(277, 132);
            this.contextMenuPlaylistItemUnSelect.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPlaylist_Opening);
            // 
            // contextMenuPlaylistUnselect_Paste
            // 
            this.contextMenuPlaylistUnselect_Paste.Name = "contextMenuPlaylistUnselect_Paste";
            this.contextMenuPlaylistUnselect_Paste.Size = new System.Drawing.Size(276, 22);
            this.contextMenuPlaylistUnselect_Paste.Text = "(contextMenuPlaylistUnselect_Paste)";
            this.contextMenuPlaylistUnselect_Paste.Click += new System.EventHandler(this.contextMenuPlaylist_Paste_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(273, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // contextMenuPlaylistUnselect_Undo
            // 
            this.contextMenuPlaylistUnselect_Undo.Enabled = false;
            this.contextMenuPlaylistUnselect_Undo.Name = "contextMenuPlaylistUnselect_Undo";
            this.contextMenuPlaylistUnselect_Undo.Size = new System.Drawing.Size(276, 22);
            this.contextMenuPlaylistUnselect_Undo.Text = "(contextMenuPlaylistUnselect_Undo)";
            this.contextMenuPlaylistUnselect_Undo.Visible = false;
            this.contextMenuPlaylistUnselect_Undo.Click += new System.EventHandler(this.contextMenuPlaylist_Undo_Click);
            // 
            // contextMenuPlaylistUnselect_Redo
            // 
            this.contextMenuPlaylistUnselect_Redo.Enabled = false;
            this.contextMenuPlaylistUnselect_Redo.Name = "contextMenuPlaylistUnselect_Redo";
            this.contextMenuPlaylistUnselect_Redo.Size = new System.Drawing.Size(276, 22);
            this.contextMenuPlaylistUnselect_Redo.Text = "contextMenuPlaylistUnselect_Redo";
            this.contextMenuPlaylistUnselect_Redo.Visible = false;
            this.contextMenuPlaylistUnselect_Redo.Click += new System.EventHandler(this.contextMenuPlaylist_Redo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(273, 6);
            // 
            // contextMenuPlaylistUnselect_View
            // 
            this.contextMenuPlaylistUnselect_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylistUnselect_View_Icons,
            this.contextMenuPlaylistUnselect_View_Tiles,
            this.contextMenuPlaylistUnselect_View_ContentsList,
            this.contextMenuPlaylistUnselect_View_Details,
            this.toolStripSeparator5,
            this.contextMenuPlaylistUnselect_View_ThumbnailSize,
            this.toolStripSeparator6,
            this.contextMenuPlaylistUnselect_View_Customize});
            this.contextMenuPlaylistUnselect_View.Name = "contextMenuPlaylistUnselect_View";
            this.contextMenuPlaylistUnselect_View.Size = new System.Drawing.Size(276, 22);
            this.contextMenuPlaylistUnselect_View.Text = "View";
            // 
            // contextMenuPlaylistUnselect_View_Icons
            // 
            this.contextMenuPlaylistUnselect_View_Icons.Name = "contextMenuPlaylistUnselect_View_Icons";
            this.contextMenuPlaylistUnselect_View_Icons.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylistUnselect_View_Icons.Text = "Icons";
            this.contextMenuPlaylistUnselect_View_Icons.Click += new System.EventHandler(this.contextMenuPlaylist_View_Icons_Click);
            // 
            // contextMenuPlaylistUnselect_View_Tiles
            // 
            this.contextMenuPlaylistUnselect_View_Tiles.Name = "contextMenuPlaylistUnselect_View_Tiles";
            this.contextMenuPlaylistUnselect_View_Tiles.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylistUnselect_View_Tiles.Text = "Tiles";
            this.contextMenuPlaylistUnselect_View_Tiles.Click += new System.EventHandler(this.contextMenuPlaylist_View_Tiles_Click);
            // 
            // contextMenuPlaylistUnselect_View_ContentsList
            // 
            this.contextMenuPlaylistUnselect_View_ContentsList.Name = "contextMenuPlaylistUnselect_View_ContentsList";
            this.contextMenuPlaylistUnselect_View_ContentsList.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylistUnselect_View_ContentsList.Text = "List";
            this.contextMenuPlaylistUnselect_View_ContentsList.Click += new System.EventHandler(this.contextMenuPlaylist_View_ContentsList_Click);
            // 
            // contextMenuPlaylistUnselect_View_Details
            // 
            this.contextMenuPlaylistUnselect_View_Details.Name = "contextMenuPlaylistUnselect_View_Details";
            this.contextMenuPlaylistUnselect_View_Details.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylistUnselect_View_Details.Text = "Details";
            this.contextMenuPlaylistUnselect_View_Details.Click += new System.EventHandler(this.contextMenuPlaylist_View_Details_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(152, 6);
            // 
            // contextMenuPlaylistUnselect_View_ThumbnailSize
            // 
            this.contextMenuPlaylistUnselect_View_ThumbnailSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Large,
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Middle,
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Small});
            this.contextMenuPlaylistUnselect_View_ThumbnailSize.Name = "contextMenuPlaylistUnselect_View_ThumbnailSize";
            this.contextMenuPlaylistUnselect_View_ThumbnailSize.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylistUnselect_View_ThumbnailSize.Text = "Thumbnail Size";
            // 
            // contextMenuPlaylistUnselect_View_ThumbnailSize_Large
            // 
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Large.Name = "contextMenuPlaylistUnselect_View_ThumbnailSize_Large";
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Large.Size = new System.Drawing.Size(108, 22);
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Large.Text = "Large";
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Large.Click += new System.EventHandler(this.contextMenuPlaylist_View_ThumbnailSize_Large_Click);
            // 
            // contextMenuPlaylistUnselect_View_ThumbnailSize_Middle
            // 
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Middle.Name = "contextMenuPlaylistUnselect_View_ThumbnailSize_Middle";
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Middle.Size = new System.Drawing.Size(108, 22);
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Middle.Text = "Middle";
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Middle.Click += new System.EventHandler(this.contextMenuPlaylist_View_ThumbnailSize_Middle_Click);
            // 
            // contextMenuPlaylistUnselect_View_ThumbnailSize_Small
            // 
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Small.Name = "contextMenuPlaylistUnselect_View_ThumbnailSize_Small";
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Small.Size = new System.Drawing.Size(108, 22);
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Small.Text = "Small";
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Small.Click += new System.EventHandler(this.contextMenuPlaylist_View_ThumbnailSize_Small_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(152, 6);
            // 
            // contextMenuPlaylistUnselect_View_Customize
            // 
            this.contextMenuPlaylistUnselect_View_Customize.Name = "contextMenuPlaylistUnselect_View_Customize";
            this.contextMenuPlaylistUnselect_View_Customize.Size = new System.Drawing.Size(155, 22);
            this.contextMenuPlaylistUnselect_View_Customize.Text = "Customize...";
            this.contextMenuPlaylistUnselect_View_Customize.Click += new System.EventHandler(this.contextMenuPlaylist_View_Customize_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(273, 6);
            // 
            // contextMenuPlaylistUnselect_Placeholder
            // 
            this.contextMenuPlaylistUnselect_Placeholder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail});
            this.contextMenuPlaylistUnselect_Placeholder.Name = "contextMenuPlaylistUnselect_Placeholder";
            this.contextMenuPlaylistUnselect_Placeholder.Size = new System.Drawing.Size(276, 22);
            this.contextMenuPlaylistUnselect_Placeholder.Text = "Placeholder";
            // 
            // contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail
            // 
            this.contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail.Name = "contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail";
            this.contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail.Size = new System.Drawing.Size(163, 22);
            this.contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail.Text = "Insert at the tail";
            this.contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail.Click += new System.EventHandler(this.contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail_Click);
            // 
            // btnViewChange
            // 
            this.btnViewChange.BackColor = System.Drawing.Color.Transparent;
            this.btnViewChange.ButtonImages = null;
            this.btnViewChange.ColorTransparent = System.Drawing.Color.Empty;
            this.btnViewChange.Location = new System.Drawing.Point(3, 4);
            this.btnViewChange.Name = "btnViewChange";
            this.btnViewChange.Size = new System.Drawing.Size(30, 27);
            this.btnViewChange.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnViewChange.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.On;
            this.btnViewChange.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.Off;
            this.btnViewChange.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Hover;
            this.btnViewChange.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.ForbiddenOff;
            this.btnViewChange.TabIndex = 5;
            this.btnViewChange.Text = "view change";
            this.btnViewChange.UseVisualStyleBackColor = true;
            this.btnViewChange.Click += new System.EventHandler(this.btnViewChange_Click);
            // 
            // WorkstationPlayerEditablePlaylistForm
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(528, 332);
            this.Controls.Add(this.listViewPlaylist);
            this.Controls.Add(this.btnViewChange);
            this.Controls.Add(this.btnProperty);
            this.Controls.Add(this.textWrapPlaylist);
            this.Controls.Add(this.labelPlaylistName);
            this.Name = "WorkstationPlayerEditablePlaylistForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "WorkstationPlayerEditableClipForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationPlayerEditablePlaylistForm_FormClosed);
            this.contextMenuPlaylistItem.ResumeLayout(false);
            this.contextMenuPlaylistItemUnSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
