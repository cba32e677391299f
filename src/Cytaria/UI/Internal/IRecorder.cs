/*
 * Internal contract for a disposable capture engine wrapper. It exposes the ContentRecorder and
 * its configuration, the record position and length, the capture target, input and reference
 * status, an error event, and record and stop commands.
 */
using Cytaria.Engine;
using Third.Common;
using Third.Common.Application;
using System.Windows.Forms;

namespace Cytaria.UI.Internal
{
    interface IRecorder : System.IDisposable
    {
        /// <summary>Raised when the recorder reports an error.</summary>
        event ErrorEventHandler ErrorEvent;

        ChannelType Channel { get; }
        Third.Core.ContentRecorder Device { get; }
        string Name { get; }

        long Position { get; }
        /// <summary>
        /// Length can be set as well as read, while Position can only be read.
        /// </summary>
        long Length { get; set; }

        Third.Core.RecorderConfiguration RecorderConfiguration { get; }
        /// <summary>
        /// The target clip can only be written.
        /// </summary>
        FileClip Target { set; }
        bool CanCapture { get; }
        bool RefSignalDetected { get; }
        string InputSignalStatus { get; }

        PreviewPane CreatePreview(Control control);

        void SetTransportId(TransportId cmdId);
        void Record();
        void Stop();
    }
}
