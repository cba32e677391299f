/*
 * Sets the transition type and millisecond duration used when playback jumps to an event.
 */
namespace Third.Core.MiddleWare {
	public interface IPlaybackSetting {
		TransitionType EventJumpTransitionType { get; set; }
		int EventJumpTransitionMillisecondDuration { get; set; }
	}
}
