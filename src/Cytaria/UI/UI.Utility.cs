/*
 * Finds which drive a channel records to and estimates how much recording time is left on it.
 * GetHddRemainTime calls GetDataDrive to pick the drive from the channel's destination settings.
 * It reads free and total space from that drive, derives a bytes-per-second rate from the record
 * video and audio formats, and divides the free space by that rate. Non-recorder channels use R1
 * for settings and format lookups. StopWatch is a disposable timer that starts when constructed
 * and stops on Stop or Dispose.
 */
using System;
using System.IO;
using System.Linq;

using Third.Config;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;

using Cytaria.Contents.Database;

namespace Cytaria.UI
{
    public class Utility
    {
        /// <summary>
        /// Stop Watch
        /// </summary>
        /// <example>using :: using (new StopWatch("Test")) {}</example>
        public class StopWatch : IDisposable
        {
            private System.Diagnostics.Stopwatch sw;
            private string strOutput;
            private long Threshold;

            public StopWatch(string text, long border = 0)
            {
                strOutput = text;
                Threshold = Math.Max(0, border);

                sw = System.Diagnostics.Stopwatch.StartNew();
            }

            ~StopWatch()
            {
                Dispose(false);
            }
            private bool disposed = false;

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
                if (!disposed)
                {
                    disposed = true;
                }

                // Runs on every Dispose call, including repeated ones and the finalizer path; Stop
                // acts only while the timer is running, so later calls do nothing.
                this.Stop();
            }

            public void Stop()
            {
                if (sw.IsRunning)
                {
                    long ellapse = sw.ElapsedMilliseconds;
                    sw.Stop();
                }
            }
        }

        /// <summary>
        /// Non-recorder channels read the R1 recorder configuration. Returns the root of the drive
        /// recordings go to, or null when the external folder cannot be resolved or lookup fails.
        /// </summary>
        public static string GetDataDrive(ChannelType channel, out RecordDestinationMode destinationMode)
        {
            try
            {
                var isRecordChannel = channel.IsRecorderChannel();
                var targetChannelType = isRecordChannel ? channel : ChannelType.R1;

                // Members are bound at run time, so a missing setting throws and falls to the
                // catch below, which returns null.
                dynamic extConfig = targetChannelType.GetConfigAccessor();

                destinationMode = (RecordDestinationMode)extConfig.Destination.Mode.TypeValue;
                // External storage applies to recorder channels; other channels use the configured
                // data drive (the other version let them use it too when file switching over IP,
                // Static/SwitchingFileIp, was on; these settings have no such item).
                if (destinationMode != RecordDestinationMode.External || !isRecordChannel)
                {
                    return Third.Config.Static.DataDrive.Value;
                }

                // Used only for recorder channels in External mode; the bin ID picks the folder
                // that recordings go to.
                int extId = extConfig.Destination.ExternalBinID.Item.ToInt32();

                // If the Bin manager is null, bin becomes null and takes the warning path.
                Cytaria.Contents.Database.Bin bin = Contents.Manager.Instance.Bin?.Get(extId);
                if (bin == null || string.IsNullOrEmpty(bin.FolderPath))
                {
                    Logger.Process.Warn (string.Format ("Cannot get external recording folder path for {0}", channel));
                    return null;
                }

                // Only the drive root is kept, e.g. a folder on D:\ gives "D:\", because free
                // space is measured per drive.
                return Path.GetPathRoot(bin.FolderPath);
            }
            catch (Exception ex)
            {
                Logger.Process.Warn (string.Format ("Cannot get external recording folder path for {0}", channel));
                Logger.Process.Debug (ex.ToString ());
            }

            // After an exception the mode is reported as Internal (the other version's HardDisk), though the drive stays null.
            destinationMode = RecordDestinationMode.Internal;
            return null;
        }

        public class DataDriveExtraInfo
        {
            public ChannelType Channel { get; set; }
            public string DataDrive { get; set; }
            public bool IsExternal { get; set; }
            public VideoFormatInfo VideoFormat { get; set; }
            public AudioFormatInfo AudioFormat { get; set; }
            public RecordContainerCodec? Compression { get; set; }
            public long TotalFreeSpace { get; set; }
            public long TotalSpace { get; set; }
        }

