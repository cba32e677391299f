using System;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
    /// <summary>
    /// 設定エリアの表示切替要求 (次の設定フォームか前の設定フォームか)
    /// </summary>
    public class SettingFormViewChangeEventArgs : EventArgs
    {
        /// <summary>
        /// true: 次の設定フォーム, false: 前の設定フォーム
        /// </summary>
        public bool Next { get; set; }
    }
}
