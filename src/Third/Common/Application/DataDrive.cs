/*
 * Reports the size and free space of the configured data drive and estimates how much recording
 * time is left on it. DataDriveInfo resolves the configured path again on every access. TotalSize
 * and TotalFreeSpace read from it and return 0 after logging any exception. RemainFreeSpace
 * subtracts the disk-full threshold from free space and never goes below zero; IsFull,
 * RemainPercent and CalcRemainTime all build on it. RemainTime works out a byte rate from the
 * configured video format, compression ratio and audio profile, then turns the remaining space
 * into seconds.
 */
using System;
using System.IO;
using Third.Common;
using Logging = Cytaria.UI.Logging;
using Third.Config;
using AppConfig = Third.Config;

namespace Third.Common.Application
{
    public static class DataDrive
    {
        private static DriveInfo DataDriveInfo
        {
            get
            {
                // The configured path is read on every access, so a configuration change shows up
                // in the next size query without a restart.
                string dataMaintenanceDrive = Path.GetFullPath(Third.Config.Static.DataDrive.Value);
                return new DriveInfo(dataMaintenanceDrive);
            }
        }

        public static long TotalSize
        {
            get
            {
                // Stays 0 when the query throws, for example when the drive is not ready, so
                // callers see an empty drive instead of an exception.
                long value = 0;
                try
                {
                    value = DataDriveInfo.TotalSize;
                }
                catch (Exception e)
                {
                    Logging.Error(e);
                }
                return value;
            }
        }

        public static long TotalFreeSpace
        {
            get
            {
                long value = 0;
                try
                {
                    value = DataDriveInfo.TotalFreeSpace;
                }
                catch (Exception e)
                {
                    Logging.Error(e);
                }
                return value;
            }
        }

        public static long DiskFullThreshold
        {
            get
            {
                // A default of 100 MiB (104,857,600 bytes) is kept when reading or converting the
                // configured value throws.
                long value = 100 * 1024 * 1024;
                try
                {
                    // A configured value within 0.001 of zero is replaced by 96 MB. For example,
                    // 200 becomes 209,715,200 bytes.
                    float tmpThresholdMByte = Third.Config.Static.DataFullThresholdMByte.Item.ToFloat();
                    // 丸め対応
                    if (Math.Abs(tmpThresholdMByte) < 0.001) tmpThresholdMByte = 96;
                    tmpThresholdMByte = tmpThresholdMByte * 1024 * 1024;
                    value = (long)tmpThresholdMByte;
                }
                catch (Exception e)
                {
                    Logging.Error(e);
                }
                return value;
            }
        }

        public static bool IsFull
        {
            get
            {
                // True once free space is at or below the threshold, because RemainFreeSpace is
                // floored at zero.
                return RemainFreeSpace == 0;
            }
        }

        public static long RemainFreeSpace
        {
            get
            {
                long free = TotalFreeSpace;
                long lower = DiskFullThreshold;

                // With 500 MiB free and a 100 MiB threshold the result is 400 MiB; with 50 MiB
                // free it is 0, never negative.
                return (lower <= free) ? free - lower : 0;
            }
        }

        public static TimeSpan RemainTime
        {
            get
            {
                int  bps  = 0;
                try
                {
                    // In 4K mode the UHD input format is used in place of the normal one.
                    string format = AppConfig.General.IOMode.IOTerminal.Is4K ?
                                    AppConfig.R1.Video.InputFormatUHD.Value :
                                    AppConfig.R1.Video.InputFormat.Value;
                    var videoProfile = VideoProfile.ExtractVideoProfileString( format );
                    var audioProfile = AppConfig.R1.Compression.HQX.Audio.Format.GetAccessor().ToAudioProfile();
                    // If either profile cannot be built, bps stays 0 and CalcRemainTime returns
                    // TimeSpan.Zero.
                    if (videoProfile != null && audioProfile != null)
                    {
                        // Item2 is treated as a percentage; multiplying by 0.01 turns 50 into 0.5.
                        var compressionRatio = HqxParameters.GetEncodeParameters(Third.Config.R1.Compression.HQX.Video.BitrateClass.TypeValue, format).Item2;
                        var rate = 0.01 * compressionRatio;
                        // This is bytes per second: width * height * 10 bits * 2 samples per pixel
                        // * frame rate * ratio percent / 8. For example, 1920*1080*20*29.97*0.5/8 ≈
                        // 78 million.
                        bps  = (int)( videoProfile.FrameSize.Width * videoProfile.FrameSize.Height * 10 * 2 * videoProfile.FrameRate.AsDouble() * rate / 8 );
                        // Audio bytes per second are added to the video rate, for example 24 bits
                        // × 2 channels × 48000 / 8 = 288,000.
                        bps += audioProfile.BitsPerSample * audioProfile.Channels * audioProfile.SamplesPerSecond / 8;
                    }
                }
                catch (Exception e)
                {
                    Logging.Error(e);
                }
                // The byte rate is turned into bits as a long, so large rates do not overflow int.
                return CalcRemainTime(bps * 8L);
            }
        }

        public static double RemainPercent
        {
            get
            {
                // Share of total capacity that is still usable above the disk-full threshold.
                return ((double)(RemainFreeSpace * 100) / (double)TotalSize);
            }
        }

        public static TimeSpan CalcRemainTime(long bitPerSecond)
        {
            // A zero rate means the rate is unknown and returns zero instead of dividing.
            if (bitPerSecond == 0) return TimeSpan.Zero;
            // For example, 1,000,000,000 bytes remaining at 80,000,000 bits per second gives
            // 8,000,000,000 / 80,000,000 = 100 seconds.
            int seconds = (int)((RemainFreeSpace * 8) / bitPerSecond);
            return new TimeSpan(0, 0, seconds);
        }
    }
}
