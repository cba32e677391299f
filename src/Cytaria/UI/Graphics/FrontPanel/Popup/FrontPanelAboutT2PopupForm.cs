using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AfxGetApp = Cytaria.UI.Graphics.Workstation.AfxGetApp;
using Resources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
	/// <summary>
	/// Form class to display version information.
	/// </summary>
	public class FrontPanelAboutT2PopupForm : FrontPanelPopupForm
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="FrontPanelAboutT2PopupForm"/> class.
		/// </summary>
		public FrontPanelAboutT2PopupForm()
		{
			InitializeComponent();

			// Margins are taken from the designer layout before the AutoSize labels resize to
			// their new text. With the designer values, xMargin = 137 - (12 + 119) = 6 and yMargin
			// = 46 - 46 = 0.
			int xMargin = lblModel.Left - lblProductName.Right;
			int yMargin = lblModel.Bottom - lblProductName.Bottom;
			btnOk.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Ok;
			lblProductName.Font = FontManager.TAHOMA_18PT_BOLD_ITALIC;
			lblModel.Font = FontManager.TAHOMA_18PT_BOLD_ITALIC;
			lblVersion.Font = FrontPanelFontManager.AboutT2PopupVersionFont;
			lblOSRev.Font = FrontPanelFontManager.AboutT2PopupOSRevFont;
			lblCopyright.Font = FrontPanelFontManager.AboutT2PopupCopyrightFont;
			btnOk.Font = FrontPanelFontManager.AboutT2PopupOkButtonFont;
			labelPatent.Font = FrontPanelFontManager.AboutT2PopupCopyrightFont;

			AfxGetApp.General.ApplicationItem entryInfo = AfxGetApp.General.GetApplicationEntryInfo();
			if (entryInfo != null)
			{
				// Set product.
				Text = entryInfo.Title;
				lblProductName.Text = entryInfo.Title;
				lblModel.Text = entryInfo.Model;
				lblCopyright.Text = entryInfo.Copyright;

				// Adjust position of model.
				lblModel.Left = lblProductName.Right + xMargin;
				// Keeps the model's bottom edge level with the product name's bottom edge, plus
				// yMargin, even when the two fonts give different heights.
				lblModel.Top = lblProductName.Bottom - lblModel.Height + yMargin;
			}
			// Set version.
			lblVersion.Text = AfxGetApp.General.GetCytariaVersionInfo(false);
			lblOSRev.Text = Cytaria.UI.Graphics.Workstation.AfxGetApp.SystemInfo.GetOSEmbeddedRevisionString();
			lblOSRev.Visible = false;

			// Set logo image.
			this.pbxLogo.SizeMode = PictureBoxSizeMode.Zoom;
			// Zoom scales the logo to fit the box while keeping its aspect ratio, so with a width
			// of 200 and the designer height of 67 the image shrinks to whichever limit it reaches
			// first.
			this.pbxLogo.Image = Cytaria.Resource.Common.Resources.IxmeZo_Logo;
			this.pbxLogo.Width = 200;
			this.pbxLogo.Margin = new Padding(10);

			// This returns at the first await, so the constructor finishes while the module list
			// is still loading.
			InitializeTabs();
		}


		#region Private methods
		/// <summary>
		/// Both tabs are registered before the first await, but the system tab is filled only after
		/// the module lookup ends, because that step runs later in the same method.
		/// </summary>
		private async void InitializeTabs()
		{
			FpListViewCtrl lvFileInfo = new FpListViewCtrl() { Name = Cytaria.Resource.Common.Resources.Str_FileVersion };
			FpListViewCtrl lvSystemInfo = new FpListViewCtrl() { Name = Cytaria.Resource.Common.Resources.Str_SystemInfo };

			FpListViewCtrl[] ctrlArray = { lvFileInfo, lvSystemInfo };
			// The tab count must be set before TabInfo is indexed. Tab order follows ctrlArray.
			tabAboutT2.SetTabCount(ctrlArray.Length);
			foreach (var ctrl in ctrlArray)
			{
				// IndexOf finds each control's position in the array, so lvFileInfo maps to tab 0
				// and lvSystemInfo to tab 1.
				int index = ctrlArray.ToList().IndexOf(ctrl);
				tabAboutT2.TabInfo[index].TabPage = ctrl;
				tabAboutT2.TabInfo[index].Text = ctrl.Name;
				tabAboutT2.TabInfo[index].AutoWidth = true;
				tabAboutT2.TabInfo[index].Font = FrontPanelFontManager.AboutT2PopupVersionInfoTabFont;
				ctrl.ColumnHeaderFont = FrontPanelFontManager.AboutT2PopupVersionListViewColumnHeaderFont;
				ctrl.ItemFont = FrontPanelFontManager.AboutT2PopupVersionListViewItemFont;
			}

			lvFileInfo.AddColumnHeaders(new FpListViewColumnHeader[] { new FpListViewColumnHeader(Resources.Str_CytariaVersionForm_ListColumnFileName, 200, true) { AutoExtension = true },
										new FpListViewColumnHeader(Resources.Str_CytariaVersionForm_ListColumnVersion, 100, true) { AutoExtension = true } });
			// The loading indicator stays over the list until the using block ends, after all
			// modules are added.
			using (new LoadingCircle(lvFileInfo))
			{
				// The module version lookup runs off the UI thread, and the await resumes on the
				// UI thread, where the list items are added.
				var modules = await Task.Run(() =>
				{
					return AfxGetApp.General.GetModuleVersionInfoLists();
				});

				// An empty module list leaves the file tab with column headers and no rows.
				foreach (var module in modules)
				{
					lvFileInfo.AddItem(new FpListViewItem(new FpListViewSubItem[] { new FpListViewTextSubItem(module.ModuleTitle),
														  new FpListViewTextSubItem(module.VersionInfo) }));
				}
			}

			lvSystemInfo.AddColumnHeaders(new FpListViewColumnHeader[] { new FpListViewColumnHeader(Cytaria.Resource.Common.Resources.Str_Item, 200, false) { AutoExtension = true },
											new FpListViewColumnHeader(Cytaria.Resource.Common.Resources.Str_Value, 100, true) { AutoExtension = true } });
			using (new LoadingCircle(lvSystemInfo))
			{
				// Information from host.
				var currentProperties = Third.Common.Application.HostInformation.GetAccessor()?.GetProperties();
				// If the accessor or its properties are null, the loop is skipped and the system
				// tab shows only its headers.
				if (currentProperties != null)
				foreach (var property in currentProperties)
				{
					// A key can carry several values, and each value gets its own row with the key
					// repeated.
					var enumerator = property.Value.GetEnumerator();
					// For example, a key holding the values "a" and "b" adds the rows (key, a) and
					// (key, b), while a key with no values adds no row.
					while (enumerator.MoveNext())
					{
						lvSystemInfo.AddItem(new FpListViewItem(new FpListViewSubItem[] { new FpListViewTextSubItem(property.Key),
																  new FpListViewTextSubItem(enumerator.Current) }));
					}
				}
			}

		}
		#endregion

		#region Events
		private void btnOk_ButtonClicked(object sender, EventArgs e)
		{
			// The click is logged before the dialog result is set.
			Third.Common.Logger.Operation.Info("FrontPanelAboutT2PopupForm::btnOk_ButtonClicked()");
			// Setting DialogResult closes the form when it is shown with ShowDialog.
			this.DialogResult = DialogResult.OK;
		}
		#endregion

		#region Designer
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base form's cleanup runs whether or not disposing is true.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer locations and sizes of lblProductName and lblModel set xMargin and yMargin
		/// in the constructor, so moving either label here changes where the model is placed at
		/// runtime.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.tabAboutT2 = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpTabCtrl();
			this.pbxLogo = new System.Windows.Forms.PictureBox();
			this.labelPatent = new ObmeZo.CynodorLabelCtrl();
			this.tableLayoutLogoAndPatent = new System.Windows.Forms.TableLayoutPanel();
			this.lblModel = new ObmeZo.CynodorLabelCtrl();
			this.lblCopyright = new ObmeZo.CynodorLabelCtrl();
			this.lblOSRev = new ObmeZo.CynodorLabelCtrl();
			this.lblVersion = new ObmeZo.CynodorLabelCtrl();
			this.lblProductName = new ObmeZo.CynodorLabelCtrl();
			((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
			this.tableLayoutLogoAndPatent.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.AutoResize = false;
			this.btnOk.BackColor = System.Drawing.Color.Transparent;
			this.btnOk.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnOk.ButtonImageCount = 2;
			this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnOk.DisabledButtonImageIndex = 0;
			this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnOk.FixedImageEdgeBottom = 11;
			this.btnOk.FixedImageEdgeLeft = 7;
			this.btnOk.FixedImageEdgeRight = 7;
			this.btnOk.FixedImageEdgeTop = 8;
			this.btnOk.Location = new System.Drawing.Point(609, 16);
			this.btnOk.Name = "btnOk";
			this.btnOk.NormalButtonImageIndex = 0;
			this.btnOk.PushedButtonImageIndex = 1;
			this.btnOk.Size = new System.Drawing.Size(82, 54);
			this.btnOk.TabIndex = 9;
			this.btnOk.Text = "OK";
			this.btnOk.Texts = new string[] { "OK" };
			this.btnOk.ButtonClicked += new System.EventHandler(this.btnOk_ButtonClicked);
			// 
			// tabAboutT2
			// 
			this.tabAboutT2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabAboutT2.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
			this.tabAboutT2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tabAboutT2.Location = new System.Drawing.Point(12, 111);
			this.tabAboutT2.Margin = new System.Windows.Forms.Padding(4);
			this.tabAboutT2.Name = "tabAboutT2";
			this.tabAboutT2.Size = new System.Drawing.Size(695, 250);
			this.tabAboutT2.TabHeight = 32;
			this.tabAboutT2.TabIndex = 10;
			this.tabAboutT2.TabTextSideMargin = 10;
			// 
			// pbxLogo
			// 
			this.pbxLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pbxLogo.Location = new System.Drawing.Point(3, 3);
			this.pbxLogo.Name = "pbxLogo";
			this.pbxLogo.Size = new System.Drawing.Size(221, 67);
			this.pbxLogo.TabIndex = 11;
			this.pbxLogo.TabStop = false;
			// 
			// labelPatent
			// 
			this.labelPatent.AutoSize = true;
			this.labelPatent.BackColor = System.Drawing.Color.Transparent;
			this.labelPatent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPatent.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.labelPatent.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.labelPatent.Location = new System.Drawing.Point(230, 0);
			this.labelPatent.Name = "labelPatent";
			this.labelPatent.Size = new System.Drawing.Size(373, 73);
			this.labelPatent.SkinGetMode = default(ObmeZo.SkinGetType);
			this.labelPatent.TabIndex = 12;
			this.labelPatent.Text = "This product may be protected by one or more patents.\r\nFor further information, please visit:    \r\nwww.vendor.example/patents/";
			this.labelPatent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutLogoAndPatent
			// 
			this.tableLayoutLogoAndPatent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutLogoAndPatent.ColumnCount = 3;
			this.tableLayoutLogoAndPatent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutLogoAndPatent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutLogoAndPatent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutLogoAndPatent.Controls.Add(this.labelPatent, 1, 0);
			this.tableLayoutLogoAndPatent.Controls.Add(this.pbxLogo, 0, 0);
			this.tableLayoutLogoAndPatent.Controls.Add(this.btnOk, 2, 0);
			this.tableLayoutLogoAndPatent.Location = new System.Drawing.Point(13, 364);
			this.tableLayoutLogoAndPatent.Name = "tableLayoutLogoAndPatent";
			this.tableLayoutLogoAndPatent.RowCount = 1;
			this.tableLayoutLogoAndPatent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutLogoAndPatent.Size = new System.Drawing.Size(694, 73);
			this.tableLayoutLogoAndPatent.TabIndex = 14;
			// 
			// lblModel
			// 
			this.lblModel.AutoSize = true;
			this.lblModel.BackColor = System.Drawing.Color.Transparent;
			this.lblModel.Font = new System.Drawing.Font("Tahoma", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
			this.lblModel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblModel.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lblModel.Location = new System.Drawing.Point(137, 17);
			this.lblModel.Name = "lblModel";
			this.lblModel.Size = new System.Drawing.Size(106, 29);
			this.lblModel.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lblModel.TabIndex = 16;
			this.lblModel.Text = "Express";
			// 
			// lblCopyright
			// 
			this.lblCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
			this.lblCopyright.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblCopyright.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lblCopyright.Location = new System.Drawing.Point(30, 80);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(458, 20);
			this.lblCopyright.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lblCopyright.TabIndex = 19;
			this.lblCopyright.Text = "<Copyright>";
			// 
			// lblOSRev
			// 
			this.lblOSRev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblOSRev.BackColor = System.Drawing.Color.Transparent;
			this.lblOSRev.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblOSRev.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lblOSRev.Location = new System.Drawing.Point(267, 60);
			this.lblOSRev.Name = "lblOSRev";
			this.lblOSRev.Size = new System.Drawing.Size(221, 20);
			this.lblOSRev.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lblOSRev.TabIndex = 18;
			this.lblOSRev.Text = "<OS revision>";
			// 
			// lblVersion
			// 
			this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblVersion.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lblVersion.Location = new System.Drawing.Point(30, 60);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(231, 20);
			this.lblVersion.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lblVersion.TabIndex = 17;
			this.lblVersion.Text = "<Version>";
			// 
			// lblProductName
			// 
			this.lblProductName.AutoSize = true;
			this.lblProductName.BackColor = System.Drawing.Color.Transparent;
			this.lblProductName.Font = new System.Drawing.Font("Tahoma", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
			this.lblProductName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblProductName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lblProductName.Location = new System.Drawing.Point(12, 17);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(119, 29);
			this.lblProductName.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lblProductName.TabIndex = 15;
			this.lblProductName.Text = "T2 series";
			// 
			// FrontPanelAboutT2PopupForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
			this.ClientSize = new System.Drawing.Size(720, 450);
			this.Controls.Add(this.lblModel);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblOSRev);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProductName);
			this.Controls.Add(this.tableLayoutLogoAndPatent);
			this.Controls.Add(this.tabAboutT2);
			this.Name = "FrontPanelAboutT2PopupForm";
			this.Text = "FrontPanelVersionPopupForm";
			((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
			this.tableLayoutLogoAndPatent.ResumeLayout(false);
			this.tableLayoutLogoAndPatent.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnOk;
		private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpTabCtrl tabAboutT2;
		private System.Windows.Forms.PictureBox pbxLogo;
		private ObmeZo.CynodorLabelCtrl labelPatent;
		private System.Windows.Forms.TableLayoutPanel tableLayoutLogoAndPatent;
		private ObmeZo.CynodorLabelCtrl lblModel;
		private ObmeZo.CynodorLabelCtrl lblCopyright;
		private ObmeZo.CynodorLabelCtrl lblOSRev;
		private ObmeZo.CynodorLabelCtrl lblVersion;
		/// <summary>
		/// The model label is positioned from this label's right and bottom edges after both labels
		/// receive their runtime text.
		/// </summary>
		private ObmeZo.CynodorLabelCtrl lblProductName;
		#endregion
	}
}
