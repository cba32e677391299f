using Cytaria.Contents.Database;
using System;
using System.Collections.Generic;
using Briteto;

namespace Cytaria.Contents.Transfer
{
    /// <summary>
    /// インポートに渡されるクラスです。
    /// </summary>
    public abstract class ImportItem
    {
        /// <summary>
        /// 初期化し、基本のオブジェクトを作成します。<br />
        /// </summary>
        protected ImportItem()
        {
            // Items start as Unknown source and Auto transfer mode until a caller sets them.
            SourceType = Item.Source.Unknown;
            TransferMode = Transfer.TransferMode.Auto;
        }

        /// <summary>
        /// アスペクト変換方法（ムービー）
        /// NULLの場合は、環境設定の値を使用
        /// </summary>
        public virtual Third.Common.VideoScalingMethod AspectConversionForMovie { get; set; }

        /// <summary>
        /// アスペクト変換方法（静止画）
        /// NULLの場合は、環境設定の値を使用
        /// </summary>
        public virtual Third.Common.VideoScalingMethod AspectConversionForStill { get; set; }

        /// <summary>
        /// インポート対象BINを表すオブジェクトを保持します。<br />
        /// </summary>
        public virtual Bin BinHelper { get; set; }

        /// <summary>
        /// クリップの名前を保持します。<br />
        /// </summary>
        public virtual string ClipName { get; set; }

        /// <summary>
        /// ディスプレイアスペクト
        /// </summary>
        public virtual DisplayAspectT DisplayAspect { get; set; }

        /// <summary>
        /// トランスファーを識別するIDを保持します
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 出力プロファイル（ムービー）
        /// NULLの場合は、環境設定の値を使用
        /// </summary>
        public virtual string OutputProfileForMovie { get; set; }

        /// <summary>
        /// 出力プロファイル（静止画）
        /// NULLの場合は、環境設定の値を使用
        /// </summary>
        public virtual string OutputProfileForStill { get; set; }

        /// <summary>
        /// フレームワークにより更新される値。
        /// フレームワーク内で終了直前に値が設定されます。
        /// </summary>
        public virtual string ResultDetail { get; set; }

        /// <summary>
        /// ソースの種類
        /// ただし、ImportItemではUnknownとimport のみ有効な値。
        /// </summary>
        public Item.Source SourceType { get; set; }

        /// <summary>
        /// ステータス[read-only]
        /// フレームワークにより更新される値。
        /// フレームワーク内で終了直前に値が設定されます。
        /// </summary>
        public virtual Item.Status Status { get; set; }

        /// <summary>
        /// トランスファーの動作モード
        /// </summary>
        public TransferMode TransferMode { get; set; }

        /// <summary>
        /// RawMediaの取り込み処理で使用するフラグ
        /// ハードウェアデコードを使わずに取り込むことがある
        /// </summary>
        public bool UseHardwareDecoder { get; set; } = true;

        /// <summary>
        /// Itemクラス
        /// キュー追加時に自動的に設定される為、アクセス不要
        /// </summary>
        internal Item InnerItem { get; set; }
    }

    /// <summary>
    /// ImportItem 単一素材、単一実体用
    /// </summary>
    public class SingleImportItem : ImportItem
    {
        /// <summary>
        /// ソース上の入力ファイルパスを保持するオブジェクトを取得または設定します。<br />
        /// </summary>
        public string SrcFilePath { get; set; }
    }

    /// <summary>
    /// ImportItem 連番素材用
    /// </summary>
    public class SequenceImportItem : ImportItem
    {
        /// <summary>
        /// ソースの入力ファイルパスを保持するオブジェクトを取得または設定します。<br />
        /// </summary>
        public List<string> SrcFilePathList { get; set; }
    }

    /// <summary>
    /// ImportItem ラップファイル用
    /// </summary>
    public class WrappedImportItem : ImportItem
    {
        /// <summary>
        /// ソースが同一フォルダ構成かどうか
        /// </summary>
        public bool IsSameFolderStructure { get; set; }

        /// <summary>
        /// ソース上の素材情報を保持するオブジェクトを取得または設定します。<br />
        /// </summary>
        public Material SrcMaterialHelper { get; set; }
    }

    /// <summary>
    /// ImportItem CytariaClipの元素材の内容で取り込むために作るクラス
    /// </summary>
    public class MaterialImportItem : SingleImportItem
    {
        /// <summary>
        /// Backing field so that setting the material can also update the hidden SrcFilePath.
        /// </summary>
        private Material _srcMaterialHelper = null;

        /// <summary>
        /// ソース上の素材情報を保持するオブジェクトを取得または設定します。<br />
        /// </summary>
        public Material SrcMaterialHelper
        {
            get
            {
                return _srcMaterialHelper;
            }
            set
            {
                _srcMaterialHelper = value;

                // Only a Clip that has Media supplies a path; any other material leaves
                // SrcFilePath unchanged, including a previous value.
                var clip = _srcMaterialHelper as Clip;

                if (clip != null && clip.Media != null)
                {
                    SrcFilePath = clip.Media.MediaPath;
                }
            }
        }

        /// <summary>
        /// Hides the base SrcFilePath so outside callers cannot set it; code that reads through a
        /// SingleImportItem reference sees the base property, not this one.
        /// </summary>
        internal new string SrcFilePath { get; private set; }
    }

    /// <summary>
    /// 静止画のクリップ化に使用する派生クラス
    /// </summary>
    internal class StillClipImportItem : SingleImportItem, ICleaner
    {
        internal Tools.Utils.TemporaryDirectory TemporaryDirectory { get; set; } = null;

        public void Cleanup()
        {
            // The temporary directory is optional, so Cleanup does nothing when none was assigned.
            if (this.TemporaryDirectory != null)
            {
                this.TemporaryDirectory.Dispose();
            }
        }
    }
}
