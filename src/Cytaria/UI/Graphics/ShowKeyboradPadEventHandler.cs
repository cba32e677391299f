namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// テンキー表示用デリゲート
    /// </summary>
    public delegate void ShowKeyboradPadEventHandler(object sender, ShowKeyboradPadEventArgs e);
}
