/*
 * Internal contract for a playback engine wrapper. It exposes the underlying ContentPlayer and its
 * configuration, the playback range, source and end behaviour, the speed, the current position and
 * timecode, and the reference-signal state. It also has commands to start, stop, seek and show a
 * still, and builds a preview pane inside a Windows Forms control.
 */
using System.Windows.Forms;
using Third.Common;
using Third.Core;
using Third.Common.Application;

namespace Cytaria.UI.Internal
{
	interface IPlayer
	{
        ChannelType Channel { get; }

        string Name { get; }

        ContentPlayer ContentPlayer { get; }

        Range Bound { get; set; }

        PlayerConfiguration PlayerConfiguration { get; }

        PlayerState CurrentState { get; }

        EndFrame EndFrame { get; set; }

        bool EtoE { get; set; }

        /// <summary>
        /// Loop and Source can only be written, so callers must keep their own copy if they need to
        /// read the value back.
        /// </summary>
        bool Loop { set; }

        ContentSequence Source { set; }

        Fraction SpeedRatio { get; set; }

        long CurrentPosition { get; }

        Fraction CurrentField { get; }

        Third.Common.TimeCode CurrentTimecode { get; }

        bool RefLocked { get; }

        bool RefSignalDetected { get; }

        PreviewPane CreatePreview2(Control control);

        void SetTransportId(TransportId cmdId);

        void Start();

        void Stop();

        /// <summary>
        /// Seeks by frame position plus a field fraction, the same pair that CurrentPosition and
        /// CurrentField report.
        /// </summary>
        void Seek(long position, Fraction field);

        void ShowStill();
    }
}
