/*
 * Exposes an AVI database object through the Property contract and offers its still-image child as
 * a PropStillImage. Every getter returns a sentinel while CManager is not initialized and
 * otherwise reads the wrapped object's field. Media.Prop creates this helper when the entity
 * carries an AVI object. Since it does not derive from PropMediaInfo, it stays cached there.
 */
using Cytaria.Contents.Common;
using Cytaria.Contents.Tools;
using System;
using Third.Common;

namespace Cytaria.Contents.Database
{
    public partial class Media
    {
        /// <summary>
        /// AVI固有情報オブジェクトアクセスヘルパ
        /// </summary>
        public class PropAVI : Property
        {
            #region コンストラクタ

            /// <summary>
            /// AVI固有情報オブジェクトアクセスヘルパの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="propAviObject">所有するAVI固有情報オブジェクト</param>
            public PropAVI(KT_PropAVI propAviObject)
            {
                //コンテンツマネージャ初期化めチェック例外
                if (!CManager.IsInitialized) throw new InvalidOperationException();
                // Requires an initialized manager and a non-null object. A null object throws
                // ArgumentNullException without a parameter name.
                PropAviObject = propAviObject ?? throw new ArgumentNullException();
            }

            #endregion

            #region プロパティ

            /// <summary>
            /// スチル用アクセスヘルパを取得します。
            /// </summary>
            public PropStillImage StillImageInfo
            {
                get
                {
                    if (!CManager.IsInitialized) return null;

                    // A new PropStillImage is created on every read. The result is null when the
                    // AVI object has no still-image child.
                    var propStillImageObject = PropAviObject.PropStillImage;
                    if (propStillImageObject != null)
                        return new PropStillImage(propStillImageObject);
                    else
                        return null;
                }
            }

            public override int VideoHeight
            {
                get
                {
                    if (!CManager.IsInitialized) return 0;

                    return PropAviObject.VideoHeight;
                }
            }

            public override FieldOrder VideoInterlace
            {
                get
                {
                    if (!CManager.IsInitialized) return FieldOrder.Unknown;

                    return PropAviObject.VideoInterlace.ToFieldOrder();
                }
            }

            public override long VideoLength
            {
                get
                {
                    if (!CManager.IsInitialized) return 0;

                    return PropAviObject.VideoLength;
                }
            }

            /// <summary>
            /// VideoRate and VideoScale together form the frame rate as rate divided by scale,
            /// matching FrameRateNumerator and FrameRateDenominator in PropMediaInfo. For example,
            /// 30000 and 1001.
            /// </summary>
            public override int VideoRate
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    return PropAviObject.VideoRate;
                }
            }

            public override int VideoScale
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    return PropAviObject.VideoScale;
                }
            }

            public override int VideoWidth
            {
                get
                {
                    if (!CManager.IsInitialized) return -1;

                    return PropAviObject.VideoWidth;
                }
            }

            /// <summary>
            /// An AVI entry is never treated as a folder, whatever its path.
            /// </summary>
            internal override bool IsFolder => false;

            /// <summary>
            /// 所有するAVI固有情報オブジェクトを取得、設定します。
            /// </summary>
            internal KT_PropAVI PropAviObject { get; set; }

            #endregion
        }
    }
}
