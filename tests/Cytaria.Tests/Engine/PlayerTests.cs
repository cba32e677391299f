/*
 * Tests drive a player on the engine's test device through ActivePlayer: playing, pausing, seeking
 * and stopping, refusals before activation, what happens at the end of a bound for each EndFrame
 * and Loop setting, reverse play, and how a deck bounds a requested speed by its mode. Each check
 * waits for a matching state or frame event instead of polling. The class is in the Engine
 * collection, which is defined with parallelization disabled, so these tests never run alongside
 * the recorder test.
 */
using System;
using System.Linq;
using Third.Common;
using Third.Core;
using Xunit;

namespace Cytaria.Tests.Engine
{
    [Collection("Engine")]
    public class PlayerTests
    {
        [Fact]
        public void PlaysTwoClipsSeeksPausesAndStops()
        {
            using (var p = new ActivePlayer())
            {
                Assert.Equal("Test I/O", p.Player.DeviceName);
                Assert.True(p.Player.IsRefLocked);
                p.Load(30, 30);
                // Count is unsigned, hence 2u.
                Assert.Equal(2u, p.Player.Sequence.Count);

                p.Player.Start();
                p.NextState(PlayerState.Play);
                // The first frame past 0 is taken as a base, then a frame at least 3 positions
                // later; their timecodes must differ in frames or seconds.
                var first = p.NextFrame(f => f.Position > 0);
                var later = p.NextFrame(f => f.Position >= first.Position + 3);
                Assert.True(later.CurrentTimeCode.Frames != first.CurrentTimeCode.Frames || later.CurrentTimeCode.Seconds != first.CurrentTimeCode.Seconds);

                p.Player.Pause();
                p.NextState(PlayerState.Pause);
                p.Player.Seek(45, 0, 1);
                var seeked = p.NextFrame(f => f.Position == 45);
                // 45 frames at 30000/1001 (30 frames a second) is 00:00:01:15.
                Assert.Equal((1u, 15u), (seeked.CurrentTimeCode.Seconds, seeked.CurrentTimeCode.Frames));

                p.Player.Stop();
                p.NextState(PlayerState.Stop);
                Assert.Equal(PlayerState.Stop, p.Player.CurrentState);
            }
        }

        [Fact]
        public void StartBeforeActivateIsRefused()
        {
            using (var proxy = EngineConfiguration.CreateProxy())
            {
                proxy.CreatePlayer(proxy.PlayerNames.First());
                var player = proxy.Players.Last();
                // Without activation the player refuses to start.
                Assert.Throws<ApplicationException>(() => player.Start());
                // Activation needs a stream and a format first.
                Assert.Throws<ApplicationException>(() => player.Activate());
                proxy.ClearPlayers();
            }
        }

        /// <summary>
        /// Two clips of 5 and 10 frames give positions 0 to 14 and a bound from 0 to 10; the
        /// expected positions treat 9 as the bound's last frame, PlayNext runs on to 14, and Loop
        /// with Freeze comes back to Cue at 0.
        /// </summary>
        [Theory]
        [InlineData(EndFrame.Freeze, false, PlayerState.Pause, 9)]
        [InlineData(EndFrame.Black, false, PlayerState.Stop, 9)]
        [InlineData(EndFrame.PlayNext, false, PlayerState.Pause, 14)]
        [InlineData(EndFrame.Freeze, true, PlayerState.Cue, 0)]
        public void EndOfBoundFollowsEndFrameAndLoop(EndFrame endFrame, bool loop, PlayerState endState, long endPosition)
        {
            using (var p = new ActivePlayer())
            {
                p.Load(5, 10);
                p.Player.Bound = new Range(0, 10);
                p.Player.EndFrame = endFrame;
                p.Player.Loop = loop;

                p.Player.Start();
                p.NextState(PlayerState.Play);
                p.NextState(endState);
                // The frame at the expected position shows where the player ended, not just its
                // state.
                p.NextFrame(f => f.Position == endPosition);
            }
        }

        [Fact]
        public void ReversePlayHoldsTheFirstFrame()
        {
            using (var p = new ActivePlayer())
            {
                p.Load(10);
                p.Player.Seek(3, 0, 1);
                // A negative speed from position 3 is expected to run back to frame 0 and pause
                // there.
                p.Player.SpeedRatio = new Fraction(-1, 1);
                p.Player.Start();
                p.NextState(PlayerState.Play);
                p.NextState(PlayerState.Pause);
                p.NextFrame(f => f.Position == 0);
            }
        }

        /// <summary>
        /// The cases expect Jog to hold the speed to 1 either way, Variable to give 2 forward and
        /// -1 backward for 5, and Shuttle to cap 100 at 32 while keeping 8.
        /// </summary>
        [Theory]
        [InlineData(SpeedMode.Jog, 5, 1)]
        [InlineData(SpeedMode.Jog, -5, -1)]
        [InlineData(SpeedMode.Variable, 5, 2)]
        [InlineData(SpeedMode.Variable, -5, -1)]
        [InlineData(SpeedMode.Shuttle, 100, 32)]
        [InlineData(SpeedMode.Shuttle, 8, 8)]
        public void DeckSpeedIsBoundedByItsMode(SpeedMode mode, int asked, int expected)
        {
            using (var p = new ActivePlayer())
            {
                p.Load(100);
                var deck = p.Player.RemoteConfiguration.Target;
                deck.SetSpeed(new Fraction(asked, 1), mode);
                // These start values are overwritten through the ref arguments of GetSpeed.
                var speed = Fraction.Zero;
                var gotMode = SpeedMode.Normal;
                deck.GetSpeed(ref speed, ref gotMode);
                // Both sides are compared as double so the Fraction speed can be checked against a
                // whole number.
                Assert.Equal((double)expected, (double)speed);
                Assert.Equal(mode, gotMode);
            }
        }
    }
}
