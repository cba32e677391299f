/*
 * Nested types of the partial Record class: the recording modes, a read-only view of input and
 * encoding settings, a settable bitrate class for HQX compression, and the states a VTR can
 * report.
 */
using System;
using Cytaria.UI.Base;

namespace Cytaria.UI
{
    public partial class Record : DeviceBase, IDisposable
    {
        public enum Mode
        {
            Live,
            LiveSchedule,
            VTR,
            VTRBatch,
            Remote,
            // Members of another version that 021 names; nothing here produces them.
            Dclc,
        }

        /// <summary>
        /// Exposes getters only, so code holding this interface can read the settings but not
        /// change them; depth and quality are ints, every other setting is a string.
        /// </summary>
        public interface IInputSettings
        {
            string IoTerminal { get; }
            string CommonFrameRate { get; }
            string VideoInputType { get; }
            string VideoInputFormat { get; }
            string AudioInputFormat { get; }
            string AudioInputType { get; }
            string CompressionFormat { get; }
            string Aspect { get; }
            string SDIQuadLink { get; }
            int YuvDepth { get; }
            int QualityCode { get; }
        }

        public interface ICompressionHqx
        {
            Third.Config.BitrateClass BitrateClass { get; set; }
        }

        public enum VtrState
        {
            CannotControl,
            Unknown,
            Stop,
            Play,
            FastForward,
            Rewind
        }
    }
}
