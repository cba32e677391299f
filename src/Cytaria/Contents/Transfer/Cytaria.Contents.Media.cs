/*
 * Declares the export side of transcoding. ExportTranscode owns a native renderer handle for each
 * instance and static native exporter state shared by all instances, and ExportXdcam and ExportAvi
 * build on it. Execute takes a ProgressRoutine, whose ProgressResult answers each progress report.
 * Explicit Dispose and the finalizer both reach Release once initialized_ is set.
 */
using System;

using Cytaria.Collections;
using Cytaria.Config;
using Cytaria.Config.Caching;
using Cytaria.Contents.Index;
using Cytaria.Runtime;
using Cytaria.Xml;
using Cytaria.Contents.Media;
using Cytaria.Contents.Media.Image;

namespace Cytaria.Contents.Transfer
{
    public enum Mpeg2Quality
    {
        HiSpeed = 0,
        Normal = 1,
        Fine = 2,
        SuperFine = 3,
        Unknown = 4
    }

    public unsafe partial class ExportTranscode : IDisposable
    {
        /// <summary>
        /// This field is static, so the loader, exporter and pixel-map handles are shared by every
        /// instance rather than held per object.
        /// </summary>
        protected static ContentsExporterLoader* loader_;

        protected static ATL.ExporterHandle* exporter_;

        protected static ATL.PixMapHandle* pixMap_;

        /// <summary>
        /// Static and set true by every constructor, so once any instance exists, every later
        /// Dispose or finalizer of any instance calls Release.
        /// </summary>
        protected static bool initialized_;

        protected ATL.RendererHandle* renderer_;

        protected int exportWaitFrameCountThreshold_;

        protected int exportWaitSampleCountThreshold_;

        protected int exportWaitTime_;

        protected static int referenceCount_;

        // スレッドセーフに処理を行うためのクリティカルセクション
        protected static SafeCriticalSection* cs_;

        protected string message_;

        protected string inPath_;

        protected string outPath_;

        protected Cytaria.Log.ProcessDiagnostics logger_;

        public ExportTranscode()
        {
            Add();
            exportWaitFrameCountThreshold_ = 0;
            exportWaitSampleCountThreshold_ = 0;
            exportWaitTime_ = 1000;

            // Allocates a four-byte native slot for the handle; the zero write is skipped when the
            // allocation returns null, so renderer_ may be null.
            ATL.RendererHandle* renderer = (ATL.RendererHandle*)Module1.AllocateNative(4u);
            if (renderer != null)
            {
                *(int*)renderer = 0;
            }
            renderer_ = renderer;

            initialized_ = true;
        }

        ~ExportTranscode()
        {
            // The finalizer passes false, so cleanup goes through OnFinalizing instead of
            // OnDisposing.
            Dispose(false);
        }

        private void OnDisposing()
        {
            if (initialized_)
            {
                Release();
            }
        }

        private void OnFinalizing()
        {
            if (initialized_)
            {
                Release();
            }
        }

        public bool SetExporter(ExportType type)
        {
            return false;
        }

        public virtual bool Execute(string filename, TargetProfile profile, long sframe, long duration, ProgressRoutine callback, ref Flag cancelFlag, ref bool recordFlag, bool subClipFlag)
        {
            return false;
        }

        public string LastMessage
        {
            get { return message_; }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                OnDisposing();
            }
            else
            {
                OnFinalizing();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is suppressed, so Release is not reached a
            // second time through ~ExportTranscode for this object.
            GC.SuppressFinalize(this);
        }
    }

    public enum ExportType
    {
        XdcamHD = 0,
        XdcamHD422 = 1,
        XdcamDv25 = 2,
        XdcamIMX = 3,
        P2Unite = 4,
        Unknown = 5
    }

    public enum ProgressResult
    {
        ProgressContinue = 0,
        ProgressCancel = 1,
        ProgressStop = 2,
        ProgressQuiet = 3
    }

    /// <summary>
    /// Called with the total size to transfer, the size transferred so far and caller-supplied
    /// userData; the returned ProgressResult is the caller's answer to each report.
    /// </summary>
    public delegate ProgressResult ProgressRoutine(long totalSizeToTransfer, long sizeTransferred, IntPtr userData);

    public enum TranscoderType
    {
        StillImage = 0,
        WindowsMediaVideo = 1,
        WindowsMediaAudio = 2,
        Mpeg2 = 3,
        QuickTime = 4,
        Mxf = 5,
        Xdcam = 6,
        XdcamEx = 7,
        P2 = 8,
        Avchd = 9,
        Gf = 10,
        Unknown = 11
    }

    public class ExportXdcam : ExportTranscode
    {
        private ExportType type_;

        public ExportXdcam()
        {
        }
    }

    public class ExportAvi : ExportTranscode
    {
        private bool isStill_;

        public ExportAvi()
        {
            // Instances start as non-still exports until IsStill is set.
            isStill_ = false;
        }

        public bool IsStill
        {
            get { return isStill_; }
            set { isStill_ = value; }
        }
    }
}

namespace Cytaria.Contents.Media
{
    /// <summary>
    /// Has no finalizer, so Dispose(false) is never reached through this code and only an explicit
    /// Dispose calls Release.
    /// </summary>
    public class QuickTimeChecker : IDisposable
    {
        public QuickTimeChecker()
        {
        }

        private void Release()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Release();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
