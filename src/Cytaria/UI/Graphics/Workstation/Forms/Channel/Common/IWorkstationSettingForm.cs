/*
 * Links a bin form to other features through a setting-view change event and a write-only flag for
 * the settings button's visibility.
 */
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common {
    /// <summary>
    /// ビンフォームと周辺機能を連結するためのインタフェース
    /// </summary>
    public interface IWorkstationSettingForm {
        event SettingFormViewChangeEventHandler onSettingFormViewChanged;
        bool VisibleButtonSettingView { set; }
    }

    public delegate void SettingFormViewChangeEventHandler(object sender, SettingFormViewChangeEventArgs e);
}
