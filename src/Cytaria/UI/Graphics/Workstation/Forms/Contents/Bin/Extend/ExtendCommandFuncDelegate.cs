namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin.Extend
{
	/// <summary>
	/// 拡張コマンドにくっつける関数
	/// 戻り値無し、引数無し
	/// </summary>
	public delegate void ExtendCommandFuncDelegate();

}
