namespace Cytaria.Contents.Tools
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Threading;
    using Cytaria.Contents.Database;
    using Third.Common;
    using Fraction = Third.Common.Fraction;

    public partial class Utils
    {
        /// <summary>
        /// Whether a bin or material may be changed (renamed when newName is given, else moved or
        /// deleted): not when it lies in the recycle bin or is locked, nor under a name that cannot
        /// be a file name. A clip whose media lies in a shared folder outside the data drive
        /// reports FailSharedFileUsed (the callers decide what that allows).
        /// </summary>
        internal static CmResult CommonDbOperationCheck(string newName, string oldName, bool recycled,
            bool locked = false, bool shareFolder = false, MediaType mediaType = MediaType.Unknown, string mediaFilePath = null)
        {
            if (recycled)
            {
                return CmResult.FailAlreadyDeleted;
            }
            if (locked)
            {
                return CmResult.FailMaterialLocked;
            }
            if (newName != null && (string.IsNullOrWhiteSpace(newName) || Naming.CheckContainInhibitChar(newName)))
            {
                return CmResult.FailInvalidName;
            }
            if (shareFolder && mediaType != MediaType.Unknown && !string.IsNullOrEmpty(mediaFilePath) && IsExternalPath(mediaFilePath))
            {
                return CmResult.FailSharedFileUsed;
            }
            return CmResult.Success;
        }

        /// <summary>
        /// The frames of the given seconds at the frame rate (the part of a frame left over is
        /// dropped).
        /// </summary>
        internal static long ConvertSecondToFrameNumber(uint seconds, Fraction frameRate)
        {
            return frameRate.D == 0 ? 0 : (long)seconds * frameRate.N / frameRate.D;
        }

        /// <summary>
        /// The pixel aspect that shows a picture of the frame size at the display aspect: for
        /// example 1440x1080 at 16:9 gives 4/3.
        /// </summary>
        internal static Fraction EstimatePixelAspect(Size frameSize, Fraction displayAspect)
        {
            if (frameSize.Width <= 0 || frameSize.Height <= 0 || displayAspect.D == 0)
            {
                return new Fraction(1, 1);
            }
            return new Fraction(displayAspect.N * frameSize.Height, displayAspect.D * frameSize.Width).Reduce();
        }

        /// <summary>
        /// The file name of a new media file of the clip: its name (made a valid file name) with
        /// the extension of the media type.
        /// </summary>
        internal static string GetMediaFileName(string clipName, MediaType mediaType)
        {
            string extension;
            switch (mediaType)
            {
                case MediaType.Mxf:
                case MediaType.Xdcam:
                    extension = ".mxf";
                    break;
                case MediaType.StillImage:
                    extension = ".jpg";
                    break;
                case MediaType.Twf:
                    extension = ".twf";
                    break;
                default:
                    extension = ".avi";
                    break;
            }
            return Naming.GetSafeFileName(clipName) + extension;
        }

        /// <summary>
        /// A path that lies outside the data drive (and is no FTP path).
        /// </summary>
        internal static bool IsExternalPath(string path)
        {
            return !string.IsNullOrEmpty(path) && !path.IsFtpPath() && Path.GetPathRoot(Path.GetFullPath(path)) != Path.GetPathRoot(Path.GetFullPath(Third.Config.Static.DataDrive.Value));
        }

        internal static string GetPathWithoutExtension(string path)
        {
            return string.IsNullOrEmpty(path) ? path : Path.Combine(Path.GetDirectoryName(path) ?? string.Empty, Path.GetFileNameWithoutExtension(path));
        }

        /// <summary>
        /// Waits for a network interface of this machine to be up (the database server is reached
        /// through one): retryCount tries, retryWaitTime milliseconds apart.
        /// </summary>
        internal static bool CheckNetworkInterfaces(int retryWaitTime, int retryCount)
        {
            for (var i = 0; i < retryCount; ++i)
            {
                try
                {
                    if (NetworkInterface.GetAllNetworkInterfaces().Any(obj => obj.OperationalStatus == OperationalStatus.Up || obj.NetworkInterfaceType == NetworkInterfaceType.Loopback))
                    {
                        return true;
                    }
                }
                catch (NetworkInformationException e)
                {
                    Logger.Trace.Process.Debug(e);
                }
                Thread.Sleep(retryWaitTime);
            }
            return false;
        }

        /// <summary>
        /// A folder of its own under the temporary folder of the transfers, deleted with what it
        /// holds when disposed.
        /// </summary>
        internal sealed class TemporaryDirectory : IDisposable
        {
            internal TemporaryDirectory()
            {
                Path = System.IO.Path.Combine(Third.Config.Transfer.Common.TemporaryFolder.Value, Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path);
            }

            internal string Path { get; }

            public void Dispose()
            {
                DeleteDirectory(Path);
            }
        }
    }
}
