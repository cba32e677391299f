namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// ドライブ選択用デリゲート
    /// </summary>
    /// <param name="sender">デリゲート引数</param>
    /// <param name="e">デリゲート引数</param>
    public delegate void DriveNotifyEventHandler(object sender, DriveNotifyEventArgs e);

    /// <summary>
    /// ドライブ選択用デリゲート
    /// </summary>
    /// <param name="sender">デリゲート引数</param>
    /// <param name="args">デリゲート引数</param>
    public delegate void DriveNotifyExEventHandler(object sender, DriveNotifyExEventArgs args);
}
