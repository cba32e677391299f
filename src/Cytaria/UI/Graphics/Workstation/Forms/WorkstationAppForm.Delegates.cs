/*
 * Adds a private log icon level enum and a delegate that takes logger event arguments to the
 * partial root form.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms
{
	using Cytaria.UI.Graphics.Workstation.Lib;

	/// <summary>
	/// 根窗体.
	/// </summary>
	public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
	{
		// 用于标识异常信息
		private enum LogErrorIconLevel
		{
			None,
			Warn,
			/// <summary>
			/// Warning shares Warn's value, so the two names compare equal and convert to the same
			/// number.
			/// </summary>
			Warning = Warn,
			Error,
			Fatal
		}

		// 日志消息分发委托
		private delegate void SetLogErrorIconDelegate(Cytaria.Log.Logger.LoggerEventArgs args);
	}
}
