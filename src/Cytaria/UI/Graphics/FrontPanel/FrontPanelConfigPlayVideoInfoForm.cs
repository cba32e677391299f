/*
 * Builds one page of a front-panel config dialog for a playback channel's video settings: format,
 * Quad Link and 3G-SDI level, aspect, still image, aspect conversion and three auto options. The
 * owner fills each control through the Init/Set methods, which also record the starting values;
 * later it reads the choices back through the Get/Is methods and calls IsDirty to see what
 * changed. Every user edit calls back into the parent FrontPanelConfigForm to update its Apply
 * button. Changes to the global I/O terminal or common frame rate rebuild the format list and save
 * it at once. Rows are hidden or shown based on board type, product features and whether UHD
 * playout is active.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using Cytaria.Config;
using Cytaria.Resource.Common;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation;
using Third.Common;
using Third.Common.Application;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigPlayVideoInfoForm : FrontPanelScrollableForm
    {
        /// <summary>
        /// Starting values captured by the Init/Set methods; IsDirty compares the current controls
        /// against them.
        /// </summary>
        private string _iniVideoFormat = "";
        private string _iniSDILevel = String.Empty;
        private string _iniAspect = "";
        private string _iniStillImage = "";
        private string _iniScalingMethod = "";
        private string _iniAutoPlay = "";
        private bool _iniAutoLoad;
        private bool _iniAutoPlaylistEvent;
        /// <summary>
        /// Formats that ClassifyVideoFormats classes as SD; UpdateMiscCombo enables the aspect
        /// choice only for these.
        /// </summary>
        private readonly List<string> _vSdFormats = new List<string>();
        /// <summary>
        /// Serializes the two configuration handlers, so only one rebuilds the format list at a
        /// time.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly ItemDataHelper<string> _SDIQuadLink;

        /// <summary>
        /// Set as a side effect of IsDirty: true when the format or the aspect differs from its
        /// starting value.
        /// </summary>
        public bool NeedUnload { get; set; }
        public ChannelType Channel { get { return terminalAssignmentIndicator.Channel; } }
        /// <summary>
        /// True when the channel's I/O board is one of two specific board types; these boards get a
        /// single Quad Link value that does not depend on the format.
        /// </summary>
        bool Is12G { get { return Cytaria.UI.Manager.Instance.GetIoBoard(Channel) == Third.Common.Application.ProductSpecification.IoBoard.Corvid44_12G || Cytaria.UI.Manager.Instance.GetIoBoard(Channel) == Third.Common.Application.ProductSpecification.IoBoard.KONA5; } }

        public FrontPanelConfigPlayVideoInfoForm(string text, ChannelType ch)
        {
            InitializeComponent();
            TopLevel = false;
            Text = text;
            terminalAssignmentIndicator.Mode = GuiSelectMode.FrontPanelMode;
            terminalAssignmentIndicator.Channel = ch;

            // Without the multi-channel 4K 3G-SDI feature, both the Quad Link and the SDI level
            // rows are removed.
            if (!Third.Common.Application.ProductSpecification.GetAccessor().Features.HasFlag(Third.Common.Application.ProductFeatureIdentifier.MultiChannel_4K3GSdi))
            {
                GuiLayoutHelper.RemoveControls(this, new List<Control> { lbSDIQuadLink, comboSDIQuadLink, });
                GuiLayoutHelper.RemoveControls(this, new List<Control> { lbSDILevel, comboSDILevel, });
            }
            if (Is12G)
            {
                GuiLayoutHelper.RemoveControls(this, new List<Control> { lbSDIQuadLink, comboSDIQuadLink, });
            }
            // The helper backs the Quad Link combo, with "---" passed as its second argument.
            _SDIQuadLink = new ItemDataHelper<string>( this.comboSDIQuadLink, "---" );
            _SDIQuadLink.ConvertDisplayKey += SDIQuadLink_ComboBoxHelper.Convert_SDIQuadLinkString;
            if (Is12G)
            {
                // On these boards the helper's NoDataString is the display text for the SQD link
                // type rather than the default.
                _SDIQuadLink.NoDataString = SDIQuadLink_ComboBoxHelper.Convert_SDIQuadLinkString(Third.Config.SdiQuadLinkType.SQD.ToAlias());
            }
            if (!DesignMode)
            {
                comboSDIQuadLink.SelectedValueChanged += (s, e) =>
                {
                    // The Quad Link label is greyed out when no Quad Link value applies to the
                    // current format, except on the boards where Is12G holds.
                    lbSDIQuadLink.Enabled = Is12G || !String.IsNullOrEmpty(GetSDIQuadLink());
                };
            }

            // These are subscriptions to global configuration nodes; Dispose removes them again.
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += ConfigGeneralIoModeIoTerminalValueChanged;
            Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged += ConfigGeneralIoModeCommonFrameRateValueChanged;

            // Only a resize takes a fresh layout snapshot; the configuration handler below reuses
            // that snapshot.
            FormResized += () => { UpdateLayout(true); };

            comboSDIQuadLink.SelectedValueChanged += (s, _e) => { SetApplybtn(); };
            comboSDILevel.SelectedValueChanged += (s, _e) => { SetApplybtn(); };
        }

        #region Event Handler

        /// <summary>
        /// Removes the same two configuration handlers that Dispose removes.
        /// </summary>
        ~FrontPanelConfigPlayVideoInfoForm()
        {
            Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged -= ConfigGeneralIoModeCommonFrameRateValueChanged;
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= ConfigGeneralIoModeIoTerminalValueChanged;
        }

        private void ConfigGeneralIoModeIoTerminalValueChanged( object sender, EventArgs eventArgs )
        {
            lock( _syncObject ) {
                // Any other argument type is ignored, because the new terminal value is needed to
                // choose the format candidates.
                var args = eventArgs as NodeEventArgs;
                if( args == null ) return;

                Trace.TraceInformation( "FP ConfigGeneralIoModeIoTerminalValueChanged" );
                var formatItem = AfxGetApp.Config.GetVideoFormatItems( Channel, args.Value );
                UpdateVideoFormat( formatItem );
            }

            // Runs outside the lock, after the list rebuild, so the rows shown match the new
            // terminal.
            UpdateLayout( false );
        }

        private void ConfigGeneralIoModeCommonFrameRateValueChanged( object sender, EventArgs eventArgs )
        {
            lock( _syncObject ) {
                if( !( eventArgs is NodeEventArgs ) ) {
                    return;
                }

                Trace.TraceInformation( "FP ConfigGeneralIoModeCommonFrameRateValueChanged" );
                // Unlike the terminal handler, this asks for the candidates without a terminal
                // value and does not redo the layout.
                var formatItem = AfxGetApp.Config.GetVideoFormatItems( Channel );
                UpdateVideoFormat( formatItem );
            }
        }

        /// <summary>
        /// ユーザＩＦ部品を配置しなおします。
        /// </summary>
        List<GuiLayoutHelper.ItemLayoutInfo> layouts = new List<GuiLayoutHelper.ItemLayoutInfo>();
        /// <summary>
        /// With bInit true, the current positions are saved first (leaving out the indicator's own
        /// children); each call then restores those positions and removes rows. If nothing has been
        /// saved yet, it returns at once.
        /// </summary>
        private void UpdateLayout( bool bInit )
        {
            var scrollContainer = this.terminalAssignmentIndicator.Parent;

            if (bInit)
            {
                //GUIを端から配置しなおします。
                layouts.Clear();
                GuiLayoutHelper.SaveLayout(scrollContainer, ref layouts, this.terminalAssignmentIndicator.Controls.Cast<Control>().ToList());
            }

            if (layouts.Count == 0) return;

            GuiLayoutHelper.RestoreLayout(layouts);
            // UHD playout on a board where Is12G holds hides the SDI level row; outside UHD
            // playout the Quad Link row is hidden.
            if (Third.Config.General.IOMode.IOTerminal.IsUhdPlayout)
            {
                if (Is12G)
                {
                    GuiLayoutHelper.RemoveControls(scrollContainer, new List<Control> { lbSDILevel, comboSDILevel, });
                }
            }
            else
            {
                GuiLayoutHelper.RemoveControls(scrollContainer, new List<Control> { lbSDIQuadLink, comboSDIQuadLink, });
            }
            ResetScrollPanel();
        }


        private void FrontPanelConfigPlayVideoInfoForm_Load( object sender, EventArgs e )
        {
            // The terminal indicator is passed as an exception, so it keeps its own font.
            FontManager.SetupFonts( GuiSelectMode.FrontPanelMode, this.Controls, new Control[] { terminalAssignmentIndicator });

            lbVideoFomat.Text = GuiHelper.AddLabelChar( Resources.Str_Format );
            // The Quad Link label text also depends on the board type.
            lbSDIQuadLink.Text = GuiHelper.AddLabelChar( Is12G ? Resources.Str_4K_Transport : Resources.Str_SDIQuadLink );
            lbSDILevel.Text = GuiHelper.AddLabelChar( Resources.Str_3GSDILevel );
            lbAspect.Text = GuiHelper.AddLabelChar( Cytaria.Resource.FrontPanel.Resources.Str_Config_lbPlayAspect );
            lbStillImage.Text = GuiHelper.AddLabelChar( Cytaria.Resource.FrontPanel.Resources.Str_Config_lbPlayStillImage );
            lbScalingMethod.Text = GuiHelper.AddLabelChar( Cytaria.Resource.FrontPanel.Resources.Str_Config_lbPlayScalingMethod );
            lbAutoPlay.Text = GuiHelper.AddLabelChar( Cytaria.Resource.FrontPanel.Resources.Str_Config_lbAutoPlay );

            // Check boxes get their text through RemoveLabelChar, while labels go through
            // AddLabelChar.
            cbAutoPlay.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_cbAutoPlay );
            cbAutoLoad.Text = GuiHelper.RemoveLabelChar( Resources.Str_Config_Player_Video_CheckAutoLoad );
            cbAutoPlaylistEvent.Text = GuiHelper.RemoveLabelChar( Resources.Str_Config_Player_Video_CheckAutoPlaylistEvent );
        }

        #endregion

        #region Interface

        /// <summary>
        /// Returns the format now selected, or null when no candidate survives the filter; in that
        /// case the list stays empty and _iniVideoFormat is left unchanged.
        /// </summary>
        public string InitVideoFormatList( Item item )
        {
            this.comboVideoFormat.Items.Clear();
            var formats = IoModeSetting.GetFilteredVideoFormats(item.Candidates).ToArray();
            if (formats.Any())
            {
                // Classified before the items are added, so _vSdFormats is ready when setting
                // SelectedIndex below raises SelectedIndexChanged and so UpdateMiscCombo.
                ClassifyVideoFormats( formats );
                this.comboVideoFormat.Items.AddRange( formats );
                int selectedIndex = this.comboVideoFormat.Items.IndexOf( item.Value );
                // When the stored value is not in the list, a default applies: with interlace
                // preferred, the first entry containing the character "i"; otherwise, or when none
                // contains it, Math.Max turns -1 into index 0, the first format.
                if( selectedIndex < 0 && AfxGetApp.Config.IsInterlaceDefault )
                {
                    var candidate = formats.FirstOrDefault( p => p.Contains( "i" ) );
                    if( !String.IsNullOrEmpty( candidate ) )
                    {
                        selectedIndex = this.comboVideoFormat.Items.IndexOf( candidate );
                    }
                }
                this.comboVideoFormat.SelectedIndex = Math.Max( 0, selectedIndex );
                _iniVideoFormat = this.comboVideoFormat.SelectedItem as string;
            }

            return this.comboVideoFormat.SelectedItem as string;
        }

        /// <summary>
        /// Writes the chosen format back into the configuration item and saves it at once, without
        /// waiting for Apply.
        /// </summary>
        private void UpdateVideoFormat( Item item )
        {
            var format = InitVideoFormatList( item );
            item.Value = format;
            Controller.Instance.Save();
        }

        public string GetVideoFormat()
        {
            return this.comboVideoFormat.SelectedItem as string;
        }

        /// <summary>
        /// Builds the helper's data from the formats already in the video format combo, so call
        /// this after InitVideoFormatList.
        /// </summary>
        public void InitSDIQuadLink( Item item )
        {
            var itemData = SDIQuadLink_ComboBoxHelper.MakeItemData(this.comboVideoFormat.Items.Cast<string>(), item);
            // This method, SetupSDIQuadLink and GetSDIQuadLink pass the same key: String.Empty on
            // the boards where Is12G holds, the current format on all others.
            _SDIQuadLink.InitItemList(itemData, Is12G  ? String.Empty : GetVideoFormat() );
        }

        private string SetupSDIQuadLink( string format )
        {
            return _SDIQuadLink.SetupItemControl(Is12G ? String.Empty : format);
        }

        public string GetSDIQuadLink()
        {
            return _SDIQuadLink.GetItemValue(Is12G ? String.Empty : GetVideoFormat());
        }

        public void InitSDILevelList( Item item )
        {
            this.comboSDILevel.Items.Clear();
            this.comboSDILevel.Items.AddRange( item.Candidates.ToArray() );
            // The list was just cleared, so if item.Value is not a candidate no item is selected
            // and the recorded starting value is null; the three Init methods below follow the
            // same pattern.
            this.comboSDILevel.SelectedItem = item.Value;
            _iniSDILevel = this.comboSDILevel.SelectedItem as string;
        }

        public string GetSDILevel()
        {
            return this.comboSDILevel.SelectedItem as string;
        }

        public void InitAspectList( Item item )
        {
            this.comboAspect.Items.Clear();
            this.comboAspect.Items.AddRange( item.Candidates.ToArray() );
            this.comboAspect.SelectedItem = item.Value;
            _iniAspect = this.comboAspect.SelectedItem as string;
        }

        public string GetAspect()
        {
            return this.comboAspect.SelectedItem as string;
        }

        public void InitStillImageList( Item item )
        {
            this.comboStillImage.Items.Clear();
            this.comboStillImage.Items.AddRange( item.Candidates.ToArray() );
            this.comboStillImage.SelectedItem = item.Value;
            _iniStillImage = this.comboStillImage.SelectedItem as string;
        }

        public string GetStillImage()
        {
            return this.comboStillImage.SelectedItem as string;
        }

        public void InitScalingMethodList( Item item )
        {
            this.comboScalingMethod.Items.Clear();
            this.comboScalingMethod.Items.AddRange( item.Candidates.ToArray() );
            this.comboScalingMethod.SelectedItem = item.Value;
            _iniScalingMethod = this.comboScalingMethod.SelectedItem as string;
        }

        public string GetScalingMethod()
        {
            return this.comboScalingMethod.SelectedItem as string;
        }

        /// <summary>
        /// The raw string is stored as the starting value, while GetAutoPlay rebuilds a string from
        /// the check box, so IsDirty is false only when s matches what MakeOnOffString produces.
        /// </summary>
        public void SetAutoPlay( string s )
        {
            this.cbAutoPlay.Checked = GuiHelper.IsChecked( s );
            _iniAutoPlay = s;
        }

        public void SetAutoLoad( bool bAuto )
        {
            this.cbAutoLoad.Checked = bAuto;
            _iniAutoLoad = bAuto;
        }

        public void SetAutoPlaylistEvent( bool bAuto )
        {
            this.cbAutoPlaylistEvent.Checked = bAuto;
            _iniAutoPlaylistEvent = bAuto;
        }

        public string GetAutoPlay()
        {
            return GuiHelper.MakeOnOffString( this.cbAutoPlay );
        }

        public bool IsAutoLoad()
        {
            return this.cbAutoLoad.Checked;
        }

        public bool IsAutoPlaylistEvent()
        {
            return this.cbAutoPlaylistEvent.Checked;
        }

        #endregion

        #region Private

        /// <summary>
        /// A format counts as SD when splitting on the characters in indSD yields exactly three
        /// pieces, the first being 720: "720x480i60" splits into "720", "480" and "60" and is
        /// added.
        /// </summary>
        private void ClassifyVideoFormats( IEnumerable<string> formats )
        {
            _vSdFormats.Clear();
            try
            {
                string indSD = "xipPsfF ";
                foreach( string format in formats )
                {
                    string[] vValue = format.Split( indSD.ToCharArray(), StringSplitOptions.RemoveEmptyEntries );
                    if( vValue.Length == 3 && Convert.ToInt32( vValue[ 0 ] ) == 720 )
                    {
                        _vSdFormats.Add( format );
                    }
                }
            }
            catch( Exception e )
            {
                // A piece that is not a number throws in Convert.ToInt32; the loop ends there and
                // keeps only the formats found so far.
                Trace.WriteLine( e.Message );
            }
        }

        /// <summary>
        /// Runs on every format change, user or code, so the Quad Link combo and the aspect lock
        /// always follow the selected format.
        /// </summary>
        private void UpdateMiscCombo()
        {
            var format = GetVideoFormat();
            SetupSDIQuadLink( format );
            if( _vSdFormats.Contains( format ) )
            {
                comboAspect.Enabled = true;
            }
            else
            {
                // For any format not classed as SD, the aspect is set to "16:9" and locked.
                this.comboAspect.SelectedItem = "16:9";
                comboAspect.Enabled = false;
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// A user pick only; after UpdateMiscCombo has changed dependent controls in code,
        /// SetApplybtn re-evaluates the Apply button.
        /// </summary>
        private void comboVideoFormat_SelectionChangeCommitted( object sender, EventArgs e )
        {
            UpdateMiscCombo();
            SetApplybtn();
        }

        private void comboAspect_SelectionChangeCommitted( object sender, EventArgs e )
        {
            SetApplybtn();
        }

        private void comboStillImage_SelectionChangeCommitted( object sender, EventArgs e )
        {
            SetApplybtn();
        }

        private void comboScalingMethod_SelectionChangeCommitted( object sender, EventArgs e )
        {
            SetApplybtn();
        }

        private void cbAutoPlay_CheckedChanged( object sender, EventArgs e )
        {
            SetApplybtn();
        }

        private void cbAutoLoad_CheckedChanged( object sender, EventArgs e )
        {
            SetApplybtn();
        }

        private void cbAutoPlaylistEvent_CheckedChanged( object sender, EventArgs e )
        {
            SetApplybtn();
        }

        /// <summary>
        /// Also fires when code sets the index, as InitVideoFormatList does, so dependent controls
        /// follow without touching the Apply button.
        /// </summary>
        private void comboVideoFormat_SelectedIndexChanged( object sender, EventArgs e )
        {
            UpdateMiscCombo();
        }

        private void SetApplybtn()
        {
            // Does nothing when the page is not hosted in a FrontPanelConfigForm.
            FrontPanelConfigForm form = ParentForm as FrontPanelConfigForm;
            if( null != form )
            {
                form.SetbtnApply();
            }
        }

        #endregion

        public bool IsDirty()
        {
            // Callers that need NeedUnload should read it after calling IsDirty, which sets it.
            this.NeedUnload = GetVideoFormat() != _iniVideoFormat ||
                              GetAspect() != _iniAspect;
            // Evaluation short-circuits: once the format or aspect has changed, the remaining
            // getters are not called.
            return this.NeedUnload ||
                              GetSDIQuadLink() != _SDIQuadLink.InitialValue ||
                              GetSDILevel() != _iniSDILevel ||
                              GetStillImage() != _iniStillImage ||
                              GetScalingMethod() != _iniScalingMethod ||
                              GetAutoPlay() != _iniAutoPlay ||
                              IsAutoLoad() != _iniAutoLoad ||
                              IsAutoPlaylistEvent() != _iniAutoPlaylistEvent;
        }

        private void FrontPanelConfigPlayVideoInfoForm_VisibleChanged( object sender, EventArgs e )
        {
            SuspendLayout();
            // The indicator is refreshed on every visibility change, both show and hide, inside
            // suspended layout.
            terminalAssignmentIndicator.RefreshPage();
            ResumeLayout();
        }
    }
}
