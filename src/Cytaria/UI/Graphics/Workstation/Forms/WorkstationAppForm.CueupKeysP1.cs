/*
 * Maps a fixed set of parameterless public methods onto two shared helpers on the form, one for
 * cue up and one for cue up pause, always on ChannelType.P1. Each method hard-codes a single
 * number taken from its own name, so the caller picks the number by picking the method and passes
 * no arguments at all. The cue up methods send 10 through 100, with a null third argument, to
 * _CueupEvent, and the pause methods send 1 through 83 to _CueupEvent_Pause. No state is read or
 * written here and no call order is needed between the methods, because all real work happens
 * inside the two helpers.
 */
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
        /// First of the cue up forwarders: the three-digit suffix 010 in the name becomes the
        /// integer 10, and the leading zero is only padding that keeps the names sorted in numeric
        /// order. Any value _CueupEvent returns is discarded, since this method is void. Any
        /// exception it throws reaches the caller unchanged, because nothing here catches it.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_010Item() { this._CueupEvent(ChannelType.P1, 10, null); }
        public void KS_Gen_P1Ch_EventCueup_011Item() { this._CueupEvent(ChannelType.P1, 11, null); }
        public void KS_Gen_P1Ch_EventCueup_012Item() { this._CueupEvent(ChannelType.P1, 12, null); }
        public void KS_Gen_P1Ch_EventCueup_013Item() { this._CueupEvent(ChannelType.P1, 13, null); }
        public void KS_Gen_P1Ch_EventCueup_014Item() { this._CueupEvent(ChannelType.P1, 14, null); }
        /// <summary>
        /// Worked example: calling this method has exactly the same effect as calling
        /// _CueupEvent(ChannelType.P1, 15, null) directly. The wrapper adds no validation, so any
        /// range check on the number can only happen inside the helper.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_015Item() { this._CueupEvent(ChannelType.P1, 15, null); }
        public void KS_Gen_P1Ch_EventCueup_016Item() { this._CueupEvent(ChannelType.P1, 16, null); }
        public void KS_Gen_P1Ch_EventCueup_017Item() { this._CueupEvent(ChannelType.P1, 17, null); }
        public void KS_Gen_P1Ch_EventCueup_018Item() { this._CueupEvent(ChannelType.P1, 18, null); }
        public void KS_Gen_P1Ch_EventCueup_019Item() { this._CueupEvent(ChannelType.P1, 19, null); }
        public void KS_Gen_P1Ch_EventCueup_020Item() { this._CueupEvent(ChannelType.P1, 20, null); }
        public void KS_Gen_P1Ch_EventCueup_021Item() { this._CueupEvent(ChannelType.P1, 21, null); }
        public void KS_Gen_P1Ch_EventCueup_022Item() { this._CueupEvent(ChannelType.P1, 22, null); }
        public void KS_Gen_P1Ch_EventCueup_023Item() { this._CueupEvent(ChannelType.P1, 23, null); }
        public void KS_Gen_P1Ch_EventCueup_024Item() { this._CueupEvent(ChannelType.P1, 24, null); }
        /// <summary>
        /// Every line follows one template: the number from the name, the channel P1 and a trailing
        /// null. The compiler does not check that the suffix and the argument agree. When a line is
        /// copied or edited the two must be kept in step by hand, or the method cues up a different
        /// number than its name says without any error.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_025Item() { this._CueupEvent(ChannelType.P1, 25, null); }
        public void KS_Gen_P1Ch_EventCueup_026Item() { this._CueupEvent(ChannelType.P1, 26, null); }
        public void KS_Gen_P1Ch_EventCueup_027Item() { this._CueupEvent(ChannelType.P1, 27, null); }
        public void KS_Gen_P1Ch_EventCueup_028Item() { this._CueupEvent(ChannelType.P1, 28, null); }
        public void KS_Gen_P1Ch_EventCueup_029Item() { this._CueupEvent(ChannelType.P1, 29, null); }
        public void KS_Gen_P1Ch_EventCueup_030Item() { this._CueupEvent(ChannelType.P1, 30, null); }
        public void KS_Gen_P1Ch_EventCueup_031Item() { this._CueupEvent(ChannelType.P1, 31, null); }
        public void KS_Gen_P1Ch_EventCueup_032Item() { this._CueupEvent(ChannelType.P1, 32, null); }
        public void KS_Gen_P1Ch_EventCueup_033Item() { this._CueupEvent(ChannelType.P1, 33, null); }
        public void KS_Gen_P1Ch_EventCueup_034Item() { this._CueupEvent(ChannelType.P1, 34, null); }
        /// <summary>
        /// The numbers rise by one from each method to the next with no gaps or repeats. For any
        /// number from 10 to 100 exactly one cue up method exists, so a caller can find the right
        /// one from the number alone.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_035Item() { this._CueupEvent(ChannelType.P1, 35, null); }
        public void KS_Gen_P1Ch_EventCueup_036Item() { this._CueupEvent(ChannelType.P1, 36, null); }
        public void KS_Gen_P1Ch_EventCueup_037Item() { this._CueupEvent(ChannelType.P1, 37, null); }
        public void KS_Gen_P1Ch_EventCueup_038Item() { this._CueupEvent(ChannelType.P1, 38, null); }
        public void KS_Gen_P1Ch_EventCueup_039Item() { this._CueupEvent(ChannelType.P1, 39, null); }
        public void KS_Gen_P1Ch_EventCueup_040Item() { this._CueupEvent(ChannelType.P1, 40, null); }
        public void KS_Gen_P1Ch_EventCueup_041Item() { this._CueupEvent(ChannelType.P1, 41, null); }
        public void KS_Gen_P1Ch_EventCueup_042Item() { this._CueupEvent(ChannelType.P1, 42, null); }
        public void KS_Gen_P1Ch_EventCueup_043Item() { this._CueupEvent(ChannelType.P1, 43, null); }
        public void KS_Gen_P1Ch_EventCueup_044Item() { this._CueupEvent(ChannelType.P1, 44, null); }
        /// <summary>
        /// All cue up wrappers pass the same third argument, null, so from this region the helper
        /// never receives anything else in that position. A non-null value there would need a call
        /// that does not go through these wrappers.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_045Item() { this._CueupEvent(ChannelType.P1, 45, null); }
        public void KS_Gen_P1Ch_EventCueup_046Item() { this._CueupEvent(ChannelType.P1, 46, null); }
        public void KS_Gen_P1Ch_EventCueup_047Item() { this._CueupEvent(ChannelType.P1, 47, null); }
        public void KS_Gen_P1Ch_EventCueup_048Item() { this._CueupEvent(ChannelType.P1, 48, null); }
        public void KS_Gen_P1Ch_EventCueup_049Item() { this._CueupEvent(ChannelType.P1, 49, null); }
        public void KS_Gen_P1Ch_EventCueup_050Item() { this._CueupEvent(ChannelType.P1, 50, null); }
        public void KS_Gen_P1Ch_EventCueup_051Item() { this._CueupEvent(ChannelType.P1, 51, null); }
        public void KS_Gen_P1Ch_EventCueup_052Item() { this._CueupEvent(ChannelType.P1, 52, null); }
        public void KS_Gen_P1Ch_EventCueup_053Item() { this._CueupEvent(ChannelType.P1, 53, null); }
        public void KS_Gen_P1Ch_EventCueup_054Item() { this._CueupEvent(ChannelType.P1, 54, null); }
        public void KS_Gen_P1Ch_EventCueup_055Item() { this._CueupEvent(ChannelType.P1, 55, null); }
        public void KS_Gen_P1Ch_EventCueup_056Item() { this._CueupEvent(ChannelType.P1, 56, null); }
        public void KS_Gen_P1Ch_EventCueup_057Item() { this._CueupEvent(ChannelType.P1, 57, null); }
        public void KS_Gen_P1Ch_EventCueup_058Item() { this._CueupEvent(ChannelType.P1, 58, null); }
        public void KS_Gen_P1Ch_EventCueup_059Item() { this._CueupEvent(ChannelType.P1, 59, null); }
        public void KS_Gen_P1Ch_EventCueup_060Item() { this._CueupEvent(ChannelType.P1, 60, null); }
        public void KS_Gen_P1Ch_EventCueup_061Item() { this._CueupEvent(ChannelType.P1, 61, null); }
        public void KS_Gen_P1Ch_EventCueup_062Item() { this._CueupEvent(ChannelType.P1, 62, null); }
        public void KS_Gen_P1Ch_EventCueup_063Item() { this._CueupEvent(ChannelType.P1, 63, null); }
        public void KS_Gen_P1Ch_EventCueup_064Item() { this._CueupEvent(ChannelType.P1, 64, null); }
        public void KS_Gen_P1Ch_EventCueup_065Item() { this._CueupEvent(ChannelType.P1, 65, null); }
        public void KS_Gen_P1Ch_EventCueup_066Item() { this._CueupEvent(ChannelType.P1, 66, null); }
        public void KS_Gen_P1Ch_EventCueup_067Item() { this._CueupEvent(ChannelType.P1, 67, null); }
        public void KS_Gen_P1Ch_EventCueup_068Item() { this._CueupEvent(ChannelType.P1, 68, null); }
        public void KS_Gen_P1Ch_EventCueup_069Item() { this._CueupEvent(ChannelType.P1, 69, null); }
        /// <summary>
        /// Each wrapper is public, void and parameterless, so it fits any place that needs an
        /// argument-free action, such as an Action delegate, without an adapter. The number cannot
        /// be chosen at the call site, so there is one method per number.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_070Item() { this._CueupEvent(ChannelType.P1, 70, null); }
        public void KS_Gen_P1Ch_EventCueup_071Item() { this._CueupEvent(ChannelType.P1, 71, null); }
        public void KS_Gen_P1Ch_EventCueup_072Item() { this._CueupEvent(ChannelType.P1, 72, null); }
        public void KS_Gen_P1Ch_EventCueup_073Item() { this._CueupEvent(ChannelType.P1, 73, null); }
        public void KS_Gen_P1Ch_EventCueup_074Item() { this._CueupEvent(ChannelType.P1, 74, null); }
        public void KS_Gen_P1Ch_EventCueup_075Item() { this._CueupEvent(ChannelType.P1, 75, null); }
        public void KS_Gen_P1Ch_EventCueup_076Item() { this._CueupEvent(ChannelType.P1, 76, null); }
        public void KS_Gen_P1Ch_EventCueup_077Item() { this._CueupEvent(ChannelType.P1, 77, null); }
        public void KS_Gen_P1Ch_EventCueup_078Item() { this._CueupEvent(ChannelType.P1, 78, null); }
        public void KS_Gen_P1Ch_EventCueup_079Item() { this._CueupEvent(ChannelType.P1, 79, null); }
        public void KS_Gen_P1Ch_EventCueup_080Item() { this._CueupEvent(ChannelType.P1, 80, null); }
        public void KS_Gen_P1Ch_EventCueup_081Item() { this._CueupEvent(ChannelType.P1, 81, null); }
        public void KS_Gen_P1Ch_EventCueup_082Item() { this._CueupEvent(ChannelType.P1, 82, null); }
        public void KS_Gen_P1Ch_EventCueup_083Item() { this._CueupEvent(ChannelType.P1, 83, null); }
        public void KS_Gen_P1Ch_EventCueup_084Item() { this._CueupEvent(ChannelType.P1, 84, null); }
        public void KS_Gen_P1Ch_EventCueup_085Item() { this._CueupEvent(ChannelType.P1, 85, null); }
        public void KS_Gen_P1Ch_EventCueup_086Item() { this._CueupEvent(ChannelType.P1, 86, null); }
        public void KS_Gen_P1Ch_EventCueup_087Item() { this._CueupEvent(ChannelType.P1, 87, null); }
        public void KS_Gen_P1Ch_EventCueup_088Item() { this._CueupEvent(ChannelType.P1, 88, null); }
        public void KS_Gen_P1Ch_EventCueup_089Item() { this._CueupEvent(ChannelType.P1, 89, null); }
        public void KS_Gen_P1Ch_EventCueup_090Item() { this._CueupEvent(ChannelType.P1, 90, null); }
        public void KS_Gen_P1Ch_EventCueup_091Item() { this._CueupEvent(ChannelType.P1, 91, null); }
        public void KS_Gen_P1Ch_EventCueup_092Item() { this._CueupEvent(ChannelType.P1, 92, null); }
        public void KS_Gen_P1Ch_EventCueup_093Item() { this._CueupEvent(ChannelType.P1, 93, null); }
        public void KS_Gen_P1Ch_EventCueup_094Item() { this._CueupEvent(ChannelType.P1, 94, null); }
        /// <summary>
        /// The channel is the same ChannelType.P1 in every forwarder of this file, and nothing here
        /// lets a caller choose another channel.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_095Item() { this._CueupEvent(ChannelType.P1, 95, null); }
        public void KS_Gen_P1Ch_EventCueup_096Item() { this._CueupEvent(ChannelType.P1, 96, null); }
        public void KS_Gen_P1Ch_EventCueup_097Item() { this._CueupEvent(ChannelType.P1, 97, null); }
        public void KS_Gen_P1Ch_EventCueup_098Item() { this._CueupEvent(ChannelType.P1, 98, null); }
        public void KS_Gen_P1Ch_EventCueup_099Item() { this._CueupEvent(ChannelType.P1, 99, null); }
        /// <summary>
        /// Last cue up forwarder and the only one whose suffix uses all three digits, 100. It is
        /// the upper end of the range, so the cue up numbers reachable from this region are 10 to
        /// 100 inclusive, 91 methods in total.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueup_100Item() { this._CueupEvent(ChannelType.P1, 100, null); }

        #endregion

        #region Cue Up Pause Command

        /// <summary>
        /// First of the pause forwarders: suffix 001 becomes 1. Unlike the cue up group, these pass
        /// only the channel and the number to _CueupEvent_Pause, with no third argument. The range
        /// also differs, since pause starts at 1 and cue up at 10, so the two groups cannot be
        /// assumed to cover the same numbers when entries are added or removed.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_001Item() { this._CueupEvent_Pause(ChannelType.P1, 1); }
        public void KS_Gen_P1Ch_EventCueupPause_002Item() { this._CueupEvent_Pause(ChannelType.P1, 2); }
        public void KS_Gen_P1Ch_EventCueupPause_003Item() { this._CueupEvent_Pause(ChannelType.P1, 3); }
        public void KS_Gen_P1Ch_EventCueupPause_004Item() { this._CueupEvent_Pause(ChannelType.P1, 4); }
        public void KS_Gen_P1Ch_EventCueupPause_005Item() { this._CueupEvent_Pause(ChannelType.P1, 5); }
        public void KS_Gen_P1Ch_EventCueupPause_006Item() { this._CueupEvent_Pause(ChannelType.P1, 6); }
        public void KS_Gen_P1Ch_EventCueupPause_007Item() { this._CueupEvent_Pause(ChannelType.P1, 7); }
        public void KS_Gen_P1Ch_EventCueupPause_008Item() { this._CueupEvent_Pause(ChannelType.P1, 8); }
        public void KS_Gen_P1Ch_EventCueupPause_009Item() { this._CueupEvent_Pause(ChannelType.P1, 9); }
        /// <summary>
        /// Worked example: this method sends 10 to _CueupEvent_Pause, while
        /// KS_Gen_P1Ch_EventCueup_010Item sends the same 10 on the same channel to _CueupEvent
        /// together with null. The two share the number but go to different helpers, so a change to
        /// one path does not affect the other.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_010Item() { this._CueupEvent_Pause(ChannelType.P1, 10); }
        public void KS_Gen_P1Ch_EventCueupPause_011Item() { this._CueupEvent_Pause(ChannelType.P1, 11); }
        public void KS_Gen_P1Ch_EventCueupPause_012Item() { this._CueupEvent_Pause(ChannelType.P1, 12); }
        public void KS_Gen_P1Ch_EventCueupPause_013Item() { this._CueupEvent_Pause(ChannelType.P1, 13); }
        public void KS_Gen_P1Ch_EventCueupPause_014Item() { this._CueupEvent_Pause(ChannelType.P1, 14); }
        public void KS_Gen_P1Ch_EventCueupPause_015Item() { this._CueupEvent_Pause(ChannelType.P1, 15); }
        public void KS_Gen_P1Ch_EventCueupPause_016Item() { this._CueupEvent_Pause(ChannelType.P1, 16); }
        public void KS_Gen_P1Ch_EventCueupPause_017Item() { this._CueupEvent_Pause(ChannelType.P1, 17); }
        public void KS_Gen_P1Ch_EventCueupPause_018Item() { this._CueupEvent_Pause(ChannelType.P1, 18); }
        public void KS_Gen_P1Ch_EventCueupPause_019Item() { this._CueupEvent_Pause(ChannelType.P1, 19); }
        public void KS_Gen_P1Ch_EventCueupPause_020Item() { this._CueupEvent_Pause(ChannelType.P1, 20); }
        public void KS_Gen_P1Ch_EventCueupPause_021Item() { this._CueupEvent_Pause(ChannelType.P1, 21); }
        public void KS_Gen_P1Ch_EventCueupPause_022Item() { this._CueupEvent_Pause(ChannelType.P1, 22); }
        public void KS_Gen_P1Ch_EventCueupPause_023Item() { this._CueupEvent_Pause(ChannelType.P1, 23); }
        public void KS_Gen_P1Ch_EventCueupPause_024Item() { this._CueupEvent_Pause(ChannelType.P1, 24); }
        public void KS_Gen_P1Ch_EventCueupPause_025Item() { this._CueupEvent_Pause(ChannelType.P1, 25); }
        public void KS_Gen_P1Ch_EventCueupPause_026Item() { this._CueupEvent_Pause(ChannelType.P1, 26); }
        public void KS_Gen_P1Ch_EventCueupPause_027Item() { this._CueupEvent_Pause(ChannelType.P1, 27); }
        public void KS_Gen_P1Ch_EventCueupPause_028Item() { this._CueupEvent_Pause(ChannelType.P1, 28); }
        public void KS_Gen_P1Ch_EventCueupPause_029Item() { this._CueupEvent_Pause(ChannelType.P1, 29); }
        public void KS_Gen_P1Ch_EventCueupPause_030Item() { this._CueupEvent_Pause(ChannelType.P1, 30); }
        public void KS_Gen_P1Ch_EventCueupPause_031Item() { this._CueupEvent_Pause(ChannelType.P1, 31); }
        public void KS_Gen_P1Ch_EventCueupPause_032Item() { this._CueupEvent_Pause(ChannelType.P1, 32); }
        public void KS_Gen_P1Ch_EventCueupPause_033Item() { this._CueupEvent_Pause(ChannelType.P1, 33); }
        public void KS_Gen_P1Ch_EventCueupPause_034Item() { this._CueupEvent_Pause(ChannelType.P1, 34); }
        public void KS_Gen_P1Ch_EventCueupPause_035Item() { this._CueupEvent_Pause(ChannelType.P1, 35); }
        public void KS_Gen_P1Ch_EventCueupPause_036Item() { this._CueupEvent_Pause(ChannelType.P1, 36); }
        public void KS_Gen_P1Ch_EventCueupPause_037Item() { this._CueupEvent_Pause(ChannelType.P1, 37); }
        public void KS_Gen_P1Ch_EventCueupPause_038Item() { this._CueupEvent_Pause(ChannelType.P1, 38); }
        public void KS_Gen_P1Ch_EventCueupPause_039Item() { this._CueupEvent_Pause(ChannelType.P1, 39); }
        /// <summary>
        /// Like the cue up wrappers, each pause method neither checks its number nor catches
        /// exceptions from _CueupEvent_Pause. Every one of these 83 lines only forwards, so any
        /// change in how a pause is applied belongs in that helper.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_040Item() { this._CueupEvent_Pause(ChannelType.P1, 40); }
        public void KS_Gen_P1Ch_EventCueupPause_041Item() { this._CueupEvent_Pause(ChannelType.P1, 41); }
        public void KS_Gen_P1Ch_EventCueupPause_042Item() { this._CueupEvent_Pause(ChannelType.P1, 42); }
        public void KS_Gen_P1Ch_EventCueupPause_043Item() { this._CueupEvent_Pause(ChannelType.P1, 43); }
        public void KS_Gen_P1Ch_EventCueupPause_044Item() { this._CueupEvent_Pause(ChannelType.P1, 44); }
        public void KS_Gen_P1Ch_EventCueupPause_045Item() { this._CueupEvent_Pause(ChannelType.P1, 45); }
        public void KS_Gen_P1Ch_EventCueupPause_046Item() { this._CueupEvent_Pause(ChannelType.P1, 46); }
        public void KS_Gen_P1Ch_EventCueupPause_047Item() { this._CueupEvent_Pause(ChannelType.P1, 47); }
        public void KS_Gen_P1Ch_EventCueupPause_048Item() { this._CueupEvent_Pause(ChannelType.P1, 48); }
        public void KS_Gen_P1Ch_EventCueupPause_049Item() { this._CueupEvent_Pause(ChannelType.P1, 49); }
        public void KS_Gen_P1Ch_EventCueupPause_050Item() { this._CueupEvent_Pause(ChannelType.P1, 50); }
        public void KS_Gen_P1Ch_EventCueupPause_051Item() { this._CueupEvent_Pause(ChannelType.P1, 51); }
        public void KS_Gen_P1Ch_EventCueupPause_052Item() { this._CueupEvent_Pause(ChannelType.P1, 52); }
        public void KS_Gen_P1Ch_EventCueupPause_053Item() { this._CueupEvent_Pause(ChannelType.P1, 53); }
        public void KS_Gen_P1Ch_EventCueupPause_054Item() { this._CueupEvent_Pause(ChannelType.P1, 54); }
        public void KS_Gen_P1Ch_EventCueupPause_055Item() { this._CueupEvent_Pause(ChannelType.P1, 55); }
        public void KS_Gen_P1Ch_EventCueupPause_056Item() { this._CueupEvent_Pause(ChannelType.P1, 56); }
        public void KS_Gen_P1Ch_EventCueupPause_057Item() { this._CueupEvent_Pause(ChannelType.P1, 57); }
        public void KS_Gen_P1Ch_EventCueupPause_058Item() { this._CueupEvent_Pause(ChannelType.P1, 58); }
        public void KS_Gen_P1Ch_EventCueupPause_059Item() { this._CueupEvent_Pause(ChannelType.P1, 59); }
        public void KS_Gen_P1Ch_EventCueupPause_060Item() { this._CueupEvent_Pause(ChannelType.P1, 60); }
        public void KS_Gen_P1Ch_EventCueupPause_061Item() { this._CueupEvent_Pause(ChannelType.P1, 61); }
        public void KS_Gen_P1Ch_EventCueupPause_062Item() { this._CueupEvent_Pause(ChannelType.P1, 62); }
        public void KS_Gen_P1Ch_EventCueupPause_063Item() { this._CueupEvent_Pause(ChannelType.P1, 63); }
        public void KS_Gen_P1Ch_EventCueupPause_064Item() { this._CueupEvent_Pause(ChannelType.P1, 64); }
        public void KS_Gen_P1Ch_EventCueupPause_065Item() { this._CueupEvent_Pause(ChannelType.P1, 65); }
        public void KS_Gen_P1Ch_EventCueupPause_066Item() { this._CueupEvent_Pause(ChannelType.P1, 66); }
        public void KS_Gen_P1Ch_EventCueupPause_067Item() { this._CueupEvent_Pause(ChannelType.P1, 67); }
        public void KS_Gen_P1Ch_EventCueupPause_068Item() { this._CueupEvent_Pause(ChannelType.P1, 68); }
        public void KS_Gen_P1Ch_EventCueupPause_069Item() { this._CueupEvent_Pause(ChannelType.P1, 69); }
        public void KS_Gen_P1Ch_EventCueupPause_070Item() { this._CueupEvent_Pause(ChannelType.P1, 70); }
        public void KS_Gen_P1Ch_EventCueupPause_071Item() { this._CueupEvent_Pause(ChannelType.P1, 71); }
        public void KS_Gen_P1Ch_EventCueupPause_072Item() { this._CueupEvent_Pause(ChannelType.P1, 72); }
        /// <summary>
        /// Suffix 073 becomes 73. The zero padding keeps every pause name at exactly three digits,
        /// so a search for a given number should use the padded form, for example 073 rather than
        /// 73, to find the matching method.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_073Item() { this._CueupEvent_Pause(ChannelType.P1, 73); }
        public void KS_Gen_P1Ch_EventCueupPause_074Item() { this._CueupEvent_Pause(ChannelType.P1, 74); }
        public void KS_Gen_P1Ch_EventCueupPause_075Item() { this._CueupEvent_Pause(ChannelType.P1, 75); }
        public void KS_Gen_P1Ch_EventCueupPause_076Item() { this._CueupEvent_Pause(ChannelType.P1, 76); }
        public void KS_Gen_P1Ch_EventCueupPause_077Item() { this._CueupEvent_Pause(ChannelType.P1, 77); }
        public void KS_Gen_P1Ch_EventCueupPause_078Item() { this._CueupEvent_Pause(ChannelType.P1, 78); }
        public void KS_Gen_P1Ch_EventCueupPause_079Item() { this._CueupEvent_Pause(ChannelType.P1, 79); }
        public void KS_Gen_P1Ch_EventCueupPause_080Item() { this._CueupEvent_Pause(ChannelType.P1, 80); }
        public void KS_Gen_P1Ch_EventCueupPause_081Item() { this._CueupEvent_Pause(ChannelType.P1, 81); }
        public void KS_Gen_P1Ch_EventCueupPause_082Item() { this._CueupEvent_Pause(ChannelType.P1, 82); }
        /// <summary>
        /// Last pause forwarder, with suffix 083 passing 83. It closes the range, so the pause
        /// numbers reachable from this region are 1 to 83 inclusive, 83 methods in all, fewer than
        /// the 91 cue up methods above. An added entry would follow the same pattern, with the next
        /// number in both the name and the argument.
        /// </summary>
        public void KS_Gen_P1Ch_EventCueupPause_083Item() { this._CueupEvent_Pause(ChannelType.P1, 83); }

        #endregion
    }
}
