using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Cytaria.StartupManager.Properties;

namespace Cytaria.StartupManager
{
	static class Program
	{
		/// <summary>
		/// Chooses the startup configuration by the panel's keys, makes it the current one and
		/// starts the programs it lists.
		/// </summary>
		[STAThread]
		static int Main()
		{
			FpInputCls fpInput = new FpInputCls();
			string configPath = FullPath(Settings.Default.ConfigPath);
			File.Copy(SelectConfig(fpInput.GetState()), configPath, true);
			return Run(Load(configPath));
		}

		/// <summary>
		/// A key held on the panel at startup selects the maintenance configuration; with no key
		/// held (or no panel) the default one.
		/// </summary>
		internal static string SelectConfig(FpInputCls.PanelState state)
		{
			return FullPath(state.buttons.Any(pressed => pressed) ? Settings.Default.MaintePath : Settings.Default.DefaultPath);
		}

		// Reads the startup definitions of a configuration file, in index order.
		internal static StartupDefCls[] Load(string path)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(StartupDefCls[]));
			using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
			{
				return ((StartupDefCls[])serializer.Deserialize(fs)).OrderBy(def => def.index).ToArray();
			}
		}

		/// <summary>
		/// Starts each program in turn. A program that cannot start, or that was waited for and
		/// exits with a non-zero code, has failed; when it has AbortOnError the rest are not
		/// started and 1 is returned.
		/// </summary>
		internal static int Run(StartupDefCls[] defs)
		{
			foreach (StartupDefCls def in defs)
			{
				try
				{
					ProcessStartInfo info = new ProcessStartInfo(def.AppName, def.Argument ?? string.Empty);
					info.UseShellExecute = false;
					info.CreateNoWindow = def.NoWindow;
					if (!String.IsNullOrEmpty(def.WorkingDirectory))
					{
						info.WorkingDirectory = def.WorkingDirectory;
					}
					Process proc = Process.Start(info);
					if (def.WaitForCompletion)
					{
						proc.WaitForExit();
						if (proc.ExitCode != 0)
						{
							throw new Exception("exit code " + proc.ExitCode);
						}
					}
				}
				catch (Exception e)
				{
					Trace.TraceError("Startup {0} {1} failed: {2}", def.AppName, def.Argument, e.Message);
					if (def.AbortOnError)
					{
						return 1;
					}
				}
			}
			return 0;
		}

		// Relative setting paths are taken from the startup manager's folder.
		private static string FullPath(string path)
		{
			return Path.Combine(Application.StartupPath, path);
		}
	}
}
