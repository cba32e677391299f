/*
 * Defines the Engine test collection with parallelization disabled, which PlayerTests shares, and
 * a recorder test on it. The test creates a recorder through a proxy, selects its first stream and
 * format, activates it, sets a file target, records while checking that the length and the file
 * keep growing, then stops and checks that the length stays fixed. WaitForLength polls the
 * recorder's frame count against a 5-second deadline.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Cytaria.Engine;
using Third.Core;
using Xunit;

namespace Cytaria.Tests.Engine
{
    /// <summary>
    /// DisableParallelization keeps this collection from running at the same time as any other
    /// test.
    /// </summary>
    [CollectionDefinition("Engine", DisableParallelization = true)]
    public class EngineCollection
    {
    }

    [Collection("Engine")]
    public class RecorderTests
    {
        [Fact]
        public void RecordsIntoAGrowingFileThenStops()
        {
            // A unique folder per run lets the finally block delete the whole folder with the
            // recording.
            var path = Path.Combine(Path.GetTempPath(), "cytaria-engine-" + Guid.NewGuid().ToString("N"), "rec.mxf");
            using (var proxy = EngineConfiguration.CreateProxy())
            {
                proxy.CreateRecorder(proxy.RecorderNames.First());
                var recorder = proxy.Recorders.Last();
                try
                {
                    recorder.CurrentStream = recorder.SupportStreams[0];
                    recorder.CurrentFormat = recorder.SupportFormats[0];
                    // The recorder cannot capture until it is activated and has a target; while
                    // recording it reports false again.
                    Assert.False(recorder.CanCapture);
                    recorder.Activate();
                    recorder.Target = new FileClip { MediaFileName = path };
                    Assert.True(recorder.CanCapture);

                    recorder.Record();
                    Assert.Equal(RecorderState.Recording, recorder.CurrentState);
                    Assert.False(recorder.CanCapture);
                    // The returned length can exceed 3, and the next wait builds on it, so the
                    // second wait always asks for 3 more frames.
                    var firstLength = WaitForLength(recorder, 3);
                    var firstSize = new FileInfo(path).Length;
                    Assert.True(firstSize > 0);
                    WaitForLength(recorder, firstLength + 3);
                    Assert.True(new FileInfo(path).Length > firstSize);

                    recorder.Stop();
                    Assert.Equal(RecorderState.Stop, recorder.CurrentState);
                    var stopped = recorder.Length;
                    // After Stop the length must stay the same across 100 ms.
                    Thread.Sleep(100);
                    Assert.Equal(stopped, recorder.Length);
                    Assert.True(new FileInfo(path).Length > firstSize);
                }
                finally
                {
                    // This cleanup runs even when an assertion fails, so no recorder or folder is
                    // left for the next test.
                    proxy.ClearRecorders();
                    Directory.Delete(Path.GetDirectoryName(path), true);
                }
            }
        }

        private static ulong WaitForLength(Third.Core.ContentRecorder recorder, ulong frames)
        {
            // The deadline covers the whole wait, not each poll.
            var deadline = DateTime.UtcNow.AddSeconds(5);
            while (recorder.Length < frames)
            {
                Assert.True(DateTime.UtcNow < deadline, "the recorded length did not grow");
                // Polls every 20 ms until the length reaches the asked frame count.
                Thread.Sleep(20);
            }
            return recorder.Length;
        }
    }
}
