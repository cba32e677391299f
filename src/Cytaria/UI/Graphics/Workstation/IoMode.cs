using System;
namespace Cytaria.UI.Graphics.Workstation {
    /// <summary>
    /// サーバー立ち上げ時の入力/出力開始設定
    /// </summary>
    [Flags] public enum IoMode {
        /// <summary>
        /// Input has its own bit, so HasFlag(Input) is true only when input is set.
        /// </summary>
        Input = 1 << 0,  //初期の入力モードはINPUTです
        Output = 1 << 1,    //出力モード
        /// <summary>
        /// All combines the Input and Output bits.
        /// </summary>
        All = Input | Output,
    }

}
