using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel
{
	/// <summary>
	/// Interface of shortcut form for recorder
	/// </summary>
	public interface IRecorderShortcut : IChannelCommonShortcut
	{
		/// <summary>StartRec</summary>
		void StartRec();
	}
}
