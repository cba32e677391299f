/*
 * Writes a small sample AVI and runs the media subsystem against it in two ways. SampleAvi builds
 * a 12-frame, one-colour-per-frame AVI in a fresh temporary folder and deletes the folder on
 * Dispose; through IClassFixture each test class gets one instance, shared by all of that class's
 * tests. SubsystemProgramTests call the subsystem's entry point in-process and check exit codes,
 * thumbnail pixels and converted files. SubsystemDaemonTests start the executable under mono in
 * daemon mode, answer its start and end notices through a SubSystemProxy, then ask it for
 * extensions, properties, thumbnails, a conversion and a cancel before shutting it down.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ContentsMedia;
using Cytaria.Contents.Common;
using Cytaria.Contents.Communication;
using Cytaria.Contents2.NativeModule;
using Xunit;

namespace Cytaria.Tests.Subsystem
{
    /// <summary>
    /// A 64x36 uncompressed AVI of 12 frames at 29.97 with stereo PCM, written through the codec
    /// stand-in the way the converter writes one; frame f is one colour (20f, 255-20f, 64).
    /// </summary>
    public sealed unsafe class SampleAvi : IDisposable
    {
        /// <summary>
        /// The Guid in "N" form keeps each fixture instance, and so each test class, in a folder of
        /// its own.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "cytaria-subsystem-" + Guid.NewGuid().ToString("N"));

        public string File => Path.Combine(Folder, "sample.avi");

        public SampleAvi()
        {
            Directory.CreateDirectory(Folder);
            var manager = CodecManager.Create();
            var codec = manager->CreateCodec();
            // 30000 over 1001 is the 29.97 rate; the converter and daemon tests expect exactly N
            // 30000 and D 1001 back.
            codec->Setup(64, 36, 30000, 1001, 5, 30, false);
            var audio = WAudioInfo.Create();
            *audio = new Cytaria.Contents2.NativeModule.ATL.IAudioInfo { IsEnable = 1, FormatTag = 1, Channels = 2, SamplesPerSec = 48000, BitsPerSample = 16 };
            var writer = FileWriter.Create(File, codec, audio);
            var pix = ONativeUtils.CreatePix(64, 36);
            for (var frame = 0; frame < 12; frame++)
            {
                // All 64 × 36 = 2304 pixels get the same colour, so any pixel of a scaled
                // thumbnail shows the frame's colour.
                for (var i = 0; i < 64 * 36; i++)
                {
                    ((uint*)pix->Bits)[i] = (uint)FrameColour(frame).ToArgb();
                }

                writer->WriteVideo(codec->Encode(pix));
                // 1601 samples per video frame; 12 frames give the 12 × 1601 = 19212 total samples
                // the converter test asserts.
                writer->WriteAudio(new byte[1601 * 4], 1601 * 4);
            }

            // The writer, made from the codec and the audio info, goes first; the manager that
            // made the codec goes last.
            FileWriter.Destroy(ref writer);
            ONativeUtils.Destroy(ref pix);
            WAudioInfo.Destroy(ref audio);
            PCodec.Release(codec);
            CodecManager.Destroy(ref manager);
        }

        /// <summary>
        /// Frame 0 is (0, 255, 64) and frame 10 is (200, 55, 64); for frames 0 to 11 every channel
        /// stays within 0..255, as Color.FromArgb requires.
        /// </summary>
        public static Color FrameColour(int frame) => Color.FromArgb(255, frame * 20, 255 - frame * 20, 64);

        public void Dispose()
        {
            // The recursive delete also removes every thumbnail and output the tests wrote into
            // the folder.
            Directory.Delete(Folder, true);
        }
    }

    public class SubsystemProgramTests : IClassFixture<SampleAvi>
    {
        private readonly SampleAvi _sample;

        public SubsystemProgramTests(SampleAvi sample)
        {
            _sample = sample;
        }

        /// <summary>
        /// Invokes the entry point of the assembly holding Media with args as its single string[]
        /// argument, so the exit code comes back as the return value; an exception inside arrives
        /// wrapped in TargetInvocationException.
        /// </summary>
        private static int Main(params string[] args)
        {
            return (int)typeof(Media).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        /// <summary>
        /// Thumbnails are expected at 512x288 whatever the source size; disposing the Bitmap
        /// releases the file before the folder is deleted.
        /// </summary>
        private static Color Pixel(string image)
        {
            using (var bitmap = new Bitmap(image))
            {
                Assert.Equal(new Size(512, 288), bitmap.Size);
                return bitmap.GetPixel(100, 100);
            }
        }

        [Fact]
        public void ArgumentsGroupUnderTheSwitchBeforeThem()
        {
            var thumbnail = Path.Combine(_sample.Folder, "ten.png");
            Assert.Equal(-1, Main());
            // Frame 10's thumbnail must carry FrameColour(10), proving the requested frame was
            // taken, not the first.
            Assert.Equal(0, Main("-i", _sample.File, "-thumbnail", thumbnail, "-frame", "10"));
            Assert.Equal(SampleAvi.FrameColour(10).ToArgb(), Pixel(thumbnail).ToArgb());

            // Only the first value after a switch counts; a frame that is no number is frame 0.
            var first = Path.Combine(_sample.Folder, "first.png");
            Assert.Equal(0, Main("-i", _sample.File, "other.avi", "-thumbnail", first, "-frame", "ten"));
            Assert.Equal(SampleAvi.FrameColour(0).ToArgb(), Pixel(first).ToArgb());

            // Without -i nothing is done; a file no importer reads fails.
            Assert.Equal(-1, Main("-thumbnail", first));
            var mpeg = Path.Combine(_sample.Folder, "clip.mpg");
            File.WriteAllBytes(mpeg, new byte[188]);
            Assert.Equal(-1, Main("-i", mpeg, "-thumbnail", first));
        }

        [Fact]
        public void ConvertAviWritesAnAviBesideTheInputThatReadsBack()
        {
            var still = Path.Combine(_sample.Folder, "still.png");
            // A single 40x30 image of one colour; as a still it should convert to a one-frame AVI
            // of the same size.
            using (var bitmap = new Bitmap(40, 30))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.FromArgb(255, 10, 200, 30));
                }

                bitmap.Save(still);
            }

            // The AVI takes the input's name with an .avi extension in the same folder, hence
            // still.avi below.
            Assert.Equal(0, Main("-i", still, "-convert", "AVI"));
            using (var media = new Media())
            {
                Assert.True(media.Open(Path.Combine(_sample.Folder, "still.avi")));
                Assert.Equal(new Size(40, 30), media.VideoFrameSize);
                Assert.Equal(1L, media.VideoLength);
            }
        }

        [Fact]
        public void ConverterScalesEveryFrameAndKeepsRateAndAudio()
        {
            var output = Path.Combine(_sample.Folder, "half.avi");
            using (var media = new Media())
            {
                Assert.True(media.Open(_sample.File));
                // Half the sample's size; Updated should fire once per source frame, 12 times.
                var converter = media.GetConverter(new HqAviProfile { AviFilePath = output, VideoFrameSize = new Size(32, 18) });
                var updates = 0;
                converter.Updated += (s, e) => updates++;
                Assert.True(converter.Convert());
                Assert.Equal(12, updates);
            }

            using (var media = new Media())
            {
                Assert.True(media.Open(output));
                Assert.Equal(new Size(32, 18), media.VideoFrameSize);
                Assert.Equal(12L, media.VideoLength);
                Assert.Equal(30000, media.VideoFrameRate.N);
                Assert.Equal(1001, media.VideoFrameRate.D);
                Assert.Equal(2, media.AudioChannels);
                Assert.Equal(48000, media.AudioSamplesPerSec);
                Assert.Equal(12L * 1601, media.AudioTotalSamples);
                Assert.Equal(PlugInT.Avi, media.PlugIn);
            }
        }
    }

    public class SubsystemDaemonTests : IClassFixture<SampleAvi>
    {
        private readonly SampleAvi _sample;

        public SubsystemDaemonTests(SampleAvi sample)
        {
            _sample = sample;
        }

        private static Process StartDaemon()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cytaria.Contents.Subsystem.exe");
            // UseShellExecute false starts mono directly with the quoted path and the daemon-mode
            // switch.
            return Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" -mode daemon") { UseShellExecute = false });
        }

        [Fact]
        public void TheMainProgramReachesTheDaemonThroughTheProxy()
        {
            // The main program's side: it answers the daemon's start and end notices.
            var proxy = SubSystemProxy.Create();
            // The handler is attached before the daemon starts, and replying to either notice sets
            // the event, so the first notice is enough for the wait below.
            var initialized = new ManualResetEvent(false);
            proxy.Contents.OnReceived += e =>
            {
                var args = e as RemoteContents.ProxyEventArgs;
                if (args != null && (args.RemoteCommand == RemoteContents.Command.NotifyInitialize || args.RemoteCommand == RemoteContents.Command.NotifyFinalize))
                {
                    proxy.SubSystem.SendData(args.Id, true, null);
                    initialized.Set();
                }
            };

            using (var daemon = StartDaemon())
            {
                try
                {
                    Assert.True(initialized.WaitOne(30000), "the daemon did not start");
                    using (var second = StartDaemon())
                    {
                        // While the first daemon runs, a second one is expected to end by itself
                        // with exit code 1.
                        Assert.True(second.WaitForExit(30000));
                        Assert.Equal(1, second.ExitCode);
                    }

                    Report report;
                    Assert.Contains(".avi", proxy.GetSupportExtensions(out report));

                    var property = proxy.GetProperties(_sample.File, out report);
                    Assert.NotNull(property);
                    Assert.Equal(new Size(64, 36), property.VideoFrameSize);
                    Assert.Equal(12L, property.VideoLength);
                    Assert.Equal(30000, property.VideoFrameRate.N);
                    Assert.Equal(1001, property.VideoFrameRate.D);
                    Assert.Equal(2, property.AudioChannels);
                    Assert.Contains(".avi", property.SupportExtensions);

                    // A frame past the end gives the last one.
                    var thumbnail = Path.Combine(_sample.Folder, "last.jpg");
                    // Frame 250 lies far past the sample's 12 frames; the result still has the
                    // standard 512x288 size.
                    Assert.True(proxy.CreateThumbnail(_sample.File, thumbnail, 250, out report));
                    using (var bitmap = new Bitmap(thumbnail))
                    {
                        Assert.Equal(new Size(512, 288), bitmap.Size);
                    }

                    // A damaged file (a negative width) makes the thumbnail throw: a failure still comes back.
                    var damaged = Path.Combine(_sample.Folder, "damaged.avi");
                    var bytes = File.ReadAllBytes(_sample.File);
                    // ASCII decoding gives one char per byte, so the index of "strf" is its byte
                    // offset; 12 bytes on skips the chunk id, chunk size and header size to the
                    // width field, which gets -64 little-endian. The first strf chunk is taken to
                    // be the video stream's.
                    BitConverter.GetBytes(-64).CopyTo(bytes, Encoding.ASCII.GetString(bytes).IndexOf("strf") + 12);
                    File.WriteAllBytes(damaged, bytes);
                    // Run on a task with a 30-second wait so a reply that never comes fails the
                    // test instead of hanging it.
                    var reply = Task.Run(() => proxy.CreateThumbnail(damaged, thumbnail, 0, out report));
                    Assert.True(reply.Wait(30000), "no reply");
                    Assert.False(reply.Result);

                    var converted = Path.Combine(_sample.Folder, "converted.avi");
                    var profile = new HqAviProfile { AviFilePath = converted, VideoFrameRate = new Third.Common.Fraction(30000, 1001) };
                    Assert.True(proxy.Convert(profile, _sample.File, Guid.NewGuid(), out report));
                    Assert.True(File.Exists(converted));

                    // A cancel takes its own reply only, not the reply of the conversion it
                    // cancels (the same id, with the conversion's property) that comes first.
                    var cancelled = Guid.NewGuid();
                    // The handler matches only the cancel's own request (the cancelled id with no
                    // property) and first sends a decoy reply under the same id; removing it
                    // afterwards keeps later messages from being answered this way.
                    RemoteObject.RemoteEventHandler conversionEnds = e =>
                    {
                        var args = e as RemoteContents.ProxyEventArgs;
                        if (args != null && args.Id == cancelled && args.Property == null)
                        {
                            proxy.Contents.SendData(cancelled, false, new MediaProperty(), new Report());
                            Thread.Sleep(500);
                        }
                    };
                    proxy.Contents.OnReceived += conversionEnds;
                    Assert.True(proxy.Cancel(cancelled, out report));
                    proxy.Contents.OnReceived -= conversionEnds;

                    // Shutdown must end the daemon with exit code 0; the finally block kills it if
                    // any assertion failed first.
                    proxy.Shutdown();
                    Assert.True(daemon.WaitForExit(30000), "the daemon did not stop");
                    Assert.Equal(0, daemon.ExitCode);
                }
                finally
                {
                    if (!daemon.HasExited)
                    {
                        daemon.Kill();
                    }
                }
            }
        }

        [Fact]
        public void AServerWhoseChannelIsNotRegisteredFinalizesQuietly()
        {
            // As when the registration failed in the constructor.
            var server = new Server<RemoteContents>("cytaria-test-" + Guid.NewGuid().ToString("N"), "Cytaria.Tests.Unregistered");
            // Reads the private channel by reflection and unregisters it, so the finalizer finds
            // it already gone.
            var channel = (IChannel)typeof(Server<RemoteContents>).GetField("_channel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(server);
            ChannelServices.UnregisterChannel(channel);
            // SuppressFinalize keeps the GC from running the finalizer again later; the direct
            // call passes only if it throws nothing.
            GC.SuppressFinalize(server);
            typeof(Server<RemoteContents>).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(server, null);
        }
    }
}
