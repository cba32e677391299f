using System.Windows.Forms;

using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Workstation.Lib;

using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        #region Cue Up Command

        /// <summary>
        /// These shortcuts pass the position as a plain integer literal. The zero-padded digits in
        /// the method name are not parsed, so the argument alone decides which event is cued. For
        /// example, _025Item passes 25. When adding or copying a line, change the literal and the
        /// name together, or the shortcut will cue a different position than its name says.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_010Item() { this._CueupEvent(ChannelType.Main, 10, null); }
        public void KS_Gen_P1Ch_EventCueup_011Item() { this._CueupEvent(ChannelType.Main, 11, null); }
        public void KS_Gen_P1Ch_EventCueup_012Item() { this._CueupEvent(ChannelType.Main, 12, null); }
        public void KS_Gen_P1Ch_EventCueup_013Item() { this._CueupEvent(ChannelType.Main, 13, null); }
        public void KS_Gen_P1Ch_EventCueup_014Item() { this._CueupEvent(ChannelType.Main, 14, null); }
        public void KS_Gen_P1Ch_EventCueup_015Item() { this._CueupEvent(ChannelType.Main, 15, null); }
        public void KS_Gen_P1Ch_EventCueup_016Item() { this._CueupEvent(ChannelType.Main, 16, null); }
        public void KS_Gen_P1Ch_EventCueup_017Item() { this._CueupEvent(ChannelType.Main, 17, null); }
        public void KS_Gen_P1Ch_EventCueup_018Item() { this._CueupEvent(ChannelType.Main, 18, null); }
        public void KS_Gen_P1Ch_EventCueup_019Item() { this._CueupEvent(ChannelType.Main, 19, null); }
        public void KS_Gen_P1Ch_EventCueup_020Item() { this._CueupEvent(ChannelType.Main, 20, null); }
        public void KS_Gen_P1Ch_EventCueup_021Item() { this._CueupEvent(ChannelType.Main, 21, null); }
        public void KS_Gen_P1Ch_EventCueup_022Item() { this._CueupEvent(ChannelType.Main, 22, null); }
        public void KS_Gen_P1Ch_EventCueup_023Item() { this._CueupEvent(ChannelType.Main, 23, null); }
        public void KS_Gen_P1Ch_EventCueup_024Item() { this._CueupEvent(ChannelType.Main, 24, null); }
        public void KS_Gen_P1Ch_EventCueup_025Item() { this._CueupEvent(ChannelType.Main, 25, null); }
        public void KS_Gen_P1Ch_EventCueup_026Item() { this._CueupEvent(ChannelType.Main, 26, null); }
        public void KS_Gen_P1Ch_EventCueup_027Item() { this._CueupEvent(ChannelType.Main, 27, null); }
        public void KS_Gen_P1Ch_EventCueup_028Item() { this._CueupEvent(ChannelType.Main, 28, null); }
        public void KS_Gen_P1Ch_EventCueup_029Item() { this._CueupEvent(ChannelType.Main, 29, null); }
        public void KS_Gen_P1Ch_EventCueup_030Item() { this._CueupEvent(ChannelType.Main, 30, null); }
        public void KS_Gen_P1Ch_EventCueup_031Item() { this._CueupEvent(ChannelType.Main, 31, null); }
        public void KS_Gen_P1Ch_EventCueup_032Item() { this._CueupEvent(ChannelType.Main, 32, null); }
        public void KS_Gen_P1Ch_EventCueup_033Item() { this._CueupEvent(ChannelType.Main, 33, null); }
        public void KS_Gen_P1Ch_EventCueup_034Item() { this._CueupEvent(ChannelType.Main, 34, null); }
        public void KS_Gen_P1Ch_EventCueup_035Item() { this._CueupEvent(ChannelType.Main, 35, null); }
        public void KS_Gen_P1Ch_EventCueup_036Item() { this._CueupEvent(ChannelType.Main, 36, null); }
        public void KS_Gen_P1Ch_EventCueup_037Item() { this._CueupEvent(ChannelType.Main, 37, null); }
        public void KS_Gen_P1Ch_EventCueup_038Item() { this._CueupEvent(ChannelType.Main, 38, null); }
        public void KS_Gen_P1Ch_EventCueup_039Item() { this._CueupEvent(ChannelType.Main, 39, null); }
        public void KS_Gen_P1Ch_EventCueup_040Item() { this._CueupEvent(ChannelType.Main, 40, null); }
        public void KS_Gen_P1Ch_EventCueup_041Item() { this._CueupEvent(ChannelType.Main, 41, null); }
        public void KS_Gen_P1Ch_EventCueup_042Item() { this._CueupEvent(ChannelType.Main, 42, null); }
        public void KS_Gen_P1Ch_EventCueup_043Item() { this._CueupEvent(ChannelType.Main, 43, null); }
        public void KS_Gen_P1Ch_EventCueup_044Item() { this._CueupEvent(ChannelType.Main, 44, null); }
        public void KS_Gen_P1Ch_EventCueup_045Item() { this._CueupEvent(ChannelType.Main, 45, null); }
        public void KS_Gen_P1Ch_EventCueup_046Item() { this._CueupEvent(ChannelType.Main, 46, null); }
        public void KS_Gen_P1Ch_EventCueup_047Item() { this._CueupEvent(ChannelType.Main, 47, null); }
        public void KS_Gen_P1Ch_EventCueup_048Item() { this._CueupEvent(ChannelType.Main, 48, null); }
        public void KS_Gen_P1Ch_EventCueup_049Item() { this._CueupEvent(ChannelType.Main, 49, null); }
        public void KS_Gen_P1Ch_EventCueup_050Item() { this._CueupEvent(ChannelType.Main, 50, null); }
        public void KS_Gen_P1Ch_EventCueup_051Item() { this._CueupEvent(ChannelType.Main, 51, null); }
        public void KS_Gen_P1Ch_EventCueup_052Item() { this._CueupEvent(ChannelType.Main, 52, null); }
        public void KS_Gen_P1Ch_EventCueup_053Item() { this._CueupEvent(ChannelType.Main, 53, null); }
        public void KS_Gen_P1Ch_EventCueup_054Item() { this._CueupEvent(ChannelType.Main, 54, null); }
        public void KS_Gen_P1Ch_EventCueup_055Item() { this._CueupEvent(ChannelType.Main, 55, null); }
        public void KS_Gen_P1Ch_EventCueup_056Item() { this._CueupEvent(ChannelType.Main, 56, null); }
        public void KS_Gen_P1Ch_EventCueup_057Item() { this._CueupEvent(ChannelType.Main, 57, null); }
        public void KS_Gen_P1Ch_EventCueup_058Item() { this._CueupEvent(ChannelType.Main, 58, null); }
        public void KS_Gen_P1Ch_EventCueup_059Item() { this._CueupEvent(ChannelType.Main, 59, null); }
        public void KS_Gen_P1Ch_EventCueup_060Item() { this._CueupEvent(ChannelType.Main, 60, null); }
        public void KS_Gen_P1Ch_EventCueup_061Item() { this._CueupEvent(ChannelType.Main, 61, null); }
        public void KS_Gen_P1Ch_EventCueup_062Item() { this._CueupEvent(ChannelType.Main, 62, null); }
        public void KS_Gen_P1Ch_EventCueup_063Item() { this._CueupEvent(ChannelType.Main, 63, null); }
        public void KS_Gen_P1Ch_EventCueup_064Item() { this._CueupEvent(ChannelType.Main, 64, null); }
        public void KS_Gen_P1Ch_EventCueup_065Item() { this._CueupEvent(ChannelType.Main, 65, null); }
        public void KS_Gen_P1Ch_EventCueup_066Item() { this._CueupEvent(ChannelType.Main, 66, null); }
        public void KS_Gen_P1Ch_EventCueup_067Item() { this._CueupEvent(ChannelType.Main, 67, null); }
        public void KS_Gen_P1Ch_EventCueup_068Item() { this._CueupEvent(ChannelType.Main, 68, null); }
        public void KS_Gen_P1Ch_EventCueup_069Item() { this._CueupEvent(ChannelType.Main, 69, null); }
        public void KS_Gen_P1Ch_EventCueup_070Item() { this._CueupEvent(ChannelType.Main, 70, null); }
        public void KS_Gen_P1Ch_EventCueup_071Item() { this._CueupEvent(ChannelType.Main, 71, null); }
        public void KS_Gen_P1Ch_EventCueup_072Item() { this._CueupEvent(ChannelType.Main, 72, null); }
        public void KS_Gen_P1Ch_EventCueup_073Item() { this._CueupEvent(ChannelType.Main, 73, null); }
        public void KS_Gen_P1Ch_EventCueup_074Item() { this._CueupEvent(ChannelType.Main, 74, null); }
        public void KS_Gen_P1Ch_EventCueup_075Item() { this._CueupEvent(ChannelType.Main, 75, null); }
        public void KS_Gen_P1Ch_EventCueup_076Item() { this._CueupEvent(ChannelType.Main, 76, null); }
        public void KS_Gen_P1Ch_EventCueup_077Item() { this._CueupEvent(ChannelType.Main, 77, null); }
        public void KS_Gen_P1Ch_EventCueup_078Item() { this._CueupEvent(ChannelType.Main, 78, null); }
        public void KS_Gen_P1Ch_EventCueup_079Item() { this._CueupEvent(ChannelType.Main, 79, null); }
        public void KS_Gen_P1Ch_EventCueup_080Item() { this._CueupEvent(ChannelType.Main, 80, null); }
        public void KS_Gen_P1Ch_EventCueup_081Item() { this._CueupEvent(ChannelType.Main, 81, null); }
        public void KS_Gen_P1Ch_EventCueup_082Item() { this._CueupEvent(ChannelType.Main, 82, null); }
        public void KS_Gen_P1Ch_EventCueup_083Item() { this._CueupEvent(ChannelType.Main, 83, null); }
        public void KS_Gen_P1Ch_EventCueup_084Item() { this._CueupEvent(ChannelType.Main, 84, null); }
        public void KS_Gen_P1Ch_EventCueup_085Item() { this._CueupEvent(ChannelType.Main, 85, null); }
        public void KS_Gen_P1Ch_EventCueup_086Item() { this._CueupEvent(ChannelType.Main, 86, null); }
        public void KS_Gen_P1Ch_EventCueup_087Item() { this._CueupEvent(ChannelType.Main, 87, null); }
        public void KS_Gen_P1Ch_EventCueup_088Item() { this._CueupEvent(ChannelType.Main, 88, null); }
        public void KS_Gen_P1Ch_EventCueup_089Item() { this._CueupEvent(ChannelType.Main, 89, null); }
        public void KS_Gen_P1Ch_EventCueup_090Item() { this._CueupEvent(ChannelType.Main, 90, null); }
        public void KS_Gen_P1Ch_EventCueup_091Item() { this._CueupEvent(ChannelType.Main, 91, null); }
        public void KS_Gen_P1Ch_EventCueup_092Item() { this._CueupEvent(ChannelType.Main, 92, null); }
        public void KS_Gen_P1Ch_EventCueup_093Item() { this._CueupEvent(ChannelType.Main, 93, null); }
        public void KS_Gen_P1Ch_EventCueup_094Item() { this._CueupEvent(ChannelType.Main, 94, null); }
        public void KS_Gen_P1Ch_EventCueup_095Item() { this._CueupEvent(ChannelType.Main, 95, null); }
        public void KS_Gen_P1Ch_EventCueup_096Item() { this._CueupEvent(ChannelType.Main, 96, null); }
        public void KS_Gen_P1Ch_EventCueup_097Item() { this._CueupEvent(ChannelType.Main, 97, null); }
        public void KS_Gen_P1Ch_EventCueup_098Item() { this._CueupEvent(ChannelType.Main, 98, null); }
        public void KS_Gen_P1Ch_EventCueup_099Item() { this._CueupEvent(ChannelType.Main, 99, null); }
        /// <summary>
        /// This is the highest plain cue-up position bound to a method here, 100. Nothing in these
        /// wrappers limits the list length, so larger positions simply have no shortcut.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_100Item() { this._CueupEvent(ChannelType.Main, 100, null); }

        #endregion

        #region Cue Up Pause Command

        /// <summary>
        /// The paused variant calls _CueupEvent_Pause, which takes only the channel and the
        /// position and has no third argument. The two helpers are therefore not interchangeable
        /// when editing a line.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_001Item() { this._CueupEvent_Pause(ChannelType.Main, 1); }
        public void KS_Gen_P1Ch_EventCueupPause_002Item() { this._CueupEvent_Pause(ChannelType.Main, 2); }
        public void KS_Gen_P1Ch_EventCueupPause_003Item() { this._CueupEvent_Pause(ChannelType.Main, 3); }
        public void KS_Gen_P1Ch_EventCueupPause_004Item() { this._CueupEvent_Pause(ChannelType.Main, 4); }
        public void KS_Gen_P1Ch_EventCueupPause_005Item() { this._CueupEvent_Pause(ChannelType.Main, 5); }
        public void KS_Gen_P1Ch_EventCueupPause_006Item() { this._CueupEvent_Pause(ChannelType.Main, 6); }
        public void KS_Gen_P1Ch_EventCueupPause_007Item() { this._CueupEvent_Pause(ChannelType.Main, 7); }
        public void KS_Gen_P1Ch_EventCueupPause_008Item() { this._CueupEvent_Pause(ChannelType.Main, 8); }
        public void KS_Gen_P1Ch_EventCueupPause_009Item() { this._CueupEvent_Pause(ChannelType.Main, 9); }
        public void KS_Gen_P1Ch_EventCueupPause_010Item() { this._CueupEvent_Pause(ChannelType.Main, 10); }
        public void KS_Gen_P1Ch_EventCueupPause_011Item() { this._CueupEvent_Pause(ChannelType.Main, 11); }
        public void KS_Gen_P1Ch_EventCueupPause_012Item() { this._CueupEvent_Pause(ChannelType.Main, 12); }
        public void KS_Gen_P1Ch_EventCueupPause_013Item() { this._CueupEvent_Pause(ChannelType.Main, 13); }
        public void KS_Gen_P1Ch_EventCueupPause_014Item() { this._CueupEvent_Pause(ChannelType.Main, 14); }
        public void KS_Gen_P1Ch_EventCueupPause_015Item() { this._CueupEvent_Pause(ChannelType.Main, 15); }
        public void KS_Gen_P1Ch_EventCueupPause_016Item() { this._CueupEvent_Pause(ChannelType.Main, 16); }
        public void KS_Gen_P1Ch_EventCueupPause_017Item() { this._CueupEvent_Pause(ChannelType.Main, 17); }
        public void KS_Gen_P1Ch_EventCueupPause_018Item() { this._CueupEvent_Pause(ChannelType.Main, 18); }
        public void KS_Gen_P1Ch_EventCueupPause_019Item() { this._CueupEvent_Pause(ChannelType.Main, 19); }
        public void KS_Gen_P1Ch_EventCueupPause_020Item() { this._CueupEvent_Pause(ChannelType.Main, 20); }
        public void KS_Gen_P1Ch_EventCueupPause_021Item() { this._CueupEvent_Pause(ChannelType.Main, 21); }
        public void KS_Gen_P1Ch_EventCueupPause_022Item() { this._CueupEvent_Pause(ChannelType.Main, 22); }
        public void KS_Gen_P1Ch_EventCueupPause_023Item() { this._CueupEvent_Pause(ChannelType.Main, 23); }
        public void KS_Gen_P1Ch_EventCueupPause_024Item() { this._CueupEvent_Pause(ChannelType.Main, 24); }
        public void KS_Gen_P1Ch_EventCueupPause_025Item() { this._CueupEvent_Pause(ChannelType.Main, 25); }
        public void KS_Gen_P1Ch_EventCueupPause_026Item() { this._CueupEvent_Pause(ChannelType.Main, 26); }
        public void KS_Gen_P1Ch_EventCueupPause_027Item() { this._CueupEvent_Pause(ChannelType.Main, 27); }
        public void KS_Gen_P1Ch_EventCueupPause_028Item() { this._CueupEvent_Pause(ChannelType.Main, 28); }
        public void KS_Gen_P1Ch_EventCueupPause_029Item() { this._CueupEvent_Pause(ChannelType.Main, 29); }
        public void KS_Gen_P1Ch_EventCueupPause_030Item() { this._CueupEvent_Pause(ChannelType.Main, 30); }
        public void KS_Gen_P1Ch_EventCueupPause_031Item() { this._CueupEvent_Pause(ChannelType.Main, 31); }
        public void KS_Gen_P1Ch_EventCueupPause_032Item() { this._CueupEvent_Pause(ChannelType.Main, 32); }
        public void KS_Gen_P1Ch_EventCueupPause_033Item() { this._CueupEvent_Pause(ChannelType.Main, 33); }
        public void KS_Gen_P1Ch_EventCueupPause_034Item() { this._CueupEvent_Pause(ChannelType.Main, 34); }
        public void KS_Gen_P1Ch_EventCueupPause_035Item() { this._CueupEvent_Pause(ChannelType.Main, 35); }
        public void KS_Gen_P1Ch_EventCueupPause_036Item() { this._CueupEvent_Pause(ChannelType.Main, 36); }
        public void KS_Gen_P1Ch_EventCueupPause_037Item() { this._CueupEvent_Pause(ChannelType.Main, 37); }
        public void KS_Gen_P1Ch_EventCueupPause_038Item() { this._CueupEvent_Pause(ChannelType.Main, 38); }
        public void KS_Gen_P1Ch_EventCueupPause_039Item() { this._CueupEvent_Pause(ChannelType.Main, 39); }
        public void KS_Gen_P1Ch_EventCueupPause_040Item() { this._CueupEvent_Pause(ChannelType.Main, 40); }
        public void KS_Gen_P1Ch_EventCueupPause_041Item() { this._CueupEvent_Pause(ChannelType.Main, 41); }
        public void KS_Gen_P1Ch_EventCueupPause_042Item() { this._CueupEvent_Pause(ChannelType.Main, 42); }
        public void KS_Gen_P1Ch_EventCueupPause_043Item() { this._CueupEvent_Pause(ChannelType.Main, 43); }
        public void KS_Gen_P1Ch_EventCueupPause_044Item() { this._CueupEvent_Pause(ChannelType.Main, 44); }
        public void KS_Gen_P1Ch_EventCueupPause_045Item() { this._CueupEvent_Pause(ChannelType.Main, 45); }
        public void KS_Gen_P1Ch_EventCueupPause_046Item() { this._CueupEvent_Pause(ChannelType.Main, 46); }
        public void KS_Gen_P1Ch_EventCueupPause_047Item() { this._CueupEvent_Pause(ChannelType.Main, 47); }
        public void KS_Gen_P1Ch_EventCueupPause_048Item() { this._CueupEvent_Pause(ChannelType.Main, 48); }
        public void KS_Gen_P1Ch_EventCueupPause_049Item() { this._CueupEvent_Pause(ChannelType.Main, 49); }
        public void KS_Gen_P1Ch_EventCueupPause_050Item() { this._CueupEvent_Pause(ChannelType.Main, 50); }
        public void KS_Gen_P1Ch_EventCueupPause_051Item() { this._CueupEvent_Pause(ChannelType.Main, 51); }
        public void KS_Gen_P1Ch_EventCueupPause_052Item() { this._CueupEvent_Pause(ChannelType.Main, 52); }
        public void KS_Gen_P1Ch_EventCueupPause_053Item() { this._CueupEvent_Pause(ChannelType.Main, 53); }
        public void KS_Gen_P1Ch_EventCueupPause_054Item() { this._CueupEvent_Pause(ChannelType.Main, 54); }
        public void KS_Gen_P1Ch_EventCueupPause_055Item() { this._CueupEvent_Pause(ChannelType.Main, 55); }
        public void KS_Gen_P1Ch_EventCueupPause_056Item() { this._CueupEvent_Pause(ChannelType.Main, 56); }
        public void KS_Gen_P1Ch_EventCueupPause_057Item() { this._CueupEvent_Pause(ChannelType.Main, 57); }
        public void KS_Gen_P1Ch_EventCueupPause_058Item() { this._CueupEvent_Pause(ChannelType.Main, 58); }
        public void KS_Gen_P1Ch_EventCueupPause_059Item() { this._CueupEvent_Pause(ChannelType.Main, 59); }
        public void KS_Gen_P1Ch_EventCueupPause_060Item() { this._CueupEvent_Pause(ChannelType.Main, 60); }
        public void KS_Gen_P1Ch_EventCueupPause_061Item() { this._CueupEvent_Pause(ChannelType.Main, 61); }
        public void KS_Gen_P1Ch_EventCueupPause_062Item() { this._CueupEvent_Pause(ChannelType.Main, 62); }
        public void KS_Gen_P1Ch_EventCueupPause_063Item() { this._CueupEvent_Pause(ChannelType.Main, 63); }
        public void KS_Gen_P1Ch_EventCueupPause_064Item() { this._CueupEvent_Pause(ChannelType.Main, 64); }
        public void KS_Gen_P1Ch_EventCueupPause_065Item() { this._CueupEvent_Pause(ChannelType.Main, 65); }
        public void KS_Gen_P1Ch_EventCueupPause_066Item() { this._CueupEvent_Pause(ChannelType.Main, 66); }
        public void KS_Gen_P1Ch_EventCueupPause_067Item() { this._CueupEvent_Pause(ChannelType.Main, 67); }
        public void KS_Gen_P1Ch_EventCueupPause_068Item() { this._CueupEvent_Pause(ChannelType.Main, 68); }
        public void KS_Gen_P1Ch_EventCueupPause_069Item() { this._CueupEvent_Pause(ChannelType.Main, 69); }
        public void KS_Gen_P1Ch_EventCueupPause_070Item() { this._CueupEvent_Pause(ChannelType.Main, 70); }
        public void KS_Gen_P1Ch_EventCueupPause_071Item() { this._CueupEvent_Pause(ChannelType.Main, 71); }
        public void KS_Gen_P1Ch_EventCueupPause_072Item() { this._CueupEvent_Pause(ChannelType.Main, 72); }
        public void KS_Gen_P1Ch_EventCueupPause_073Item() { this._CueupEvent_Pause(ChannelType.Main, 73); }
        public void KS_Gen_P1Ch_EventCueupPause_074Item() { this._CueupEvent_Pause(ChannelType.Main, 74); }
        public void KS_Gen_P1Ch_EventCueupPause_075Item() { this._CueupEvent_Pause(ChannelType.Main, 75); }
        public void KS_Gen_P1Ch_EventCueupPause_076Item() { this._CueupEvent_Pause(ChannelType.Main, 76); }
        public void KS_Gen_P1Ch_EventCueupPause_077Item() { this._CueupEvent_Pause(ChannelType.Main, 77); }
        public void KS_Gen_P1Ch_EventCueupPause_078Item() { this._CueupEvent_Pause(ChannelType.Main, 78); }
        public void KS_Gen_P1Ch_EventCueupPause_079Item() { this._CueupEvent_Pause(ChannelType.Main, 79); }
        public void KS_Gen_P1Ch_EventCueupPause_080Item() { this._CueupEvent_Pause(ChannelType.Main, 80); }
        public void KS_Gen_P1Ch_EventCueupPause_081Item() { this._CueupEvent_Pause(ChannelType.Main, 81); }
        public void KS_Gen_P1Ch_EventCueupPause_082Item() { this._CueupEvent_Pause(ChannelType.Main, 82); }
        /// <summary>
        /// This is the highest paused position bound to a method here, 83, while the plain cue-up
        /// list runs to 100. Positions 84 to 100 therefore have a normal cue-up shortcut in this
        /// file but no paused one.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_083Item() { this._CueupEvent_Pause(ChannelType.Main, 83); }

        #endregion
    }
}
