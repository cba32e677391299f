/*
 * Combines an Xdcam database object with the shared MediaInfo. Video values come from the
 * PropMediaInfo base, while clip name, media file path and root folder come from the Xdcam object.
 * Media.Prop picks it when the entity has an Xdcam object and no AVI object. The string getters
 * return an empty string before CManager is initialized.
 */
using Cytaria.Contents.Common;
using Cytaria.Contents.Tools;
using System;

namespace Cytaria.Contents.Database
{
    public partial class Media
    {
        /// <summary>
        /// xdcam固有情報オブジェクトデータベース向けアクセスヘルパ
        /// </summary>
        public class PropXdcam : PropMediaInfo
        {
            #region コンストラクタ

            /// <summary>
            /// xdcam固有情報オブジェクトデータベース向けアクセスヘルパの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="propXdcamObject">所有するxdcam固有情報オブジェクト</param>
            public PropXdcam(KT_PropXdcam propXdcamObject, MediaInfo mediaInfo)
                : base(mediaInfo)
            {
                //コンテンツマネージャ初期化めチェック例外
                if (!CManager.IsInitialized) throw new InvalidOperationException();
                // The base constructor has already checked initialization. Only the Xdcam object
                // must be non-null; mediaInfo may be null.
                if (propXdcamObject == null) throw new ArgumentNullException();

                //参照オブジェクトの設定
                PropXdcamObject = propXdcamObject;
            }

            #endregion

            #region プロパティ

            /// <summary>
            /// 指定ディスクパスに格納されたクリップのクリップ名を取得します。
            /// </summary>
            public string DefaultClipName
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    return PropXdcamObject.ClipName;
                }
            }

            /// <summary>
            /// 指定ディスクパスに格納されたクリップのメディアファイルパスを取得します。
            /// </summary>
            public string MediaFilePath
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    // The path is returned as stored, with no file check.
                    return PropXdcamObject.MediaFilePath;
                }
            }

            /// <summary>
            /// ルートフォルダファイルパスを取得します。
            /// </summary>
            public string RootFolderPath
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    return PropXdcamObject.RootFolderPath;
                }
            }

            internal override bool IsFolder
            {
                get
                {
                    // Folder-based when a non-blank root path is set. The empty value returned
                    // before initialization gives false.
                    return !string.IsNullOrWhiteSpace(RootFolderPath);
                }
            }

            #endregion

            #region フィールド

            /// <summary>
            /// 所有するxdcam固有情報オブジェクトを取得、設定します。
            /// </summary>
            internal KT_PropXdcam PropXdcamObject { get; set; }

            #endregion
        }
    }
}
