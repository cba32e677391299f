/*
 * Edits the event-jump transition type and duration, either once for all current player channels
 * (bulk) or per channel (individual), and keeps the config store, the players and the form in
 * step. A nested TransitionParameter model holds the shown values and exposes the duration in
 * three units for binding. Its PropertyChanged event drives writes to config and to players, while
 * config ValueChanged handlers push outside changes back into it. One table of controls is moved
 * between a bulk tab and one tab per channel. The shown channel is saved in config as
 * SelectedChannel, which GetSelectedTabChannel and LoadSetting read back.
 */
using Cytaria.UI;
using JetBrains.Annotations;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Lib;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using static Third.Config.General;
using Third.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Collections.Generic;
using Cytaria.Config;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
	public class WorkstationEventJumpTransitionSettingForm : CytariaForm
	{
		/// <summary>
		/// Bindable model behind the controls. Each setter raises PropertyChanged only when the
		/// value actually changes, which stops the config-to-model-to-config echo.
		/// </summary>
		public class TransitionParameter : INotifyPropertyChanged
		{
			/// <summary>
			/// Single store for all three duration views, in milliseconds.
			/// </summary>
			private int _millisecondDuration;
			private string _type;

			public TransitionParameter()
			{
				TypeOptions = new List<ComboBoxMemberHolder>();
                DurationRange = new Range<int>();
			}


			/// <summary>
			/// Combo box items, filled by Load; the property is get-only, so the list instance
			/// handed to the combo as DataSource stays the same.
			/// </summary>
			public List<ComboBoxMemberHolder> TypeOptions { get; }

			/// <summary>
			/// Allowed duration in milliseconds; the form divides its bounds to size the track bar
			/// and the numeric box.
			/// </summary>
			public Range<int> DurationRange { get; set; }

			public string Type
			{
				get { return _type; }
				set
				{
					try
					{
						if (_type == value) return;
						_type = value;
						OnPropertyChanged();
					}
					catch (Exception error)
					{
						AfxUtility.TraceCaller(this, error.ToString(), "Type");
					}
				}
			}

			public int MillisecondDuration
			{
				get { return _millisecondDuration; }
				set
				{
					try
					{
						if (_millisecondDuration == value) return;
						_millisecondDuration = value;
						OnPropertyChanged();
					}
					catch (Exception error)
					{
						AfxUtility.TraceCaller(this, error.ToString(), "MillisecondDuration");
					}
				}
			}

			/// <summary>
			/// Duration in track-bar steps of 100 ms: 1550 ms reads as 15 because integer division
			/// drops the rest, and writing 15 stores 1500 ms. The inner MillisecondDuration set
			/// raises its own notification first, then this one raises DurationAsTrackBar, which
			/// the form's handler ignores.
			/// </summary>
			public int DurationAsTrackBar
			{
				get { return _millisecondDuration / 100; }
				set
				{
					try
					{
						var millisecondDuration = value * 100;
						if (MillisecondDuration == millisecondDuration) return;
						MillisecondDuration = millisecondDuration;
						OnPropertyChanged();
					}
					catch (Exception error)
					{
						AfxUtility.TraceCaller(this, error.ToString(), "DurationAsTrackBar");
					}
				}
			}

			/// <summary>
			/// Duration in seconds for the numeric box: 1500 ms reads as 1.5, and writing 1.25
			/// stores 1250 ms. The int cast truncates anything finer than a millisecond, so 1.2345
			/// becomes 1234.
			/// </summary>
			public decimal DurationAsNumericUpDown
			{
				get { return (decimal) _millisecondDuration / 1000; }
				set
				{
					try
					{
						var millisecondDuration = (int) (value * 1000);
						if (MillisecondDuration == millisecondDuration) return;
						MillisecondDuration = millisecondDuration;
						OnPropertyChanged();
					}
					catch (Exception error)
					{
						AfxUtility.TraceCaller(this, error.ToString(), "DurationAsNumericUpDown");
					}
				}
			}

			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Type is set before the options are built, and options are built only while the list
			/// is empty, so later calls keep the first candidate set and ignore typeOptions.
			/// Display texts come from a resource converter built with the
			/// Str_Playlist_EventJumpTransition_Type_ prefix. Because the setters notify, loading
			/// values that differ from the current ones also runs the form's PropertyChanged
			/// handler.
			/// </summary>
			public void Load(string type, IEnumerable<string> typeOptions, int duration, Range<int> durationRange)
			{
				try
				{
					Type = type;
					if (!TypeOptions.Any())
					{
						TypeOptions.AddRange(typeOptions.Select(x => new ComboBoxMemberHolder(x,
							StringResourceConverter<Resource.Common.Resources>.GetResourceConverter(
								"Str_Playlist_EventJumpTransition_Type_").ToLocalizedString(x))));
					}

					MillisecondDuration = duration;
                    DurationRange = durationRange;
				}
				catch (Exception error)
				{
					AfxUtility.TraceCaller(this, error.ToString());
				}
			}

			/// <summary>
			/// CallerMemberName fills in the calling property, so the form's handler sees "Type",
			/// "MillisecondDuration" or one of the derived view names.
			/// </summary>
			[NotifyPropertyChangedInvocator]
			protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Channel this form belongs to; its position from GetChannelIndex picks the Individual
		/// config slot and decides whether events are handled at all.
		/// </summary>
		private readonly ChannelType _ownerChannel;
		/// <summary>
		/// One model shared by every tab; switching tabs reloads it rather than keeping one per
		/// channel.
		/// </summary>
		private readonly TransitionParameter _transitionParameter = new TransitionParameter();
		/// <summary>
		/// Per-channel pages created in the constructor, kept here even while removed from the tab
		/// control so ReplaceTabPages can add them back.
		/// </summary>
		private readonly List<TabPage> _tabPages = new List<TabPage>();
		private System.ComponentModel.IContainer components = null;
		private ObmeZo.CynodorButtonCtrl buttonBackView;
		private ObmeZo.CynodorButtonCtrl buttonNextView;
		private ObmeZo.CynodorLabelCtrl labelSetFormTitle;
		private System.Windows.Forms.TableLayoutPanel tblEventJumpTransition;
		private System.Windows.Forms.Label labelEventJumpTransitionType;
		private System.Windows.Forms.Label labelEventJumpTransitionDuration;
		private ObmeZo.CynodorComboBoxCtrl cmbEventJumpTransitionType;
		private System.Windows.Forms.NumericUpDown numEventJumpTransitionDuration;
		private System.Windows.Forms.BindingSource bsEventJumpTransition;
		private DoubleBufferingTrackBar trackBarEventJumpTransitionDuration;
		private System.Windows.Forms.Label labelEventJumpTransitionDurationUnit;
		private Cytaria.UI.Graphics.Workstation.Controls.AudioLevelMeter8chCtrl audioLevelMeterSmall;
		private ObmeZo.CynodorTabControlCtrl tabEventJumpTransition;
		private System.Windows.Forms.TabPage tabPageBulk;
		private System.Windows.Forms.BindingSource bsEventJumpTransitionSetting;

		/// <summary>
		/// Raised by the &lt; and &gt; buttons with Next set to false or true.
		/// </summary>
		public event SettingFormViewChangeEventHandler SettingFormViewChanged;

		/// <summary>
		/// The constructor returns before adding channel tabs and handlers when DesignMode is true.
		/// </summary>
		public WorkstationEventJumpTransitionSettingForm(ChannelType ownerChannel)
		{
			_ownerChannel = ownerChannel;

			InitializeComponent();

			tabPageBulk.Text =
				GuiStringHelper.MakeChannelsString(Manager.Instance.GetCurrentPlayerChannels(), "/");
			// The bulk page is tagged None so tag-based lookups by ChannelType never match it to a
			// real channel.
			tabPageBulk.Tag = ChannelType.None;
			tabPageBulk.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			GuiHelper.EnableDoubleBuffering(tabEventJumpTransition);
			GuiHelper.EnableDoubleBuffering(tblEventJumpTransition);
			GuiHelper.EnableDoubleBuffering(tabPageBulk);

			// register handlers

			if (DesignMode) return;

			// One page per existing channel, tagged with the channel. Adding
			// tblEventJumpTransition to each page moves it, since a control has one parent, so
			// after the loop it sits on the last page until ReplaceTabPages places it.
			foreach (var channel in Manager.Instance.ExistingPlayerChannels)
			{
				var tabPage = new TabPage();
				_tabPages.Add(tabPage);

				tabPage.SuspendLayout();
				tabEventJumpTransition.Controls.Add(tabPage);
				tabPage.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (73)))), ((int) (((byte) (73)))),
					((int) (((byte) (73)))));
				tabPage.Controls.Add(this.tblEventJumpTransition);
				tabPage.Location = new System.Drawing.Point(4, 28);
				tabPage.Name = $"tabPage{channel}";
				tabPage.Padding = new System.Windows.Forms.Padding(3);
				tabPage.Size = new System.Drawing.Size(510, 311);
				tabPage.TabIndex = 0;
				tabPage.Text = channel.ToString();
				tabPage.Tag = channel;
				tabPage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				GuiHelper.EnableDoubleBuffering(tabPage);
				tabPage.ResumeLayout(true);
			}

			// An IO mode change can change the current channels, so the bulk caption and the
			// channel pages are rebuilt. The InvokeRequired check lets this run from any thread by
			// marshalling the work onto the form's thread.
			Manager.Instance.IoModeChanged += (sender, args) =>
			{
				try
				{
					// Forms whose owner channel is not currently valid ignore the change.
					if (!Manager.Instance.ValidChannels.Contains(_ownerChannel)) return;

					Action action = () =>
					{
						tabPageBulk.Text =
							GuiStringHelper.MakeChannelsString(Manager.Instance.GetCurrentPlayerChannels(), "/");
						ReplaceTabPages(Playlist.EventJumpTransition.SettingMode.TypeValue);
						ChangeSelectedTab();
					};

					if (InvokeRequired)
					{
						Invoke(action);
					}
					else
					{
						action();
					}
				}
				catch (Exception error)
				{
					AfxUtility.TraceCaller(this, error.ToString());
				}
			};

			// Pushes model changes outward. In Individual mode only the shown channel's player and
			// config slot are written; in Bulk mode the shared config is written once and every
			// current player is updated. Only the Type and MillisecondDuration names act here, so
			// the derived duration notifications change nothing.
			_transitionParameter.PropertyChanged += (sender, args) =>
			{
				try
				{
					dynamic config = GetConfigTransitionParameterAccessor();

					if (Playlist.EventJumpTransition.SettingMode.TypeValue == SettingMode.Individual)
					{
						var channel = GetSelectedTabChannel();
						Third.Common.Logger.Process.Debug(string.Format(
							"EventJumpTransition: {0} {1} {2} {3} {4}",
							Playlist.EventJumpTransition.SettingMode.TypeValue,
							channel, args.PropertyName, _transitionParameter.Type, _transitionParameter.MillisecondDuration));
						var player = Manager.Instance.GetPlayer(channel);
						// Without a player for the channel nothing is written, config included.
						if (player == null) return;
						if (args.PropertyName == "Type")
						{
							// Type is written only if the string parses as TransitionType; an
							// unknown name leaves both the player and the config unchanged.
							if (Enum.TryParse(_transitionParameter.Type, out TransitionType type))
							{
								player.EventJumpTransitionType = type;


								using (new ConfigTransaction())
								{
									config.Type.SetValue(type.ToString());
								}
							}
						}
						else if (args.PropertyName == "MillisecondDuration")
						{
							player.EventJumpTransitionMillisecondDuration = _transitionParameter.MillisecondDuration;
							using (new ConfigTransaction())
							{
								config.MillisecondDuration.Item.RawValue = _transitionParameter.MillisecondDuration;
							}
						}
					}
					else
					{
						Third.Common.Logger.Process.Debug(string.Format(
							"EventJumpTransition: {0} {1} {2} {3}",
							Playlist.EventJumpTransition.SettingMode.TypeValue,
							args.PropertyName, _transitionParameter.Type, _transitionParameter.MillisecondDuration));
						using (new ConfigTransaction())
						{
							if (args.PropertyName == "Type")
							{
								// Bulk config is parsed as EventJumpTransitionType and stored as
								// the enum, while the players below take TransitionType parsed
								// from the same string.
								if (
									Enum.TryParse(_transitionParameter.Type,
										out EventJumpTransitionType eventJumpTransitionType))
								{
									config.Type.SetValue(eventJumpTransitionType);
								}
							}
							else if (args.PropertyName == "MillisecondDuration")
							{
								config.MillisecondDuration.Item.RawValue = _transitionParameter.MillisecondDuration;
							}
						}

						foreach (var player in Manager.Instance.GetCurrentPlayers())
						{
							if (args.PropertyName == "Type")
							{
								if (
									Enum.TryParse(_transitionParameter.Type,
										out TransitionType type))
								{
									player.EventJumpTransitionType = type;
								}
							}
							else if (args.PropertyName == "MillisecondDuration")
							{
								player.EventJumpTransitionMillisecondDuration = _transitionParameter.MillisecondDuration;
							}
						}
					}
				}
				catch (Exception error)
				{
					AfxUtility.TraceCaller(this, error.ToString());
				}
			};

			// A mode switch rebuilds the tabs for the new mode and reselects the matching tab; the
			// mode string must parse as SettingMode or the change is ignored.
			Playlist.EventJumpTransition.SettingMode.Item.ValueChanged += (sender, args) =>
			{
				try
				{
					if (GetChannelIndex(_ownerChannel) < 0) return;

					if (!Enum.TryParse(Playlist.EventJumpTransition.SettingMode.Value, out SettingMode mode)) return;
					ReplaceTabPages(mode);
					UpdateSelectedTab();
				}
				catch (Exception error)
				{
					AfxUtility.TraceCaller(this, error.ToString());
				}
			};

			// Pulls config changes back into the model for each existing channel. In Individual
			// mode a change counts only for the channel on the shown tab; in Bulk mode any
			// channel's change counts. The equality checks stop the echo when the change came from
			// this form's own write.
			foreach (var ch in Manager.Instance.ExistingPlayerChannels)
			{
				var channel = ch;
				dynamic tpa = channel.GetConfigEventJumpTransitionParameterAccessor();
				tpa.Type.Item.ValueChanged += new EventHandler((sender, args) =>
				{
					try
					{
						if (GetChannelIndex(_ownerChannel) < 0) return;
						if (Playlist.EventJumpTransition.SettingMode.TypeValue == SettingMode.Individual &&
							GetSelectedTabChannel() != channel) return;
						var type = tpa.Type.Value;
						if (_transitionParameter.Type == type) return;
						
						_transitionParameter.Type = type;
					}
					catch (Exception error)
					{
						AfxUtility.TraceCaller(this, error.ToString());
					}
				});
				tpa.MillisecondDuration.Item.ValueChanged += new EventHandler((sender, args) =>
				{
					try
					{
						if (GetChannelIndex(_ownerChannel) < 0) return;
						if (Playlist.EventJumpTransition.SettingMode.TypeValue == SettingMode.Individual &&
							GetSelectedTabChannel() != channel) return;
						var duration = tpa.MillisecondDuration.Item.ToInt32();
						if (_transitionParameter.MillisecondDuration == duration) return;
						_transitionParameter.MillisecondDuration = duration;
					}
					catch (Exception error)
					{
						AfxUtility.TraceCaller(this, error.ToString());
					}
				});
			}

		}

		/// <summary>
		/// Forwarded to the level meter, which uses it to choose the channels it draws.
		/// </summary>
		public int DisplayStartChannel
		{
			get { return audioLevelMeterSmall.DisplayStartChannel; }
			set { audioLevelMeterSmall.DisplayStartChannel = value; }
		}

		/// <summary>
		/// Config slot for the shown channel under the current mode; returns null after logging if
		/// the lookup throws.
		/// </summary>
		private dynamic GetConfigTransitionParameterAccessor()
		{
			try
			{
				return GetSelectedTabChannel().GetConfigEventJumpTransitionParameterAccessor(
					Playlist.EventJumpTransition.SettingMode.TypeValue);
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
				return null;
			}
		}

		/// <summary>
		/// Puts the pages for mode into the tab control and moves the shared table onto one of
		/// them, with layout suspended until the outer finally. An unknown mode throws
		/// ArgumentOutOfRangeException, which every caller's own try block catches and logs.
		/// </summary>
		private void ReplaceTabPages(SettingMode mode)
		{
			try
			{
				SuspendLayout();
				tabEventJumpTransition.SuspendLayout();

				switch (mode)
				{
					case SettingMode.Bulk:
						// Channel pages are removed from the control but kept in _tabPages.
						foreach (var tabPage in _tabPages.Where(x => tabEventJumpTransition.Controls.Contains(x)))
						{
							tabEventJumpTransition.Controls.Remove(tabPage);
						}

						if (!tabEventJumpTransition.Controls.Cast<TabPage>().Contains(tabPageBulk))
						{
							tabEventJumpTransition.Controls.Add(tabPageBulk);
						}

						tabPageBulk.Controls.Add(tblEventJumpTransition);

						break;
					case SettingMode.Individual:

						// The channel to show after the swap falls back to P1 when the saved one
						// is not a valid channel now.
						var selectedTabChannel = GetSelectedTabChannel();
						selectedTabChannel = Manager.Instance.ValidChannels.Contains(selectedTabChannel)
							? selectedTabChannel
							: ChannelType.P1;

						try
						{
							tabEventJumpTransition.Controls.Remove(tabPageBulk);

							// ToArray snapshots the matching pages so the Controls collection is
							// not changed while being enumerated; pages for channels that are no
							// longer current are removed.
							foreach (var x in tabEventJumpTransition.Controls.Cast<TabPage>()
								.Where(x => !Manager.Instance.GetCurrentPlayerChannels().Contains((ChannelType) x.Tag))
								.ToArray())
							{
								tabEventJumpTransition.Controls.Remove(x);
							}

							// Pages for current channels are added if missing, leaving ones
							// already present in place.
							foreach (var x in _tabPages.Where(x =>
									Manager.Instance.GetCurrentPlayerChannels().Contains((ChannelType) x.Tag))
								.ToArray())
							{
								if (!tabEventJumpTransition.Controls.Cast<TabPage>().Contains(x))
								{
									tabEventJumpTransition.Controls.Add(x);
								}
							}

							if (_tabPages.Any())
							{
								_tabPages.First().Controls.Add(tblEventJumpTransition);
							}
						}
						finally
						{
							// Runs even if the swap throws, so the saved channel, the model and
							// the table placement are refreshed for the chosen channel.
							ReplaceTabPageContents(selectedTabChannel);
						}

						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

			}
			finally
			{
				tabEventJumpTransition.ResumeLayout(false);
				ResumeLayout();
			}
		}

		/// <summary>
		/// Aligns the tab selection with config: the bulk page in Bulk mode, or the page tagged
		/// with the saved channel in Individual mode. The loop acts on the first match only, and
		/// the selection is left unchanged when no page matches.
		/// </summary>
		private void UpdateSelectedTab()
		{
			if (Playlist.EventJumpTransition.SettingMode.TypeValue == SettingMode.Bulk)
			{
				if (tabEventJumpTransition.SelectedTab != tabPageBulk)
				{
					tabEventJumpTransition.SelectedTab = tabPageBulk;
				}
			}
			else
			{
				var channel = GetSelectedTabChannel();
				foreach (var tabPage in _tabPages.Where(x => (ChannelType) x.Tag == channel))
				{
					if (tabEventJumpTransition.SelectedTab == tabPage) break;
					tabEventJumpTransition.SelectedTab = tabPage;
					break;
				}
			}
		}

		/// <summary>
		/// Reads type, candidates, duration and range from the config slot for the shown channel,
		/// or the bulk slot, into the model.
		/// </summary>
		private void LoadSetting()
		{
			dynamic config = GetConfigTransitionParameterAccessor();
			_transitionParameter.Load(
				config.Type.Value,
				config.Type.Candidates,
				(int) config.MillisecondDuration.Item.RawValue,
				config.MillisecondDuration.Item.Range);
		}

		private void buttonBackView_Click(object sender, EventArgs e)
		{
			try
			{
				AfxUtility.LoggingCaller(this);

				SettingFormViewChanged?.Invoke(this, new SettingFormViewChangeEventArgs {Next = false});
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		private void buttonNextView_Click(object sender, EventArgs e)
		{
			try
			{
				AfxUtility.LoggingCaller(this);

				SettingFormViewChanged?.Invoke(this, new SettingFormViewChangeEventArgs {Next = true});
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		/// <summary>
		/// LoadSetting fills TypeOptions before the combo gets it as DataSource. Each control's
		/// Minimum and Maximum are set before its Value is bound, so the first bound value falls
		/// inside them.
		/// </summary>
		private void WorkstationEventJumpTransitionSettingForm_Load(object sender, EventArgs e)
		{
			try
			{
				labelSetFormTitle.Text = Resource.Common.Resources.Str_Playlist_EventJumpTransition_Title;
				labelEventJumpTransitionType.Text =
					GuiHelper.AddLabelChar(Resource.Common.Resources.Str_Playlist_EventJumpTransition_Type);
				labelEventJumpTransitionDuration.Text =
					GuiHelper.AddLabelChar(Resource.Common.Resources.Str_Tc_Duration);
				labelEventJumpTransitionDurationUnit.Text = Resource.Workstation.Resources.Str_Config_labelPostrollSecond;

				LoadSetting();

				cmbEventJumpTransitionType.ValueMember = "Value";
				cmbEventJumpTransitionType.DisplayMember = "Display";
				cmbEventJumpTransitionType.DataSource = _transitionParameter.TypeOptions;

				bsEventJumpTransition.DataSource = _transitionParameter;

				cmbEventJumpTransitionType.DataBindings.Add("SelectedValue", bsEventJumpTransition, "Type", false,
					DataSourceUpdateMode.OnPropertyChanged);

				// Track bar bounds are the millisecond range in 100 ms steps and numeric bounds
				// are in seconds: a range of 0 to 10000 ms gives 0 to 100 and 0 to 10.0.
				trackBarEventJumpTransitionDuration.Minimum = _transitionParameter.DurationRange.Lower / 100;
				trackBarEventJumpTransitionDuration.Maximum = _transitionParameter.DurationRange.Upper / 100;
				trackBarEventJumpTransitionDuration.DataBindings.Add("Value", bsEventJumpTransition,
					"DurationAsTrackBar", false, DataSourceUpdateMode.OnPropertyChanged);
				numEventJumpTransitionDuration.Minimum = (decimal)_transitionParameter.DurationRange.Lower / 1000;
				numEventJumpTransitionDuration.Maximum = (decimal)_transitionParameter.DurationRange.Upper / 1000;
				numEventJumpTransitionDuration.DataBindings.Add("Value", bsEventJumpTransition,
					"DurationAsNumericUpDown", false, DataSourceUpdateMode.OnPropertyChanged);

				ReplaceTabPages(Playlist.EventJumpTransition.SettingMode.TypeValue);

				// Input controls are disabled when the owner channel's config Lock flag is set.
				SetCtrlsEnable(!((dynamic) _ownerChannel.GetConfigAccessor()).Lock.Item.ToBool());
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		/// <summary>
		/// Channel the form shows, read from SelectedChannel in the owner's Individual slot. P1 is
		/// returned when there is no slot (Bulk mode, or owner outside index 0 to 2), when the
		/// value does not parse or is None, and when anything throws.
		/// </summary>
		private ChannelType GetSelectedTabChannel()
		{
			try
			{
				var channelAccessor = GetConfigApparentChannelAccessor();
				if (channelAccessor == null)
				{
					return ChannelType.P1;
				}

				return Enum.TryParse<ChannelType>(channelAccessor.SelectedChannel.Value, out ChannelType x)
					? (x != ChannelType.None ? x : ChannelType.P1)
					: ChannelType.P1;
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
				return ChannelType.P1;
			}
		}

		/// <summary>
		/// Maps owner index 0, 1, 2 to the Individual slots Ch1, Ch2, Ch3; returns null in Bulk
		/// mode, for a negative or higher index, and on error.
		/// </summary>
		private dynamic GetConfigApparentChannelAccessor()
		{
			try
			{
				var channelIndex = GetChannelIndex(_ownerChannel);
				if (channelIndex < 0)
				{
					return null;
				}

				var config = Playlist.EventJumpTransition.GetAccessor();
				if (config.SettingMode.TypeValue == SettingMode.Bulk)
				{
					return null;
				}

				switch (channelIndex)
				{
					case 0:
						return config.Individual.Ch1;
					case 1:
						return config.Individual.Ch2;
					case 2:
						return config.Individual.Ch3;
				}
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}

			return null;
		}

		public void UpdateAudioLevels(double[] levels)
		{
			try
			{
				audioLevelMeterSmall.UpdateLevels(levels);
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		public void UpdateAudioSettings(AfxGetApp.Config.AudioSettingItem audioItem)
		{
			try
			{
				audioLevelMeterSmall.UpdateSettings(audioItem);
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		/// <summary>
		/// Also reached when UpdateSelectedTab changes the selection in code.
		/// </summary>
		private void tabEventJumpTransition_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				AfxUtility.LoggingCaller(this);

				ChangeSelectedTab();
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		/// <summary>
		/// Reloads for the selected page's channel: the bulk page gives None, and no selection
		/// gives P1.
		/// </summary>
		private void ChangeSelectedTab()
		{
			var tag = tabEventJumpTransition.SelectedTab?.Tag as ChannelType?;

			ReplaceTabPageContents(tag ?? ChannelType.P1);
		}

		/// <summary>
		/// In Individual mode the channel is saved as SelectedChannel first, because LoadSetting
		/// reads the shown channel back from config. The table then moves onto the selected page
		/// and the selection is realigned; if that changes the tab, SelectedIndexChanged re-enters
		/// here and stops once the tab already matches.
		/// </summary>
		public void ReplaceTabPageContents(ChannelType channel)
		{
			try
			{
				if (Playlist.EventJumpTransition.SettingMode.TypeValue == SettingMode.Individual)
				{
					using (new ConfigTransaction())
					{
						dynamic channelAccessor = GetConfigApparentChannelAccessor();
						if (channelAccessor != null)
						{
							channelAccessor.SelectedChannel.SetValue(channel.ToString());
						}
					}
				}

				LoadSetting();

				tabEventJumpTransition.SelectedTab?.Controls.Add(tblEventJumpTransition);
				UpdateSelectedTab();
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		/// <summary>
		/// Showing or hiding the form refreshes it for the selected tab.
		/// </summary>
		private void WorkstationEventJumpTransitionSettingForm_VisibleChanged(object sender, EventArgs e)
		{
			try
			{
				AfxUtility.LoggingCaller(this);

				ChangeSelectedTab();
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		/// <summary>
		/// Toggles only the three input controls; labels, buttons and tabs keep their state.
		/// </summary>
		public void SetCtrlsEnable(bool isEnabled)
		{
			try
			{
				cmbEventJumpTransitionType.Enabled = isEnabled;
				trackBarEventJumpTransitionDuration.Enabled = isEnabled;
				numEventJumpTransitionDuration.Enabled = isEnabled;
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		/// <summary>
		/// Reload request from outside code for a channel whose settings changed. It is ignored
		/// when the owner has no index or, in Individual mode, when channel is not the one shown.
		/// </summary>
		public void UpdateControls(ChannelType channel)
		{
			try
			{
				if (GetChannelIndex(_ownerChannel) < 0) return;
				if (Playlist.EventJumpTransition.SettingMode.TypeValue == SettingMode.Individual &&
					GetSelectedTabChannel() != channel) return;

				LoadSetting();
			}
			catch (Exception error)
			{
				AfxUtility.TraceCaller(this, error.ToString());
			}
		}

		/// <summary>
		/// Position of channel among the current IO terminal's channels for its board, or -1 when
		/// absent; a DisplayPort board always gives 0.
		/// </summary>
		private static int GetChannelIndex(ChannelType channel)
		{
			var ioBoard = Manager.Instance.GetIoBoard(channel);

			if (ioBoard == ProductSpecification.IoBoard.DisplayPort)
			{
				return 0;
			}
			else
			{
				return ProductSpecification.GetAccessor().GetTerminalProperties(ioBoard)[IOMode.IOTerminal.TypeValue]
					.Select(x => x.Channel).ToList().IndexOf(channel);
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.buttonBackView = new ObmeZo.CynodorButtonCtrl();
            this.buttonNextView = new ObmeZo.CynodorButtonCtrl();
            this.labelSetFormTitle = new ObmeZo.CynodorLabelCtrl();
            this.tblEventJumpTransition = new System.Windows.Forms.TableLayoutPanel();
            this.trackBarEventJumpTransitionDuration = new WorkstationEventJumpTransitionSettingForm.DoubleBufferingTrackBar();
            this.labelEventJumpTransitionType = new System.Windows.Forms.Label();
            this.labelEventJumpTransitionDuration = new System.Windows.Forms.Label();
            this.cmbEventJumpTransitionType = new ObmeZo.CynodorComboBoxCtrl();
            this.numEventJumpTransitionDuration = new System.Windows.Forms.NumericUpDown();
            this.labelEventJumpTransitionDurationUnit = new System.Windows.Forms.Label();
            this.bsEventJumpTransition = new System.Windows.Forms.BindingSource(this.components);
            this.tabEventJumpTransition = new ObmeZo.CynodorTabControlCtrl();
            this.tabPageBulk = new System.Windows.Forms.TabPage();
            this.bsEventJumpTransitionSetting = new System.Windows.Forms.BindingSource(this.components);
            this.audioLevelMeterSmall = new Cytaria.UI.Graphics.Workstation.Controls.AudioLevelMeter8chCtrl();
            this.tblEventJumpTransition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEventJumpTransitionDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEventJumpTransitionDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEventJumpTransition)).BeginInit();
            this.tabEventJumpTransition.SuspendLayout();
            this.tabPageBulk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsEventJumpTransitionSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonBackView
            // 
            this.buttonBackView.Location = new System.Drawing.Point(4, 3);
            this.buttonBackView.Name = "buttonBackView";
            this.buttonBackView.Size = new System.Drawing.Size(15, 23);
            this.buttonBackView.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonBackView.TabIndex = 1;
            this.buttonBackView.Text = "<";
            this.buttonBackView.UseVisualStyleBackColor = true;
            this.buttonBackView.Click += new System.EventHandler(this.buttonBackView_Click);
            // 
            // buttonNextView
            // 
            this.buttonNextView.Location = new System.Drawing.Point(20, 3);
            this.buttonNextView.Name = "buttonNextView";
            this.buttonNextView.Size = new System.Drawing.Size(15, 23);
            this.buttonNextView.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonNextView.TabIndex = 2;
            this.buttonNextView.Text = ">";
            this.buttonNextView.UseVisualStyleBackColor = true;
            this.buttonNextView.Click += new System.EventHandler(this.buttonNextView_Click);
            // 
            // labelSetFormTitle
            // 
            this.labelSetFormTitle.AutoSize = true;
            this.labelSetFormTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelSetFormTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSetFormTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelSetFormTitle.Location = new System.Drawing.Point(43, 7);
            this.labelSetFormTitle.Name = "labelSetFormTitle";
            this.labelSetFormTitle.SingleLineMode = false;
            this.labelSetFormTitle.Size = new System.Drawing.Size(109, 14);
            this.labelSetFormTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelSetFormTitle.TabIndex = 3;
            this.labelSetFormTitle.Text = "Transition (Playlist)";
            // 
            // tblEventJumpTransition
            // 
            this.tblEventJumpTransition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tblEventJumpTransition.ColumnCount = 4;
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tblEventJumpTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblEventJumpTransition.Controls.Add(this.trackBarEventJumpTransitionDuration, 1, 1);
            this.tblEventJumpTransition.Controls.Add(this.labelEventJumpTransitionType, 0, 0);
            this.tblEventJumpTransition.Controls.Add(this.labelEventJumpTransitionDuration, 0, 1);
            this.tblEventJumpTransition.Controls.Add(this.cmbEventJumpTransitionType, 1, 0);
            this.tblEventJumpTransition.Controls.Add(this.numEventJumpTransitionDuration, 2, 1);
            this.tblEventJumpTransition.Controls.Add(this.labelEventJumpTransitionDurationUnit, 3, 1);
            this.tblEventJumpTransition.Location = new System.Drawing.Point(7, 7);
            this.tblEventJumpTransition.Name = "tblEventJumpTransition";
            this.tblEventJumpTransition.RowCount = 2;
            this.tblEventJumpTransition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblEventJumpTransition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblEventJumpTransition.Size = new System.Drawing.Size(497, 63);
            this.tblEventJumpTransition.MaximumSize = new System.Drawing.Size(497, 63);
            this.tblEventJumpTransition.TabIndex = 4;
            // 
            // trackBarEventJumpTransitionDuration
            // 
            this.trackBarEventJumpTransitionDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarEventJumpTransitionDuration.Location = new System.Drawing.Point(126, 34);
            this.trackBarEventJumpTransitionDuration.Maximum = 100;
            this.trackBarEventJumpTransitionDuration.Name = "trackBarEventJumpTransitionDuration";
            this.trackBarEventJumpTransitionDuration.Size = new System.Drawing.Size(240, 26);
            this.trackBarEventJumpTransitionDuration.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.trackBarEventJumpTransitionDuration.TabIndex = 2;
            this.trackBarEventJumpTransitionDuration.TickFrequency = 10;
            // 
            // labelEventJumpTransitionType
            // 
            this.labelEventJumpTransitionType.AutoSize = true;
            this.labelEventJumpTransitionType.Location = new System.Drawing.Point(3, 3);
            this.labelEventJumpTransitionType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelEventJumpTransitionType.Name = "labelEventJumpTransitionType";
            this.labelEventJumpTransitionType.Size = new System.Drawing.Size(35, 14);
            this.labelEventJumpTransitionType.TabIndex = 0;
            this.labelEventJumpTransitionType.Text = "Type";
            // 
            // labelEventJumpTransitionDuration
            // 
            this.labelEventJumpTransitionDuration.AutoSize = true;
            this.labelEventJumpTransitionDuration.Location = new System.Drawing.Point(3, 34);
            this.labelEventJumpTransitionDuration.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelEventJumpTransitionDuration.Name = "labelEventJumpTransitionDuration";
            this.labelEventJumpTransitionDuration.Size = new System.Drawing.Size(53, 14);
            this.labelEventJumpTransitionDuration.TabIndex = 1;
            this.labelEventJumpTransitionDuration.Text = "Duration";
            // 
            // cmbEventJumpTransitionType
            // 
            this.cmbEventJumpTransitionType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.cmbEventJumpTransitionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEventJumpTransitionType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEventJumpTransitionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventJumpTransitionType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbEventJumpTransitionType.FormattingEnabled = true;
            this.cmbEventJumpTransitionType.Location = new System.Drawing.Point(126, 3);
            this.cmbEventJumpTransitionType.Name = "cmbEventJumpTransitionType";
            this.cmbEventJumpTransitionType.Size = new System.Drawing.Size(240, 23);
            this.cmbEventJumpTransitionType.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.cmbEventJumpTransitionType.TabIndex = 1;
            // 
            // numEventJumpTransitionDuration
            // 
            this.numEventJumpTransitionDuration.DecimalPlaces = 1;
            this.numEventJumpTransitionDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numEventJumpTransitionDuration.Location = new System.Drawing.Point(372, 34);
            this.numEventJumpTransitionDuration.Name = "numEventJumpTransitionDuration";
            this.numEventJumpTransitionDuration.Size = new System.Drawing.Size(65, 22);
            this.numEventJumpTransitionDuration.TabIndex = 3;
            // 
            // labelEventJumpTransitionDurationUnit
            // 
            this.labelEventJumpTransitionDurationUnit.AutoSize = true;
            this.labelEventJumpTransitionDurationUnit.Location = new System.Drawing.Point(443, 41);
            this.labelEventJumpTransitionDurationUnit.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.labelEventJumpTransitionDurationUnit.Name = "labelEventJumpTransitionDurationUnit";
            this.labelEventJumpTransitionDurationUnit.Size = new System.Drawing.Size(29, 14);
            this.labelEventJumpTransitionDurationUnit.TabIndex = 6;
            this.labelEventJumpTransitionDurationUnit.Text = "sec.";
            // 
            // tabEventJumpTransition
            // 
            this.tabEventJumpTransition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabEventJumpTransition.Controls.Add(this.tabPageBulk);
            this.tabEventJumpTransition.Location = new System.Drawing.Point(62, 32);
            this.tabEventJumpTransition.Name = "tabEventJumpTransition";
            this.tabEventJumpTransition.Padding = new System.Drawing.Point(6, 6);
            this.tabEventJumpTransition.SelectedIndex = 0;
            this.tabEventJumpTransition.Size = new System.Drawing.Size(518, 451);
            this.tabEventJumpTransition.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.tabEventJumpTransition.TabIndex = 0;
            this.tabEventJumpTransition.SelectedIndexChanged += new System.EventHandler(this.tabEventJumpTransition_SelectedIndexChanged);
            // 
            // tabPageBulk
            // 
            this.tabPageBulk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.tabPageBulk.Controls.Add(this.tblEventJumpTransition);
            this.tabPageBulk.Location = new System.Drawing.Point(4, 34);
            this.tabPageBulk.Name = "tabPageBulk";
            this.tabPageBulk.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBulk.Size = new System.Drawing.Size(510, 413);
            this.tabPageBulk.TabIndex = 0;
            this.tabPageBulk.Text = "Bulk";
            // 
            // audioLevelMeterSmall
            // 
            this.audioLevelMeterSmall.AllowDraw = true;
            this.audioLevelMeterSmall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSmall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.audioLevelMeterSmall.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.audioLevelMeterSmall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.audioLevelMeterSmall.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSmall.LevelPeak0MindB = -60;
            this.audioLevelMeterSmall.LevelRef0MaxdB = 20;
            this.audioLevelMeterSmall.LevelRef0MindB = -40;
            this.audioLevelMeterSmall.Location = new System.Drawing.Point(0, 32);
            this.audioLevelMeterSmall.Name = "audioLevelMeterSmall";
            this.audioLevelMeterSmall.ReferenceLevel = AudioLevelMeterReferenceLevel._20dB;
            this.audioLevelMeterSmall.ScaleMode = AudioLevelMeterScaleMode._60dB;
            this.audioLevelMeterSmall.Size = new System.Drawing.Size(48, 451);
            this.audioLevelMeterSmall.TabIndex = 5;
            // 
            // WorkstationEventJumpTransitionSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 486);
            this.Controls.Add(this.audioLevelMeterSmall);
            this.Controls.Add(this.labelSetFormTitle);
            this.Controls.Add(this.buttonNextView);
            this.Controls.Add(this.buttonBackView);
            this.Controls.Add(this.tabEventJumpTransition);
            this.Name = "WorkstationEventJumpTransitionSettingForm";
            this.Text = "WorkstationEventJumpTransitionSettingForm";
            this.Load += new System.EventHandler(this.WorkstationEventJumpTransitionSettingForm_Load);
            this.VisibleChanged += new System.EventHandler(this.WorkstationEventJumpTransitionSettingForm_VisibleChanged);
            this.tblEventJumpTransition.ResumeLayout(false);
            this.tblEventJumpTransition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarEventJumpTransitionDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEventJumpTransitionDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEventJumpTransition)).EndInit();
            this.tabEventJumpTransition.ResumeLayout(false);
            this.tabPageBulk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsEventJumpTransitionSetting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Track bar variant that ORs an extra extended window style bit into the parameters used
        /// when its window handle is created.
        /// </summary>
        private class DoubleBufferingTrackBar : ObmeZo.CynodorTrackBarCtrl
		{
			protected override CreateParams CreateParams
			{
				get
				{
					var c = base.CreateParams;
					c.ExStyle |= 0x2000000;
					return c;
				}
			}
		}

        #endregion
    }
}
