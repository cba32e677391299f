namespace Cytaria.UI.Graphics.Workstation.Forms
{
	using System.Diagnostics;
	using System.IO;
	using System.Text;

	/// <summary>写控制台追踪信息的目的地</summary>
	internal class ConsoleTraceOutputWriter
		: TextWriter
	{
		/// <summary>编码格式</summary>
		public override Encoding Encoding { get { return null; } }

		/// <summary>将字符串和行结束符写入文本字符串</summary>
		/// <param name="value">要写入的字符串</param>
		public override void WriteLine(string value) { Trace.WriteLine(value); }
	}
}
