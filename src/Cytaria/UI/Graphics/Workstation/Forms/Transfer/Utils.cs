/*
 * Shows a message in the application's own dialog window under the common Information caption; the
 * one-argument form matches the InformationMessageDelegate given to the transfer views when rows
 * are added, and the two-argument form returns the window's DialogResult.
 */
using System;
using System.Windows.Forms;
using ObmeZo;
using Cytaria.Common;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Cytaria.Resource;
using Cytaria.Resource.Common;
using System.Drawing;
using static Cytaria.UI.Graphics.Transfer;

namespace Cytaria.UI.Graphics.Workstation.Forms.Transfer
{
	public class Utils
	{
		public static void MessageBox(String message)
		{
			CynodorMessageDialogWindow window = new CynodorMessageDialogWindow();
			window.Show(message, Cytaria.Resource.Common.Resources.Str_Common_DialogCaption_Information);
		}

		public static DialogResult MessageBox(String message, MessageBoxButtons buttons)
		{
			CynodorMessageDialogWindow window = new CynodorMessageDialogWindow();
			return window.Show(message, Cytaria.Resource.Common.Resources.Str_Common_DialogCaption_Information, buttons);
		}
	}
}
