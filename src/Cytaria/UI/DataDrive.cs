/*
 * Reports how much of the configured data drive is usable and how long recording can continue on
 * it. Free space counts only what lies above a reserve threshold, so the drive reads as full
 * before it is physically full. The remaining time divides that usable space by a byte rate
 * estimated from the R1 video and audio input formats and the compression setting.
 */
using System;
using System.IO;

namespace Cytaria.UI
{
    public static class DataDrive
    {
        /// <summary>
        /// Built anew on each access from the configured drive; if the value cast to a string is
        /// rejected, its ToString is resolved to a full path instead.
        /// </summary>
        private static DriveInfo DataDriveInfo
        {
            get
            {
                try
                {
                    return new DriveInfo((string)Cytaria.UI.Internal.config.Static.DataDrive);
                }
                catch
                {
                    return new DriveInfo(Path.GetFullPath(Cytaria.UI.Internal.config.Static.DataDrive.ToString()));
                }
            }
        }

        public static long TotalSize
        {
            get
            {
                long totalSize = 0L;
                // A drive that cannot be read logs the error and reports 0, as TotalFreeSpace does
                // below.
                try
                {
                    totalSize = DataDriveInfo.TotalSize;
                }
                catch(Exception ex)
                {
                    Logging.Error(ex);
                }
                return totalSize;
            }
        }

        public static long TotalFreeSpace
        {
            get
            {
                long totalFreeSpace = 0L;
                try
                {
                    totalFreeSpace = DataDriveInfo.TotalFreeSpace;
                }
                catch(Exception ex)
                {
                    Logging.Error(ex);
                }
                return totalFreeSpace;
            }
        }

        public static long DiskFullThreshold
        {
            get
            {
                // 100 MiB is used only when reading the setting throws; a setting of 0 means 96
                // MiB, and 500 gives 524,288,000 bytes.
                long diskFullThreshold = 100 * 1024 * 1024;
                try
                {
                    float fullThreshold = (float)Cytaria.UI.Internal.config.Static.DataFullThresholdMByte;
                    if (fullThreshold == 0) fullThreshold = 96;
                    fullThreshold *= 1024 * 1024;
                    diskFullThreshold = (long)fullThreshold;
                }
                catch(Exception ex)
                {
                    Logging.Error(ex);
                }
                return diskFullThreshold;
            }
        }

        public static bool IsFull
        {
            get
            {
                // True when free space is at or below the threshold, which includes a drive whose
                // free space could not be read and so reads as 0.
                return RemainFreeSpace == 0;
            }
        }

        public static long RemainFreeSpace
        {
            get
            {
                long totalFreeSpace = TotalFreeSpace;
                long diskFullThreshold = DiskFullThreshold;
                // With 1,000 MiB free and a 96 MiB threshold, 904 MiB remain.
                if (totalFreeSpace >= diskFullThreshold)
                {
                    return totalFreeSpace - diskFullThreshold;
                }
                return 0;
            }
        }

        public static TimeSpan RemainTime
        {
            get
            {
                int bitPerSecond = 0;
                try
                {
                    // Without valid formats, or when reading them throws, the rate stays 0 and
                    // RemainTime is zero.
                    var video = Cytaria.UI.Internal.config.R1.Video.InputFormat;
                    var audio = Cytaria.UI.Internal.config.R1.Audio.InputFormat;
                    if (video.Valid && audio.Valid)
                    {
                        double compressRatio = (float)Cytaria.UI.Internal.config.R1.Compression.MaxSize * 0.01;
                        // Video
                        bitPerSecond = (int)(video.Width * video.Height * 2 * video.FrameRate * compressRatio);
                        // Audio
                        bitPerSecond += audio.Bits * audio.Channels * 48000 / 8;
                    }
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
                // The video and audio terms above are bytes per second, so they are multiplied by
                // 8 here to give bits.
                return CalcRemainTime(bitPerSecond * 8L);
            }
        }

        public static TimeSpan CalcRemainTime(long bitPerSecond)
        {
            if (0 != bitPerSecond)
            {
                // Usable bytes become bits and are divided by the bit rate, then truncated to
                // whole seconds: 8,000,000 bytes at 16,000,000 bit/s gives 4 seconds.
                int second = (int)(RemainFreeSpace * 8 / bitPerSecond);
                return new TimeSpan(0, 0, second);
            }
            return TimeSpan.Zero;
        }

        public static double RemainPercent
        {
            get { return 100.0 * RemainFreeSpace / TotalSize; }
        }
    }
}
