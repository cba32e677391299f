using System;
namespace Cytaria.UI.Graphics.Workstation {
    /// <summary>
    /// サーバー立ち上げ時の入力/出力開始設定
    /// </summary>
    [Flags] public enum IoMode {
        /// <summary>
        /// Input is 0, so it has no bit, and HasFlag(Input) is always true.
        /// </summary>
        Input = 0,  //初期の入力モードはINPUTです
        Output = 1 << 1,    //出力モード
        /// <summary>
        /// All equals Output, because Input adds no bit to combine.
        /// </summary>
        All = Output,
    }

}
