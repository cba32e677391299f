/*
 * Combines a G-File database object with the shared MediaInfo. Video values come from the
 * PropMediaInfo base, while clip number, clip name and root folder come from the G-File object.
 * Media.Prop builds it when the entity has a G-File object and no AVI, Xdcam or P2 object. The
 * string getters return an empty string before CManager is initialized.
 */
using Cytaria.Contents.Common;
using Cytaria.Contents.Tools;
using System;

namespace Cytaria.Contents.Database
{
    public partial class Media
    {
        /// <summary>
        /// G-File固有情報オブジェクトデータベース向けアクセスヘルパ
        /// </summary>
        public class PropGf : PropMediaInfo
        {
            #region コンストラクタ

            /// <summary>
            /// G-File固有情報オブジェクトデータベース向けアクセスヘルパの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="propGfObject">所有するG-File固有情報オブジェクト</param>
            public PropGf(KT_PropGf propGfObject, MediaInfo mediaInfo)
                : base(mediaInfo)
            {
                //コンテンツマネージャ初期化めチェック例外
                if (!CManager.IsInitialized) throw new InvalidOperationException();
                // The base constructor runs first and already throws when the manager is not
                // initialized. Only the G-File object is checked here. mediaInfo may be null, and
                // then the video getters return their sentinels.
                if (propGfObject == null) throw new ArgumentNullException();

                //参照オブジェクトの設定
                PropGfObject = propGfObject;
            }

            #endregion

            #region プロパティ

            /// <summary>
            /// メディアファイルのクリップ番号を取得します。
            /// </summary>
            public string ClipNumber
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    return PropGfObject.ClipNumber;
                }
            }

            /// <summary>
            /// メディアファイルのクリップ名を取得します。
            /// </summary>
            public string DefaultClipName
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    //メディアファイル名から取り出しているため、USE無しでも取得できる = Deckがask_beforeするので
                    return PropGfObject.ClipName;
                }
            }

            /// <summary>
            /// メディアファイルが格納されているルートフォルダのパスを取得します。
            /// </summary>
            public string RootFolderPath
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    return PropGfObject.RootFolderPath;
                }
            }

            internal override bool IsFolder
            {
                get
                {
                    // True when a root folder path is set. Before initialization the path reads as
                    // empty, so this gives false.
                    return !string.IsNullOrWhiteSpace(RootFolderPath);
                }
            }


            #endregion

            #region フィールド

            internal KT_PropGf PropGfObject { get; set; }

            #endregion
        }
    }
}
