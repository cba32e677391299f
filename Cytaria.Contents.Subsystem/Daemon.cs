/*
 * Runs a single background process that receives commands from a remote proxy, runs each one on
 * the thread pool, and replies through the same proxy. The constructor subscribes to the proxy's
 * receive event. Execute then announces readiness and blocks until a Shutdown command sets the
 * flag and signals the wait event, after which it announces finalization. Each work handler other
 * than Shutdown unpacks the id, response report and media property from the event arguments, works
 * with a fresh Media or Thumbnail, merges that object's state into the report, and sends a reply
 * keyed by the id. Convert and Cancel share two static collections under a lock, so a cancel can
 * either stop a running conversion or be remembered if it arrives first.
 */
namespace Cytaria.Contents.Subsystem
{
    using ContentsMedia;
    using Cytaria.Contents.Common;
    using Cytaria.Contents.Communication;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;

    internal class Daemon
    {
        /// <summary>
        /// Receives the failure description when the constructor cannot get a usable proxy;
        /// IsInitialized stays false in that case.
        /// </summary>
        public Report Report = new Report();

        /// <summary>
        /// Conversions in progress, keyed by request id. Convert adds an entry before starting and
        /// removes it when finished, and Cancel stops and removes the entry it finds.
        /// </summary>
        private static readonly Dictionary<Guid, Converter> Converters = new Dictionary<Guid, Converter>();
        /// <summary>
        /// Ids whose cancel arrived before Convert registered a converter; Convert looks here right
        /// after registering and drops the job if its id is present.
        /// </summary>
        private static readonly List<Guid> CancelConverters = new List<Guid>();

        /// <summary>
        /// Only Shutdown signals this; Execute waits on it and rechecks _isShutdown after each
        /// wake.
        /// </summary>
        private readonly AutoResetEvent _commandWait;
        private readonly ContentsProxy _contentsProxy;
        private readonly Media _media;
        /// <summary>
        /// Written by Shutdown on a pool thread and read by the wait loop in Execute.
        /// </summary>
        private bool _isShutdown;
        /// <summary>
        /// Cache that is filled by the first GetSupportExtensions call finding it empty;
        /// GetProperties copies it into each successful reply.
        /// </summary>
        private List<string> _supportExtensions;
        /// <summary>
        /// Built on first use of the class, so the constructor runs once per process; Program
        /// checks IsInitialized before calling Execute.
        /// </summary>
        private static readonly Daemon DaemonObject = new Daemon();
        private static readonly object SyncObject = new object();

        /// <summary>
        /// 新しいデーモン インスタンスを初期化します。
        /// </summary>
        private Daemon()
        {
            this.IsInitialized = false;

            this._contentsProxy = ContentsProxy.Create();
            // If the proxy or its subsystem channel is missing, construction stops here with
            // IsInitialized false and the wait event, media and extension list left unset, so
            // Execute must not be called.
            if (this._contentsProxy == null || this._contentsProxy.SubSystem == null)
            {
                this.Report.SetReportIsTrue("this._contentsProxy == null || this._contentsProxy.Server == null || this._contentsProxy.Server.Data == null");
                return;
            }

            // Every incoming command reaches OnReceived through this subscription; the finalizer
            // removes it.
            this._contentsProxy.SubSystem.OnReceived += this.OnReceived;
            this._commandWait = new AutoResetEvent(false);
            this._isShutdown = false;
            // Convert compares this object's FileName with the requested output path, and the
            // finalizer disposes it.
            this._media = new Media();
            this._supportExtensions = new List<string>();

            this.IsInitialized = true;
        }

        /// <summary>
        /// デーモンのインスタンスを取得します。
        /// </summary>
        internal static Daemon Instance
        {
            get
            {
                return DaemonObject;
            }
        }

        /// <summary>
        /// 初期化が完了しているか
        /// </summary>
        /// <value>
        /// <c>true</c> 初期化できていれば<c> false</c> 初期化が失敗している。
        /// </value>
        internal bool IsInitialized { get; private set; }

