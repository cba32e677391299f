/*
 * Asks how a playlist holding playlist events should be added and returns the choice as a Result.
 * Show checks btnAddEvents, runs modally, and turns OK into AddEvents or AddPlaylist depending on
 * that radio button. Any other dialog result, including CancelClose, becomes Cancel. The OK and
 * Cancel buttons set DialogResult before closing.
 */
using System.Windows.Forms;

using static Third.Common.Logger;

using Cytaria.UI.Graphics.FrontPanel.Properties;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
	public partial class FrontPanelPlaylistEventAddingMethodPopupForm : FrontPanelPopupForm
	{
		/// <summary>
		/// Show returns exactly one of these, and Cancel covers every close that is not OK.
		/// </summary>
		public enum Result
		{
			AddPlaylist = 0,
			AddEvents,
			Cancel
		}

		public FrontPanelPlaylistEventAddingMethodPopupForm()
		{
			InitializeComponent();
			InitializeFont();
		}

		private void InitializeFont()
		{
			this.lblWarning.Font = FrontPanelFontManager.BinSelectionPopupOkButtonFont;

			this.btnAddEvents.Font = FrontPanelFontManager.BinSelectionPopupOkButtonFont;
			this.btnAddPlaylist.Font = FrontPanelFontManager.BinSelectionPopupOkButtonFont;

			this.btnOk.Font = FrontPanelFontManager.BinSelectionPopupOkButtonFont;
			this.btnCancel.Font = FrontPanelFontManager.BinSelectionPopupCancelButtonFont;
		}
		
		public Result Show()
		{
			// Resetting on each Show keeps an earlier choice from carrying over, so AddEvents is
			// the default.
			this.btnAddEvents.Checked = true;

			if (base.ShowDialog() == DialogResult.OK)
			{
				// Only btnAddEvents is tested. If it is unchecked, the result is AddPlaylist.
				if (this.btnAddEvents.Checked == false)
				{
					return Result.AddPlaylist;
				}
				else
				{
					return Result.AddEvents;
				}
			}
			else
			{
				return Result.Cancel;
			}
		}

		public void Close()
		{
			// The Visible guard makes repeat calls harmless, and the cast avoids recursing into
			// this method.
			if (this.Visible)
			{
				((Form)this).Close();
			}
		}

		public void CancelClose()
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnOk_ButtonClicked(object sender, System.EventArgs e)
		{
			Operation.Info("FrontPanelPlaylistEventAddingMethodPopupForm::btnOk_ButtonClicked");
			// Setting DialogResult before Close makes ShowDialog return OK, which Show then maps
			// to a Result.
			base.DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_ButtonClicked(object sender, System.EventArgs e)
		{
			Operation.Info("FrontPanelPlaylistEventAddingMethodPopupForm::btnCancel_ButtonClicked");
			base.DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
