using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.Resource;
using ObmeZo;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Common = Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Show media information of a clip in FP.
    /// </summary>
    public partial class FrontPanelClipPropertyMediaInfoForm : CytariaForm
    {
        #region Private Field
        /// <summary>
        /// The clip
        /// </summary>
        private Clip _clip;
        /// <summary>
        /// Initializes a new instance of the <see cref="FrontPanelClipPropertyMediaInfoForm" /> class.
        /// </summary>
        #endregion
        public FrontPanelClipPropertyMediaInfoForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            // Initialize form and control's font.
            //
            this.InitializeFont();
            //
            // Initialize form and control's text.
            //
            this.InitializeText();
            //
            // This form is controlled to be embedded.
            //
            this.TopLevel = false;
            //
            // Subscribe event of buttons.
            //
            this.btnAllClips.ButtonClicked += new System.EventHandler(this.btnAllClips_ButtonClicked);
        }
        #region Private Method
        /// <summary>
        /// Initializes the font.
        /// </summary>
        private void InitializeFont()
        {
            //
            // Set font to controls in this form.
            //
            FontManager.SetFont(FontManager.TAHOMA_11PT_BOLD, this.Controls, new System.Windows.Forms.Control[] { this.lblIn, this.lblOut, this.lblDuration, this.btnAllClips });
            // This must follow SetFont, which has just given these labels Tahoma. The fixed-width
            // Lucida Console keeps the timecode digits aligned.
            this.lblIn.Font = this.lblOut.Font = this.lblDuration.Font = FontManager.LUCIDA_CONSOLE_11PT_BOLD;
            // This overrides the Tahoma font set for the button by SetFont above.
            this.btnAllClips.Font = FrontPanelFontManager.ClipPropertyPopupAllClipsButtonFont;
        }
        /// <summary>
        /// Initializes the text.
        /// </summary>
        private void InitializeText()
        {
            this.btnAllClips.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_AllClips;
            this.lblFilePathTitle.Text = Cytaria.UI.GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_MediaInfo_FilePathTitle);
            this.lblRefCountTitle.Text = Cytaria.UI.GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_MediaInfo_ReferenceTitle);
            this.lblFileSizeTitle.Text = Cytaria.UI.GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_MediaInfo_FileSizeTitle);
            this.lblInTitle.Text = Cytaria.UI.GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_In);
            this.lblOutTitle.Text = Cytaria.UI.GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_Out);
            this.lblDurationTitle.Text = Cytaria.UI.GuiHelper.MakeLabelString(Cytaria.Resource.Common.Resources.Str_Tc_Duration);
            this.lblCreatedTitle.Text = Cytaria.UI.GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_MediaInfo_CreatedTitle);
            this.lblModifiedTitle.Text = Cytaria.UI.GuiHelper.MakeLabelString(Cytaria.Resource.FrontPanel.Resources.Str_ClipProperty_MediaInfo_ModifiedTitle);
        }
        /// <summary>
        /// Update the information about the clip.
        /// </summary>
        /// <param name="dbClip"></param>
        public void UpdateInfo(Cytaria.Contents.Database.Clip dbClip)
        {
            //
            // Return if clip is null.
            //
            if (dbClip == null)
            {
                // A null clip leaves both _clip and the labels unchanged.
                return;
            }
            //
            // Update clip.
            //
            this._clip = dbClip;
            //
            // Member of Clip
            //
            Cytaria.Contents.Database.Media media = this._clip.Media;
            Cytaria.Contents.Database.MediaInfo mediaInfo = media?.Info;
            //
            // Return there if mediaInfo is null
            //
            if (mediaInfo == null)
            {
                // Returning here leaves every label with the previous call's values, while _clip
                // already points to the new clip.
                return;
            }
            //
            // Fill information about the media.
            //
            //
            // File path
            //
            this.lblFilePath.Text = media.MediaPath;
            //
            // Reference
            //
            this.lblRefCount.Text = media.RefCount.ToString();
            //
            // File size
            //
            long bytes = media.FileByteSize;
            // A double is used so the divisions keep their fractions for the F2 display.
            double length = bytes;
            // Place the label text (for bytes, KB, MB, GB, terabyte)
            string[] units = new string[]{"bytes", "KB", "MB", "GB", "TB"};
            int i = 0;
            // Steps up one unit per division by 1024 and stops at TB, so larger files stay in TB.
            // For example, 1,572,864 bytes becomes 1536 KB and then 1.5 MB.
            while (true)
            {
                // Result of division of the label text
                double result = length / 1024;
                // Cannot be separated anymore 
                if (result < 1 || i == units.Count() - 1)
                {
                    // The check comes before length is reassigned, so the shown value is at least
                    // 1 in its unit. The exception is a size under 1024, including zero, which
                    // stays in bytes.
                    break;
                }
                // File size of the result of the division
                length = result;
                // Increment of the label text
                i++;
            }
            // For 1,572,864 bytes this gives "1.50 MB (1,572,864 bytes)". The digit grouping
            // follows the current culture.
            this.lblFileSize.Text = string.Format("{0:F2} {1} ({2:N0} bytes)", length, units[i], bytes);
            //
            // Set in, out and duration.
            //
            Cytaria.UI.TimeCode timeCode = null;
            // This is read before the try so the same text serves both the incomplete-temporary
            // branch and the failure branch.
            string invalidString = Cytaria.UI.Graphics.Workstation.AfxGetApp.Database.GetTimeCodeString(null, null);
            try
            {
                // Any exception here makes In, Out and Duration show the invalid text. The dates
                // below are still filled in.
                timeCode = new Cytaria.UI.TimeCode(this._clip).New(mediaInfo.VideoLength);
            }
            catch
            {
                timeCode = null;
            }
            if (timeCode != null)
            {
                // Only a clip that is both not completed and temporary hides its timecodes. A
                // completed temporary clip still shows them.
                if (this._clip.State == Cytaria.Contents.Database.ClipState.Updating && this._clip.IsTemporary)
                {
                    //
                    // If editting is not completed.
                    //
                    this.lblIn.Text = invalidString;
                    this.lblOut.Text = invalidString;
                    this.lblDuration.Text = invalidString;
                }
                else
                {
                    //
                    // Active time code from tag data.
                    //
                    Cytaria.UI.TimeCode inTc = Cytaria.UI.DatabaseExtension.GetBaseTimecode(this._clip);
                
                    // Without a usable base timecode, In and Out show the timecode's own invalid
                    // value, but Duration is still taken from the video length.
                    if ((inTc == null) || inTc.IsNoinfo)
                    {
                        //
                        // Get in time code from clip. Set invalid value if it fails.
                        //
                        this.lblIn.Text = (string)timeCode.InvalidValue;
                        this.lblOut.Text = (string)timeCode.InvalidValue;
                    }
                    else
                    {
                        //
                        // Get spec data from clip.
                        //
                        this.lblIn.Text = inTc.ToString();
                        // Out is the base In plus the media's video length.
                        this.lblOut.Text = (inTc + mediaInfo.VideoLength).ToString();
                    }
                    //
                    // Get duration from media info.
                    //
                    this.lblDuration.Text = timeCode.New(mediaInfo.VideoLength).ToString();
                }
            }
            else
            {
                this.lblIn.Text = invalidString;
                this.lblOut.Text = invalidString;
                this.lblDuration.Text = invalidString;
            }
            //
            // Set create and update date.
            //
            this.lblCreated.Text = media.FileCreateDate.ToString("G", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.lblModified.Text = media.FileUpdateDate.ToString("G", System.Threading.Thread.CurrentThread.CurrentUICulture);
        }
        #endregion
        #region Event Handler
        /// <summary>
        /// Occurs when AllClips button is clicked.
        /// </summary>
        /// <param name="sender">Source of event.</param>
        /// <param name="e">Event arguments.</param>
        private void btnAllClips_ButtonClicked(object sender, System.EventArgs e)
        {
            Third.Common.Logger.Operation.Info($"FrontPanelClipPropertyMediaInfoForm::{MethodBase.GetCurrentMethod().Name}()");
            // _clip stays null until UpdateInfo has received a non-null clip.
            FrontPanelAppForm.AppForm.AllClipsPopup.Show(this._clip);
        }
        #endregion
      
    }
}
