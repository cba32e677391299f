/*
 * Plain set of fields describing one application to launch; this class itself neither reads nor
 * checks them.
 */
namespace Cytaria.StartupManager
{
	/// <summary>
	/// 起動対象アプリの定義クラス
	/// </summary>
	public class StartupDefCls
	{
		public int index;
		public string AppName;
		public string Argument;
		public bool WaitForCompletion;
		public bool AbortOnError;
		public bool NoWindow;
		public string WorkingDirectory;
	}
}
