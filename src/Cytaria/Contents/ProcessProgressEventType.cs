using System.ComponentModel;

namespace Cytaria.Contents
{
    /// <summary>
    /// Events come in Started/Completed pairs per stage; importing and exporting also have their
    /// own failure events instead of a Completed when they fail. Handlers should expect a Started
    /// without a matching Completed on failure. Archiving events fire just after the start and just
    /// before the end, unlike most others, which fire before a stage starts and after it ends.
    /// </summary>
    internal enum ProcessProgressEventType
    {
        /// <summary>
        /// Unknown is the default value 0, so an uninitialised event type reads as Unknown; it is
        /// tagged for logging.
        /// </summary>
        [Log]
        Unknown,

        /// <summary>
        /// ファイルのインポート開始を知らせるイベント.
        /// </summary>
        [Description("インポート開始")]
        ImportingStarted,

        /// <summary>
        /// ファイルのインポート終了を知らせるイベント.
        /// </summary>
        [Description("インポート終了")]
        ImportingCompleted,

        /// <summary>
        /// ファイルのエクスポート開始を知らせるイベント.
        /// </summary>
        [Description("エクスポート開始")]
        ExportingStarted,

        /// <summary>
        /// ファイルのエクスポート終了を知らせるイベント.
        /// </summary>
        [Description("エクスポート終了")]
        ExportingCompleted,

        /// <summary>
        /// ファイルのインポート失敗を知らせるイベント.
        /// </summary>
        [Description("インポート失敗")]
        ErrorImporting,

        /// <summary>
        /// ファイルのエクスポート失敗を知らせるイベント.
        /// </summary>
        [Description("エクスポート失敗")]
        ErrorExporting,

        /// <summary>
        /// ClipInformationDatabaseファイルの作成開始を知らせるイベント.
        /// </summary>
        [Description("ClipInformationDatabaseファイル作成開始")]
        PackingStarted,

        /// <summary>
        /// ClipInformationDatabaseファイルの作成終了を知らせるイベント.
        /// </summary>
        [Description("ClipInformationDatabaseファイル作成終了")]
        PackingCompleted,

        /// <summary>
        /// Database をダンプし始める時のイベント.
        /// </summary>
        [Description("Database のダンプを開始する直前のイベント")]
        DumpingDatabaseStarted,

        /// <summary>
        /// Database を全てダンプした時のイベント
        /// </summary>
        [Description("Database のダンプを終了した直後のイベント")]
        DumpingDatabaseCompleted,

        /// <summary>
        /// アーカイブを開始した時のイベント.
        /// </summary>
        [Description("アーカイブを開始した直後のイベント")]
        ArchivingStarted,

        /// <summary>
        /// アーカイブを終了する直前のイベント.
        /// </summary>
        [Description("アーカイブを終了する直前のイベント")]
        ArchivingCompleted,

        /// <summary>
        /// XARを展開し始める時のイベント.
        /// </summary>
        [Description("XAR の展開を開始する直前のイベント")]
        UnpackingStarted,

        /// <summary>
        /// XARを全て展開した時のイベント
        /// </summary>
        [Description("XAR の展開を終了した直後のイベント")]
        UnpackingCompleted,

        /// <summary>
        /// メディアファイルを展開し始める時のイベント.
        /// </summary>
        [Description("メディアファイルの展開を開始する直前のイベント")]
        ExtractingStarted,

        /// <summary>
        /// メディアファイルを全て展開した時のイベント
        /// </summary>
        [Description("メディアファイルの展開を終了した直後のイベント")]
        ExtractingCompleted,

        /// <summary>
        /// バックアップデータベースを復帰し始める時のイベント.
        /// </summary>
        [Description("バックアップデータベースの復帰を開始する直前のイベント")]
        RestoreDatabaseStarted,

        /// <summary>
        /// バックアップデータベースを全て復帰した時のイベント
        /// </summary>
        [Description("バックアップデータベースの復帰を終了した直後のイベント")]
        RestoreDatabaseCompleted
    }
}
