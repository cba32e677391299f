using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel
{
	/// <summary>
	/// Interface of shortcut form for player
	/// </summary>
	public interface IPlayerShortcut : IChannelCommonShortcut
	{
		/// <summary>Next</summary>
		void Next();

		/// <summary>Previous</summary>
		void Previous();
	}
}
