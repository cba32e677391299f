/*
 * Keyboard handlers on the workstation form turn each key press into one fixed call, with no state
 * of their own. The cue-up handlers bind a key to the pair (ChannelType.P3, n): pause keys cover n
 * from 24 to 100 through _CueupEvent_Pause, and play keys cover n from 1 to 100 through
 * _CueupEvent_Play. The UI and playlist handlers forward to the bin form or the main form, and the
 * null-conditional operator turns the press into a no-op when that form reference is null. The
 * last three handlers read AfxGetApp.Channel.CurrentChannel on each press and route to a recorder
 * form for R1 to R3 or a player form for P1 to P3. Every handler returns void, so no result of any
 * forwarded call reaches the key dispatcher.
 */
using System.Windows.Forms;


using Third.Common.Application;
using Cytaria.UI.Graphics.Workstation.Lib;
using Cytaria.Config;
using Cytaria.UI.Graphics.Workstation.Forms.Channel;
using Cytaria.UI.Graphics.Workstation.Forms.Contents;


namespace Cytaria.UI.Graphics.Workstation.Forms
{
    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        #region 再生CUE連続制御系

        #region Gen 3Ch CUE連続再生編集の再生停止実行

        // CUE連続再生編集の再生停止実行
        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_024Item()
        {
            // Each pause key is bound to one fixed list number, and the number in the method name
            // equals the argument. Pause 024 passes 24, and Pause 100 passes 100. All of these
            // handlers target ChannelType.P3 only.
            _CueupEvent_Pause(ChannelType.P3, 24);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_025Item()
        {
            // Pause 025 passes 25. Each handler in this run differs from the one before by exactly
            // one, in both the name suffix and the literal, so a skipped or repeated number shows
            // up when the literals are read down the page.
            _CueupEvent_Pause(ChannelType.P3, 25);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_026Item()
        {
            // The channel is the constant ChannelType.P3. These pause handlers never read
            // AfxGetApp.Channel.CurrentChannel, so the key acts on P3 whichever channel is
            // current, unlike the switch-based handlers at the end of the class.
            _CueupEvent_Pause(ChannelType.P3, 26);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_027Item()
        {
            // Anything _CueupEvent_Pause returns is not used here, and no check runs before the
            // call. Whatever validation slot 27 needs has to happen inside the helper.
            _CueupEvent_Pause(ChannelType.P3, 27);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_028Item()
        {
            // The XML summary is the same text on every pause handler. Only the method name and
            // this literal tell two handlers apart, so an edit to one must change both together.
            _CueupEvent_Pause(ChannelType.P3, 28);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_029Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 29);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_030Item()
        {
            // Pause 030 is the seventh handler in this region: counting from 24 to 30 inclusive
            // gives 30 - 24 + 1 = 7.
            _CueupEvent_Pause(ChannelType.P3, 30);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_031Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 31);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_032Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 32);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_033Item()
        {
            // The argument is a plain int literal. The value 33 is decimal, and the zero padding
            // seen in names such as _033Item never appears in the literal.
            _CueupEvent_Pause(ChannelType.P3, 33);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_034Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 34);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_035Item()
        {
            // The pause handler with the same digits as a play handler passes the same pair. Pause
            // 035 and Play 035 both pass (ChannelType.P3, 35), and only the helper they call
            // differs.
            _CueupEvent_Pause(ChannelType.P3, 35);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_036Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 36);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_037Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 37);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_038Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 38);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_039Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 39);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_040Item()
        {
            // Pause 040 passes 40. The runs on P3 share numbers, so the number alone does not say
            // which action a key performs. The helper name does.
            _CueupEvent_Pause(ChannelType.P3, 40);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_041Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 41);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_042Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 42);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_043Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 43);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_044Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 44);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_045Item()
        {
            // Renaming one of these handlers without its literal still compiles. Pause 045 passing
            // 46 would make two keys act on slot 46 and leave slot 45 with no pause key in this
            // region.
            _CueupEvent_Pause(ChannelType.P3, 45);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_046Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 46);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_047Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 47);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_048Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 48);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_049Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 49);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_050Item()
        {
            // Pause 050 passes 50 and sits 26 handlers into the run (50 - 24 = 26 handlers come
            // before it).
            _CueupEvent_Pause(ChannelType.P3, 50);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_051Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 51);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_052Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 52);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_053Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 53);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_054Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 54);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_055Item()
        {
            // Each handler makes exactly one call and has no branch, so a press always reaches
            // _CueupEvent_Pause with these two fixed values.
            _CueupEvent_Pause(ChannelType.P3, 55);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_056Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 56);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_057Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 57);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_058Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 58);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_059Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 59);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_060Item()
        {
            // Pause 060 passes 60. The region holds 77 pause handlers in all, 24 through 100, with
            // the two ends carrying their own inline comments.
            _CueupEvent_Pause(ChannelType.P3, 60);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_061Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 61);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_062Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 62);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_063Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 63);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_064Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 64);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_065Item()
        {
            // No handler here reads the key, the focus or any field before calling, so the same
            // slot is addressed no matter which form holds focus when the key is pressed.
            _CueupEvent_Pause(ChannelType.P3, 65);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_066Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 66);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_067Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 67);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_068Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 68);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_069Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 69);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_070Item()
        {
            // Pause 070 passes 70. Adding a handler in the middle of the run is never needed,
            // because every number from 24 to 100 already has one.
            _CueupEvent_Pause(ChannelType.P3, 70);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_071Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 71);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_072Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 72);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_073Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 73);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_074Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 74);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_075Item()
        {
            // Pause 075 passes 75, three quarters of the way to the upper bound of 100.
            _CueupEvent_Pause(ChannelType.P3, 75);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_076Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 76);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_077Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 77);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_078Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 78);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_079Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 79);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_080Item()
        {
            // Pause 080 passes 80. The literal must stay in the range 24 to 100 to keep this
            // region's numbering contiguous and free of duplicates.
            _CueupEvent_Pause(ChannelType.P3, 80);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_081Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 81);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_082Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 82);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_083Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 83);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_084Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 84);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_085Item()
        {
            // Copying this body into a play handler means changing _CueupEvent_Pause to
            // _CueupEvent_Play. The channel and the number can stay as they are.
            _CueupEvent_Pause(ChannelType.P3, 85);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_086Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 86);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_087Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 87);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_088Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 88);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_089Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 89);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_090Item()
        {
            // Pause 090 passes 90. The method is public so that a key binding can reach it by
            // name, and it has no other caller here.
            _CueupEvent_Pause(ChannelType.P3, 90);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_091Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 91);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_092Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 92);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_093Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 93);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_094Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 94);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_095Item()
        {
            // Pause 095 passes 95. Five handlers remain after it, 96 to 100.
            _CueupEvent_Pause(ChannelType.P3, 95);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_096Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 96);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_097Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 97);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_098Item()
        {
            _CueupEvent_Pause(ChannelType.P3, 98);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_099Item()
        {
            // Pause 099 passes 99, the last handler before the bound of 100 handled just below.
            _CueupEvent_Pause(ChannelType.P3, 99);
        }

        /// <summary>CUE連続再生編集の再生停止実行キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPause_100Item()
        {
            // The highest list number a pause key can address is 100. Raising it needs another
            // handler here, and the play handlers end at the same number.
            _CueupEvent_Pause(ChannelType.P3, 100);
        }


        #endregion

        #region Gen 3Ch CUE連続編集の1Listの再生開始

        // CUE連続編集の1Listの再生開始
        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_001Item()
        {
            // Play keys use the same numbering as pause keys, starting at 1. Play 001 passes 1,
            // and Play 100 passes 100.
            _CueupEvent_Play(ChannelType.P3, 1);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_002Item()
        {
            // Play 002 passes 2. Play numbering runs from 1 to 100 without gaps, 100 handlers in
            // all, unlike the pause region, which begins at 24.
            _CueupEvent_Play(ChannelType.P3, 2);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_003Item()
        {
            // Each play handler calls _CueupEvent_Play with the constant ChannelType.P3, so
            // pressing Play 003 addresses list 3 of P3 even when another channel is current.
            _CueupEvent_Play(ChannelType.P3, 3);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_004Item()
        {
            _CueupEvent_Play(ChannelType.P3, 4);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_005Item()
        {
            // Play 005 passes 5. The suffix is padded to three digits, while the literal is the
            // plain integer.
            _CueupEvent_Play(ChannelType.P3, 5);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_006Item()
        {
            _CueupEvent_Play(ChannelType.P3, 6);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_007Item()
        {
            _CueupEvent_Play(ChannelType.P3, 7);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_008Item()
        {
            _CueupEvent_Play(ChannelType.P3, 8);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_009Item()
        {
            _CueupEvent_Play(ChannelType.P3, 9);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_010Item()
        {
            // Play 010 passes 10. Its name and the pause region's names differ only in the word
            // Play or Pause, so a search by number alone finds both actions.
            _CueupEvent_Play(ChannelType.P3, 10);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_011Item()
        {
            _CueupEvent_Play(ChannelType.P3, 11);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_012Item()
        {
            _CueupEvent_Play(ChannelType.P3, 12);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_013Item()
        {
            _CueupEvent_Play(ChannelType.P3, 13);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_014Item()
        {
            _CueupEvent_Play(ChannelType.P3, 14);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_015Item()
        {
            // Play 015 passes 15. No pause handler in this region uses 15, because pause numbering
            // here starts at 24.
            _CueupEvent_Play(ChannelType.P3, 15);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_016Item()
        {
            _CueupEvent_Play(ChannelType.P3, 16);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_017Item()
        {
            _CueupEvent_Play(ChannelType.P3, 17);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_018Item()
        {
            _CueupEvent_Play(ChannelType.P3, 18);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_019Item()
        {
            _CueupEvent_Play(ChannelType.P3, 19);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_020Item()
        {
            // Play 020 passes 20, the twentieth play handler. Play numbering starts at 1, so the
            // position and the number are the same.
            _CueupEvent_Play(ChannelType.P3, 20);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_021Item()
        {
            _CueupEvent_Play(ChannelType.P3, 21);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_022Item()
        {
            _CueupEvent_Play(ChannelType.P3, 22);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_023Item()
        {
            _CueupEvent_Play(ChannelType.P3, 23);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_024Item()
        {
            // Play 024 passes 24, the first number that both the pause and play handlers in this
            // region cover. From here to 100 each number has both a pause key and a play key.
            _CueupEvent_Play(ChannelType.P3, 24);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_025Item()
        {
            _CueupEvent_Play(ChannelType.P3, 25);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_026Item()
        {
            _CueupEvent_Play(ChannelType.P3, 26);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_027Item()
        {
            _CueupEvent_Play(ChannelType.P3, 27);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_028Item()
        {
            _CueupEvent_Play(ChannelType.P3, 28);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_029Item()
        {
            _CueupEvent_Play(ChannelType.P3, 29);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_030Item()
        {
            // Play 030 passes 30. As with the pause handlers, the summary text is shared, so the
            // method name and the literal are the only per-handler data.
            _CueupEvent_Play(ChannelType.P3, 30);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_031Item()
        {
            _CueupEvent_Play(ChannelType.P3, 31);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_032Item()
        {
            _CueupEvent_Play(ChannelType.P3, 32);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_033Item()
        {
            _CueupEvent_Play(ChannelType.P3, 33);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_034Item()
        {
            _CueupEvent_Play(ChannelType.P3, 34);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_035Item()
        {
            // Play 035 passes 35. Anything _CueupEvent_Play returns is not used, and the handler
            // adds no check of its own before the call.
            _CueupEvent_Play(ChannelType.P3, 35);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_036Item()
        {
            _CueupEvent_Play(ChannelType.P3, 36);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_037Item()
        {
            _CueupEvent_Play(ChannelType.P3, 37);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_038Item()
        {
            _CueupEvent_Play(ChannelType.P3, 38);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_039Item()
        {
            _CueupEvent_Play(ChannelType.P3, 39);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_040Item()
        {
            // Play 040 passes 40. A copy-pasted handler left with the old literal would still
            // compile, and two keys would then start the same list.
            _CueupEvent_Play(ChannelType.P3, 40);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_041Item()
        {
            _CueupEvent_Play(ChannelType.P3, 41);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_042Item()
        {
            _CueupEvent_Play(ChannelType.P3, 42);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_043Item()
        {
            _CueupEvent_Play(ChannelType.P3, 43);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_044Item()
        {
            _CueupEvent_Play(ChannelType.P3, 44);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_045Item()
        {
            // Play 045 passes 45, with no branch, so the press always reaches the helper with
            // these exact values.
            _CueupEvent_Play(ChannelType.P3, 45);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_046Item()
        {
            _CueupEvent_Play(ChannelType.P3, 46);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_047Item()
        {
            _CueupEvent_Play(ChannelType.P3, 47);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_048Item()
        {
            _CueupEvent_Play(ChannelType.P3, 48);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_049Item()
        {
            _CueupEvent_Play(ChannelType.P3, 49);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_050Item()
        {
            // Play 050 passes 50, the halfway point of the 1 to 100 play range.
            _CueupEvent_Play(ChannelType.P3, 50);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_051Item()
        {
            _CueupEvent_Play(ChannelType.P3, 51);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_052Item()
        {
            _CueupEvent_Play(ChannelType.P3, 52);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_053Item()
        {
            _CueupEvent_Play(ChannelType.P3, 53);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_054Item()
        {
            _CueupEvent_Play(ChannelType.P3, 54);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_055Item()
        {
            // Play 055 passes 55. The pause handler with the same digits passes the identical pair
            // (ChannelType.P3, 55) to the other helper.
            _CueupEvent_Play(ChannelType.P3, 55);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_056Item()
        {
            _CueupEvent_Play(ChannelType.P3, 56);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_057Item()
        {
            _CueupEvent_Play(ChannelType.P3, 57);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_058Item()
        {
            _CueupEvent_Play(ChannelType.P3, 58);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_059Item()
        {
            _CueupEvent_Play(ChannelType.P3, 59);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_060Item()
        {
            // Play 060 passes 60. Forty handlers follow it, 61 to 100.
            _CueupEvent_Play(ChannelType.P3, 60);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_061Item()
        {
            _CueupEvent_Play(ChannelType.P3, 61);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_062Item()
        {
            _CueupEvent_Play(ChannelType.P3, 62);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_063Item()
        {
            _CueupEvent_Play(ChannelType.P3, 63);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_064Item()
        {
            _CueupEvent_Play(ChannelType.P3, 64);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_065Item()
        {
            // Play 065 passes 65. Nothing here reads the current channel or the focused control
            // before calling.
            _CueupEvent_Play(ChannelType.P3, 65);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_066Item()
        {
            _CueupEvent_Play(ChannelType.P3, 66);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_067Item()
        {
            _CueupEvent_Play(ChannelType.P3, 67);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_068Item()
        {
            _CueupEvent_Play(ChannelType.P3, 68);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_069Item()
        {
            _CueupEvent_Play(ChannelType.P3, 69);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_070Item()
        {
            // Play 070 passes 70. Inserting a handler is never needed within 1 to 100, since every
            // number already has one.
            _CueupEvent_Play(ChannelType.P3, 70);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_071Item()
        {
            _CueupEvent_Play(ChannelType.P3, 71);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_072Item()
        {
            _CueupEvent_Play(ChannelType.P3, 72);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_073Item()
        {
            _CueupEvent_Play(ChannelType.P3, 73);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_074Item()
        {
            _CueupEvent_Play(ChannelType.P3, 74);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_075Item()
        {
            // Play 075 passes 75, three quarters of the way through the play range.
            _CueupEvent_Play(ChannelType.P3, 75);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_076Item()
        {
            _CueupEvent_Play(ChannelType.P3, 76);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_077Item()
        {
            _CueupEvent_Play(ChannelType.P3, 77);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_078Item()
        {
            _CueupEvent_Play(ChannelType.P3, 78);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_079Item()
        {
            _CueupEvent_Play(ChannelType.P3, 79);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_080Item()
        {
            // Play 080 passes 80. Going above 100 would take new handlers in both the play and
            // pause regions to keep the two ranges aligned at their top.
            _CueupEvent_Play(ChannelType.P3, 80);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_081Item()
        {
            _CueupEvent_Play(ChannelType.P3, 81);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_082Item()
        {
            _CueupEvent_Play(ChannelType.P3, 82);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_083Item()
        {
            _CueupEvent_Play(ChannelType.P3, 83);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_084Item()
        {
            _CueupEvent_Play(ChannelType.P3, 84);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_085Item()
        {
            // Play 085 passes 85. The method is public and parameterless, so a key binding can
            // invoke it by name with nothing to supply.
            _CueupEvent_Play(ChannelType.P3, 85);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_086Item()
        {
            _CueupEvent_Play(ChannelType.P3, 86);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_087Item()
        {
            _CueupEvent_Play(ChannelType.P3, 87);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_088Item()
        {
            _CueupEvent_Play(ChannelType.P3, 88);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_089Item()
        {
            _CueupEvent_Play(ChannelType.P3, 89);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_090Item()
        {
            // Play 090 passes 90, and ten handlers remain, 91 to 100.
            _CueupEvent_Play(ChannelType.P3, 90);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_091Item()
        {
            _CueupEvent_Play(ChannelType.P3, 91);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_092Item()
        {
            _CueupEvent_Play(ChannelType.P3, 92);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_093Item()
        {
            _CueupEvent_Play(ChannelType.P3, 93);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_094Item()
        {
            _CueupEvent_Play(ChannelType.P3, 94);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_095Item()
        {
            // Play 095 passes 95. The literal and the suffix agree, as they do in every play
            // handler here.
            _CueupEvent_Play(ChannelType.P3, 95);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_096Item()
        {
            _CueupEvent_Play(ChannelType.P3, 96);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_097Item()
        {
            _CueupEvent_Play(ChannelType.P3, 97);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_098Item()
        {
            _CueupEvent_Play(ChannelType.P3, 98);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_099Item()
        {
            // Play 099 passes 99, the last handler before the upper bound of 100 just below.
            _CueupEvent_Play(ChannelType.P3, 99);
        }

        /// <summary>CUE連続編集の1Listの再生開始キー押下時</summary>
        public void KS_Gen_P3Ch_EventCueupPlay_100Item()
        {
            // The last play key addresses list 100, the same upper bound as the pause keys.
            _CueupEvent_Play(ChannelType.P3, 100);
        }

        #endregion

        #endregion

        #region UI共通

        /// <summary>コンテンツリストへのフォーカス設定キー押下時処理</summary>
        public void KS_Gen_SetFocusBinContentsList()
        {
            // Focus is set through the bin form. If that form does not exist, the key press is
            // ignored instead of throwing.
            this.m_frmBin?.SetFocus_ContentsList();
        }

        /// <summary>フォルダリストへのフォーカス設定キー押下時処理</summary>
        public void KS_Gen_SetFocusBinFolderList()
        {
            // This handler also goes through the bin form and is silently skipped when that form
            // is absent.
            this.m_frmBin?.SetFocus_BinFolderList();
        }

        /// <summary>プレイリストへのフォーカス設定キー押下時処理</summary>
        public void KS_Gen_SelCh_SetFocusPlaylist()
        {
            // The playlist focused is the one belonging to the selected channel, chosen inside the
            // main form. If the main form is absent, nothing happens.
            this.m_frmMain?.SetFocus_Playlist_SelCh();
        }

        /// <summary>チャンネルのビュー変更キー押下時処理</summary>
        public void KS_Gen_ChangeChannelViewMode()
        {
            // 1ch表示 ⇔ 3ch表示
            this.ChangeDisplayChannelView();
        }

        /// <summary>フォルダ/タブのループ切り替えキー押下時</summary>
        public void KS_Gen_ChangeFolderTabLoop()
        {
            // ブリフォームビンの最前面タブの状態を確認し、タブ切り替えを行う
            this.m_frmBin?.ChangeBinTab_Loop();
        }

        /// <summary>設定ダイアログ表示キー押下時</summary>
        public void KS_Gen_ShowConfigDialog()
        {
            // ConfigDialogを表示する
            this.m_frmBin?.ShowConfigDialog();
        }

        /// <summary>検索ダイアログ表示キー押下時</summary>
        public void KS_Gen_ShowSearchDialog()
        {
            // SearchDialogを表示する
            this.m_frmBin?.ShowSearchDialog();
        }


        #endregion

        #region プレイリスト系

        #region "LOCKのOn/Off"

        // "LOCKのOn/Off"
        public void KS_Gen_SelCh_LockOnOff()
        {
            // The lock toggle is applied to the selected channel by the main form. The handler has
            // no effect while the main form is absent.
            this.m_frmMain?.SelCh_LockOnOff();
        }

        #endregion

        #region "LOOPのOn/Off"

        // "LOOPのOn/Off"
        public void KS_Gen_SelCh_Player_LoopOnOff()
        {
            // The loop toggle acts on the selected channel's player, and the null check makes the
            // key a no-op while there is no main form.
            this.m_frmMain?.SelCh_Player_LoopOnOff();
        }

        #endregion

        #region "E to EのOn/Off"

        // "E to EのOn/Off"
        public void KS_Gen_SelCh_Player_EtoEOnOff()
        {
            // The E to E toggle acts on the selected channel's player, with the same no-op when
            // the main form is absent.
            this.m_frmMain?.SelCh_Player_EtoEOnOff();
        }

        #endregion

        #region "SYNCのOn/Off"

        // "SYNCのOn/Off"
        public void KS_Gen_Player_SyncOnOff()
        {
            // Unlike the neighbouring handlers, this call carries no SelCh prefix and is forwarded
            // to the main form without naming a channel.
            this.m_frmMain?.Player_SyncOnOff();
        }

        #endregion

        /// <summary>
        /// Toggles remote mode on the selected channel's player through the main form, and does
        /// nothing while that form is absent.
        /// </summary>
        public void KS_Gen_SelCh_Player_RemoteModeOnOff()
        {
            // When m_frmMain is null the whole call is skipped. When it is not null, the form
            // itself decides which channel's player is affected.
            this.m_frmMain?.SelCh_Player_RemoteModeOnOff();
        }

        /// <summary>
        /// Moves focus to the marker list of whichever channel is current when the key is pressed.
        /// </summary>
        public void KS_Gen_SelCh_SetFocusMarkerList()
        {
            // Recorder channels (Ch1 to Ch3) keep their marker list on the recorder form, and
            // player channels (Cueup, P1Ch, P4Ch) keep it on the player form. Any other current
            // channel leaves the key press without effect.
            switch (AfxGetApp.Channel.CurrentChannel)
            {
                // Three empty case labels stack onto one section. C# lets labels with no
                // statements share the body that follows, so R1, R2 and R3 all run the same
                // recorder-form lookup.
                case Third.Common.Application.ChannelType.R1:
                // R2 takes the same path as R1 and R3. Moving it into the player group would send
                // its focus request to GetPlayerForm instead.
                case Third.Common.Application.ChannelType.R2:
                // R3 is the last recorder label. The call below passes the live CurrentChannel, so
                // for R3 the lookup is GetRecorderForm(R3).
                case Third.Common.Application.ChannelType.R3:
                    // The channel is read again here rather than cached, so the form looked up is
                    // the one for the channel current at this moment. If the main form is absent,
                    // or it returns no recorder form for the channel, nothing happens.
                    this.m_frmMain?.GetRecorderForm(AfxGetApp.Channel.CurrentChannel)?.SetFocus_MarkerList();
                    // The break is required. C# forbids falling through from a case section that
                    // contains statements, so without it the code would not compile.
                    break;
                // P1, P2 and P3 share the player-form section. The cue-up handlers above all
                // target P3, and P3 lands here when it is the current channel.
                case Third.Common.Application.ChannelType.P1:
                // Example: with CurrentChannel equal to P2, the switch reaches this group, and the
                // call becomes GetPlayerForm(P2) followed by SetFocus_MarkerList on the form it
                // returns.
                case Third.Common.Application.ChannelType.P2:
                // If m_frmMain is null, the null-conditional short-circuits the whole chain, so
                // GetPlayerForm is not called and its argument is not read.
                case Third.Common.Application.ChannelType.P3:
                    // The same lookup goes to the player form for Cueup, P1Ch and P4Ch. A missing
                    // main form or player form makes this a no-op.
                    this.m_frmMain?.GetPlayerForm(AfxGetApp.Channel.CurrentChannel)?.SetFocus_MarkerList();
                    // The break ends the player section. Any value that is none of R1 to R3 or P1
                    // to P3 falls to the default label instead.
                    break;
                // Channel values not listed above are ignored on purpose, so a new channel type
                // gets no marker list focus until a case is added.
                default:
                    // The default section contains only a break. An unmatched channel causes no
                    // exception and no call.
                    break;
            }
        }

        /// <summary>
        /// Toggles the expanded setting area of the current channel's recorder form or player form.
        /// </summary>
        public void KS_Gen_SelCh_SwitchExpandSetting()
        {
            // The routing matches the marker list handler: Ch1 to Ch3 go to the recorder form, and
            // Cueup, P1Ch and P4Ch go to the player form. The recorder and player forms each
            // toggle their own setting area.
            switch (AfxGetApp.Channel.CurrentChannel)
            {
                // The same three recorder labels share one section, so R1, R2 and R3 each reach
                // SwitchSettingArea on the form returned by GetRecorderForm.
                case Third.Common.Application.ChannelType.R1:
                // R2 follows the R1 path. Only the argument taken from CurrentChannel changes
                // which recorder form is looked up.
                case Third.Common.Application.ChannelType.R2:
                // R3 ends the recorder group, and its section shares the null short-circuit used
                // in the marker list handler.
                case Third.Common.Application.ChannelType.R3:
                    // CurrentChannel is read again here, inside the chosen section. The argument
                    // is therefore the value at the time of the call, not a copy taken before the
                    // switch.
                    this.m_frmMain?.GetRecorderForm(AfxGetApp.Channel.CurrentChannel)?.SwitchSettingArea();
                    // The break closes the recorder section, as C# requires for a non-empty case.
                    break;
                // P1 to P3 go to the player form. Example: CurrentChannel P3 becomes
                // GetPlayerForm(P3) and then SwitchSettingArea on that form.
                case Third.Common.Application.ChannelType.P1:
                // P2 shares the P1 and P3 section, so the three player channels behave alike for
                // this key.
                case Third.Common.Application.ChannelType.P2:
                // If GetPlayerForm returns null for P3, the second ?. skips SwitchSettingArea, and
                // the key press does nothing.
                case Third.Common.Application.ChannelType.P3:
                    // Both null-conditionals have to hold a value for the toggle to run: m_frmMain
                    // must be non-null, and so must the form it returns for the channel.
                    this.m_frmMain?.GetPlayerForm(AfxGetApp.Channel.CurrentChannel)?.SwitchSettingArea();
                    // The break ends the player section. The default label handles every remaining
                    // channel value.
                    break;
                // Other channel values do nothing, so the setting area toggle only reaches the six
                // listed channels.
                default:
                    // The default break leaves unmatched channels with no effect and no error.
                    break;
            }
        }

        /// <summary>
        /// The type string is passed unchanged to the form's ShowSettingArea, and this handler does
        /// not check it. Whatever values the recorder and player forms accept are the values a
        /// caller may pass.
        /// </summary>
        public void KS_Gen_SelCh_ShowExpandSetting_(string type)
        {
            // The routing is the same as in the other current-channel handlers, so adding a
            // channel type means updating all three switches together.
            switch (AfxGetApp.Channel.CurrentChannel)
            {
                // Three labels share one section, as in the other two current-channel switches, so
                // R1, R2 and R3 all send the type string to a recorder form.
                case Third.Common.Application.ChannelType.R1:
                // R2 uses the same recorder path. type is passed through unchanged, including when
                // it is null or empty.
                case Third.Common.Application.ChannelType.R2:
                // R3 ends the recorder group. A caller that passes the same type twice makes two
                // identical ShowSettingArea calls, since nothing here remembers the last value.
                case Third.Common.Application.ChannelType.R3:
                    // Example: with CurrentChannel R1 and type "X", the chain calls
                    // GetRecorderForm(R1) and then ShowSettingArea("X") on the form it returns.
                    this.m_frmMain?.GetRecorderForm(AfxGetApp.Channel.CurrentChannel)?.ShowSettingArea(type);
                    // The break closes the recorder section. Without it the switch would not
                    // compile.
                    break;
                // P1, P2 and P3 route to the player form with the same type argument.
                case Third.Common.Application.ChannelType.P1:
                // P2 takes the P1 and P3 path. Only the channel passed to GetPlayerForm differs.
                case Third.Common.Application.ChannelType.P2:
                // P3 ends the player group. If m_frmMain is null, neither GetPlayerForm nor
                // ShowSettingArea runs.
                case Third.Common.Application.ChannelType.P3:
                    // GetPlayerForm receives the current channel read at this moment, and
                    // ShowSettingArea receives type exactly as it came into the method.
                    this.m_frmMain?.GetPlayerForm(AfxGetApp.Channel.CurrentChannel)?.ShowSettingArea(type);
                    // The break ends the player section, leaving any other channel value to the
                    // default label.
                    break;
                // An unlisted channel drops the request, and the type argument is never used.
                default:
                    // The default section only breaks, so the method returns normally for an
                    // unmatched channel, whatever type holds.
                    break;
            }
        }

        #endregion
    }
}
