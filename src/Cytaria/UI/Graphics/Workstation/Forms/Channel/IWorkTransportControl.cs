/*
 * Declares the commands a transport control forwards to the channel class bound to it: playback,
 * variable speed, stepping and jog, marks, recording, event jump transitions and move back or
 * forward. Each action is its own call, so an implementation handles every button separately.
 * IsOkTransport is the only member that returns a value.
 */
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel {
    /// <summary>
    /// チャンネルコントロールとトランスポートコントロールのIF
    /// </summary>
    public interface IWorkTransportControl {

        /// <summary>
        /// トランスポートコントロールを操作したことをバインドしているチャンネルクラスへ通知
        /// </summary>
        void TransportSkipBack();
        void TransportRewind();
        void TransportStepBack();
        void TransportStepBackJog();
        void TransportPlayReverse();
        /// <summary>
        /// The VAR calls come in full, one tenth and one hundredth steps, each in both directions.
        /// </summary>
        void TransportVARReverse();
        void TransportVARForward();
        void TransportVARReverseOneTenth();
        void TransportVARForwardOneTenth();
        void TransportVARReverseOneHundredth();
        void TransportVARForwardOneHundredth();
        void TransportPlay();
        void TransportStop();
        void TransportStepForward();
        void TransportStepForwardJog();
        void TransportFastForward();
        void TransportSkipForward();
        /// <summary>
        /// Switches between play and stop in a single call, next to the separate TransportPlay and
        /// TransportStop.
        /// </summary>
        void TransportTogglePlayStop();
        void TransportMarkIn();
        void TransportMarkOut();
        void TransportDeleteMarks();
        void TransportGotoMarkIn();
        void TransportGotoMarkOut();
        void TransportRec();
        /// <summary>
        /// Plays at one hundredth or one tenth speed, as calls separate from the VAR variants.
        /// </summary>
        void TransportPlayForwardOneHundredth();
        void TransportPlayForwardOneTenth();
        void TransportPlayReverseOneHundredth();
        void TransportPlayReverseOneTenth();
        bool IsOkTransport();
        /// <summary>
        /// The first two calls set the jump transition type. The rest set its duration: Zero resets
        /// it, and the other two change it by a given number of milliseconds.
        /// </summary>
        void TransportEventJumpTransitionTypeNone();
        void TransportEventJumpTransitionTypeDissolve();
        void TransportEventJumpTransitionDurationZero();
        void TransportEventJumpTransitionDurationIncrease(int millisecondDuration);
        void TransportEventJumpTransitionDurationDecrease(int millisecondDuration);
        void TransportMoveBack();
        void TransportMoveForward();
    }
}