        /// <summary>
        /// Blocks the calling thread for the life of the daemon: it tells the proxy it is ready,
        /// waits until Shutdown has set the flag and signalled, then tells the proxy it is
        /// finishing. Every path that reaches the end returns true.
        /// </summary>
        internal bool Execute()
        {
            this._contentsProxy.NotifyInitialize();

            do
            {
                // An AutoResetEvent releases one wait per Set, and the loop condition sends the
                // thread back to waiting if it wakes while the flag is still false.
                this._commandWait.WaitOne();
            } while (!this._isShutdown);

            this._contentsProxy.NotifyFinalize();
            return true;
        }

        /// <summary>
        /// 変換を中断します。
        /// </summary>
        /// <param name="state">RemoteSubSystem.ProxyEventArgs.</param>
        private void Cancel(object state)
        {
            // Set before the try so the finally can always send a reply; when state is not a proxy
            // argument the reply goes out with Guid.Empty and a null report.
            var id = Guid.Empty;
            var report = (Report)null;
            try
            {
                if (state == null || !(state is RemoteSubSystem.ProxyEventArgs))
                {
                    return;
                }

                id = ((RemoteSubSystem.ProxyEventArgs)state).Id;
                report = ((RemoteSubSystem.ProxyEventArgs)state).ResponseReport;

                try
                {
                    lock (SyncObject)
                    {
                        // A running conversion is stopped, its state merged into the report, and
                        // its entry removed, so Convert's own cleanup later finds nothing to
                        // remove.
                        if (Converters.ContainsKey(id))
                        {
                            var converter = Converters[id];
                            try
                            {
                                converter.Stop();
                            }
                            finally
                            {
                                // Placed in finally so the converter's state is recorded even when
                                // Stop throws; the value SetReport returns replaces report.
                                report = report.SetReport(converter);
                            }

                            Converters.Remove(id);
                        }
                        else
                        {
                            // 変換開始前に変換中断が飛んできたらこうなる。
                            if (!CancelConverters.Contains(id))
                            {
                                CancelConverters.Add(id);
                            }
                        }
                    }
                }
                catch (Exception error)
                {
                    report.SetReport(error);
                }
            }
            finally
            {
                // The reply always reports success true, whether a converter was stopped, the id
                // was remembered, or an exception was recorded; the details travel only in report.
                this._contentsProxy.SendData(id, true, null, report);
            }
        }

