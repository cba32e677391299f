namespace Cytaria.Contents.Database
{
    using System;
    using System.Collections.Generic;

    #region ビデオコンテンツ系

    #region イベント

    /// <summary>
    /// サムネイル変更イベント引数
    /// </summary>
    public class FilmstripEventArgs : System.EventArgs
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        public FilmstripEventArgs(Int32 id, Int32 index)
        {
            this.Id = id;
            this.Index = index;
        }

        /// <summary>
        /// ID
        /// </summary>
        public Int32 Id { get; private set; }

        /// <summary>
        /// インデックス
        /// </summary>
        public Int32 Index { get; private set; }
    }

    /// <summary>
    /// プレイリストイベント引数
    /// </summary>
    public class PlaylistEventArgs : System.EventArgs
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        public PlaylistEventArgs(Int32 playlistId, System.Collections.Generic.List<Int32> eventIdList)
        {
            this.PlaylistId = playlistId;
            // The list is stored as given, not copied, so later changes by the caller show
            // through.
            this.EventIdList = eventIdList;
        }

        /// <summary>
        /// プレイリストID
        /// </summary>
        public Int32 PlaylistId { get; private set; }

        /// <summary>
        /// イベントIDリスト
        /// </summary>
        public List<Int32> EventIdList { get; private set; }
    }

    /// <summary>
    /// 発生元のIDを表わすイベント引数
    /// </summary>
    public class SenderEventArgs : System.EventArgs
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        public SenderEventArgs(Int32 id)
        {
            // Id is virtual, but its setter is private, so only this constructor sets it.
            this.Id = id;
        }

        /// <summary>
        /// ID
        /// </summary>
        public virtual Int32 Id { get; private set; }
    }

    /// <summary>
    /// 発生元のオブジェクトを表わすイベント引数
    /// </summary>
    public class SenderEventArgs2 : System.EventArgs
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        public SenderEventArgs2(Object helper)
        {
            this.Helper = helper;
        }

        /// <summary>
        /// ヘルパーオブジェクト
        /// </summary>
        public virtual Object Helper { get; private set; }
    }

    /// <summary>
    /// マテリアルのIDのイベント引き数
    /// </summary>
    internal class MaterialEventArgs : SenderEventArgs
    {
        public MaterialEventArgs(Int32 id) : base(id) { }
    }

    /// <summary>
    /// 注目対象の通知を行うためのイベント引数
    /// </summary>
    internal class SubjectEventArgs : System.EventArgs
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="senderId"></param>
        /// <param name="subjectId"></param>
        public SubjectEventArgs(int senderId, int subjectId)
        {
            // Propagation defaults to true.
            this.SenderId = senderId;
            this.SubjectId = subjectId;
            this.PropagationFlag = true;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="senderId"></param>
        /// <param name="subjectId"></param>
        /// <param name="propagationFlag"></param>
        public SubjectEventArgs(int senderId, int subjectId, bool propagationFlag)
        {
            this.SenderId = senderId;
            this.SubjectId = subjectId;
            this.PropagationFlag = propagationFlag;
        }

        /// <summary>
        /// イベントの伝搬を伝えるフラグ
        /// </summary>
        public bool PropagationFlag { get; private set; }

        /// <summary>
        /// 発生元IDを取得する
        /// </summary>
        public int SenderId { get; private set; }

        /// <summary>
        /// 注目対象のIDを取得する
        /// </summary>
        public int SubjectId { get; private set; }
    }

    #endregion

    #endregion
}
