namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin.Extend
{
	/// <summary>
	/// 拡張コマンドのLink.ClickedイベントのHandler
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void ExtendCommandLinkLabelEventHandler(object sender, ExtendCommandLinkLabelEventArgs e);
}
