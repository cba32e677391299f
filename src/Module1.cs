/*
 * Measures peak levels in interleaved audio buffers and turns them into whole decibels relative to
 * each sample format's full scale. It also reads fields at fixed byte offsets from raw message and
 * lock structures, and packs a TimeCode into a 32-bit BCD word. The three decibel methods follow
 * one pattern: keep a running maximum of absolute values for each channel across all frames, then
 * compute 20·log10(peak / full scale) for each channel. The field readers assume the pointer they
 * are given points to a structure with the expected layout.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security;
using System.Runtime.CompilerServices;
using Cytaria.Common;

#pragma warning disable 414

[assembly: AssemblyVersion("1.3.0.0")]
internal class Module1
{
        /// <summary>
        /// The SuppressUnmanagedCodeSecurity attribute skips the runtime's unmanaged-code
        /// permission stack walk on each call.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity]
        public unsafe static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

        /// <summary>
        /// Computes in double precision, then narrows the result back to float.
        /// </summary>
        internal static float AbsFloat(float _X)
        {
            return (float)Math.Abs((double)_X);
        }

        /// <summary>
        /// Log10 of zero yields negative infinity, which the decibel methods can receive for a
        /// silent channel.
        /// </summary>
        internal static float Log10Float(float _X)
        {
            return (float)Math.Log10((double)_X);
        }

        /// <summary>
        /// The buffer is interleaved, so sampleCount counts frames and pBuf must hold sampleCount ×
        /// channelCount values; channel c of frame i sits at index i*channelCount + c. A
        /// channelCount of zero returns an empty array, and a negative one makes the array
        /// allocation throw.
        /// </summary>
        internal unsafe static int[] ComputeDecibelsInt16(short* pBuf, long sampleCount, int channelCount)
        {
            int[] levels = null;
            float[] peaks = null;
            levels = new int[channelCount];
            bool hasChannels = channelCount > 0;
            if (hasChannels)
            {
                short* ptr = pBuf;
                peaks = new float[channelCount];
                for (long sample = 0L; sample < sampleCount; sample++)
                {
                    for (int channel = 0; channel < channelCount; channel++)
                    {
                        float peak;
                        // Peaks start at 0, so a channel with only zero samples stays at 0.
                        if ((double)Module1.AbsFloat((float)(*ptr)) > (double)peaks[channel])
                        {
                            peak = Module1.AbsFloat((float)(*ptr));
                        }
                        else
                        {
                            peak = peaks[channel];
                        }
                        peaks[channel] = peak;
                        ptr++;
                    }
                }
                for (int i = 0; i < channelCount; i++)
                {
                    // Example: a peak of 16384 gives 16384/32767 ≈ 0.50002, log10 ≈ -0.301, times
                    // 20 ≈ -6.02, which truncates toward zero to -6. A sample of -32768 has
                    // magnitude 32768, just over full scale, and truncates to 0 like 32767 does.
                    levels[i] = (int)(20.0 * Module1.Log10Float((float)(peaks[i] / 32767.0)));
                }
            }
            return levels;
        }

        /// <summary>
        /// Runs the same interleaved peak scan as the 16-bit version, with full scale 2^31.
        /// </summary>
        internal unsafe static int[] ComputeDecibelsInt32(int* pBuf, long sampleCount, int channelCount)
        {
            int[] levels = null;
            float[] peaks = null;
            levels = new int[channelCount];
            bool hasChannels = channelCount > 0;
            if (hasChannels)
            {
                int* ptr = pBuf;
                peaks = new float[channelCount];
                for (long sample = 0L; sample < sampleCount; sample++)
                {
                    for (int channel = 0; channel < channelCount; channel++)
                    {
                        float peak;
                        // Each int is converted to float before its magnitude is taken, so large
                        // values lose their low-order bits.
                        if ((double)Module1.AbsFloat((float)(*ptr)) > (double)peaks[channel])
                        {
                            peak = Module1.AbsFloat((float)(*ptr));
                        }
                        else
                        {
                            peak = peaks[channel];
                        }
                        peaks[channel] = peak;
                        ptr++;
                    }
                }
                for (int i = 0; i < channelCount; i++)
                {
                    // Example: a peak of 2^30 gives 0.5, about -6.02 dB, which truncates to -6.
                    levels[i] = (int)(20.0 * Module1.Log10Float((float)((double)peaks[i] / 2147483648.0)));
                }
            }
            return levels;
        }

        /// <summary>
        /// Float samples are measured against a full scale of 1.0; a peak of 2.0 gives about +6.02,
        /// truncated to 6.
        /// </summary>
        internal unsafe static int[] ComputeDecibelsFloat(float* pBuf, long sampleCount, int channelCount)
        {
            int[] levels = null;
            float[] peaks = null;
            levels = new int[channelCount];
            bool hasChannels = channelCount > 0;
            if (hasChannels)
            {
                float* ptr = pBuf;
                peaks = new float[channelCount];
                for (long sample = 0L; sample < sampleCount; sample++)
                {
                    for (int channel = 0; channel < channelCount; channel++)
                    {
                        float peak;
                        if ((double)Module1.AbsFloat(*ptr) > (double)peaks[channel])
                        {
                            peak = Module1.AbsFloat(*ptr);
                        }
                        else
                        {
                            peak = peaks[channel];
                        }
                        peaks[channel] = peak;
                        ptr++;
                    }
                }
                for (int i = 0; i < channelCount; i++)
                {
                    // Full scale is 1.0, so levels are relative to that value.
                    levels[i] = (int)(20.0 * Module1.Log10Float((float)((double)peaks[i] / 1.0)));
                }
            }
            return levels;
        }

        internal unsafe static ICHalDeviceControl.TransportID GetSendCommandTransport(SendCommandMessage* p)
        {
            // Reads the 32-bit int at byte offset 4 and casts it to the enum without a range
            // check, so any value passes through.
            ICHalDeviceControl.TransportID result = (ICHalDeviceControl.TransportID)(*(int*)((byte*)p + 4));
            return result;
        }

        internal unsafe static uint GetCueUpPosition(CueUpMessage* p)
        {
            // Reinterprets the int at offset 4 as unsigned, so a negative stored value becomes a
            // large position.
            uint result = (uint)(*(int*)((byte*)p + 4));
            return result;
        }

        internal unsafe static ICHalDeviceControl.TransportID GetCueUpTransport(CueUpMessage* p)
        {
            // Transport follows the position, at byte offset 8.
            ICHalDeviceControl.TransportID result = (ICHalDeviceControl.TransportID)(*(int*)((byte*)p + 8));
            return result;
        }

        internal unsafe static ICHalDeviceControl.SpeedMode GetSetSpeedMode(SetSpeedMessage* p)
        {
            // Speed mode is read from byte offset 12.
            ICHalDeviceControl.SpeedMode result = (ICHalDeviceControl.SpeedMode)(*(int*)((byte*)p + 12));
            return result;
        }

        internal unsafe static void LeaveAutoCriticalSection(AutoCriticalSection* p)
        {
            // The 4-byte value at offset 4 is used as the critical section's address; zero skips
            // the call.
            bool flag = *(int*)((byte*)p + 4) != 0;
            if (flag)
            {
                Module1.LeaveCriticalSection((_RTL_CRITICAL_SECTION*)(*(int*)((byte*)p + 4)));
            }
        }

        /// <summary>
        /// Packs hours, minutes, seconds and frames as two-digit BCD bytes, from most to least
        /// significant.
        /// </summary>
        internal static uint ToCtsTimeCode(TimeCode timeCode)
        {
            // Stays all ones (0xFFFFFFFF) when the input equals TimeCode.Invalid, and that value
            // is returned as the sentinel.
            uint packed = uint.MaxValue;
            bool flag = timeCode != TimeCode.Invalid;
            uint result;
            if (flag)
            {
                // The tens digit goes in the high nibble, so 23 becomes 0x23; only values 0–99
                // give valid BCD.
                uint hours = timeCode.Hours / 10U << 4 | timeCode.Hours % 10U;
                uint minutes = timeCode.Minutes / 10U << 4 | timeCode.Minutes % 10U;
                uint seconds = timeCode.Seconds / 10U << 4 | timeCode.Seconds % 10U;
                uint frames = timeCode.Frames / 10U << 4 | timeCode.Frames % 10U;
                int fieldFlag;
                if (timeCode.Field)
                {
                    // 0x8000 sets bit 15, the top bit of the seconds byte.
                    fieldFlag = 32768;
                }
                else
                {
                    fieldFlag = 0;
                }
                int dropFrameFlag;
                if (timeCode.DropFrame)
                {
                    // 0x40 sets bit 6, inside the tens nibble of the frames byte.
                    dropFrameFlag = 64;
                }
                else
                {
                    dropFrameFlag = 0;
                }
                // Example: 01:23:45:12 with neither flag gives 0x01234512; with drop frame set it
                // gives 0x01234552.
                packed = (hours << 24 | minutes << 16 | seconds << 8 | frames | (uint)fieldFlag | (uint)dropFrameFlag);
            }
            result = packed;
            return result;
        }

}
