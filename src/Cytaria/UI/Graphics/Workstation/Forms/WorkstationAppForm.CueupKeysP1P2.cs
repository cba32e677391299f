/*
 * Maps fixed item numbers to cue-up calls on two channels through one-line public methods that
 * take no arguments and return nothing. Seventeen methods pass ChannelType.P1 and items 84 through
 * 100 to _CueupEvent_Pause. One hundred pass ChannelType.P1 and items 1 through 100 to
 * _CueupEvent_Play. Sixty-four pass ChannelType.P2 and items 1 through 64 to _CueupEvent, with
 * null as the third argument. No method keeps state or branches; each only picks a channel and an
 * item number and hands both to its helper, so the number in each method name must stay equal to
 * the literal it passes.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms
{
    using Cytaria.UI;
    using Cytaria.UI.Graphics.Workstation.Lib;
    using System.Runtime.CompilerServices;
    using Third.Common.Application;

    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        /// <summary>
        /// Pause entries for P1 begin here at item 84. The literal 0x54 is 5×16+4 = 84, the same
        /// value as the 084 in the method name, so the hex form and the decimal name refer to one
        /// item.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_084Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x54);
        }

        /// <summary>
        /// Each pause wrapper differs from its neighbour only in the item number. Here 0x55 is 85,
        /// one more than the previous method, and the channel argument does not change.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_085Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x55);
        }

        /// <summary>
        /// The item is forwarded unchanged and this method does no range or validity check of its
        /// own. Passing item 86 (0x56) to the helper is the whole effect of the call.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_086Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x56);
        }

        public void KS_Gen_P1Ch_EventCueupPause_087Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x57);
        }

        /// <summary>
        /// 0x58 = 5×16+8 = 88. When adding or editing a wrapper, recompute the literal this way so
        /// it still matches the three-digit number in the name.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_088Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x58);
        }

        public void KS_Gen_P1Ch_EventCueupPause_089Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x59);
        }

        /// <summary>
        /// Here the item is written in decimal as 90 rather than as 0x5a. Both denote the same int,
        /// so the mixed notation across this file has no effect on behaviour.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_090Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 90);
        }

        public void KS_Gen_P1Ch_EventCueupPause_091Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x5b);
        }

        public void KS_Gen_P1Ch_EventCueupPause_092Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x5c);
        }

        /// <summary>
        /// 0x5d = 5×16+13 = 93. Every pause method fixes the channel to ChannelType.P1, so this
        /// group offers no way to pause on another channel.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_093Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x5d);
        }

        public void KS_Gen_P1Ch_EventCueupPause_094Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x5e);
        }

        /// <summary>
        /// 0x5f = 95, and the next method's 0x60 = 96. The hex carry from f to 0 still moves the
        /// item forward by exactly one.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_095Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x5f);
        }

        public void KS_Gen_P1Ch_EventCueupPause_096Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x60);
        }

        public void KS_Gen_P1Ch_EventCueupPause_097Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x61);
        }

        public void KS_Gen_P1Ch_EventCueupPause_098Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x62);
        }

        /// <summary>
        /// 0x63 = 6×16+3 = 99, the last two-digit item before the pause group ends.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_099Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 0x63);
        }

        /// <summary>
        /// Item 100 is the highest pause item in this group. The name pads it to three digits like
        /// the others, and the literal is written in decimal.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_100Item()
        {
            this._CueupEvent_Pause(ChannelType.P1, 100);
        }

        /// <summary>
        /// Play entries for P1 start at item 1, not 0, and run through 100. Each passes
        /// ChannelType.P1 and its item number to _CueupEvent_Play rather than the pause helper.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_001Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 1);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_002Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 2);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_003Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 3);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_004Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 4);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_005Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 5);
        }

        /// <summary>
        /// Like every wrapper here, this method has no parameters, so its item (6) is fixed at
        /// compile time. A caller cannot choose another item through it.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_006Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 6);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_007Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 7);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_008Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 8);
        }

        /// <summary>
        /// Item 9 is the last single-digit play item. From 10 through 15 the literals stay in
        /// decimal.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_009Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 9);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_010Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 10);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_011Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 11);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_012Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 12);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_013Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 13);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_014Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 14);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_015Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 15);
        }

        /// <summary>
        /// From 16 onward most literals switch to hex: 0x10 = 1×16+0 = 16, matching the 016 suffix.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_016Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x10);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_017Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x11);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_018Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x12);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_019Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x13);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_020Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 20);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_021Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x15);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_022Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x16);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_023Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x17);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_024Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x18);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_025Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x19);
        }

        /// <summary>
        /// 0x1a = 16+10 = 26. The letters a to f in the low digit stand for 10 to 15.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_026Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x1a);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_027Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x1b);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_028Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x1c);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_029Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x1d);
        }

        /// <summary>
        /// Multiples of ten such as 30 appear in decimal. The value passed is the same int that
        /// 0x1e would give.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_030Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 30);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_031Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x1f);
        }

        /// <summary>
        /// 0x20 = 2×16 = 32, matching the 032 in the name.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_032Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x20);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_033Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x21);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_034Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x22);
        }

        /// <summary>
        /// 0x23 = 2×16+3 = 35.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_035Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x23);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_036Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x24);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_037Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x25);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_038Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x26);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_039Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x27);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_040Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 40);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_041Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x29);
        }

        /// <summary>
        /// 0x2a = 2×16+10 = 42, the play item named by the suffix.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_042Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x2a);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_043Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x2b);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_044Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x2c);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_045Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x2d);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_046Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x2e);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_047Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x2f);
        }

        /// <summary>
        /// 0x30 = 48. The hex digits read like 30 but the item is forty-eight, so copying a literal
        /// by its digits alone would target the wrong item.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_048Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x30);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_049Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x31);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_050Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 50);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_051Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x33);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_052Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x34);
        }

        /// <summary>
        /// 0x35 = 3×16+5 = 53.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_053Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x35);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_054Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x36);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_055Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x37);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_056Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x38);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_057Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x39);
        }

        /// <summary>
        /// 0x3a = 3×16+10 = 58.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_058Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x3a);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_059Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x3b);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_060Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 60);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_061Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x3d);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_062Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x3e);
        }

        /// <summary>
        /// 0x3f = 63, and the next method's 0x40 = 64. The step across the hex boundary is still
        /// exactly one item.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_063Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x3f);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_064Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x40);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_065Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x41);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_066Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x42);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_067Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x43);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_068Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x44);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_069Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x45);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_070Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 70);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_071Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x47);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_072Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x48);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_073Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x49);
        }

        /// <summary>
        /// 0x4a = 4×16+10 = 74.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_074Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x4a);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_075Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x4b);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_076Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x4c);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_077Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x4d);
        }

        /// <summary>
        /// 0x4e = 4×16+14 = 78.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_078Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x4e);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_079Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x4f);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_080Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 80);
        }

        /// <summary>
        /// 0x51 = 81 follows the decimal 80 of the previous method, so the step between
        /// neighbouring items is still one.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_081Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x51);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_082Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x52);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_083Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x53);
        }

        /// <summary>
        /// Items 84 through 100 on P1 appear both as play wrappers here and as pause wrappers
        /// above, with the same literals (0x54 = 84 in both). The two groups differ only in which
        /// helper they call.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_084Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x54);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_085Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x55);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_086Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x56);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_087Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x57);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_088Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x58);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_089Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x59);
        }

        /// <summary>
        /// Decimal 90 again. This is the same item as the 090 pause method, routed to
        /// _CueupEvent_Play instead of _CueupEvent_Pause.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_090Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 90);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_091Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x5b);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_092Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x5c);
        }

        /// <summary>
        /// 0x5d = 93, the same literal as in the 093 pause method.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_093Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x5d);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_094Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x5e);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_095Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x5f);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_096Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x60);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_097Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x61);
        }

        public void KS_Gen_P1Ch_EventCueupPlay_098Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x62);
        }

        /// <summary>
        /// 0x63 = 6×16+3 = 99.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_099Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 0x63);
        }

        /// <summary>
        /// Item 100 closes the P1 play range and is the highest P1 play item in this group.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPlay_100Item()
        {
            this._CueupEvent_Play(ChannelType.P1, 100);
        }

        /// <summary>
        /// P2 wrappers call the three-argument _CueupEvent instead of a Play or Pause helper. Each
        /// passes null as the third argument, so every P2 call here supplies only a channel and an
        /// item number.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_001Item()
        {
            this._CueupEvent(ChannelType.P2, 1, null);
        }

        public void KS_Gen_P2Ch_EventCueup_002Item()
        {
            this._CueupEvent(ChannelType.P2, 2, null);
        }

        public void KS_Gen_P2Ch_EventCueup_003Item()
        {
            this._CueupEvent(ChannelType.P2, 3, null);
        }

        public void KS_Gen_P2Ch_EventCueup_004Item()
        {
            this._CueupEvent(ChannelType.P2, 4, null);
        }

        public void KS_Gen_P2Ch_EventCueup_005Item()
        {
            this._CueupEvent(ChannelType.P2, 5, null);
        }

        public void KS_Gen_P2Ch_EventCueup_006Item()
        {
            this._CueupEvent(ChannelType.P2, 6, null);
        }

        public void KS_Gen_P2Ch_EventCueup_007Item()
        {
            this._CueupEvent(ChannelType.P2, 7, null);
        }

        public void KS_Gen_P2Ch_EventCueup_008Item()
        {
            this._CueupEvent(ChannelType.P2, 8, null);
        }

        public void KS_Gen_P2Ch_EventCueup_009Item()
        {
            this._CueupEvent(ChannelType.P2, 9, null);
        }

        /// <summary>
        /// Item 10 on P2. The null third argument is the same in every P2 method, so changing it
        /// means editing each of the sixty-four methods.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_010Item()
        {
            this._CueupEvent(ChannelType.P2, 10, null);
        }

        public void KS_Gen_P2Ch_EventCueup_011Item()
        {
            this._CueupEvent(ChannelType.P2, 11, null);
        }

        public void KS_Gen_P2Ch_EventCueup_012Item()
        {
            this._CueupEvent(ChannelType.P2, 12, null);
        }

        public void KS_Gen_P2Ch_EventCueup_013Item()
        {
            this._CueupEvent(ChannelType.P2, 13, null);
        }

        public void KS_Gen_P2Ch_EventCueup_014Item()
        {
            this._CueupEvent(ChannelType.P2, 14, null);
        }

        public void KS_Gen_P2Ch_EventCueup_015Item()
        {
            this._CueupEvent(ChannelType.P2, 15, null);
        }

        /// <summary>
        /// 0x10 = 16. The hex switch happens at the same item as in the P1 play group.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_016Item()
        {
            this._CueupEvent(ChannelType.P2, 0x10, null);
        }

        public void KS_Gen_P2Ch_EventCueup_017Item()
        {
            this._CueupEvent(ChannelType.P2, 0x11, null);
        }

        /// <summary>
        /// 0x12 = 16+2 = 18.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_018Item()
        {
            this._CueupEvent(ChannelType.P2, 0x12, null);
        }

        public void KS_Gen_P2Ch_EventCueup_019Item()
        {
            this._CueupEvent(ChannelType.P2, 0x13, null);
        }

        public void KS_Gen_P2Ch_EventCueup_020Item()
        {
            this._CueupEvent(ChannelType.P2, 20, null);
        }

        public void KS_Gen_P2Ch_EventCueup_021Item()
        {
            this._CueupEvent(ChannelType.P2, 0x15, null);
        }

        public void KS_Gen_P2Ch_EventCueup_022Item()
        {
            this._CueupEvent(ChannelType.P2, 0x16, null);
        }

        public void KS_Gen_P2Ch_EventCueup_023Item()
        {
            this._CueupEvent(ChannelType.P2, 0x17, null);
        }

        public void KS_Gen_P2Ch_EventCueup_024Item()
        {
            this._CueupEvent(ChannelType.P2, 0x18, null);
        }

        /// <summary>
        /// 0x19 = 16+9 = 25.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_025Item()
        {
            this._CueupEvent(ChannelType.P2, 0x19, null);
        }

        public void KS_Gen_P2Ch_EventCueup_026Item()
        {
            this._CueupEvent(ChannelType.P2, 0x1a, null);
        }

        public void KS_Gen_P2Ch_EventCueup_027Item()
        {
            this._CueupEvent(ChannelType.P2, 0x1b, null);
        }

        public void KS_Gen_P2Ch_EventCueup_028Item()
        {
            this._CueupEvent(ChannelType.P2, 0x1c, null);
        }

        public void KS_Gen_P2Ch_EventCueup_029Item()
        {
            this._CueupEvent(ChannelType.P2, 0x1d, null);
        }

        public void KS_Gen_P2Ch_EventCueup_030Item()
        {
            this._CueupEvent(ChannelType.P2, 30, null);
        }

        public void KS_Gen_P2Ch_EventCueup_031Item()
        {
            this._CueupEvent(ChannelType.P2, 0x1f, null);
        }

        /// <summary>
        /// 0x20 = 2×16 = 32.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_032Item()
        {
            this._CueupEvent(ChannelType.P2, 0x20, null);
        }

        public void KS_Gen_P2Ch_EventCueup_033Item()
        {
            this._CueupEvent(ChannelType.P2, 0x21, null);
        }

        public void KS_Gen_P2Ch_EventCueup_034Item()
        {
            this._CueupEvent(ChannelType.P2, 0x22, null);
        }

        public void KS_Gen_P2Ch_EventCueup_035Item()
        {
            this._CueupEvent(ChannelType.P2, 0x23, null);
        }

        public void KS_Gen_P2Ch_EventCueup_036Item()
        {
            this._CueupEvent(ChannelType.P2, 0x24, null);
        }

        /// <summary>
        /// 0x25 = 2×16+5 = 37.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_037Item()
        {
            this._CueupEvent(ChannelType.P2, 0x25, null);
        }

        public void KS_Gen_P2Ch_EventCueup_038Item()
        {
            this._CueupEvent(ChannelType.P2, 0x26, null);
        }

        public void KS_Gen_P2Ch_EventCueup_039Item()
        {
            this._CueupEvent(ChannelType.P2, 0x27, null);
        }

        public void KS_Gen_P2Ch_EventCueup_040Item()
        {
            this._CueupEvent(ChannelType.P2, 40, null);
        }

        public void KS_Gen_P2Ch_EventCueup_041Item()
        {
            this._CueupEvent(ChannelType.P2, 0x29, null);
        }

        /// <summary>
        /// 0x2a = 2×16+10 = 42.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_042Item()
        {
            this._CueupEvent(ChannelType.P2, 0x2a, null);
        }

        public void KS_Gen_P2Ch_EventCueup_043Item()
        {
            this._CueupEvent(ChannelType.P2, 0x2b, null);
        }

        public void KS_Gen_P2Ch_EventCueup_044Item()
        {
            this._CueupEvent(ChannelType.P2, 0x2c, null);
        }

        public void KS_Gen_P2Ch_EventCueup_045Item()
        {
            this._CueupEvent(ChannelType.P2, 0x2d, null);
        }

        public void KS_Gen_P2Ch_EventCueup_046Item()
        {
            this._CueupEvent(ChannelType.P2, 0x2e, null);
        }

        public void KS_Gen_P2Ch_EventCueup_047Item()
        {
            this._CueupEvent(ChannelType.P2, 0x2f, null);
        }

        /// <summary>
        /// 0x30 = 48, not thirty, as with the P1 play item of the same literal.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_048Item()
        {
            this._CueupEvent(ChannelType.P2, 0x30, null);
        }

        public void KS_Gen_P2Ch_EventCueup_049Item()
        {
            this._CueupEvent(ChannelType.P2, 0x31, null);
        }

        public void KS_Gen_P2Ch_EventCueup_050Item()
        {
            this._CueupEvent(ChannelType.P2, 50, null);
        }

        public void KS_Gen_P2Ch_EventCueup_051Item()
        {
            this._CueupEvent(ChannelType.P2, 0x33, null);
        }

        public void KS_Gen_P2Ch_EventCueup_052Item()
        {
            this._CueupEvent(ChannelType.P2, 0x34, null);
        }

        /// <summary>
        /// 0x35 = 53, the same literal as P1 play item 53. Only the channel argument and the helper
        /// called tell the two apart, so channel and item together identify the target.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_053Item()
        {
            this._CueupEvent(ChannelType.P2, 0x35, null);
        }

        public void KS_Gen_P2Ch_EventCueup_054Item()
        {
            this._CueupEvent(ChannelType.P2, 0x36, null);
        }

        public void KS_Gen_P2Ch_EventCueup_055Item()
        {
            this._CueupEvent(ChannelType.P2, 0x37, null);
        }

        public void KS_Gen_P2Ch_EventCueup_056Item()
        {
            this._CueupEvent(ChannelType.P2, 0x38, null);
        }

        public void KS_Gen_P2Ch_EventCueup_057Item()
        {
            this._CueupEvent(ChannelType.P2, 0x39, null);
        }

        /// <summary>
        /// 0x3a = 3×16+10 = 58.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_058Item()
        {
            this._CueupEvent(ChannelType.P2, 0x3a, null);
        }

        public void KS_Gen_P2Ch_EventCueup_059Item()
        {
            this._CueupEvent(ChannelType.P2, 0x3b, null);
        }

        public void KS_Gen_P2Ch_EventCueup_060Item()
        {
            this._CueupEvent(ChannelType.P2, 60, null);
        }

        public void KS_Gen_P2Ch_EventCueup_061Item()
        {
            this._CueupEvent(ChannelType.P2, 0x3d, null);
        }

        public void KS_Gen_P2Ch_EventCueup_062Item()
        {
            this._CueupEvent(ChannelType.P2, 0x3e, null);
        }

        /// <summary>
        /// 0x3f = 3×16+15 = 63.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_063Item()
        {
            this._CueupEvent(ChannelType.P2, 0x3f, null);
        }

        /// <summary>
        /// 0x40 = 4×16 = 64, the highest P2 item here. P2 items run from 1 to 64, while P1 play
        /// items run from 1 to 100.
        /// </summary>
        public void KS_Gen_P2Ch_EventCueup_064Item()
        {
            this._CueupEvent(ChannelType.P2, 0x40, null);
        }
    }
}
