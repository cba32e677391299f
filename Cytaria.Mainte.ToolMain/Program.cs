using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Cytaria.Mainte.ToolMain
{
    internal static class Program
    {
        /// <summary>
        /// Starts the maintenance tool: the settings store first (the log and every form read it),
        /// the UI culture of the configured language, the log, then TopForm.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!ConfigCls.appConfig.IsInitialized)
            {
                MessageBox.Show(Properties.Resources.ERR_LOAD_CONFIG + "\r\n" + ConfigCls.appConfig.Message, Properties.Resources.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(ConfigCls.GetCultureString());
            Third.Common.Logger.Process.Info("Maintenance tool started.");
            Application.Run(new TopForm());
        }
    }
}
