/*
 * Exposes a clip's audio stream properties as read-only values, with the presence flag marshalled
 * as a one-byte bool.
 */
using System.Runtime.InteropServices;

namespace Briteto
{
    #region IAudio interface
    public interface IAudio
    {
        bool HasAudio { [return: MarshalAs(UnmanagedType.U1)] get; }

        int AudioBitsPerSample { get; }

        int AudioChannels { get; }

        string AudioFormat { get; }

        int AudioSamplesPerSec { get; }

        long AudioTotalSamples { get; }
    }
    #endregion
}
