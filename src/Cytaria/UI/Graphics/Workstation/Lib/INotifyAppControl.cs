namespace Cytaria.UI.Graphics.Workstation.Lib
{
    /// <summary>
    /// 通知パターンにおけるアプリケーションの制御を担当するIF
    /// </summary>
    public interface INotifyAppControl
    {
        /// <summary>
        /// 状態が変わったことを通知されたときに実装により制御する
        /// 引き渡した子供が正しいか判断する都合でNotifyAppSubの参照を付けている。
        /// 子供クラスは親クラスが自分にNotifyしたことを通知される時にNotifyAppControlArgsの子クラスを使ってメッセージを送る
        /// </summary>
        /// <param name="fromSub"></param>
        /// <param name="c"></param>
        void NotifyStateChanged(INotifyAppSub fromSub, NotifyAppControlArgs c);

        /// <summary>
        /// 子供クラスをControlに渡す
        /// </summary>
        /// <param name="sub"></param>
        void AddNotifyAppSub(INotifyAppSub sub);

        /// <summary>
        /// 登録した子供の除外する
        /// </summary>
        /// <param name="sub"></param>
        void RemoveNotifyAppSub(INotifyAppSub sub);
    }
}
