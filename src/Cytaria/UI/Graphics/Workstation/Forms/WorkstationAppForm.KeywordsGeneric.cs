/*
 * Maps numbered keyboard-shortcut actions to event cue-ups on the main window held in m_frmMain.
 * There are two families of handlers. The selected-channel handlers pass an event number and a
 * fixed speed straight to m_frmMain.CueupEvent_SelCh. The P1 handlers go through _CueupEvent,
 * which looks up the channel's player form with GetPlayerForm and hands it to
 * m_frmMain.CueupEvent. Every handler reads m_frmMain afresh on each call and keeps no state of
 * its own, so handlers can run in any order and any number of times. Event numbers are plain
 * integer literals and are not range-checked here.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms
{
    using Cytaria.UI.Graphics.Workstation.Forms.Channel;

    using Third.Common.Application;

    public partial class WorkstationAppForm
    {
        #region [Keyword: Generic -CueupEvent items]
        /// <summary>
        /// Pause handler for event 100 on the selected channel; every other selected-channel
        /// handler here cues with PlayoutSpeeds.Play. The null-conditional call makes each handler
        /// a no-op while m_frmMain is null, so a shortcut pressed before the main window exists or
        /// after it closes does nothing and does not throw.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPause_100Item() { m_frmMain?.CueupEvent_SelCh(100, PlayoutSpeeds.Pause); }
        /// <summary>
        /// Handlers 001 to 100 differ only in the event number passed to CueupEvent_SelCh, and each
        /// method name's three-digit suffix matches that number, so keep the two in step when
        /// adding or renaming a handler. Channel choice is left to CueupEvent_SelCh, which acts on
        /// whatever channel is selected when the key is pressed.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_001Item() { m_frmMain?.CueupEvent_SelCh(1, PlayoutSpeeds.Play); }
        /// <summary>
        /// No bounds check happens at this level, so whether event 2 exists on the selected
        /// channel, and what happens if it does not, is decided entirely inside CueupEvent_SelCh.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_002Item() { m_frmMain?.CueupEvent_SelCh(2, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_003Item() { m_frmMain?.CueupEvent_SelCh(3, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_004Item() { m_frmMain?.CueupEvent_SelCh(4, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_005Item() { m_frmMain?.CueupEvent_SelCh(5, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_006Item() { m_frmMain?.CueupEvent_SelCh(6, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_007Item() { m_frmMain?.CueupEvent_SelCh(7, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_008Item() { m_frmMain?.CueupEvent_SelCh(8, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_009Item() { m_frmMain?.CueupEvent_SelCh(9, PlayoutSpeeds.Play); }
        /// <summary>
        /// The three-digit suffix is zero-padded only in the name. The literal passed is the plain
        /// decimal 10, so the 010 in the name carries no meaning beyond keeping handler names the
        /// same length and in sorted order.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_010Item() { m_frmMain?.CueupEvent_SelCh(10, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_011Item() { m_frmMain?.CueupEvent_SelCh(11, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_012Item() { m_frmMain?.CueupEvent_SelCh(12, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_013Item() { m_frmMain?.CueupEvent_SelCh(13, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_014Item() { m_frmMain?.CueupEvent_SelCh(14, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_015Item() { m_frmMain?.CueupEvent_SelCh(15, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_016Item() { m_frmMain?.CueupEvent_SelCh(16, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_017Item() { m_frmMain?.CueupEvent_SelCh(17, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_018Item() { m_frmMain?.CueupEvent_SelCh(18, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_019Item() { m_frmMain?.CueupEvent_SelCh(19, PlayoutSpeeds.Play); }
        /// <summary>
        /// These handlers call CueupEvent_SelCh directly rather than going through _CueupEvent.
        /// GetPlayerForm is therefore never consulted here, and channel resolution happens entirely
        /// inside m_frmMain at the moment the shortcut fires.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_020Item() { m_frmMain?.CueupEvent_SelCh(20, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_021Item() { m_frmMain?.CueupEvent_SelCh(21, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_022Item() { m_frmMain?.CueupEvent_SelCh(22, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_023Item() { m_frmMain?.CueupEvent_SelCh(23, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_024Item() { m_frmMain?.CueupEvent_SelCh(24, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_025Item() { m_frmMain?.CueupEvent_SelCh(25, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_026Item() { m_frmMain?.CueupEvent_SelCh(26, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_027Item() { m_frmMain?.CueupEvent_SelCh(27, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_028Item() { m_frmMain?.CueupEvent_SelCh(28, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_029Item() { m_frmMain?.CueupEvent_SelCh(29, PlayoutSpeeds.Play); }
        /// <summary>
        /// Any value CueupEvent_SelCh might return is discarded, since each handler is a void
        /// statement body. A caller of a handler cannot tell whether the cue took effect.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_030Item() { m_frmMain?.CueupEvent_SelCh(30, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_031Item() { m_frmMain?.CueupEvent_SelCh(31, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_032Item() { m_frmMain?.CueupEvent_SelCh(32, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_033Item() { m_frmMain?.CueupEvent_SelCh(33, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_034Item() { m_frmMain?.CueupEvent_SelCh(34, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_035Item() { m_frmMain?.CueupEvent_SelCh(35, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_036Item() { m_frmMain?.CueupEvent_SelCh(36, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_037Item() { m_frmMain?.CueupEvent_SelCh(37, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_038Item() { m_frmMain?.CueupEvent_SelCh(38, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_039Item() { m_frmMain?.CueupEvent_SelCh(39, PlayoutSpeeds.Play); }
        /// <summary>
        /// Each handler reads m_frmMain once through the null-conditional operator. If it is null,
        /// the argument expressions are not evaluated and nothing else runs. If it is not null,
        /// exactly one CueupEvent_SelCh call is made per key press.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_040Item() { m_frmMain?.CueupEvent_SelCh(40, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_041Item() { m_frmMain?.CueupEvent_SelCh(41, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_042Item() { m_frmMain?.CueupEvent_SelCh(42, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_043Item() { m_frmMain?.CueupEvent_SelCh(43, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_044Item() { m_frmMain?.CueupEvent_SelCh(44, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_045Item() { m_frmMain?.CueupEvent_SelCh(45, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_046Item() { m_frmMain?.CueupEvent_SelCh(46, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_047Item() { m_frmMain?.CueupEvent_SelCh(47, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_048Item() { m_frmMain?.CueupEvent_SelCh(48, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_049Item() { m_frmMain?.CueupEvent_SelCh(49, PlayoutSpeeds.Play); }
        /// <summary>
        /// The speed argument is a fixed PlayoutSpeeds.Play value in this whole run of handlers. To
        /// make one number cue paused instead, add a separate Pause handler like the one for event
        /// 100 rather than editing this one, so the Play shortcut keeps its behaviour.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_050Item() { m_frmMain?.CueupEvent_SelCh(50, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_051Item() { m_frmMain?.CueupEvent_SelCh(51, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_052Item() { m_frmMain?.CueupEvent_SelCh(52, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_053Item() { m_frmMain?.CueupEvent_SelCh(53, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_054Item() { m_frmMain?.CueupEvent_SelCh(54, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_055Item() { m_frmMain?.CueupEvent_SelCh(55, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_056Item() { m_frmMain?.CueupEvent_SelCh(56, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_057Item() { m_frmMain?.CueupEvent_SelCh(57, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_058Item() { m_frmMain?.CueupEvent_SelCh(58, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_059Item() { m_frmMain?.CueupEvent_SelCh(59, PlayoutSpeeds.Play); }
        /// <summary>
        /// Adding a number beyond 100 means adding a method here with both the name suffix and the
        /// literal updated together. A mismatch would still compile but would cue a different event
        /// than the name suggests.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_060Item() { m_frmMain?.CueupEvent_SelCh(60, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_061Item() { m_frmMain?.CueupEvent_SelCh(61, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_062Item() { m_frmMain?.CueupEvent_SelCh(62, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_063Item() { m_frmMain?.CueupEvent_SelCh(63, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_064Item() { m_frmMain?.CueupEvent_SelCh(64, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_065Item() { m_frmMain?.CueupEvent_SelCh(65, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_066Item() { m_frmMain?.CueupEvent_SelCh(66, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_067Item() { m_frmMain?.CueupEvent_SelCh(67, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_068Item() { m_frmMain?.CueupEvent_SelCh(68, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_069Item() { m_frmMain?.CueupEvent_SelCh(69, PlayoutSpeeds.Play); }
        /// <summary>
        /// Handlers are public parameterless void methods with a uniform naming pattern. Whatever
        /// binds shortcuts to them depends on that exact signature and name, so renaming one breaks
        /// its binding even though the compiler will not complain.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_070Item() { m_frmMain?.CueupEvent_SelCh(70, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_071Item() { m_frmMain?.CueupEvent_SelCh(71, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_072Item() { m_frmMain?.CueupEvent_SelCh(72, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_073Item() { m_frmMain?.CueupEvent_SelCh(73, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_074Item() { m_frmMain?.CueupEvent_SelCh(74, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_075Item() { m_frmMain?.CueupEvent_SelCh(75, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_076Item() { m_frmMain?.CueupEvent_SelCh(76, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_077Item() { m_frmMain?.CueupEvent_SelCh(77, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_078Item() { m_frmMain?.CueupEvent_SelCh(78, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_079Item() { m_frmMain?.CueupEvent_SelCh(79, PlayoutSpeeds.Play); }
        /// <summary>
        /// The event number is the only thing that varies between these lines. A handler that
        /// passes the same literal as another is a duplicate shortcut for the same cue, not a
        /// different action.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_080Item() { m_frmMain?.CueupEvent_SelCh(80, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_081Item() { m_frmMain?.CueupEvent_SelCh(81, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_082Item() { m_frmMain?.CueupEvent_SelCh(82, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_083Item() { m_frmMain?.CueupEvent_SelCh(83, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_084Item() { m_frmMain?.CueupEvent_SelCh(84, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_085Item() { m_frmMain?.CueupEvent_SelCh(85, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_086Item() { m_frmMain?.CueupEvent_SelCh(86, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_087Item() { m_frmMain?.CueupEvent_SelCh(87, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_088Item() { m_frmMain?.CueupEvent_SelCh(88, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_089Item() { m_frmMain?.CueupEvent_SelCh(89, PlayoutSpeeds.Play); }
        /// <summary>
        /// Event numbers in this family run continuously from 1 to 100 with no gaps, so every
        /// number in that range has a Play shortcut on the selected channel.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_090Item() { m_frmMain?.CueupEvent_SelCh(90, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_091Item() { m_frmMain?.CueupEvent_SelCh(91, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_092Item() { m_frmMain?.CueupEvent_SelCh(92, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_093Item() { m_frmMain?.CueupEvent_SelCh(93, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_094Item() { m_frmMain?.CueupEvent_SelCh(94, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_095Item() { m_frmMain?.CueupEvent_SelCh(95, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_096Item() { m_frmMain?.CueupEvent_SelCh(96, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_097Item() { m_frmMain?.CueupEvent_SelCh(97, PlayoutSpeeds.Play); }
        public void KS_Gen_SelCh_EventCueupPlay_098Item() { m_frmMain?.CueupEvent_SelCh(98, PlayoutSpeeds.Play); }
        /// <summary>
        /// Event 99 has only this Play handler. Of all the selected-channel numbers, only event 100
        /// also has a Pause variant.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_099Item() { m_frmMain?.CueupEvent_SelCh(99, PlayoutSpeeds.Play); }
        /// <summary>
        /// This is the highest selected-channel Play number. Event 100 therefore has two shortcuts
        /// that differ only in speed: this one passes PlayoutSpeeds.Play and the handler at the top
        /// of the region passes PlayoutSpeeds.Pause.
        /// </summary>
        public void KS_Gen_SelCh_EventCueupPlay_100Item() { m_frmMain?.CueupEvent_SelCh(100, PlayoutSpeeds.Play); }

        /// <summary>
        /// Shared path for the fixed-channel handlers. Both m_frmMain accesses are
        /// null-conditional, so if m_frmMain is null the whole call is skipped and GetPlayerForm is
        /// never evaluated. When speed is omitted it stays null and is passed through to CueupEvent
        /// as null rather than replaced here, which leaves the choice of speed to the receiving
        /// code.
        /// </summary>
        private void _CueupEvent(ChannelType ch, int id, Fraction? speed = null) =>
            m_frmMain?.CueupEvent(m_frmMain?.GetPlayerForm(ch), id, speed);

        /// <summary>
        /// Same as _CueupEvent with the speed fixed to PlayoutSpeeds.Play, for handlers that must
        /// start playback regardless of the channel's own setting.
        /// </summary>
        private void _CueupEvent_Play(ChannelType ch, int id) =>
            _CueupEvent(ch, id, PlayoutSpeeds.Play);

        /// <summary>
        /// Same as _CueupEvent with the speed fixed to PlayoutSpeeds.Pause, for handlers that
        /// should cue the event without starting playback.
        /// </summary>
        private void _CueupEvent_Pause(ChannelType ch, int id) =>
            _CueupEvent(ch, id, PlayoutSpeeds.Pause);

        /// <summary>
        /// Handlers 001 to 009 always target ChannelType.P1, independent of the selected channel,
        /// and pass no speed, so speed reaches CueupEvent as null. The number in each method name
        /// equals the event number passed, for example KS_Gen_P1Ch_EventCueup_007Item cues event 7
        /// on P1.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_001Item() { _CueupEvent(ChannelType.P1, 1); }
        /// <summary>
        /// Each P1 handler goes through _CueupEvent, so GetPlayerForm(ChannelType.P1) is evaluated
        /// on every key press rather than cached. A player form that changes between presses is
        /// picked up automatically.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_002Item() { _CueupEvent(ChannelType.P1, 2); }
        public void KS_Gen_P1Ch_EventCueup_003Item() { _CueupEvent(ChannelType.P1, 3); }
        /// <summary>
        /// Even when P1 is the selected channel, this is not interchangeable with the
        /// selected-channel handler for event 4. This handler calls CueupEvent with a null speed,
        /// while the other calls CueupEvent_SelCh with PlayoutSpeeds.Play.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_004Item() { _CueupEvent(ChannelType.P1, 4); }
        public void KS_Gen_P1Ch_EventCueup_005Item() { _CueupEvent(ChannelType.P1, 5); }
        /// <summary>
        /// The speed argument is left at its default, so null flows unchanged through _CueupEvent
        /// into m_frmMain.CueupEvent. Passing PlayoutSpeeds.Play here instead would override
        /// whatever that method does with a null speed.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_006Item() { _CueupEvent(ChannelType.P1, 6); }
        public void KS_Gen_P1Ch_EventCueup_007Item() { _CueupEvent(ChannelType.P1, 7); }
        public void KS_Gen_P1Ch_EventCueup_008Item() { _CueupEvent(ChannelType.P1, 8); }
        /// <summary>
        /// The P1 family ends at event 9. Events 10 and above have shortcuts here only through the
        /// selected-channel handlers, so cueing them on P1 requires P1 to be the selected channel.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_009Item() { _CueupEvent(ChannelType.P1, 9); }

        #endregion
    }
}
