using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel
{
	/// <summary>
	/// Interface of channel shortcuts for playeer and recorder
	/// </summary>
	public interface IChannelCommonShortcut : IShortcut
	{
		/// <summary>called by the shortcut form when the channel selection button is pressed </summary>
		/// <param name="ch"> selected channel </param>
		void SelectChannel(ChannelType ch);

		/// <summary>Play</summary>
		/// <param name="reverse"> play forward or backward </param>
		void	Play			(bool reverse);

		/// <summary>Stop</summary>
		void	Stop			();

		/// <summary>TogglePlay</summary>
		void	TogglePlay		();

		/// <summary>NextFrame</summary>
		void	NextFrame		();

		/// <summary>PreviousFrame</summary>
		void	PreviousFrame	();

		/// <summary>FastForward</summary>
		void	FastForward		();

		/// <summary>Rewind</summary>
		void	Rewind			();

		/// <summary>VariableSpeedIncrement</summary>
		void	VariableSpeedIncrement	();

		/// <summary>VariableSpeedDecrement</summary>
		void	VariableSpeedDecrement	();

		/// <summary>CueToMarkIn</summary>
		void	CueToMarkIn		();

		/// <summary>CueToMarkOut</summary>
		void	CueToMarkOut	();

		/// <summary>SetMarkIn</summary>
		void	SetMarkIn		();

		/// <summary>SetMarkOut</summary>
		void	SetMarkOut		();

		/// <summary>ClearMark</summary>
		void	ClearMark		();
	}
}
