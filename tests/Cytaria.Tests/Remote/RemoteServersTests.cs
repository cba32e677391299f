/*
 * End-to-end tests that drive the running program's remote-control servers through real sockets
 * and in-process events, then wait on player P1 or recorder R1 to reach the expected state. The
 * constructor records one clip on R1 and switches the servers on once, keyed by a static field,
 * and Dispose ejects P1 after each test so every test starts from an empty player. AMP and VDCP
 * each get a small framing helper, AmpClient.Send and Frame with Exchange. The GPI, Art-Net, deck
 * and web tests use events, UDP packets, a listener and HTTP against the same fixture.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Cytaria.Contents;
using Third.Config;
using Cytaria.Contents.Database;
using Cytaria.Tests.UI;
using Cytaria.UI;
using Cytaria.UI.Remote.AMPServer;
using Third.Common.Application;
using Xunit;
using Manager = Cytaria.UI.Manager;
using Record = Cytaria.UI.Record;

namespace Cytaria.Tests.Remote
{
    /// <summary>
    /// The remote-control servers as the program starts them (Remote.Manager.Enabled) on the
    /// channels of the Test I/O board: AMP on 127.0.0.1:13811 (App.config), VDCP over TCP on
    /// 13812, GPI input 1 set to play P1, Art-Net on UDP 6454 and the web server on 127.0.0.1:9000.
    /// A clip recorded on R1 into the Default folder is what the clients cue on P1.
    /// </summary>
    [Collection("Channels")]
    public class RemoteServersTests : IDisposable
    {
        private const string ClipName = "remote";
        /// <summary>
        /// Static because xUnit makes a new instance for each test; once set, later constructors
        /// skip the recording and configuration.
        /// </summary>
        private static Clip _clip;
        private readonly ChannelFixture _fixture;

        public RemoteServersTests(ChannelFixture fixture)
        {
            _fixture = fixture;
            // The lock keeps setup single when constructors run on more than one thread; the null
            // check inside it makes every later instance return at once.
            lock (typeof(RemoteServersTests))
            {
                if (_clip != null)
                    return;

                // Ejects P1 before recording, since R1 will not record while P1 holds a clip.
                Dispose();
                var r1 = Manager.Instance.GetRecorder(ChannelType.R1);
                var bin = Query.GetBin("Default");
                Assert.True(r1.Start(bin, new Record.RecordControlLength(ChannelType.R1, ClipName, r1.NewTimeCode(60L))));
                Clip clip = null;
                // The clip is captured inside the predicate, so it holds the material found in the
                // Default bin once R1 has stopped and the clip is no longer recording.
                ChannelFixture.WaitFor(() => r1.Status.IsStop && (clip = (Clip)Query.GetMaterial(bin.BinID, ClipName)) != null && !clip.IsRecording(), "the clip to record");

                // Settings changed inside the transaction are applied together when it is
                // disposed, before the remote manager is enabled on the UI thread.
                using (new ConfigTransaction())
                {
                    VDCP.RemoteTransport.SetValue("TCP/IP");
                    VDCP.IpPort.SetValue(13812);
                    DMX.ArtNet.Mode.SetValue("On");
                    Cytaria.Config.Config.Util.GetItem("GPI/Input/1/TriggerAction").Value = "Play";
                    Cytaria.Config.Config.Util.GetItem("GPI/Input/1/TriggerChannel").Value = "P1";
                }
                fixture.OnUi(() => Cytaria.UI.Remote.Manager.Instance.Enabled = true);
                // Set last, so a failure anywhere above leaves it null and the next test's
                // constructor retries the whole setup.
                _clip = clip;
            }
        }

        /// <summary>
        /// Looked up on every use rather than cached.
        /// </summary>
        private static Playout P1 => Manager.Instance.GetPlayer(ChannelType.P1);

        /// <summary>Leaves P1 empty: each client cues the clip itself, and R1 records only with no clip loaded.</summary>
        public void Dispose()
        {
            _fixture.OnUi(() => P1.Eject());
            ChannelFixture.WaitFor(() => P1.Status.CurrentMaterial == null, "P1 to unload");
        }

        private sealed class AmpClient : IDisposable
        {
            private readonly TcpClient _tcp = new TcpClient("127.0.0.1", 13811);

            /// <summary>Sends a message and reads the reply, as many characters as it says it has.</summary>
            public string Send(string header, string body)
            {
                // The body length goes out as four decimal digits between header and body: "CRAT"
                // with "204vtr2" becomes "CRAT0007204vtr2".
                var message = Encoding.ASCII.GetBytes(header + body.Length.ToString("d4") + body);
                _tcp.GetStream().Write(message, 0, message.Length);
                var reply = Read(4);
                // These two four-character replies carry no length field and are returned as they
                // are.
                if (reply == "1111" || reply == "2222")
                    return reply;
                // Replies starting "82" or "8a" have four more hex characters of length, and the
                // low 16 bits of the eight-character value give the byte count. Any other reply
                // gives it in its second character. For "7400" the '4' means four bytes, so eight
                // more characters are read and the result has 12 characters. "1001" has count 0
                // and is returned as is. "1112" has count 1 and becomes "111201".
                var count = reply.StartsWith("82") || reply.StartsWith("8a") ? Convert.ToInt32(reply = reply + Read(4), 16) & 0xffff : Convert.ToInt32(reply.Substring(1, 1), 16);
                return reply + Read(count * 2);
            }

            private string Read(int count)
            {
                var buffer = new byte[count];
                // Loops because a stream read may return fewer bytes than asked. A zero-byte read
                // means the peer closed, and throwing there stops the loop from spinning forever.
                for (var n = 0; n < count;)
                    n += _tcp.GetStream().Read(buffer, n, count - n) is var read && read > 0 ? read : throw new System.IO.EndOfStreamException("the server closed the session");
                return Encoding.ASCII.GetString(buffer);
            }

            public void Dispose() => _tcp.Close();
        }

        [Fact]
        public void AmpClientCuesPlaysSensesAndStopsP1()
        {
            using (var amp = new AmpClient())
            {
                // A CRAT naming a device the server does not accept gets "2222". The following
                // CRAT gets "1001", and the waits below show its commands act on P1.
                Assert.Equal("2222", amp.Send("CRAT", "207nothere"));
                Assert.Equal("1001", amp.Send("CRAT", "204vtr2"));

                var name = (string)Cytaria.UI.Remote.Util.HexString.ToNameFormat(ClipName);
                Assert.Equal("1001", amp.Send("CMDS", "2831" + name));
                // The server only acknowledges the cue, so the test polls P1 until the recorded
                // clip is loaded.
                ChannelFixture.WaitFor(() => P1.Status.CurrentMaterial == _clip, "the clip to cue");

                Assert.Equal("1001", amp.Send("CMDS", "2001"));
                ChannelFixture.WaitFor(() => P1.Status.IsPlaying, "play");
                // Characters 4 and 5 of the reply are its first data byte, and its lowest bit must
                // be set while P1 plays.
                Assert.Equal(0x01, Convert.ToInt32(amp.Send("CMDS", "612011").Substring(4, 2), 16) & 0x01);

                // Timer 1: the position, four BCD bytes of frames, seconds, minutes and hours.
                var sense = amp.Send("CMDS", "610C04");
                // Four data bytes after the four-character header make the 12 characters traced in
                // Send.
                Assert.Equal("7400", sense.Substring(0, 4));
                Assert.Equal(12, sense.Length);

                Assert.Equal("1001", amp.Send("CMDS", "2000"));
                ChannelFixture.WaitFor(() => P1.Status.IsStop, "stop");
            }
        }

        [Fact]
        public void AmpRefusesAByteCountTheCommandDoesNotTakeAndAnUnknownCommand()
        {
            using (var amp = new AmpClient())
            {
                Assert.Equal("1001", amp.Send("CRAT", "204vtr2"));
                // Both a body whose length the command does not take and an unknown command get
                // the same "111201" reply, and neither may start playback.
                Assert.Equal("111201", amp.Send("CMDS", "2201" + "4000"));
                Assert.Equal("111201", amp.Send("CMDS", "2f99"));
                Assert.False(P1.Status.IsPlaying);
            }
        }

        [Fact]
        public void AmpAnswersACommandShorterThanTwoBytesWithANakAndGoesOn()
        {
            using (var amp = new AmpClient())
            {
                Assert.Equal("1001", amp.Send("CRAT", "204vtr2"));
                Assert.Equal("111201", amp.Send("CMDS", "ZZ"));
                // A reply starting with '7' to a later command shows the session survived the
                // refused one.
                Assert.Equal("7", amp.Send("CMDS", "612011").Substring(0, 1));
            }
        }

        [Fact]
        public void AmpReportsAClipRecordedOnR1InTheIdsChangedListAndP1sClipList()
        {
            using (var p1 = new AmpClient())
            using (var r1 = new AmpClient())
            {
                Assert.Equal("1001", p1.Send("CRAT", "204vtr2"));
                // The reply is discarded here; the same request is sent again after the recording.
                p1.Send("CMDS", "a014");
                Assert.Equal("1001", r1.Send("CRAT", "204vtr1"));
                var name = (string)Cytaria.UI.Remote.Util.HexString.ToNameFormat("ampclip1");
                // This session is bound to R1, so these commands set up and start a recording of
                // "ampclip1" there.
                Assert.Equal("1001", r1.Send("CMDS", "a802" + name));
                Assert.Equal("1001", r1.Send("CMDS", "a41d00010000"));
                Assert.Equal("1001", r1.Send("CMDS", "2002"));
                var recorder = Manager.Instance.GetRecorder(ChannelType.R1);
                ChannelFixture.WaitFor(() => recorder.Status.IsStop && Query.GetMaterial(Query.GetBin("Default").BinID, "ampclip1") is Clip clip && !clip.IsRecording(), "the clip to record");

                Assert.Contains(name, p1.Send("CMDS", "a012"));
                var list = p1.Send("CMDS", "a014");
                // next starts as the first reply, so an empty list ending at "8014" skips the
                // loop. Otherwise each further reply is appended until one is exactly "8014",
                // whose second character '0' gives it no data bytes.
                for (var next = list; next != "8014"; list += next = p1.Send("CMDS", "a015")) { }
                Assert.Contains(name, list);
            }
        }

        private static byte[] Frame(params byte[] command)
        {
            // Start byte, command length, command bytes and a final checksum byte.
            var frame = new byte[command.Length + 3];
            frame[0] = 0x02;
            frame[1] = (byte)command.Length;
            command.CopyTo(frame, 2);
            // The checksum is the negated sum, so the command bytes plus checksum add to 0 mod
            // 256. Frame(0x10, 0x01) gives 02 02 10 01 EF.
            frame[frame.Length - 1] = (byte)-command.Sum(b => b);
            return frame;
        }

        private static byte[] Exchange(NetworkStream stream, byte[] frame)
        {
            stream.Write(frame, 0, frame.Length);
            var first = stream.ReadByte();
            // A lone 0x04 reply has no further bytes, and a 0x05 reply is followed by exactly one
            // byte.
            if (first == 0x04)
                return new[] { (byte)first };
            if (first == 0x05)
                return new[] { (byte)first, (byte)stream.ReadByte() };
            var count = stream.ReadByte();
            // The count covers the data bytes only, so one extra byte is read for the trailing
            // checksum.
            var rest = new byte[count + 1];
            for (var n = 0; n < rest.Length;)
                n += stream.Read(rest, n, rest.Length - n);
            return new[] { (byte)first, (byte)count }.Concat(rest).ToArray();
        }

        [Fact]
        public void VdcpClientOpensThePortCuesAndPlaysOverTcp()
        {
            using (var tcp = new TcpClient("127.0.0.1", 13812))
            {
                var stream = tcp.GetStream();
                Assert.Equal(new byte[] { 0x05, 0x04 }, Exchange(stream, new byte[] { 0x02, 0x02, 0x10, 0x01, 0x00 }));
                Assert.Equal(Frame(0xB0, 0x01, 0x01), Exchange(stream, Frame(0x30, 0x01, 0x01, 0x00)));

                var cue = new byte[] { 0x20, 0x24 }.Concat(Encoding.ASCII.GetBytes(ClipName.PadRight(8))).ToArray();
                Assert.Equal(new byte[] { 0x04 }, Exchange(stream, Frame(cue)));
                ChannelFixture.WaitFor(() => P1.Status.CurrentMaterial == _clip, "the clip to cue");

                Assert.Equal(new byte[] { 0x04 }, Exchange(stream, Frame(0x10, 0x01)));
                ChannelFixture.WaitFor(() => P1.Status.IsPlaying, "play");
                // Port status 1: playing, on port 1.
                var status = Exchange(stream, Frame(0x30, 0x05, 0x01));
                // Skipping the start and count bytes leaves the reply's command bytes, which must
                // be 0xB0 0x05 0x01.
                Assert.Equal(new byte[] { 0xB0, 0x05, 0x01 }, status.Skip(2).Take(3).ToArray());
                Assert.Equal(0x04, status[5] & 0x04);
                Assert.Equal(0x01, status[6]);

                Assert.Equal(new byte[] { 0x04 }, Exchange(stream, Frame(0x10, 0x00)));
                // After the stop command P1 must be both stopped and unloaded.
                ChannelFixture.WaitFor(() => P1.Status.IsStop && P1.Status.CurrentMaterial == null, "stop");
            }
        }

        private static void CueOnP1()
        {
            // Stops P1 first, then presets and shows a one-clip timeline, and waits until the clip
            // is loaded with P1 stopped, so each caller starts playback from a known state.
            P1.Stop();
            var timeline = P1.NewTimeline();
            timeline.Add(P1.NewClipData(ClipName, Query.GetBin("Default")));
            P1.Timeline.SetPresetTimeline(timeline);
            P1.Timeline.Show();
            ChannelFixture.WaitFor(() => P1.Status.CurrentMaterial == _clip && P1.Status.IsStop, "the clip to cue");
        }

        [Fact]
        public void GpiEventOfP1PlaysIt()
        {
            CueOnP1();
            Manager.Instance.SendRemoteControlEvent(P1, new RemoteControlEventArgs("GPI", "1L"));
            ChannelFixture.WaitFor(() => P1.Status.IsPlaying, "play");
            // Stops P1 again so the next test's cue starts from a stopped player.
            P1.Stop();
        }

        [Fact]
        public void BvwCommandsDriveP1WhileItsRemoteIsOn()
        {
            CueOnP1();
            // These events drive P1 only while its remote control is on; the finally block turns
            // it off again even if a wait times out.
            _fixture.OnUi(() => P1.RemoteControl = true);
            try
            {
                Manager.Instance.SendRemoteControlEvent(P1, new RemoteControlEventArgs("Playback", ""));
                ChannelFixture.WaitFor(() => P1.Status.IsPlaying, "play");
                Manager.Instance.SendRemoteControlEvent(P1, new RemoteControlEventArgs("Stop", ""));
                ChannelFixture.WaitFor(() => P1.Status.IsStop, "stop");
            }
            finally
            {
                _fixture.OnUi(() => P1.RemoteControl = false);
            }
        }

        [Fact]
        public void ArtNetChannelOneSetsTheSpeedOfP1()
        {
            CueOnP1();
            using (var udp = new UdpClient())
            {
                // ArtDmx, universe 0, two channels: coarse 192 and fine 0, normal speed forward.
                var packet = Encoding.ASCII.GetBytes("Art-Net\0").Concat(new byte[] { 0x00, 0x50, 0x00, 0x0e, 0x00, 0x00, 0x00, 0x00, 0x00, 0x02, 192, 0 }).ToArray();
                // Per Art-Net, bytes 0-7 are the ID, 8-9 the ArtDmx opcode, 16-17 the big-endian
                // data length (2), and byte 18 is DMX channel 1.
                udp.Send(packet, packet.Length, "127.0.0.1", 6454);
                ChannelFixture.WaitFor(() => P1.Status.IsPlaying && P1.Status.PlaySpeed == PlayoutSpeeds.Play, "play at normal speed");

                // Lowering channel 1's coarse value from 192 to 128 moves P1 from normal speed to
                // pause.
                packet[18] = 128;
                udp.Send(packet, packet.Length, "127.0.0.1", 6454);
                ChannelFixture.WaitFor(() => P1.Status.PlaySpeed == PlayoutSpeeds.Pause, "pause");
            }
        }

        [Fact]
        public void ArtNetChannelFourSendsF1ToTheFocusedForm()
        {
            var pressed = new System.Threading.ManualResetEventSlim();
            System.Windows.Forms.Form form = null;
            _fixture.OnUi(() =>
            {
                // KeyPreview lets the form's handler see F1 even though the text box, not the
                // form, has focus.
                form = new System.Windows.Forms.Form { KeyPreview = true };
                var box = new System.Windows.Forms.TextBox();
                form.Controls.Add(box);
                form.KeyDown += (s, e) => { if (e.KeyData == System.Windows.Forms.Keys.F1) pressed.Set(); };
                form.Show();
                box.Focus();
            });
            try
            {
                using (var udp = new UdpClient())
                {
                    // Channels 1-4: P1's speed left at pause, channel 4 from low to high.
                    var packet = Encoding.ASCII.GetBytes("Art-Net\0").Concat(new byte[] { 0x00, 0x50, 0x00, 0x0e, 0x00, 0x00, 0x00, 0x00, 0x00, 0x04, 128, 0, 0, 255 }).ToArray();
                    udp.Send(packet, packet.Length, "127.0.0.1", 6454);
                }
                // The key arrives on the UI thread, so the test waits on the event rather than
                // polling.
                Assert.True(pressed.Wait(TimeSpan.FromSeconds(10)), "no F1");
            }
            finally
            {
                // Closes the form on the UI thread even when the wait fails, so it does not linger
                // into later tests.
                _fixture.OnUi(() => form.Close());
            }
        }

        [Fact]
        public void R1InAmpModeDrivesTheDeckThroughTheAmpClient()
        {
            // The external deck: AMP over TCP on port 3811 of the address the settings give.
            var deck = new TcpListener(IPAddress.Loopback, 3811);
            // The listener starts before R1 is switched to AMP, so the connection made on the play
            // event has somewhere to land.
            deck.Start();
            try
            {
                using (new ConfigTransaction())
                {
                    Third.Config.R1.RemoteControl.SetValue("AMP");
                    Third.Config.R1.AMPConnectAddress.SetValue("127.0.0.1");
                }
                Manager.Instance.SendRemoteControlEvent(Manager.Instance.GetRecorder(ChannelType.R1), new RemoteControlEventArgs("VTR Play", "1"));
                var accept = deck.AcceptTcpClientAsync();
                Assert.True(accept.Wait(TimeSpan.FromSeconds(10)), "no connection to the deck");
                using (var client = accept.Result)
                {
                    client.ReceiveTimeout = 10000;
                    var reader = new System.IO.StreamReader(client.GetStream());
                    var ack = Encoding.ASCII.GetBytes("1001");
                    // Each expected message is read as one line, and "1001" is written back after
                    // each so the client proceeds to its next command.
                    Assert.Equal("CRAT0007204vtr1", reader.ReadLine());
                    client.GetStream().Write(ack, 0, ack.Length);
                    Assert.Equal("CMDS00042001", reader.ReadLine());
                    client.GetStream().Write(ack, 0, ack.Length);
                }
            }
            finally
            {
                // Stops the fake deck and puts R1 back to BVW with an empty address, so later
                // tests see R1 as before.
                deck.Stop();
                using (new ConfigTransaction())
                {
                    Third.Config.R1.RemoteControl.SetValue("BVW");
                    Third.Config.R1.AMPConnectAddress.SetValue("");
                }
            }
        }

        [Fact]
        public void PostToTheWebServerEnqueuesTheControlRequest()
        {
            var requested = new System.Threading.ManualResetEventSlim();
            ControlRequestEventArgs args = null;
            EventHandler<ControlRequestEventArgs> handler = (s, e) => { args = e; requested.Set(); };
            // The handler only stores the last event and releases the wait; it is removed in
            // finally so later tests do not keep it.
            Manager.Instance.ControlRequested += handler;
            try
            {
                using (var web = new WebClient())
                {
                    // Without the account of App.config, or with a wrong password, nothing is requested.
                    var refused = Assert.Throws<WebException>(() => web.UploadString("http://127.0.0.1:9000/v1/system/shutdown?reason=test&delay=0", ""));
                    Assert.Equal(401, (int)((HttpWebResponse)refused.Response).StatusCode);
                    web.Credentials = new NetworkCredential("remote", "wrong");
                    refused = Assert.Throws<WebException>(() => web.UploadString("http://127.0.0.1:9000/v1/system/shutdown?reason=test&delay=0", ""));
                    Assert.Equal(401, (int)((HttpWebResponse)refused.Response).StatusCode);

                    web.Credentials = new NetworkCredential("remote", "remote-test");
                    var reply = web.UploadString("http://127.0.0.1:9000/v1/system/reboot?reason=test&boot_mode=MaintenanceMode&delay=0", "");
                    Assert.Contains("\"reason\":\"test\"", reply);
                    // The same authorized request without its query parameters gets 406.
                    var error = Assert.Throws<WebException>(() => web.UploadString("http://127.0.0.1:9000/v1/system/reboot", ""));
                    Assert.Equal(406, (int)((HttpWebResponse)error.Response).StatusCode);
                }
                // The refused requests come before the accepted one, so the recorded event must be
                // the reboot in maintenance mode.
                Assert.True(requested.Wait(TimeSpan.FromSeconds(10)));
                Assert.Equal(ControlCommand.SystemReboot, args.Command);
                Assert.Equal(BootMode.MaintenanceMode, args.BootMode);
            }
            finally
            {
                Manager.Instance.ControlRequested -= handler;
            }
        }
    }
}