        public static bool GetHddRemainTime (ChannelType channel, out TimeSpan remainTime, out int retRemainHour, out int retRemainMinute, out double retRemainPercent, out DataDriveExtraInfo extraInfo)
        {
            // The outputs start zeroed, so an early false return leaves zeros. extraInfo is filled
            // step by step, so after a failure it keeps only what was set before it.
            extraInfo = new DataDriveExtraInfo();
            remainTime = TimeSpan.Zero;
            retRemainHour = 0;
            retRemainMinute = 0;
            retRemainPercent = 0.00;
            // Settings and formats come from R1 for non-recorder channels. IsExternal below still
            // tests the original channel.
            ChannelType channelType = channel.IsRecorderChannel () ? channel : ChannelType.R1;
            extraInfo.Channel = channelType;
            
            long freeSpace, totalSize;
            int TotalSizePerSec;
            VideoFormatInfo videoFormat;
            AudioFormatInfo audioFormat;
            RecordContainerCodec compression;
            try
            {
                RecordDestinationMode destinationMode;
                string dataDrive = Utility.GetDataDrive (channel, out destinationMode);
                if (dataDrive == null)
                {
                    return false;
                }

                extraInfo.DataDrive = dataDrive;
                extraInfo.IsExternal = channel.IsRecorderChannel () && destinationMode == RecordDestinationMode.External;

                // Any exception from the drive lookup or the DriveInfo reads is reported as false.
                DriveInfo driveInfo = new DriveInfo(dataDrive);
                freeSpace = driveInfo.TotalFreeSpace;
                totalSize = driveInfo.TotalSize;
            }
            catch
            {
                return false;
            }

            // A fixed reserve is held back only when free space exceeds it, so free space never
            // goes negative.
            if (freeSpace > 104857600L) freeSpace -= 104857600L;

            extraInfo.TotalFreeSpace = freeSpace;
            extraInfo.TotalSpace = totalSize;

            videoFormat = channelType.GetRecordVideoFormat ();
            audioFormat = channelType.GetRecordAudioFormat ();
            if (videoFormat == null || audioFormat == null)
            {
                return false;
            }

            extraInfo.VideoFormat = videoFormat;
            extraInfo.AudioFormat = audioFormat;

            // Bitrate formats derive the rate from the configured bitrate. The other formats
            // derive it from frame size, frame rate and a compression ratio.
            if (channelType.IsRecordBitrateFormat (out compression))
            {
                double cmpRate = channelType.GetRecordCompressionBitrate ();
                if (cmpRate <= 0)
                {
                    return false;
                }

                // For example, a rate of 50 gives 50×1024×1024/8 = 6,553,600 bytes per second.
                // 24-bit stereo audio then adds 24×2×48000/8 = 288,000.
                TotalSizePerSec = (int)(cmpRate * 1024 * 1024 / 8);
                TotalSizePerSec += (audioFormat.Bits * audioFormat.Channels * 48000 / 8); // Audio sampling rate is fixed at 48kHz
            }
            else
            {
                double cmpRate = HqxParameters.GetRecordHqxCompressionRatio (channelType); // YUY2
                // For example, 1920×1080 at 30 fps with a ratio of 0.25 gives
                // 2,073,600×20×30×0.25/8 = 38,880,000 bytes per second.
                TotalSizePerSec = (int)(videoFormat.Width * videoFormat.Height * 10 * 2 * videoFormat.GetFramePerSec () * cmpRate / 8);
                TotalSizePerSec += (audioFormat.Bits * audioFormat.Channels * 48000 / 8); // Audio sampling rate is fixed at 48kHz
            }
            extraInfo.Compression = compression;

            // Guards the division below against a zero or negative rate.
            if (TotalSizePerSec <= 0)
            {
                return false;
            }

            // For example, a quotient of 7,384 seconds splits into 2 hours, 3 minutes and 4
            // seconds below.
            long nRemainSec = freeSpace / TotalSizePerSec;
			
            // get remain hour
            retRemainHour = (int)(nRemainSec / 3600);

            // get remain minute
            retRemainMinute = (int)(nRemainSec - (retRemainHour * 3600)) / 60;
            
            int retRemainSec = (int)(nRemainSec - (retRemainHour * 3600) - (retRemainMinute * 60));

            remainTime = new TimeSpan(retRemainHour, retRemainMinute, retRemainSec);

            // A fraction from 0 to 1, not multiplied by 100. It uses the free space left after the
            // reserve.
            retRemainPercent = (double)freeSpace / (double)totalSize;

            return true;
        }
    }
}
