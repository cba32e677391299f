namespace Cytaria.UI.Graphics.FrontPanel
{
	/// <summary>
	/// A view that takes the front panel's keyboard shortcuts (FrontPanelShortcutHelper passes it to
	/// the shortcut that was pressed, which works on the kind of shortcut the view also implements).
	/// </summary>
	public interface IShortcut
	{
	}
}
