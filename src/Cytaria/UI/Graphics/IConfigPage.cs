namespace Cytaria.UI.Graphics
{
	/// <summary>
	/// 設定ダイアログの各ページタブのインターフェース
	/// </summary>
	public interface IConfigPage
	{
		/// <summary>
		/// Called when a settings tab needs to redisplay its values.
		/// </summary>
		void RefreshPage();
	}	
}
