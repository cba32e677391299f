/*
 * Provides one shared object that opens media files and builds render tasks. A static constructor
 * creates it: it wraps a TrsMediaManager for opening files and takes three converters from an
 * engine configuration proxy, used in turn for import, export and still-clip tasks. GetMedia tries
 * a pack reader first, then the plug-in manager, with optional retries for recordings, waiting on
 * growing files and thumbnail writing. Dispose clears the shared instance and calls Terminate,
 * which drops the converters and releases the configuration and the manager.
 */
using Cytaria.Log.Util;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Third;
using Third.Common;
using static Third.Common.Logger;
using Third.Core;
using Briteto.Engine;
using Trs = Briteto.Engine;
using Trace = Third.Common.Logger.Trace;

namespace Cytaria.Contents
{
    public class MediaManager : TraceHelper, IDisposable
    {
        /// <summary>
        /// Set by the static constructor and set back to null by Dispose(true); nothing here
        /// creates a new one.
        /// </summary>
        public static MediaManager Instance { get; private set; }

        private static readonly object SyncObject = new object();
        private bool _isDisposed = false;
        private Trs.IMediaManager _manager = null;
        private IContentPlayer _importRenderer = null;
        private IContentPlayer _exportRenderer = null;
        private IContentPlayer _stillClipRenderer = null;
        private Third.Core.EngineConfiguration.EngineConfigurationProxy _configuration;
        internal enum MediaHandler
        {
            Unknown,
            PlugIn,
            Pack,
        }

        /// <summary>
        /// Which media system reads a kind of file: this process's plug-ins or the contents
        /// subsystem daemon.
        /// </summary>
        public enum SystemT
        {
            Unknown,
            NativeSystem,
            SubSystem,
        }

        static MediaManager()
        {
            // An exception rethrown by the constructor makes the runtime report a
            // TypeInitializationException on the first use of the type.
            Instance = new MediaManager();
        }

        private MediaManager() : base("Cytaria.Contents.MediaManager")
        {
            try
            {
                _isDisposed = false;
                _manager = new TrsMediaManager();
                _configuration = EngineConfiguration.CreateProxy();
                // The loop ends with break, so only the first converter name is passed to
                // CreateConverter.
                foreach (var name in _configuration.ConverterNames)
                {
                    IContentPlayer converter;
                    converter = _configuration.CreateConverter(name);
                    converter = _configuration.CreateConverter(name);
                    converter = _configuration.CreateConverter(name);
                    break;
                }
                foreach (ContentPlayer renderer in _configuration.Converters)
                {
                    // The setting is copied out, its Target set to None and assigned back, so
                    // every converter draws no on-screen display.
                    var tmp = renderer.OsdSetting;
                    tmp.Target = OsdTarget.None;
                    renderer.OsdSetting = tmp;
                }
                // Converters are chosen by index: 0 imports, 1 exports, 2 renders still clips.
                // With fewer than three, this throws and construction fails.
                _importRenderer = _configuration.Converters[0];
                _exportRenderer = _configuration.Converters[1];
                _stillClipRenderer = _configuration.Converters[2];
            }
            catch (Exception exception)
            {
                // Logged and then rethrown, so a failed setup never leaves a half-built instance
                // in use.
                Logger.Trace.Process.Debug(exception);
                throw;
            }
        }

        /// <summary>
        /// Calls to this method are compiled only in DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void DumpExporters()
        {
            foreach (var stream in _importRenderer.SupportedStreams)
            {
                Logger.Process.Debug(stream.ToString());
            }
        }

