namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// システム終了方法クラス
    /// </summary>
    public enum SystemExitType
    {
        /// <summary>
        /// None is -1, so default(SystemExitType), which is 0, is ExitApp and not None.
        /// </summary>
        None = -1,      //未定義
        ExitApp = 0,    //ソフトウェア終了モードは「0」です
        ShutDown = 1,   //PC電源OFFモードは「1」です
        Restart = 2,    //再起動モードは「2」です
    }
}
