/*
 * Provides a settings page for one playback channel: output video format, quad-link and 3G-SDI
 * options, aspect, still image, aspect-ratio conversion and the auto-play, auto-load and
 * auto-playlist flags. The caller fills each control from a config Item through the Init and Set
 * methods, which also record the starting values, and reads the choices back through the Get and
 * Is methods; IsDirty compares the two. Changing the video format re-runs UpdateMiscCombo, which
 * sets up the quad-link combo for that format and locks the aspect to 16:9 for non-SD formats.
 * Config change events for the IO terminal and common frame rate are subscribed in the constructor
 * and removed on FormClosing; they rebuild the format list under _syncObject and save the chosen
 * value back. Layout is captured on Load and restored, then trimmed, by UpdateLayout.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.UI;
using CommonResources = Cytaria.Resource.Common.Resources;
using static Cytaria.Resource.Workstation.Resources;


using Third.Common;
using Third.Common.Application;

using Item = Cytaria.Config.Item;

#pragma warning disable 612

#endregion

namespace Cytaria.UI.Graphics.Workstation
{
	public partial class PlayVideoForm :
		ConfigPageBase, IConfigPage
	{
		#region  Properties

		/// <summary>
		/// Set only by the two-argument constructor; the parameterless one leaves the indicator's
		/// default channel.
		/// </summary>
		public ChannelType Channel
		{
			get
			{
				return terminalAssignmentIndicator.Channel;
			}
		}

		#endregion

		/// <summary>
		/// Values captured by the Init and Set methods so IsDirty can tell whether the user changed
		/// anything.
		/// </summary>
		private string	iniVideoFormat	= "";
		private string	iniSDILevel	= string.Empty;
		private string	iniAspect		= "";
		private string	iniStillImage	= "";
		private string	iniScalingMethod = "";
		private string iniAutoPlay = "";
        private bool iniAutoLoad = false;
        private bool iniAutoPlaylistEvent = false;
        /// <summary>
        /// Filled by ClassifyVideoFormats; UpdateMiscCombo checks membership in vSDFormats to
        /// decide whether the aspect combo may be edited.
        /// </summary>
        private readonly List<string> vSDFormats = new List<string>();
		private readonly List<string> vUHDFormats = new List<string>();

		/// <summary>
		/// Looked up again on every access, so it follows whatever board Manager reports for the
		/// current Channel.
		/// </summary>
		private bool Is12G => Cytaria.UI.Manager.Instance.GetIoBoard(Channel) == ProductSpecification.IoBoard.Gk25GsdiO12GIO
		                      || Cytaria.UI.Manager.Instance.GetIoBoard(Channel) == ProductSpecification.IoBoard.Gk25G12gsdi;

		public PlayVideoForm( )
		{
			InitializeComponent( );
		}

        /// <summary>
        /// Wraps comboSDIQuadLink with "---" as its display text when there is no data; every
        /// access is keyed by the video format, or by an empty key on 12G boards.
        /// </summary>
        private readonly ItemDataHelper<string> _SDIQuadLink;
        
        public PlayVideoForm( string text, ChannelType ch ) : base( text )
		{
			InitializeComponent( );

			Text = text;

			terminalAssignmentIndicator.Channel = ch;

			// Without the UHD SDI feature, both the quad-link and 3G-SDI level rows are taken off
			// the page.
			if ( !ProductSpecification.GetAccessor( ).Features.HasFlag( ProductFeatureIdentifier.UhdSdi ) )
			{
				GuiLayoutHelper.RemoveControls( this, new List<Control> {lbSDIQuadLink, comboSDIQuadLink} );
                GuiLayoutHelper.RemoveControls( this, new List<Control> {lbSDILevel, comboSDILevel} );
            }

            if ( Is12G ) //support: 12G
            {
                GuiLayoutHelper.RemoveControls( this, new List<Control> { lbSDIQuadLink, comboSDIQuadLink } );
            }

            // IO12G
            _SDIQuadLink = new ItemDataHelper<string>(comboSDIQuadLink, "---");
            _SDIQuadLink.ConvertDisplayKey += SDIQuadLink_ComboBoxHelper.Convert_SDIQuadLinkString;
            if (Is12G)
            {
                // On 12G boards, the no-data text becomes the display string for the SQD alias
                // instead of "---".
                _SDIQuadLink.NoDataString = SDIQuadLink_ComboBoxHelper.Convert_SDIQuadLinkString(Third.Config.SdiQuadLinkType.SQD.ToAlias());
            }

            if (!DesignMode)
            {
                // The label is enabled on 12G boards, or when the current format has a quad-link
                // value.
                comboSDIQuadLink.SelectedValueChanged += ( s, e ) =>
                {
                    var enable = Is12G || !string.IsNullOrEmpty(GetSDIQuadLink( ));
                    lbSDIQuadLink.Enabled = enable;
                };
            }

			// These handlers keep a reference to this form until PlayVideoForm_FormClosing removes
			// them.
			Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += ConfigGeneralIoModeIoTerminalValueChanged;
			Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged += ConfigGeneralIoModeCommonFrameRateValueChanged;
		}

		private void PlayVideoForm_FormClosing( object sender, FormClosingEventArgs e )
		{
			Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged -= ConfigGeneralIoModeCommonFrameRateValueChanged;
			Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= ConfigGeneralIoModeIoTerminalValueChanged;
		}

		private void ConfigGeneralIoModeIoTerminalValueChanged( object sender, EventArgs eventArgs )
		{
			// param.Value is the new terminal value passed to GetVideoFormatItems; other argument
			// types are ignored.
			var param = eventArgs as NodeEventArgs;
			if ( param is null )
			{
				return;
			}

			lock ( _syncObject )
			{
				var item = AfxGetApp.Config.GetVideoFormatItems( Channel, param.Value );
				UpdateVideoFormat( item );
			}

			// Runs outside the lock, because the terminal change may switch between UHD and
			// non-UHD rows.
			UpdateLayout( false );
		}

		private void ConfigGeneralIoModeCommonFrameRateValueChanged( object sender, EventArgs eventArgs )
		{
			if ( !( eventArgs is NodeEventArgs ) )
			{
				return;
			}

			lock ( _syncObject )
			{
				// Passing null leaves the terminal to the config; a frame-rate change alters only
				// the format list, not the layout.
				var item = AfxGetApp.Config.GetVideoFormatItems( Channel, null );
				UpdateVideoFormat( item );
			}
		}

		/// <summary>
		/// bInit true records the current positions, passing the indicator's child controls to
		/// SaveLayout. Until Load has run, layouts is empty and the method returns early. Each call
		/// restores the saved layout before removing rows, so removals from earlier calls do not
		/// build up.
		/// </summary>
		private void UpdateLayout( bool bInit )
		{
			if ( bInit )
			{
				layouts.Clear( );
				GuiLayoutHelper.SaveLayout( this, ref layouts, terminalAssignmentIndicator.Controls.Cast<Control>( ).ToList( ) );
			}

			if ( layouts.Count == 0 )
			{
				return;
			}

			GuiLayoutHelper.RestoreLayout( layouts );

			// UHD playout on a 12G board hides the 3G-SDI level, and any non-UHD playout hides the
			// quad-link row.
			if ( Third.Config.General.IOMode.IOTerminal.IsUhdPlayout )
			{
				if ( Is12G )
				{
                    GuiLayoutHelper.RemoveControls( this, new List<Control> { lbSDILevel, comboSDILevel } );
                }
			}
			else
			{
                GuiLayoutHelper.RemoveControls( this, new List<Control> { lbSDIQuadLink, comboSDIQuadLink } );
			}
		}

		private void UpdateVideoFormat( Item item )
		{
			// Writes the selection back into the config item and saves it at once.
			item.Value = InitVideoFormatList( item );
			Controller.Instance.Save( );
		}

		private List<GuiLayoutHelper.ItemLayoutInfo> layouts = new List<GuiLayoutHelper.ItemLayoutInfo>( );
		private readonly object _syncObject = new object();

		public string InitVideoFormatList( Item item )
		{
			comboVideoFormat.Items.Clear( );

			// An empty result leaves the combo cleared and iniVideoFormat unchanged, and the
			// method returns null.
			var formats = IoModeSetting.GetFilteredVideoFormats( item.Candidates ).ToArray();
			if ( formats.Any() ) //empty if invalid actual combination.
			{
				// Classifying before the selection is set lets the SelectedIndexChanged raised
				// below run UpdateMiscCombo against current SD data.
				ClassifyVideoFormats( formats );

				comboVideoFormat.Items.AddRange( formats );

				var idx = comboVideoFormat.Items.IndexOf( item.Value );
				// If the stored value is missing and interlace is the default, the first format
				// containing "i" is chosen. Example: the value "x" with formats ["1920x1080p 50",
				// "1920x1080i 50"] gives idx 1.
				if ( idx < 0 && AfxGetApp.Config.IsInterlaceDefault )
				{
					var ntscd = formats.FirstOrDefault( p => p.Contains( "i" ) );
					if ( !string.IsNullOrEmpty( ntscd ) )
					{
						idx = comboVideoFormat.Items.IndexOf( ntscd );
					}
				}
				// Falls back to the first format when neither match was found (idx -1).
				comboVideoFormat.SelectedIndex = Math.Max( 0, idx );

				iniVideoFormat = comboVideoFormat.SelectedItem as string;
			}

			return comboVideoFormat.SelectedItem as string;
		}

		public string GetVideoFormat( )
		{
			return comboVideoFormat.SelectedItem as string;
		}

		public void InitSDIQuadLink( Item item )
		{
			// Builds its entries from the format combo's items, so InitVideoFormatList must run
			// first.
			var item_map = SDIQuadLink_ComboBoxHelper.MakeItemData(comboVideoFormat.Items.Cast<string>(), item);
			_SDIQuadLink.InitItemList(item_map, Is12G ? string.Empty : GetVideoFormat());
		}

		private string SetupSDIQuadLink( string format )
		{
			return _SDIQuadLink.SetupItemControl(Is12G ? string.Empty : format);
		}

		public string GetSDIQuadLink( )
		{
			return _SDIQuadLink.GetItemValue(Is12G ? string.Empty : GetVideoFormat( ));
		}

		/// <summary>
		/// If item.Value is not among the candidates, nothing is selected after the Clear, and the
		/// snapshot is null.
		/// </summary>
		public void InitSDILevelList( Item item )
		{
			comboSDILevel.Items.Clear( );
			comboSDILevel.Items.AddRange( item.Candidates.ToArray() );
			comboSDILevel.SelectedItem = item.Value;

			iniSDILevel = comboSDILevel.SelectedItem as string;
		}

		public string GetSDILevel( )
		{
			return comboSDILevel.SelectedItem as string;
		}

		public void InitAspectList( Item item )
		{
			comboAspect.Items.Clear( );
			comboAspect.Items.AddRange( item.Candidates.ToArray( ) );
			comboAspect.SelectedItem = item.Value;

			iniAspect = comboAspect.SelectedItem as string;
		}

		public string GetAspect( )
		{
			return comboAspect.SelectedItem as string;
		}

		public void InitStillImageList( Item item )
		{
			comboStillImage.Items.Clear( );
			comboStillImage.Items.AddRange( item.Candidates.ToArray( ) );
			comboStillImage.SelectedItem = item.Value;

			iniStillImage = comboStillImage.SelectedItem as string;
		}

		public string GetStillImage( )
		{
			return comboStillImage.SelectedItem as string;
		}

		public void InitScalingMethodList( Item item )
		{
			comboScalingMethod.Items.Clear( );
			comboScalingMethod.Items.AddRange( item.Candidates.ToArray( ) );
			comboScalingMethod.SelectedItem = item.Value;

			iniScalingMethod = comboScalingMethod.SelectedItem as string;
		}

		public string GetScalingMethod( )
		{
			return comboScalingMethod.SelectedItem as string;
		}

		/// <summary>
		/// IsDirty compares this raw string with the string that GetAutoPlay builds from the
		/// checkbox.
		/// </summary>
		public void SetAutoPlay( string s )
		{
			iniAutoPlay = s;
			checkAutoPlay.Checked = Cytaria.UI.GuiHelper.IsChecked( s );
		}

		public string GetAutoPlay( )
		{
			return Cytaria.UI.GuiHelper.MakeOnOffString( checkAutoPlay );
		}

		public void SetAutoLoad(bool bAuto)
		{
			iniAutoLoad = bAuto;
			checkAutoLoad.Checked = bAuto;
		}

		public bool IsAutoLoad()
		{
			return checkAutoLoad.Checked;
		}

		public void SetAutoPlaylistEvent(bool bAuto)
		{
			iniAutoPlaylistEvent = bAuto;
			checkAutoPlaylistEvent.Checked = bAuto;
		}

		public bool IsAutoPlaylistEvent()
		{
			return checkAutoPlaylistEvent.Checked;
		}

		#region  Control Event Handlers

		private void PlayVideoForm_Load( object sender, EventArgs e )
		{
			lbVideoFomat.Text			= GuiHelper.AddLabelChar( CommonResources.Str_Format );
			lbSDIQuadLink.Text = GuiHelper.AddLabelChar(Is12G ? CommonResources.Str_4K_Transport : CommonResources.Str_SDIQuadLink);
			lbSDILevel.Text = GuiHelper.AddLabelChar( CommonResources.Str_3GSDILevel );
            lbAspect.Text				= GuiHelper.AddLabelChar( Str_Config_lbPlayAspect );
			lbStillImage.Text			= GuiHelper.AddLabelChar( Str_Config_lbPlayStillImage );
			lbScalingMethod.Text		= GuiHelper.AddLabelChar( Str_Config_lbPlayScalingMethod );
			lbAutoPlayMode.Text			= GuiHelper.AddLabelChar( Str_Config_lbAutoPlayMode );
			checkAutoPlay.Text			= GuiHelper.RemoveLabelChar( Str_Config_checkAutoPlay );
            checkAutoLoad.Text          = GuiHelper.RemoveLabelChar( CommonResources.Str_Config_Player_Video_CheckAutoLoad);
			checkAutoPlaylistEvent.Text = GuiHelper.RemoveLabelChar( CommonResources.Str_Config_Player_Video_CheckAutoPlaylistEvent);

			// Captures the layout after the constructor has removed rows and the label texts are
			// final.
			UpdateLayout( true );
		}

		private void comboVideoFormat_SelectedIndexChanged( object sender, EventArgs e )
		{
			UpdateMiscCombo( );
		}

		#endregion

		#region  Control Methods

		private void ClassifyVideoFormats( IEnumerable<string> formats )
		{
			vSDFormats.Clear( );
			vUHDFormats.Clear( );

			try
			{
				// Splitting on x, i, p, P, s, f, F and space. Example: "1920x1080PsF 23.98" gives
				// ["1920", "1080", "23.98"]; "3840x2160p 59.94" goes to vUHDFormats by its 2160
				// lines; a width of 720 goes to vSDFormats.
				const string delimiter = "xipPsfF ";
				foreach ( var format in formats )
				{
					var strs = format.Split( delimiter.ToCharArray( ), StringSplitOptions.RemoveEmptyEntries );
					if ( strs.Length == 3 )
					{
						var hline = Convert.ToInt32( strs[ 0 ] );
						var vline = Convert.ToInt32( strs[ 1 ] );
						// The result is discarded; the call only throws when the rate part is not
						// a number.
						Convert.ToDouble( strs[ 2 ], Cytaria.UI.Config.Culture );

						if ( hline == 720 )
						{
							vSDFormats.Add( format );
						}
						else if ( vline >= 2160 )
						{
							vUHDFormats.Add( format );
						}
						else
						{
							Trace.WriteLine( "Format?:" + format );
						}
					}
				}
			}
			catch ( Exception ex )
			{
				// A parse failure stops the loop, leaving both lists filled only up to the failing
				// format.
				Trace.WriteLine( ex.Message );
			}
		}

		private void UpdateMiscCombo( )
		{
			var format = GetVideoFormat( );
            SetupSDIQuadLink( GetVideoFormat() );

            if ( vSDFormats.Contains( format ) )
			{
				comboAspect.Enabled = true;
			}
			else
			{
				// Only SD formats may choose their aspect; every other format is set to 16:9 and
				// locked.
				comboAspect.SelectedItem = "16:9";
				comboAspect.Enabled = false;
			}
		}

		public override bool ValidateConfig( )
		{
			return true;
		}

		public bool NeedUnload { get; set; }

		public override bool IsDirty()
		{
			// A format or aspect change sets NeedUnload, and nothing in this method clears it, so
			// it stays true after the user reverts.
			if (GetVideoFormat() != iniVideoFormat || GetAspect() != iniAspect )
			{
				NeedUnload = true;
			}

			// The quad-link value is compared with the helper's own initial value instead of a
			// field here.
			var ret = NeedUnload || 
					  GetSDIQuadLink() != _SDIQuadLink.InitialValue || 
					  GetSDILevel() != iniSDILevel ||
					  GetStillImage() != iniStillImage ||
					  GetScalingMethod() != iniScalingMethod ||
					  GetAutoPlay() != iniAutoPlay ||
					  IsAutoLoad() != iniAutoLoad||
					  IsAutoPlaylistEvent() != iniAutoPlaylistEvent;
			return ret;
		}
		
		public void RefreshPage( )
		{
			// Only the terminal indicator is refreshed; the combos keep their current contents.
			terminalAssignmentIndicator.RefreshPage( );
			
		}
		#endregion
	}
}