        ~MediaManager()
        {
            // false here leaves Instance as it is, but Terminate still runs.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal Briteto.ITask CreateExportTask(RenderParam param)
        {
            // Each task gets the shared renderer; after Terminate the field is null, and the task
            // gets null.
            return new RenderTask(_exportRenderer, param);
        }

        internal Briteto.ITask CreateImportTask(RenderParam param)
        {
            return new RenderTask(_importRenderer, param);
        }

        internal Briteto.ITask CreateStillClipTask(RenderParam param)
        {
            return new RenderTask(_stillClipRenderer, param);
        }

        internal RawMedia GetMedia(string path)
        {
            // The overloads fill in defaults: no flush wait, not recording, no thumbnail, frame 0.
            return GetMedia(path, false);
        }

        internal RawMedia GetMedia(string path, bool isWaitFlush)
        {
            return GetMedia(path, isWaitFlush, false);
        }

        internal RawMedia GetMedia(string path, bool isWaitFlush, bool isRecording)
        {
            return GetMedia(path, isWaitFlush, isRecording, string.Empty, 0);
        }

        internal RawMedia GetMedia(string path, bool isWaitFlush, bool isRecording, string thumbnailFilePath, long thumbnailFrame)
        {
            RawMedia media = null;
            try
            {
                //pack
                if (PackWrapper.CanOpen(path) && !path.IsFtpPath())
                {
                    // An invalid pack is not returned. The plug-in step below replaces it, unless
                    // the path is blank or FTP; then the invalid pack media is returned.
                    media = new RawMedia(PackWrapper.Open(path));
                    if (media.IsValid) return media;
                }
                //plugin
                if (!string.IsNullOrWhiteSpace(path) && !path.IsFtpPath())
                {
                    // GetFullPath throws on a malformed path; the catch below handles that.
                    IMedia m = _manager.Open(Path.GetFullPath(path));
                    if (!m.IsValid && isRecording)
                    {
                        // With isWaitFlush false, the loop reopens once and stops. With true, it
                        // reopens until the file is valid. It gives up when retryCount passes
                        // 1000, after 1001 reopens plus the first open.
                        var retryCount = 0;
                        do
                        {
                            if (retryCount > 1000)
                            {
                                TraceInformation("Gave up retrying to open file. {0}", path);
                                break;
                            }
                            TraceInformation("Retry to open file. {0}", path);
                            // The failed handle is disposed before the next open, so only one is
                            // held at a time.
                            m.Dispose();
                            m = _manager.Open(path);
                            if (!isWaitFlush)
                            {
                                break;
                            }
                            retryCount++;
                        } while (!m.IsValid);
                    }
                    media = new RawMedia(m);
                    //growing
                    if (media.IsValid && isWaitFlush && media.IsGrowing)
                    {
                        // Availability is logged before the wait, and again with the elapsed
                        // milliseconds in the finally block, even if WaitOnline throws.
                        var availability = media.TransferAvailability;
                        TraceInformation("Availability {0}", availability);
                        var sw = new Stopwatch();
                        try
                        {
                            sw.Start();
                            media.WaitOnline(-1);
                        }
                        finally
                        {
                            sw.Stop();
                            Logger.Process.Info("Availability {0} -> {1} ({2})", availability, media.TransferAvailability, sw.ElapsedMilliseconds); ;
                        }
                    }
                    // A thumbnail is written only for a valid media when a target path is given. A
                    // failure is only traced; the media is still returned.
                    if (!string.IsNullOrWhiteSpace(thumbnailFilePath) && media.IsValid && media.CreateThumbnail(thumbnailFilePath, thumbnailFrame) == false)
                    {
                        TraceInformation("failed getting thumbnail.");
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged, not rethrown; the caller gets whatever media was set
                // before the failure.
                Logger.Process.Error("GetMedia {0}", path);
                Logger.Process.Debug(e);
            }
            finally
            {
                if (media == null)
                {
                    // When no branch produced a media, one opened from an empty path is returned
                    // instead of null.
                    media = new RawMedia(_manager.Open(string.Empty));
                }
                Logger.Process.Info("Media : {0}", media.ToString());
            }
            return media;
        }

        /// <summary>
        /// Manager extensions are compared ignoring case under the current culture, but ".twf" must
        /// match exactly: ".TWF" is accepted only if the manager lists it.
        /// </summary>
        public bool IsSupportExtensionsAll(string extension)
        {
            //動画拡張子 || twf
            return !string.IsNullOrWhiteSpace(extension) &&
                (_manager.Extensions.Any(x => x.Equals(extension, StringComparison.CurrentCultureIgnoreCase)) ||
                 extension == ".twf");
        }

        /// <summary>
        /// The media system that reads files of this extension.
        /// </summary>
        public SystemT IsSupportExtension(string extension)
        {
            if (string.IsNullOrWhiteSpace(extension))
            {
                return SystemT.Unknown;
            }
            // Only manager extensions give NativeSystem. Everything else, ".twf" included, gives
            // Unknown.
            if (_manager.Extensions.Any(x => x.Equals(extension, StringComparison.CurrentCultureIgnoreCase)))
            {
                return SystemT.NativeSystem;
            }
            return SystemT.Unknown;
        }

        internal void Terminate()
        {
            // The converters are cleared on every call. The configuration and the manager are
            // released only while _manager is non-null, so a second call releases nothing more.
            // The manager is disposed only if it implements IDisposable.
            _importRenderer = null;
            _exportRenderer = null;
            _stillClipRenderer = null;
            if (_manager != null)
            {
                _configuration.Dispose();
                _configuration = null;
                var disposable = _manager as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
                _manager = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The static lock and the flag make disposal run once. Dispose(true) also clears
            // Instance; the finalizer path does not.
            lock (SyncObject)
            {
                if (_isDisposed) return;
                _isDisposed = true;
                if (disposing)
                {
                    Instance = null;
                }
                Terminate();
            }
        }
    }
}
