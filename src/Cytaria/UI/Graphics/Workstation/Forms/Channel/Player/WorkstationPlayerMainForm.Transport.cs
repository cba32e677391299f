/*
 * Routes transport commands (cue, step, shuttle, variable speed, play, stop, reverse) from the
 * player form to the playout device `PlayoutDev`, and adjusts the event jump-transition duration.
 * Each transport handler returns quietly if `PlayoutDev` is null or `IsOkTransport` fails, and all
 * except reverse play and the six VAR handlers also check that their button is enabled. Two speed
 * steppers are shared across the handlers: `m_curFfRwSpeed` for FF/RW and `m_curVARSpeed` for
 * variable speed. The speed handlers step one stepper and send a speed only when `Get` succeeds,
 * while play, stop, step and reverse reset both steppers.
 */
#define USE_INPTORES 

using System;
using System.Windows.Forms;


using Cytaria.Log;
using Cytaria.Contents;

using Cytaria.Config;
using Cytaria.NetshUtil;

using Cytaria.UI;
using Cytaria.UI.Base;
using static Cytaria.UI.Playout;

using Cytaria.Resource.Common;
using System.Threading;

using Cytaria.UI.Graphics.Workstation.Lib;
using Third.Common;
using Third.Common.Application;
using Thread = System.Threading.Thread;
using WorkstationEventJumpTransitionSettingForm = Cytaria.UI.Graphics.Workstation.Forms.Channel.Common.WorkstationEventJumpTransitionSettingForm;
using TimeCode = Cytaria.UI.TimeCode;
using Material = Cytaria.Contents.Database.Material;


namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player
{
    /// <summary>
    /// Graphics Workstation プレーヤー メイン フォーム クラス
    /// </summary>
    public partial class WorkstationPlayerMainForm
    {
        #region 転送系 コントロールイベント記述処理
        #region Event-JumpTransition：スキップ時間 変更
        /// <summary>
        /// Event-JumpTransition：スキップ時間 減少
        /// </summary>
        /// <param name="millisecondDuration">減少時間[ms]</param>
        public void TransportEventJumpTransitionDurationDecrease(int millisecondDuration)
        {
            // Any exception from the dynamic config access or the form refresh is passed to
            // `TraceCaller` and swallowed, so a failed change returns silently.
            try
            {
                this.LoggingCaller();
                dynamic eventJumpTransitionSetting = PlayoutDev.Channel.GetConfigEventJumpTransitionParameterAccessor();
                // The new value is the current item value minus the requested amount. For example,
                // 500 ms minus 100 gives 400. With a lower bound of 0, 500 minus 600 gives -100,
                // which the next check raises to 0. Only the lower bound is checked here.
                dynamic curMilliSecondDuration = eventJumpTransitionSetting.MillisecondDuration.Item.ToInt32() - millisecondDuration;
                if (eventJumpTransitionSetting.MillisecondDuration.Item.Range.Lower > curMilliSecondDuration)
                {
                    curMilliSecondDuration = eventJumpTransitionSetting.MillisecondDuration.Item.Range.Lower;
                }
                // The value is written before `UpdateControls`, so the settings form redraws from
                // the new value rather than the old one.
                eventJumpTransitionSetting.MillisecondDuration.Item.RawValue = curMilliSecondDuration;
                _eventJumpTransitionSettingForm.UpdateControls(PlayoutDev.Channel);
            }
            catch (Exception ex)
            {
                this.TraceCaller(ex.ToString());
            }
        }
        #endregion
        #region 後戻り
        // 後戻り直接入力[Cue Previous Event Ex]
        public void TransportSkipBack()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            // The button check makes keyboard or remote calls follow the same enabled state as the
            // on-screen button.
            if (btnSkipBack.Enabled == false) return;
            Material material = PlayoutDev.Status.CurrentMaterial;
            // A cue is only sent when a material with a material object is loaded and a current
            // position exists. Otherwise nothing happens.
            if (material != null && material.MaterialObject != null)
            {
                TimeCode curPosition = PlayoutDev.Status.CurrentPosition;
                if (curPosition == null) return;
                PlayoutDev.CuePrevEventEx();
            }
        }
        // 後戻り前ポイント[Cue Prev Point]
        public void TransportMoveBack()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            // Move-back is gated by `btnSkipBack`, the same button as skip-back, so disabling that
            // button blocks both handlers.
            if (btnSkipBack.Enabled == false) return;
            Material material = PlayoutDev.Status.CurrentMaterial;
            if (material != null && material.MaterialObject != null)
            {
                TimeCode curPosition = PlayoutDev.Status.CurrentPosition;
                if (curPosition == null) return;
                // The position is only checked for null and is not passed on. `CuePrevPoint` works
                // from the device's own state.
                PlayoutDev.CuePrevPoint();
            }
        }
        #endregion
        #region 早戻し
        // RW[Rewind]
        public void TransportRewind()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            if (btnRewind.Enabled == false) return;
            // The FF/RW stepper is stepped with `Minus` before it is read. If `Get` returns false,
            // no speed is sent and the device keeps its current motion. The VAR stepper is left
            // untouched here.
            m_curFfRwSpeed.Minus();
            Fraction speed;
            if (m_curFfRwSpeed.Get(out speed) == true)
            {
                // FF/RW speeds are sent without a speed mode, unlike the VAR handlers, which pass
                // `SpeedMode.Variable`.
                PlayoutDev.Play(speed);
            }
        }
        #endregion
        #region ステップ戻し
        // 一コマ戻し[Step Back]
        public void TransportStepBack()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            if (btnStepBack.Enabled == false) return;
            PlayoutDev.PrevFrame();
            // Both steppers are reset after a frame step, so the next FF/RW or VAR press starts
            // from the reset state instead of continuing the earlier shuttle speed.
            m_curFfRwSpeed.Reset();
            m_curVARSpeed.Reset();
        }
        // 一コマ戻しジョグ送り[Step Back Jog]
        public void TransportStepBackJog()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            if (btnStepBack.Enabled == false) return;
            // This is the jog variant of the step. It uses the same `btnStepBack` gate and resets
            // both steppers in the same way.
            PlayoutDev.PrevFrameJog();
            m_curFfRwSpeed.Reset();
            m_curVARSpeed.Reset();
        }
        #endregion
        #region リバース
        // REV[Play Reverse]
        public void TransportPlayReverse()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            // `Review` is the call used for reverse play. This handler has no button check, so it
            // can run while other transport buttons are disabled.
            PlayoutDev.Review();
            m_curFfRwSpeed.Reset();
            m_curVARSpeed.Reset();
        }
        #endregion
        #region 停止
        // STOP[Stop]
        public void TransportStop()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            if (btnStop.Enabled == false) return;
            // Stop resets both steppers after the stop command, so a following FF/RW or VAR press
            // starts from the reset state.
            PlayoutDev.Stop();
            m_curFfRwSpeed.Reset();
            m_curVARSpeed.Reset();
        }
        #endregion
        #region 可変後退
        // VAR REV[Variable Reverse]
        public void TransportVARReverse()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            // `Minus` with no argument uses the stepper's default step. The 1/10 and 1/100
            // handlers pass explicit `Fraction` steps to the same stepper instead.
            m_curVARSpeed.Minus();
            Fraction speed;
            if (m_curVARSpeed.Get(out speed) == true)
            {
                // The variable speed is sent with SpeedMode.Variable, and this method has no
                // button-enabled check.
                PlayoutDev.Play(speed, SpeedMode.Variable);
            }
        }
        #endregion
        #region 可変前進
        // VAR FWD[Variable Forward]
        public void TransportVARForward()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            // Forward and reverse VAR share `m_curVARSpeed`, so alternating them moves one value
            // back and forth rather than keeping two separate speeds.
            m_curVARSpeed.Plus();
            Fraction speed;
            if (m_curVARSpeed.Get(out speed) == true)
            {
                PlayoutDev.Play(speed, SpeedMode.Variable);
            }
        }
        #endregion
        #region 可変後退 1/10
        // VAR REV 1/10[Variable Reverse]
        public void TransportVARReverseOneTenth()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            // This is the same flow as variable reverse, but the step is the explicit fraction
            // 1/10. The speed is still sent in `SpeedMode.Variable`.
            m_curVARSpeed.Minus(new Fraction(1, 10));
            Fraction speed;
            if (m_curVARSpeed.Get(out speed) == true)
            {
                PlayoutDev.Play(speed, SpeedMode.Variable);
            }
        }
        #endregion
        #region 可変前進 1/10
        // VAR FWD 1/10[Variable Forward]
        public void TransportVARForwardOneTenth()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            // The 1/10 forward step changes the same stepper as the coarse and 1/100 handlers, so
            // step sizes can be mixed freely on one speed value.
            m_curVARSpeed.Plus(new Fraction(1, 10));
            Fraction speed;
            if (m_curVARSpeed.Get(out speed) == true)
            {
                PlayoutDev.Play(speed, SpeedMode.Variable);
            }
        }
        #endregion
        #region 可変後退 1/100
        // VAR REV 1/100[Variable Reverse]
        public void TransportVARReverseOneHundredth()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            // The 1/100 step is the finest adjustment available to the VAR stepper in these
            // handlers.
            m_curVARSpeed.Minus(new Fraction(1, 100));
            Fraction speed;
            if (m_curVARSpeed.Get(out speed) == true)
            {
                PlayoutDev.Play(speed, SpeedMode.Variable);
            }
        }
        #endregion
        #region 可変前進 1/100
        // VAR FWD 1/100[Variable Forward]
        public void TransportVARForwardOneHundredth()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            // As with the other VAR handlers, no button-enabled check is made before stepping.
            m_curVARSpeed.Plus(new Fraction(1, 100));
            Fraction speed;
            if (m_curVARSpeed.Get(out speed) == true)
            {
                PlayoutDev.Play(speed, SpeedMode.Variable);
            }
        }
        #endregion
        #region 再生
        // PLAY[Play]
        public void TransportPlay()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            if (btnPlay.Enabled == false) return;
            // `Play` with no arguments starts normal play. The steppers are reset afterwards, so
            // later FF/RW or VAR presses begin again from the reset state.
            PlayoutDev.Play();
            m_curFfRwSpeed.Reset();
            m_curVARSpeed.Reset();
        }
        #endregion
        #region ステップ送り
        // 一コマ送り[Step Forward]
        public void TransportStepForward()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            if (btnStepForward.Enabled == false) return;
            // Frame stepping forward mirrors step back: a button gate, the device call, then a
            // reset of both steppers.
            PlayoutDev.NextFrame();
            m_curFfRwSpeed.Reset();
            m_curVARSpeed.Reset();
        }
        // 一コマ送りジョグ送り[Step Forward Jog]
        public void TransportStepForwardJog()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            if (btnStepForward.Enabled == false) return;
            // This is the jog form of the forward step, gated by the same `btnStepForward` button.
            PlayoutDev.NextFrameJog();
            m_curFfRwSpeed.Reset();
            m_curVARSpeed.Reset();
        }
        #endregion
        #region 早送り
        // FF[Fast Forward]
        public void TransportFastForward()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            if (btnFastForward.Enabled == false) return;
            // FF steps the same `m_curFfRwSpeed` stepper that rewind steps with `Minus`, so FF and
            // RW presses move a single shuttle value up and down.
            m_curFfRwSpeed.Plus();
            Fraction speed;
            if (m_curFfRwSpeed.Get(out speed) == true)
            {
                PlayoutDev.Play(speed);
            }
        }
        #endregion
        #region 先送り
        // 先送り(イベント)直接入力[Cue Next Event]
        public void TransportSkipForward()
        {
            if (PlayoutDev == null) return;
            if (!this.IsOkTransport()) return;
            if (btnSkipForward.Enabled == false) return;
            Material material = PlayoutDev.Status.CurrentMaterial;
            if (material != null && material.MaterialObject != null)
            {
                TimeCode curPosition = PlayoutDev.Status.CurrentPosition;
                // Unlike the backward cues, skip-forward also requires a non-null media duration
                // before it sends `CueNextEvent`.
                TimeCode mediaDuration = PlayoutDev.Status.MediaDuration;
                if (curPosition == null || mediaDuration == null) return;
                // The position and duration are only checked for null and are not passed to the
                // device.
                PlayoutDev.CueNextEvent();
            }
        }
        #endregion
        #endregion
    }
}
