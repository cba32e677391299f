/*
 * Shows a recorder's or player's video panel with a small label laid over it, which reports
 * input-signal or video-format details. The constructor chosen by the caller embeds the panel and
 * subscribes to that source's update event. The event handlers move onto the UI thread and call
 * UpdateProfileText, which sets the label text and then refreshes its visibility. If the manager
 * is null or the channel type does not match the constructor, no panel or label is created and the
 * update methods return at once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Third.Common.Application;
using Third.Config;
using Cytaria.UI;
using Cytaria.UI.Base;

namespace Cytaria.UI.Graphics.FrontPanel
{
	public class PreviewPanel : Panel
	{
		private const int MARGIN_X = 5;

		private Label lbInfo;

		private readonly Manager _manager;

		private readonly Record _record;

		public ChannelType Channel
		{
			get;
		}

		public PreviewPanel(Manager man, ChannelType ch, Record record)
		{
			// Returning early leaves Channel at its default and lbInfo null.
			if (man == null)
			{
				return;
			}

			Channel = ch;

			this._manager = man;
			this._record = record;

			if (ChannelTypeExtension.IsRecorderChannel(ch))
			{
				Init(record.Panel, ch);
				record.VideoUpdated += Record_VideoUpdated;
			}
		}

		public PreviewPanel(Manager man, ChannelType ch, Playout playout)
		{
			if (man == null)
			{
				return;
			}

			Channel = ch;

			this._manager = man;

			if (ChannelTypeExtension.IsPlayerChannel(ch))
			{
				Init(playout.Panel, ch);
				playout.StatusChanged += Playout_StatusChanged;
			}
		}

		private void Init(Control panel, ChannelType ch)
		{
			Controls.Add(panel);

			lbInfo = new Label
			{
				ForeColor = System.Drawing.Color.White,
				Font = FrontPanelFontManager.ChannelViewProfileLabelFont,
				AutoSize = true,
				Left = MARGIN_X
			};

			if (ChannelTypeExtension.IsPlayerChannel(ch))
			{
				lbInfo.BackColor = System.Drawing.Color.Black;
			}
			else if (ChannelTypeExtension.IsRecorderChannel(ch))
			{
				lbInfo.BackColor = System.Drawing.Color.Gray;
			}

			panel.Controls.Add(lbInfo);

			VisibleChanged += delegate
			{
				UpdateProfileVisible();
			};
		}

		private void UpdateProfileVisible()
		{
			if (lbInfo != null)
			{
				// The label shows only while this panel is visible and the text is non-empty.
				lbInfo.Visible = Visible && !string.IsNullOrEmpty(lbInfo.Text);
			}

			lbInfo?.Invalidate();
		}

		private void UpdateProfileText(ChannelType ch, bool bShow)
		{
			if (lbInfo == null)
			{
				return;
			}

			if (!ChannelTypeExtension.IsPlayerChannel(ch))
			{
				Record.RecordStatus status = RecorderControl.GetStatus(ch);

				if (status == null)
				{
					return;
				}

				Record s = _record;

				if (s == null)
				{
					return;
				}

				string videoInputFormat = s.CurrentInputSettings.VideoInputFormat;

				string text = status.InputSignalStatus;

				if (text == null)
				{
					return;
				}

				// For example, "SDI: 1080i|x" is cut at '|' to "SDI: 1080i". The text after ':' is
				// then trimmed to "1080i". If there is no ':', IndexOf gives -1 and Substring(0)
				// keeps the whole string.
				int num = text.IndexOf('|');

				if (num != -1)
				{
					text = text.Substring(0, num);
				}

				text = text.Substring(text.IndexOf(':') + 1).Trim();

				// A match with the configured input format clears the label. A mismatch shows the
				// full status with '|' turned into spaces and " (unlock)" added.
				if (videoInputFormat == text)
				{
					lbInfo.Text = string.Empty;
				}
				else if (!string.IsNullOrEmpty(text))
				{
					lbInfo.Text = status.InputSignalStatus.Replace('|', ' ') + " (unlock)";
				}
				else if (!string.IsNullOrEmpty(status.InputSignalStatus))
				{
					lbInfo.Text = status.InputSignalStatus + " -";
				}
				else
				{
					lbInfo.Text = string.Empty;
				}

				UpdateProfileVisible();
			}
			else
			{
				System.Collections.Generic.IEnumerable<ChannelType> syncPlayout = _manager.SyncPlayout;
				// When the channel belongs to the sync playout group, the first channel of that
				// group supplies the format.
				ChannelType ch2 = (syncPlayout.Where((ChannelType p) => p == ch).Any()) ? syncPlayout.First() : ch;

				try
				{
					// The UHD format field is read in UHD playout mode. Any exception from the
					// config access is swallowed, so the label stays as it was.
					dynamic value = (!General.IOMode.IOTerminal.IsUhdPlayout) ? ch2.GetConfigAccessor().Video.Value.Format : ch2.GetConfigAccessor().Video.Value.FormatUHD;
					if (!string.IsNullOrEmpty((string)value))
					{
						// From Playout_StatusChanged, bShow is true only when no material is
						// current, so the format is shown only while nothing plays.
						lbInfo.Text = (bShow ? value : string.Empty);

						UpdateProfileVisible();
					}
				}
				catch (Exception)
				{
				}
			}
		}

		private void Playout_StatusChanged(object sender, StatusChangedEventArgs e)
		{
			// BeginInvoke needs a window handle, so events that arrive before the handle exists
			// are dropped.
			if (!IsHandleCreated)
			{
				return;
			}

			if (e.Updated == UpdatedStatus.InputSettings)
			{
				BeginInvoke(new Action<Playout, bool>(delegate (Playout p, bool s)
				{
					UpdateProfileText(p.Channel, s);
				}), sender as Playout, e.CurrentMaterial == null);
			}
		}

		private void Record_VideoUpdated(object sender, VideoUpdatedEventArgs e)
		{
			if (InvokeRequired)
			{
				// Invoke blocks the raising thread until the call re-entered on the UI thread
				// finishes.
				Invoke(new Action<object, VideoUpdatedEventArgs>(delegate (object _s, VideoUpdatedEventArgs _e)
				{
					Record_VideoUpdated(_s, _e);
				}), sender, e);
				return;
			}

			if (IsHandleCreated)
			{
				DeviceBase deviceBase = sender as DeviceBase;

				if (deviceBase != null && ChannelTypeExtension.IsRecorderChannel(deviceBase.Channel))
				{
					UpdateProfileText(deviceBase.Channel, true);
				}
			}
		}
	}
}
