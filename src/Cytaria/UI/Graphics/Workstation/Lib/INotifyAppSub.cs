using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Lib
{
    /// <summary>
    /// 通知パターンにおけるアプリケーションのFormから委託される子供を担当するIF
    /// 子供を持たないならインスタンスとしての必要はないからこのインタフェースの存在意義はない。
    /// </summary>
    public interface INotifyAppSub
    {
        /// <summary>
        /// Formに通知することは無い
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="sub"></param>
        /// <param name="c"></param>
        void Notify(object sender, INotifyAppSub sub, NotifyAppControlArgs c);
   
    }
}
