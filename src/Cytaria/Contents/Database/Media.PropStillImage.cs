/*
 * Wraps the still-image child of an AVI object, as returned by PropAVI.StillImageInfo. It is not a
 * Property, so it exposes its own set of getters for format, path and frame size. Each getter
 * returns an empty string or -1 while CManager is not initialized, and otherwise reads the wrapped
 * object.
 */
using Cytaria.Contents.Common;
using Cytaria.Contents.Tools;
using System;

namespace Cytaria.Contents.Database
{
    public partial class Media
    {
        /// <summary>
        /// PropAVIオブジェクトの子要素アクセスヘルパ
        /// </summary>
        public class PropStillImage
        {
            #region コンストラクタ

            /// <summary>
            /// PropAVIオブジェクトの子要素アクセスヘルパの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="propStillImageObject">参照するスチル固有情報オブジェクト</param>
            public PropStillImage(KT_PropStillImage propStillImageObject)
            {
                //コンテンツマネージャ初期化めチェック例外
                if (!CManager.IsInitialized) throw new InvalidOperationException();
                // Requires an initialized manager and a non-null object. PropAVI only calls this
                // when the child exists.
                PropStillImageObject = propStillImageObject ?? throw new ArgumentNullException();
            }

            #endregion

            #region プロパティ

            /// <summary>
            /// DBに記録されている情報のファイルフォーマット
            /// </summary>
            public string ContainerFormat
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    // Reads the object's Format field and exposes it under the name
                    // ContainerFormat.
                    return PropStillImageObject.Format;
                }
            }

            /// <summary>
            /// ファイルのパス
            /// </summary>
            public string MediaPath
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    // The path is returned as stored with the still-image record, with no check
                    // that the file exists.
                    return PropStillImageObject.MediaPath;
                }
            }

            public int VideoHeight
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    return PropStillImageObject.VideoHeight;
                }
            }

            public long VideoLength
            {
                get
                {
                    // Length, width and height all return -1 before initialization.
                    if (!CManager.IsInitialized) return -1;

                    return PropStillImageObject.VideoLength;
                }
            }

            public int VideoWidth
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    return PropStillImageObject.VideoWidth;
                }
            }

            /// <summary>
            /// 参照している情報AVI固有情報オブジェクトを取得します。
            /// </summary>
            private KT_PropStillImage PropStillImageObject { get; }

            #endregion
        }
    }
}
