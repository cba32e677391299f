/*
 * Answers the Property contract from a MediaInfo summary and serves as the base for the Xdcam, P2
 * and G-File helpers. Media.Prop uses it directly when the entity has no format-specific object.
 * Each video getter returns -1, or FieldOrder.Unknown, both before initialization and when no
 * MediaInfo was supplied.
 */
using Cytaria.Contents.Common;
using Third.Common;
using System;

namespace Cytaria.Contents.Database
{
    public partial class Media
    {
        /// <summary>
        /// SqlToyエンティティオブジェクトで管理するメディアオブジェクトのラッパー
        /// </summary>
        public class PropMediaInfo : Property
        {
            #region コンストラクタ

            /// <summary>
            /// SqlToyエンティティオブジェクトで管理するメディアオブジェクトの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="mediaInfo">管理するメディアオブジェクト</param>
            public PropMediaInfo(MediaInfo mediaInfo)
            {
                //コンテンツマネージャ初期化めチェック例外
                if (!CManager.IsInitialized) throw new InvalidOperationException();

                // Null is accepted and kept. The summary is fixed at construction, so a later
                // replacement of Media.Info is not seen by this instance.
                MediaInfo = mediaInfo;
            }

            #endregion

            #region プロパティ

            public override int VideoHeight
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    return MediaInfo?.VideoHeight ?? -1;
                }
            }

            public override FieldOrder VideoInterlace
            {
                get
                {
                    if (!CManager.IsInitialized) return FieldOrder.Unknown;

                    return MediaInfo?.FieldOrder ?? FieldOrder.Unknown;
                }
            }

            public override long VideoLength
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    return MediaInfo?.VideoLength ?? -1;
                }
            }

            public override int VideoRate
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    // Rate is the frame-rate numerator and VideoScale the denominator. A summary
                    // holding 24000 and 1001 returns those two values unchanged.
                    return MediaInfo?.FrameRateNumerator ?? -1;
                }
            }

            public override int VideoScale
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    return MediaInfo?.FrameRateDenominator ?? -1;
                }
            }

            public override int VideoWidth
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    return MediaInfo?.VideoWidth ?? -1;
                }
            }

            /// <summary>
            /// The generic helper never represents a folder.
            /// </summary>
            internal override bool IsFolder => false;

            /// <summary>
            /// Helper保持の対照メディアオブジェクトを取得します。
            /// </summary>
            protected MediaInfo MediaInfo { get; }

            #endregion
        }
    }
}
