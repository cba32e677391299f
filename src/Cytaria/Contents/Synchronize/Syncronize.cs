using System;
using Third.Core;
using EDB = Cytaria.Contents.Database;
using Cytaria.Contents.Common;

namespace Cytaria.Contents.Synchronize
{
    /// <summary>
    /// Information about status of synchronize.
    /// </summary>
    public enum Status
    {
        /// <summary>Waiting synchronize execution state.</summary>
        Waiting = 0,

        /// <summary>Imitation execution state.</summary>
        Synchronizing,

        /// <summary>Synchronize completion state.</summary>
        UpToDate,

        /// <summary>Synchronize error state.</summary>
        Error,

        /// <summary>Synchronize canceled state.</summary>
        Canceled,

        // Synchronize接続エラー状態
        ConnectionError,

        /// <summary>Synchronize disk capacity over error state.</summary>
        DiskSpaceError,

        /// <summary>Synchronize connected this only another client error status.</summary>
        AlreadyConnectedError,

        /// <summary>Synchronize database version mismatch error status.</summary>
        MismatchDatabaseVersion,

        /// <summary>Ftp server connection error status.</summary>
        FtpServerConnectionError,

        /// <summary>A run ended with files that could not be transferred.</summary>
        AnErrorOccured,

        /// <summary>A slave waiting for its turn in the master's run.</summary>
        Queuing,
    };

    /// <summary>
    /// This event occurs when the Synchronize state changes.
    /// </summary>
    internal interface ISynchronize
    {
        /// <summary>
        /// このイベントが発行される時、Synchronize タスクは自身で状態を管理する為、
        /// 処理したいものがある場合は本イベントを使用する想定とする。
        /// Status プロパティは、上位モジュールから状態を取得する目的に限定する。
        /// </summary>
        event EventHandler<StatusEventArgs> StatusChanged;

        /// <summary>
        /// Began, Updated and Finished cover a whole run; the FileTransfer events repeat inside it
        /// for each file.
        /// </summary>
        event EventHandler<SynchronizeEventArgs> Began;
        event EventHandler<SynchronizeEventArgs> Updated;
        event EventHandler<SynchronizeEventArgs> Finished;
        event EventHandler<FileTransferEventArgs> FileTransferBegan;
        event EventHandler<FileTransferEventArgs> FileTransferFinished;
        event EventHandler<FileTransferEventArgs> FileTransferUpdated;

        /// <summary>
        /// Synchronize動作開始および動作停止（有効化/無効化）を行うメソッドです。
        /// 専用のサーバーとFTP通信をしながらSynchronizeを行います。
        /// ネットワークからHDD情報を取得するため、デバイスリストの検索は行いません。
        /// </summary>
        void Enable();

        /// <summary>
        /// Synchronize動作停止（無効化）を行います。
        /// </summary>
        void Disable();

        /// <summary>
        /// Synchronize処理の停止を行います。
        /// </summary>
        void Stop();
    }
}
