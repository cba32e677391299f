/*
 * Shows a dialog that edits one channel's event-jump transition duration. The duration is stored
 * in the channel's config in milliseconds and shown in the spin box in seconds with one decimal
 * place. On Load, LoadSetting refills the shared static parameter from config, the spin box range
 * is taken from that parameter, and the box is bound to it, so every edit goes straight into the
 * parameter. The parameter's PropertyChanged event turns Apply on or off, and Apply writes the
 * millisecond value back inside a config transaction and then reloads it. OK and Cancel only close
 * the dialog, and callers read the result through Parameter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Model;
using CommonResources = Cytaria.Resource.Common.Resources;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;
using Third.Config;
using Third.Common.Application;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
	/// <summary>
	/// Transition の Duration を設定するフォームです。
	/// </summary>
	public partial class EventJumpTransitionDurationSettingForm
		: CynodorDialogWindow
	{
		#region =定数・列挙型=
		#endregion

		#region =フィールド・プロパティ=


		/// <summary>
		/// Because this field is static, every instance of the form shares one parameter object,
		/// whatever its channel, and each Load overwrites it from the current channel's config.
		/// </summary>
		private static readonly EventJumpTransitionParameter CurrentParameter =
			new EventJumpTransitionParameter();

		private readonly ChannelType _channel;
		#endregion

		#region =構築破棄=

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public EventJumpTransitionDurationSettingForm( ChannelType channel)
		{

			this._channel = channel;

			this.InitializeComponent();
		}
		#endregion


		/// <summary>
		/// EventJumpTransition に関するパラメータを取得します。
		/// </summary>
		public EventJumpTransitionParameter Parameter
		{
			get
			{
				return CurrentParameter;
			}
		}

		#region =メソッド=
		private void EventJumpTransitionDurationSettingForm_Load( object sender, EventArgs e )
		{
			try
			{
				this.Text = CommonResources.Str_Playlist_EventJumpTransition_Title;
				this.grpPlaylistTransition.Text = CommonResources.Str_Playlist_EventJumpTransition_Title;


				this.labelEventJumpTransitionDuration.Text = GuiHelper.AddLabelChar( CommonResources.Str_Tc_Duration );
				this.labelEventJumpTransitionDurationUnit.Text = WorkstationResources.Str_Config_labelPostrollSecond;
				this.btnOk.Text = CommonResources.Str_Common_BtnOK;
				this.btnCancel.Text = CommonResources.Str_Common_BtnCancel;

				//parameterの設定
				this.LoadSetting();

				//バインド
				this.bsEventJumpTransitionDuration.DataSource = CurrentParameter;

				//最大・最小値
				this.numEventJumpTransitionDuration.Minimum = ( decimal ) CurrentParameter.DurationRange.Lower / 1000;
				// The config range is in milliseconds, so dividing by 1000 gives seconds: Lower
				// 500 and Upper 10000 become 0.5 and 10.0. The range is set before binding so the
				// bound value is not checked against the spin box's default range of 0 to 100.
				this.numEventJumpTransitionDuration.Maximum = ( decimal ) CurrentParameter.DurationRange.Upper / 1000;

				// OnPropertyChanged pushes each change of the spin box into the parameter at once,
				// which raises PropertyChanged and updates Apply.
				this.numEventJumpTransitionDuration.DataBindings.Add(
					"Value", this.bsEventJumpTransitionDuration, "DurationAsNumericUpDown",
					false, DataSourceUpdateMode.OnPropertyChanged );

				this.btnApply.Enabled = false;

				// This handler is added on Load and removed when the form is disposed, because the
				// parameter is static and would otherwise keep the form attached.
				CurrentParameter.PropertyChanged += this.CurrentParameter_PropertyChanged;
				this.Disposed += ( o, args ) => CurrentParameter.PropertyChanged -= this.CurrentParameter_PropertyChanged;

			}
			catch( Exception ex )
			{
				AfxUtility.TraceCaller( this, ex.ToString(), nameof( EventJumpTransitionDurationSettingForm_Load ) );
			}
		}
		/// <summary>
		/// Enables Apply only while the parameter reports IsChanged.
		/// </summary>
		private void CurrentParameter_PropertyChanged( object o, PropertyChangedEventArgs args )
		{
			try
			{
				this.btnApply.Enabled = CurrentParameter.IsChanged;
			}
			catch( Exception ex )
			{
				AfxUtility.TraceCaller( this, ex.ToString(), nameof( EventJumpTransitionDurationSettingForm_Load ) );
			}
		}

		#region =メソッド=
		private void LoadSetting()
		{
			try
			{
				// Configファイルの情報からロードする
				dynamic postrollConfigAccessor = this._channel.GetConfigEventJumpTransitionParameterAccessor();

				// RawValue is cast to an int of milliseconds. On any failure the exception is only
				// traced, and the parameter keeps its previous values.
				CurrentParameter.Load( ( int ) postrollConfigAccessor.MillisecondDuration.Item.RawValue, postrollConfigAccessor.MillisecondDuration.Item.Range );
			}
			catch( Exception ex )
			{
				AfxUtility.TraceCaller( this, ex.ToString(), nameof( LoadSetting ) );
			}
		}
		#endregion

		private void btnOk_Click( object sender, EventArgs e )
		{
			try
			{
				AfxUtility.LoggingCaller( this );
				// This closes with OK without writing to config; the caller reads the edited value
				// from Parameter.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch( Exception ex )
			{
				AfxUtility.TraceCaller( this, ex.ToString(), nameof( btnOk_Click ) );
			}
		}

		private void btnCancel_Click( object sender, EventArgs e )
		{
			try
			{
				AfxUtility.LoggingCaller( this );
				this.Close();
			}
			catch( Exception ex )
			{
				AfxUtility.TraceCaller( this, ex.ToString(), nameof( btnCancel_Click ) );
			}
		}

		private void btnApply_Click( object sender, EventArgs e )
		{
			try
			{
				AfxUtility.LoggingCaller( this );

				// The accessor is fetched and its value written inside the config transaction.
				using( new ConfigTransaction() )
				{
					// Configファイルの情報からロードする
					dynamic postrollConfigAccessor = this._channel.GetConfigEventJumpTransitionParameterAccessor();

					postrollConfigAccessor.MillisecondDuration.Item.RawValue = CurrentParameter.MillisecondDuration;
				}

				// Reloads from config so the parameter matches the value just stored, and Apply
				// then stays disabled until the next edit.
				this.LoadSetting();

				this.btnApply.Enabled = false;
			}
			catch( Exception ex )
			{
				AfxUtility.TraceCaller( this, ex.ToString(), nameof( btnApply_Click ) );
			}
		}
		#endregion
	}
}