        /// <summary>
        /// 動画を HQ AVI に変換します。
        /// </summary>
        /// <param name="state">RemoteSubSystem.ProxyEventArgs</param>
        private void Convert(object state)
        {
            // Set before the try so the reply in the outer finally has defined values when a guard
            // returns early; success stays false on every early return.
            var success = false;
            var id = Guid.Empty;
            var report = (Report)null;
            var property = (MediaProperty)null;
            try
            {
                if (state == null || !(state is RemoteSubSystem.ProxyEventArgs))
                {
                    return;
                }

                id = ((RemoteSubSystem.ProxyEventArgs)state).Id;
                report = ((RemoteSubSystem.ProxyEventArgs)state).ResponseReport;
                property = ((RemoteSubSystem.ProxyEventArgs)state).Property;

                try
                {
                    // Without an AVI profile nothing is converted and the reply carries success
                    // false.
                    var hqAviProfile = property.HqAviProfile;
                    if (hqAviProfile != null)
                    {
                        using (var media = new Media())
                        {
                            try
                            {
                                // Stops when the media library failed to start or when the target
                                // path equals the file name held by _media.
                                if (!media.IsInitialized || hqAviProfile.AviFilePath == this._media.FileName)
                                {
                                    return;
                                }

                                // An existing output file is never overwritten; the request ends
                                // with success false.
                                if (File.Exists(hqAviProfile.AviFilePath))
                                {
                                    return;
                                }

                                // 入力ファイルを開く。
                                if (!media.Open(property.FileName))
                                {
                                    return;
                                }

                                // コンバーターへの入力と出力プロファイルを渡して、コンバーターを取得する。
                                var converter = media.GetConverter(hqAviProfile);
                                if (converter == null)
                                {
                                    return;
                                }

                                // ID 控えながらコンバーター取得。
                                lock (SyncObject)
                                {
                                    // A second Convert with an id already in use stops and
                                    // replaces the earlier converter.
                                    if (Converters.ContainsKey(id))
                                    {
                                        Converters[id].Stop();
                                        Converters.Remove(id);
                                    }

                                    Converters.Add(id, converter);
                                }

                                // 控える前に変換キャンセル飛んでないかな。
                                if (CancelConverters.Contains(id))
                                {
                                    Converters[id].Stop();
                                    Converters.Remove(id);
                                    CancelConverters.Remove(id);
                                    return;
                                }

                                // Progress events reach the proxy through OnUpdated only while
                                // this request runs; the handler is detached in the finally below.
                                converter.DiskFreeSpace = hqAviProfile.DiskFreeSpace;
                                converter.Updated += this.OnUpdated;

                                // Only an HqAviConverter has an output mode; other converter types
                                // run with their own settings.
                                var hqAviConverter = converter as HqAviConverter;
                                if (hqAviConverter != null)
                                {
                                    // For codecs other than CUVC a single pass writes everything,
                                    // choosing NormalAndAlpha when the source has transparency.
                                    if (media.VideoCodec != "CUVC")
                                    {
                                        if (media.HasAlpha)
                                        {
                                            // 透過情報ありの一時ファイルも作る。
                                            hqAviConverter.OutputSetting = HqAviConverter.OutputMode.NormalAndAlpha;
                                        }
                                        else
                                        {
                                            // 透過情報がなければ JPEG のみ。
                                            hqAviConverter.OutputSetting = HqAviConverter.OutputMode.Normal;
                                        }
                                    }
                                    else
                                    {
                                        // CUVC の場合はまず JPEG のみでエンコード。
                                        hqAviConverter.OutputSetting = HqAviConverter.OutputMode.Normal;
                                    }
                                }

                                try
                                {
                                    // 変換。
                                    success = converter.Convert();

                                    // CUVC で透過情報があったら。
                                    if (success && hqAviConverter != null && media.VideoCodec == "CUVC" && media.HasAlpha)
                                    {
                                        // 透過情報ありの一時ファイルを作る。
                                        hqAviConverter.OutputSetting = HqAviConverter.OutputMode.Alpha;

                                        // 変換し直し。
                                        success = converter.Convert();
                                    }
                                }
                                finally
                                {
                                    converter.Updated -= this.OnUpdated;
                                    report = report.SetReport(converter);

                                    // converter の解放前に ID を儚くしておかないと
                                    // ずっと ID が溜まり続けてしまう。
                                    lock (SyncObject)
                                    {
                                        // The entry may already be gone because Cancel removed it,
                                        // so presence is checked first.
                                        if (Converters.ContainsKey(id))
                                        {
                                            // サヨナラ。
                                            Converters.Remove(id);
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                // Runs after the converter's state is recorded, so the media state
                                // is merged last, including when an early guard returned.
                                report = report.SetReport(media);
                            }
                        }
                    }
                }
                catch (Exception error)
                {
                    // An exception from any step above is recorded in the report, and the outer
                    // finally still sends the reply with success as it stood.
                    report.SetReport(error);
                    return;
                }
            }
            finally
            {
                this._contentsProxy.SendData(id, success, property, report);
            }
        }

        /// <summary>
        /// サムネイルを作成します。
        /// </summary>
        /// <param name="state">RemoteSubSystem.ProxyEventArgs</param>
        private void CreateThumbnail(object state)
        {
            var success = false;
            var id = Guid.Empty;
            var property = (MediaProperty)null;
            var report = (Report)null;
            // There is no outer try here; the reply at the end goes out with success false when
            // state is not a proxy argument or any check below fails.
            if (state != null && state is RemoteSubSystem.ProxyEventArgs)
            {
                id = ((RemoteSubSystem.ProxyEventArgs)state).Id;
                report = ((RemoteSubSystem.ProxyEventArgs)state).ResponseReport;
                property = ((RemoteSubSystem.ProxyEventArgs)state).Property;

                // Needs an existing input file and a non-empty output path; otherwise no thumbnail
                // is opened.
                if (!string.IsNullOrEmpty(property.FileName) &&
                    File.Exists(property.FileName) &&
                    !string.IsNullOrEmpty(property.ThumbnailPath))
                {
                    try
                    {
                        using (var thumbnail = new Thumbnail(property.FileName))
                        {
                            try
                            {
                                if (thumbnail.IsOpened)
                                {
                                    // A file with no frames gives success false.
                                    if (thumbnail.VideoLength > 0)
                                    {
                                        // The requested frame is clamped into 0..VideoLength-1:
                                        // with VideoLength 100, ThumbnailFrame 250 becomes 99 and
                                        // ThumbnailFrame -5 becomes 0.
                                        long frame = property.ThumbnailFrame;
                                        if (thumbnail.VideoLength <= frame)
                                        {
                                            frame = thumbnail.VideoLength - 1;
                                        }

                                        if (frame < 0)
                                        {
                                            frame = 0L;
                                        }

                                        success = thumbnail.Create(frame, property.ThumbnailPath);
                                    }
                                }
                            }
                            finally
                            {
                                report = report.SetReport(thumbnail);
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        // The exception becomes part of the report, and the reply below is still
                        // sent, as Convert does.
                        report.SetReport(error);
                    }
                }
            }

            this._contentsProxy.SendData(id, success, property, report);
        }

        /// <summary>
        /// プロパティを取得します。
        /// </summary>
        /// <param name="state">RemoteSubSystem.ProxyEventArgs</param>
        private void GetProperties(object state)
        {
            var success = false;
            var id = Guid.Empty;
            var property = (MediaProperty)null;
            var report = (Report)null;

            if (state != null && state is RemoteSubSystem.ProxyEventArgs)
            {
                id = ((RemoteSubSystem.ProxyEventArgs)state).Id;
                report = ((RemoteSubSystem.ProxyEventArgs)state).ResponseReport;
                property = ((RemoteSubSystem.ProxyEventArgs)state).Property;
                var target = property.FileName;
                // An empty file name skips opening, and the reply carries success false with the
                // property unchanged.
                if (!string.IsNullOrEmpty(target))
                {
                    using (var media = new Media())
                    {
                        try
                        {
                            if (media.IsInitialized)
                            {
                                // success is the result of Open; the fields below are copied only
                                // when it is true, otherwise the property goes back as it was
                                // received.
                                success = media.Open(target);
                                if (success)
                                {
                                    property.HasAlpha = media.HasAlpha;
                                    property.HasVideo = media.HasVideo;
                                    property.HasAudio = media.HasAudio;
                                    property.ContainerFormat = media.ContainerFormat;
                                    property.ModuleName = media.ModuleName;
                                    property.VideoFormat = media.VideoFormat;
                                    property.VideoCodec = media.VideoCodec;
                                    property.VideoFrameSize = media.VideoFrameSize;
                                    property.VideoFrameRate = media.VideoFrameRate;
                                    property.VideoLength = media.VideoLength;
                                    property.VideoTimeCodeFormat = media.VideoTimeCodeFormat;
                                    property.VideoTimeCode = media.VideoTimeCode;
                                    property.VideoFieldOrder = media.VideoFieldOrder;
                                    property.VideoPixelAspect = media.VideoPixelAspect;
                                    property.VideoPixelDepth = media.VideoPixelDepth;
                                    property.AudioFormat = media.AudioFormat;
                                    property.AudioChannels = media.AudioChannels;
                                    property.AudioSamplesPerSec = media.AudioSamplesPerSec;
                                    property.AudioBitsPerSample = media.AudioBitsPerSample;
                                    property.AudioTotalSamples = media.AudioTotalSamples;
                                    property.PlugIn = media.PlugIn;
                                    // A copy of the cache is sent, and it stays empty until
                                    // GetSupportExtensions has filled it.
                                    property.SupportExtensions = new List<string>(this._supportExtensions);
                                }
                            }
                        }
                        finally
                        {
                            report = report.SetReport(media);
                        }
                    }
                }
            }

            this._contentsProxy.SendData(id, success, property, report);
        }

        /// <summary>
        /// サポートされている拡張子を取得します。
        /// </summary>
        /// <param name="state">コマンドオブジェクト(Remote.ProxyEventArgs)</param>
        private void GetSupportExtensions(object state)
        {
            var success = false;
            var property = (MediaProperty)null;
            var id = Guid.Empty;
            var report = (Report)null;

            try
            {
                if (state == null || !(state is RemoteSubSystem.ProxyEventArgs))
                {
                    return;
                }

                id = ((RemoteSubSystem.ProxyEventArgs)state).Id;
                report = ((RemoteSubSystem.ProxyEventArgs)state).ResponseReport;
                property = ((RemoteSubSystem.ProxyEventArgs)state).Property;
                // A non-empty cache is answered without creating a Media; success is true only
                // when there is a property to carry the list.
                if (this._supportExtensions.Any())
                {
                    if (property != null)
                    {
                        property.SupportExtensions = this._supportExtensions;
                        success = true;
                    }

                    return;
                }

                try
                {
                    using (var media = new Media())
                    {
                        try
                        {
                            if (media.IsInitialized)
                            {
                                // The list replaces the cache so later calls take the branch
                                // above; if Media does not initialize, the cache stays empty and
                                // the next call tries again.
                                this._supportExtensions = media.GetSupportExtensions();
                                success = true;
                            }
                        }
                        finally
                        {
                            report = report.SetReport(media);
                        }
                    }
                }
                catch (Exception error)
                {
                    report.SetReport(error);
                }

                // Runs whether or not the query succeeded, so the reply carries the current cache,
                // which may be empty.
                property.SupportExtensions = this._supportExtensions;
            }
            finally
            {
                this._contentsProxy.SendData(id, success, property, report);
            }
        }

        /// <summary>
        /// コマンドを受信したときの処理です。
        /// </summary>
        /// <param name="e">The <see cref="Cytaria.Contents.Communication.RemoteObject.RemoteEventArgs"/> instance containing the event data.</param>
        private void OnReceived(RemoteObject.RemoteEventArgs e)
        {
            // Runs on the proxy's receive path; each recognised command is queued to the thread
            // pool so the receiver is not held up, and other argument types or commands are
            // ignored.
            if (!(e is RemoteSubSystem.ProxyEventArgs))
            {
                return;
            }

            var proxyEventArgs = (RemoteSubSystem.ProxyEventArgs)e;
            var waitCallback = (WaitCallback)null;
            switch (proxyEventArgs.RemoteCommand)
            {
                case RemoteSubSystem.Command.GetSupportExtensions:
                    waitCallback = this.GetSupportExtensions;
                    break;

                case RemoteSubSystem.Command.GetProperties:
                    waitCallback = this.GetProperties;
                    break;

                case RemoteSubSystem.Command.CreateThumbnail:
                    waitCallback = this.CreateThumbnail;
                    break;

                case RemoteSubSystem.Command.Convert:
                    waitCallback = this.Convert;
                    break;

                case RemoteSubSystem.Command.Cancel:
                    waitCallback = this.Cancel;
                    break;

                case RemoteSubSystem.Command.Shutdown:
                    waitCallback = this.Shutdown;
                    break;
            }

            if (waitCallback != null)
            {
                // The event arguments object itself is passed as state, which each handler checks
                // and casts back.
                ThreadPool.QueueUserWorkItem(waitCallback, proxyEventArgs);
            }
        }

        /// <summary>
        /// 変換進捗通知を受信したときの処理です。
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Cytaria.Contents.Common.ProgressEventArgs"/> instance containing the event data.</param>
        private void OnUpdated(object sender, ProgressEventArgs e)
        {
            // Forwards each progress event of a running conversion to the proxy unchanged.
            this._contentsProxy.NotifyImportProgress(e);
        }

        /// <summary>
        /// このデーモン インスタンスをシャットダウンします。
        /// </summary>
        /// <param name="state">RemoteSubSystem.ProxyEventArgs</param>
        private void Shutdown(object state)
        {
            // The flag is set before signalling so that Execute, once woken, sees it and leaves
            // its loop; this command sends no reply.
            this._isShutdown = true;
            this._commandWait.Set();
        }

        /// <summary>
        /// デストラクタです。
        /// </summary>
        ~Daemon()
        {
            // The checks cover a constructor that stopped early and left the proxy subsystem or
            // _media unset.
            if (this._contentsProxy != null && this._contentsProxy.SubSystem != null)
            {
                this._contentsProxy.SubSystem.OnReceived -= this.OnReceived;
            }

            if (this._media != null)
            {
                this._media.Dispose();
            }
        }
    }
}
