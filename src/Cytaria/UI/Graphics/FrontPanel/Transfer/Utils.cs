/*
 * Static helpers that show messages through the main front-panel form's MessagePopup, either with
 * OK only or with the buttons given, in which case they return the result.
 */
using System.Windows.Forms;
using Cytaria.Log;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;

namespace Cytaria.UI.Graphics.FrontPanel.Transfer
{
	public class Utils
	{
		public static void MessageBox(string message)
		{
			FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
		}
		public static DialogResult MessageBox(string message, MessageBoxButtons buttons)
		{
			return FrontPanelAppForm.AppForm.MessagePopup.Show(message, buttons);
		}
	}
}
