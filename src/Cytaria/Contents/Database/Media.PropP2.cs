/*
 * Combines a P2 database object with the shared MediaInfo. Video values come from the
 * PropMediaInfo base, while clip names, paths, and the previous, next and top clip names come from
 * the P2 object. AudioFilePathList finds audio files on disk by probing numbered file names and
 * caches what it finds in a list owned by this instance. Public getters return empty values before
 * CManager is initialized; the internal clip-name getters read through without that check.
 */
using Cytaria.Contents.Common;
using Cytaria.Contents.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Cytaria.Contents.Database
{
    public partial class Media
    {
        /// <summary>
        /// P2固有情報オブジェクトデータベース向けアクセスヘルパ
        /// </summary>
        public class PropP2 : PropMediaInfo
        {
            #region コンストラクタ

            /// <summary>
            /// P2固有情報オブジェクトデータベース向けアクセスヘルパの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="propP2Object">所有するP2固有情報オブジェクト</param>
            public PropP2(KT_PropP2 propP2Object, MediaInfo mediaInfo)
                : base(mediaInfo)
            {
                //コンテンツマネージャ初期化めチェック例外
                if (!CManager.IsInitialized) throw new InvalidOperationException();
                // Only the P2 object is checked. mediaInfo may be null, and then audio probing is
                // not limited by the channel count.
                if (propP2Object == null) throw new ArgumentNullException();

                //参照オブジェクトの設定
                PropP2Object = propP2Object;
                _audioFilePathList = new List<string>();
            }

            #endregion

            #region プロパティ

            /// <summary>
            /// オーディオファイルパスのリストを取得します。
            /// </summary>
            public List<string> AudioFilePathList
            {
                get
                {
                    // Before initialization a fresh empty list is returned and the cache is left
                    // untouched.
                    if (!CManager.IsInitialized) return new List<string>();

                    // Probing happens only while the cache is empty, so a clip with no audio files
                    // found is probed again on every read.
                    if (!_audioFilePathList.Any())
                    {
                        for (int audioChannel = 0; audioChannel < 16; audioChannel++)
                        {
                            // Each candidate is the prefix followed by the channel index 0 to 15
                            // and .MXF, so prefix P gives P0.MXF up to P15.MXF. Only files that
                            // exist are kept.
                            string path = $"{PropP2Object.AudioFilePathPrefix}{audioChannel}.MXF";
                            if (File.Exists(path))
                                _audioFilePathList.Add(path);
                            // Stops once the list holds more entries than AudioChannel. For
                            // example, with 2 channels it stops after the third file. Without
                            // MediaInfo, every suffix is probed.
                            if (MediaInfo != null && _audioFilePathList.Count > MediaInfo.AudioChannel)
                                break;
                        }
                    }

                    // The cached list itself is returned, so changes a caller makes to it persist
                    // in later reads. Media.Prop rebuilds this helper on each read, so the cache
                    // lasts only as long as the caller keeps this instance.
                    return _audioFilePathList;
                }
            }

            /// <summary>
            /// システムアップデート不具合により、カレントクリップ名が違うケースが発生するのでデフォルトクリップ名を使用する
            /// バグ情報: 11435
            /// </summary>
            public string DefaultClipName
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    return PropP2Object.ClipName;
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

                    return PropP2Object.RootFolderPath;
                }
            }

            /// <summary>
            /// 指定ディスクパスに格納されたクリップのビデオファイルパスを取得します。
            /// </summary>
            public string VideoFilePath
            {
                get
                {
                    if (!CManager.IsInitialized) return string.Empty;

                    return PropP2Object.VideoFilePath;
                }
            }

            internal string CurrClipName
            {
                get
                {
                    return PropP2Object.CurrClipName;
                }
            }

            internal string GlobalClipID
            {
                get
                {
                    return PropP2Object.GlobalClipID;
                }
            }

            /// <summary>
            /// A non-blank root folder path marks the clip as folder-based. The empty value
            /// returned before initialization gives false.
            /// </summary>
            internal override bool IsFolder
            {
                get
                {
                    return !string.IsNullOrWhiteSpace(RootFolderPath);
                }
            }

            internal string NextClipName
            {
                get
                {
                    return PropP2Object.NextClipName;
                }
            }

            internal string PrevClipName
            {
                get
                {
                    return PropP2Object.PrevClipName;
                }
            }

            internal string TopClipName
            {
                get
                {
                    return PropP2Object.TopClipName;
                }
            }

            #endregion

            #region フィールド

            /// <summary>
            /// 所有するP2固有情報オブジェクトを取得します。
            /// </summary>
            private KT_PropP2 PropP2Object { get; }

            /// <summary>
            /// Filled lazily by AudioFilePathList and never cleared by this class.
            /// </summary>
            private readonly List<string> _audioFilePathList;

            #endregion
        }
    }
}
