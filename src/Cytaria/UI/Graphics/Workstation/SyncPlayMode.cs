/*
 * Marks the sync play role: none, master or slave.
 */
namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// シンクロ再生状態クラス
    /// </summary>
    public enum SyncPlayMode
    {
        None,
        Master,
        Slave,
    }
}
