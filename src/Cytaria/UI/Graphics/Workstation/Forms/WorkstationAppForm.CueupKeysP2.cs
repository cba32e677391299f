/*
 * Keyboard-shortcut entry points on the form that cue events on channel P2. Each one forwards a
 * fixed channel and event number to one of three shared helpers on the form. The handlers are
 * public, take no arguments, return nothing and keep no state, so all real work happens in
 * _CueupEvent, _CueupEvent_Pause and _CueupEvent_Play. The three regions differ only in the helper
 * they call and in their range. Plain cue-up covers events 65 to 100, cue-and-pause covers 1 to
 * 100, and cue-and-play covers 1 to 52. No handler reads another's result or needs another to run
 * first.
 */
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Lib;
using Third.Common.Application;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        #region Cueup

		/// <summary>
		/// Each handler in this region passes the fixed channel P2 and the event number
		/// written in its own name, so the method named 065 cues event 65. The number in the name
		/// and the literal argument have to change together, or the shortcut will cue a different
		/// event than its name says.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueup_065Item()
		{
			// The channel and the number are compile-time literals, so this call reads no form
			// state or user input. A wrong value can only come from editing this line, and the
			// compiler will not flag a number that disagrees with the method name.
			_CueupEvent(ChannelType.P2, 65);
		}

		/// <summary>
		/// The names pad the number to three digits so the handlers sort alphabetically in event
		/// order. For example, 066 sorts before 100. Unpadded, 66 would sort after 100 because the
		/// character 1 precedes 6.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueup_066Item()
		{
			_CueupEvent(ChannelType.P2, 66);
		}

		public void KS_Gen_P2Ch_EventCueup_067Item()
		{
			_CueupEvent(ChannelType.P2, 67);
		}

		public void KS_Gen_P2Ch_EventCueup_068Item()
		{
			_CueupEvent(ChannelType.P2, 68);
		}

		public void KS_Gen_P2Ch_EventCueup_069Item()
		{
			_CueupEvent(ChannelType.P2, 69);
		}

		/// <summary>
		/// The method returns void, so a caller learns nothing about whether the cue worked.
		/// Nothing here catches exceptions, so anything _CueupEvent throws passes straight out to
		/// whoever invoked the shortcut.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueup_070Item()
		{
			_CueupEvent(ChannelType.P2, 70);
		}

		public void KS_Gen_P2Ch_EventCueup_071Item()
		{
			_CueupEvent(ChannelType.P2, 71);
		}

		public void KS_Gen_P2Ch_EventCueup_072Item()
		{
			_CueupEvent(ChannelType.P2, 72);
		}

		public void KS_Gen_P2Ch_EventCueup_073Item()
		{
			_CueupEvent(ChannelType.P2, 73);
		}

		public void KS_Gen_P2Ch_EventCueup_074Item()
		{
			_CueupEvent(ChannelType.P2, 74);
		}

		/// <summary>
		/// Event 75 has two handlers in this file: this one and
		/// KS_Gen_P2Ch_EventCueupPause_075Item. Both pass ChannelType.P2 and 75, and they differ
		/// only in which helper receives them.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueup_075Item()
		{
			_CueupEvent(ChannelType.P2, 75);
		}

		public void KS_Gen_P2Ch_EventCueup_076Item()
		{
			_CueupEvent(ChannelType.P2, 76);
		}

		public void KS_Gen_P2Ch_EventCueup_077Item()
		{
			_CueupEvent(ChannelType.P2, 77);
		}

		public void KS_Gen_P2Ch_EventCueup_078Item()
		{
			_CueupEvent(ChannelType.P2, 78);
		}

		public void KS_Gen_P2Ch_EventCueup_079Item()
		{
			_CueupEvent(ChannelType.P2, 79);
		}

		/// <summary>
		/// No number is checked or clamped before the call. Any range or existence check on event
		/// 80 can only happen inside _CueupEvent.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueup_080Item()
		{
			_CueupEvent(ChannelType.P2, 80);
		}

		public void KS_Gen_P2Ch_EventCueup_081Item()
		{
			_CueupEvent(ChannelType.P2, 81);
		}

		public void KS_Gen_P2Ch_EventCueup_082Item()
		{
			_CueupEvent(ChannelType.P2, 82);
		}

		public void KS_Gen_P2Ch_EventCueup_083Item()
		{
			_CueupEvent(ChannelType.P2, 83);
		}

		public void KS_Gen_P2Ch_EventCueup_084Item()
		{
			_CueupEvent(ChannelType.P2, 84);
		}

		public void KS_Gen_P2Ch_EventCueup_085Item()
		{
			_CueupEvent(ChannelType.P2, 85);
		}

		public void KS_Gen_P2Ch_EventCueup_086Item()
		{
			_CueupEvent(ChannelType.P2, 86);
		}

		public void KS_Gen_P2Ch_EventCueup_087Item()
		{
			_CueupEvent(ChannelType.P2, 87);
		}

		public void KS_Gen_P2Ch_EventCueup_088Item()
		{
			_CueupEvent(ChannelType.P2, 88);
		}

		public void KS_Gen_P2Ch_EventCueup_089Item()
		{
			_CueupEvent(ChannelType.P2, 89);
		}

		public void KS_Gen_P2Ch_EventCueup_090Item()
		{
			// The cue-and-play region stops at 52, so event 90 is reached here only by this
			// handler and by KS_Gen_P2Ch_EventCueupPause_090Item.
			_CueupEvent(ChannelType.P2, 90);
		}

		public void KS_Gen_P2Ch_EventCueup_091Item()
		{
			_CueupEvent(ChannelType.P2, 91);
		}
		public void KS_Gen_P2Ch_EventCueup_092Item()
		{
			_CueupEvent(ChannelType.P2, 92);
		}
		public void KS_Gen_P2Ch_EventCueup_093Item()
		{
			_CueupEvent(ChannelType.P2, 93);
		}
		public void KS_Gen_P2Ch_EventCueup_094Item()
		{
			_CueupEvent(ChannelType.P2, 94);
		}
		public void KS_Gen_P2Ch_EventCueup_095Item()
		{
			_CueupEvent(ChannelType.P2, 95);
		}
		public void KS_Gen_P2Ch_EventCueup_096Item()
		{
			_CueupEvent(ChannelType.P2, 96);
		}
		public void KS_Gen_P2Ch_EventCueup_097Item()
		{
			_CueupEvent(ChannelType.P2, 97);
		}
		public void KS_Gen_P2Ch_EventCueup_098Item()
		{
			_CueupEvent(ChannelType.P2, 98);
		}
		public void KS_Gen_P2Ch_EventCueup_099Item()
		{
			_CueupEvent(ChannelType.P2, 99);
		}
		public void KS_Gen_P2Ch_EventCueup_100Item()
		{
			// 100 is the highest number any handler here passes. A handler for 101 would keep the
			// three-digit naming, but 1000 would need a fourth digit and would break the
			// alphabetical-equals-numeric ordering.
			_CueupEvent(ChannelType.P2, 100);
		}		
        #endregion Cueup

		#region CueupPause

		/// <summary>
		/// Handlers in this region call _CueupEvent_Pause instead of _CueupEvent, so the event is
		/// cued and then held paused rather than just cued. They cover events 1 to 100 on
		/// P2, one method per number, with the number in the name matching the argument.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_001Item()
		{
			// Numbering in this region starts at 1. No handler here passes 0 or a negative number,
			// so those inputs never reach _CueupEvent_Pause from these shortcuts.
			_CueupEvent_Pause(ChannelType.P2, 1);
		}

		public void KS_Gen_P2Ch_EventCueupPause_002Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 2);
		}

		public void KS_Gen_P2Ch_EventCueupPause_003Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 3);
		}

		public void KS_Gen_P2Ch_EventCueupPause_004Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 4);
		}

		public void KS_Gen_P2Ch_EventCueupPause_005Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 5);
		}

		public void KS_Gen_P2Ch_EventCueupPause_006Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 6);
		}

		public void KS_Gen_P2Ch_EventCueupPause_007Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 7);
		}

		public void KS_Gen_P2Ch_EventCueupPause_008Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 8);
		}

		public void KS_Gen_P2Ch_EventCueupPause_009Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 9);
		}

		public void KS_Gen_P2Ch_EventCueupPause_010Item()
		{
			// Event 10 has a pause handler here and a play handler in the next region. Pressing
			// both shortcuts makes two separate helper calls for the same event, and how the
			// second interacts with the first is decided by the helpers, not here.
			_CueupEvent_Pause(ChannelType.P2, 10);
		}

		public void KS_Gen_P2Ch_EventCueupPause_011Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 11);
		}

		public void KS_Gen_P2Ch_EventCueupPause_012Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 12);
		}

		public void KS_Gen_P2Ch_EventCueupPause_013Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 13);
		}

		public void KS_Gen_P2Ch_EventCueupPause_014Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 14);
		}

		
		/// <summary>
		/// A public parameterless void method matches the Action delegate shape, so it can be bound
		/// directly to a key. The key then runs exactly this body, and changing the literal changes
		/// what that key does with no other edit.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_015Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 15);
		}

		public void KS_Gen_P2Ch_EventCueupPause_016Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 16);
		}

		public void KS_Gen_P2Ch_EventCueupPause_017Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 17);
		}

		public void KS_Gen_P2Ch_EventCueupPause_018Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 18);
		}

		public void KS_Gen_P2Ch_EventCueupPause_019Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 19);
		}

		public void KS_Gen_P2Ch_EventCueupPause_020Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 20);
		}

		public void KS_Gen_P2Ch_EventCueupPause_021Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 21);
		}

		public void KS_Gen_P2Ch_EventCueupPause_022Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 22);
		}

		public void KS_Gen_P2Ch_EventCueupPause_023Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 23);
		}

		public void KS_Gen_P2Ch_EventCueupPause_024Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 24);
		}

		public void KS_Gen_P2Ch_EventCueupPause_025Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 25);
		}

		public void KS_Gen_P2Ch_EventCueupPause_026Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 26);
		}

		public void KS_Gen_P2Ch_EventCueupPause_027Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 27);
		}

		public void KS_Gen_P2Ch_EventCueupPause_028Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 28);
		}

		public void KS_Gen_P2Ch_EventCueupPause_029Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 29);
		}

		public void KS_Gen_P2Ch_EventCueupPause_030Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 30);
		}

		public void KS_Gen_P2Ch_EventCueupPause_031Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 31);
		}


		/// <summary>
		/// Pause 032 and Play 032 pass identical arguments to different helpers. When a handler is
		/// copied between regions, both the word in the name and the helper called must change, or
		/// the name will promise one action while the code performs another.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_032Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 32);
		}

		public void KS_Gen_P2Ch_EventCueupPause_033Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 33);
		}

		public void KS_Gen_P2Ch_EventCueupPause_034Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 34);
		}

		public void KS_Gen_P2Ch_EventCueupPause_035Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 35);
		}

		public void KS_Gen_P2Ch_EventCueupPause_036Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 36);
		}

		public void KS_Gen_P2Ch_EventCueupPause_037Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 37);
		}

		public void KS_Gen_P2Ch_EventCueupPause_038Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 38);
		}

		public void KS_Gen_P2Ch_EventCueupPause_039Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 39);
		}

		public void KS_Gen_P2Ch_EventCueupPause_040Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 40);
		}

		public void KS_Gen_P2Ch_EventCueupPause_041Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 41);
		}

		public void KS_Gen_P2Ch_EventCueupPause_042Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 42);
		}

		public void KS_Gen_P2Ch_EventCueupPause_043Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 43);
		}

		public void KS_Gen_P2Ch_EventCueupPause_044Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 44);
		}
		/// <summary>
		/// Each shortcut makes exactly one call per invocation. Pressing this key twice calls
		/// _CueupEvent_Pause with P2 and 45 twice, and any de-duplication would have to live in
		/// that helper.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_045Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 45);
		}

		public void KS_Gen_P2Ch_EventCueupPause_046Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 46);
		}

		public void KS_Gen_P2Ch_EventCueupPause_047Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 47);
		}

		public void KS_Gen_P2Ch_EventCueupPause_048Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 48);
		}

		public void KS_Gen_P2Ch_EventCueupPause_049Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 49);
		}

		public void KS_Gen_P2Ch_EventCueupPause_050Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 50);
		}

		public void KS_Gen_P2Ch_EventCueupPause_051Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 51);
		}
		/// <summary>
		/// Events 53 to 64 start just after this handler. They can be reached only through this
		/// pause region, because the play region ends at 52 and the plain cue-up region starts at
		/// 65.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_052Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 52);
		}

		public void KS_Gen_P2Ch_EventCueupPause_053Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 53);
		}

		public void KS_Gen_P2Ch_EventCueupPause_054Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 54);
		}

		public void KS_Gen_P2Ch_EventCueupPause_055Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 55);
		}

		public void KS_Gen_P2Ch_EventCueupPause_056Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 56);
		}

		public void KS_Gen_P2Ch_EventCueupPause_057Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 57);
		}

		public void KS_Gen_P2Ch_EventCueupPause_058Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 58);
		}

		public void KS_Gen_P2Ch_EventCueupPause_059Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 59);
		}

		public void KS_Gen_P2Ch_EventCueupPause_060Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 60);
		}

		public void KS_Gen_P2Ch_EventCueupPause_061Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 61);
		}

		public void KS_Gen_P2Ch_EventCueupPause_062Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 62);
		}

		public void KS_Gen_P2Ch_EventCueupPause_063Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 63);
		}
		public void KS_Gen_P2Ch_EventCueupPause_064Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 64);
		}
		/// <summary>
		/// From 65 onward the pause handlers overlap the plain cue-up range of 65 to 100. Each
		/// event from 65 to 100 therefore has two shortcuts here, one that holds it paused and one
		/// that only cues it.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_065Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 65);
		}

		public void KS_Gen_P2Ch_EventCueupPause_066Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 66);
		}

		public void KS_Gen_P2Ch_EventCueupPause_067Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 67);
		}

		public void KS_Gen_P2Ch_EventCueupPause_068Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 68);
		}

		public void KS_Gen_P2Ch_EventCueupPause_069Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 69);
		}

		public void KS_Gen_P2Ch_EventCueupPause_070Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 70);
		}

		public void KS_Gen_P2Ch_EventCueupPause_071Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 71);
		}

		public void KS_Gen_P2Ch_EventCueupPause_072Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 72);
		}

		public void KS_Gen_P2Ch_EventCueupPause_073Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 73);
		}

		public void KS_Gen_P2Ch_EventCueupPause_074Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 74);
		}

		public void KS_Gen_P2Ch_EventCueupPause_075Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 75);
		}

		public void KS_Gen_P2Ch_EventCueupPause_076Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 76);
		}

		public void KS_Gen_P2Ch_EventCueupPause_077Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 77);
		}

		public void KS_Gen_P2Ch_EventCueupPause_078Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 78);
		}

		public void KS_Gen_P2Ch_EventCueupPause_079Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 79);
		}
		/// <summary>
		/// The number flows unchanged from the literal into the helper's second argument. For
		/// example, this handler calls _CueupEvent_Pause(ChannelType.P2, 80), with no offset,
		/// scaling or lookup in between.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_080Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 80);
		}

		public void KS_Gen_P2Ch_EventCueupPause_081Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 81);
		}

		public void KS_Gen_P2Ch_EventCueupPause_082Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 82);
		}

		public void KS_Gen_P2Ch_EventCueupPause_083Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 83);
		}

		public void KS_Gen_P2Ch_EventCueupPause_084Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 84);
		}

		public void KS_Gen_P2Ch_EventCueupPause_085Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 85);
		}

		public void KS_Gen_P2Ch_EventCueupPause_086Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 86);
		}

		public void KS_Gen_P2Ch_EventCueupPause_087Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 87);
		}

		public void KS_Gen_P2Ch_EventCueupPause_088Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 88);
		}

		public void KS_Gen_P2Ch_EventCueupPause_089Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 89);
		}

		public void KS_Gen_P2Ch_EventCueupPause_090Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 90);
		}

		public void KS_Gen_P2Ch_EventCueupPause_091Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 91);
		}

		public void KS_Gen_P2Ch_EventCueupPause_092Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 92);
		}

		public void KS_Gen_P2Ch_EventCueupPause_093Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 93);
		}

		public void KS_Gen_P2Ch_EventCueupPause_094Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 94);
		}
		public void KS_Gen_P2Ch_EventCueupPause_095Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 95);
		}

		public void KS_Gen_P2Ch_EventCueupPause_096Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 96);
		}

		public void KS_Gen_P2Ch_EventCueupPause_097Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 97);
		}

		public void KS_Gen_P2Ch_EventCueupPause_098Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 98);
		}

		public void KS_Gen_P2Ch_EventCueupPause_099Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 99);
		}

		/// <summary>
		/// This is the last pause handler. Pause is the only region here whose range spans the full
		/// 1 to 100, so it is the only action available for every event number.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_100Item()
		{
			_CueupEvent_Pause(ChannelType.P2, 100);
		}
		
		#endregion CueupPause

		#region CueupPlay

		/// <summary>
		/// Handlers in this region call _CueupEvent_Play, so the event is cued and played at once
		/// instead of being held. They run from event 1 to 52 on P2, again one method per
		/// number, with the name and the argument kept equal.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_001Item()
		{
			// Events 1 to 52 have both a pause handler and a play handler here, but no plain
			// cue-up handler. For these numbers, a shortcut either holds the event paused or
			// starts it playing.
			_CueupEvent_Play(ChannelType.P2, 1);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_002Item()
		{
			_CueupEvent_Play(ChannelType.P2, 2);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_003Item()
		{
			_CueupEvent_Play(ChannelType.P2, 3);
		}
		/// <summary>
		/// The handler keeps no record of earlier presses. Whether a repeated play request for
		/// event 4 restarts, is ignored or is rejected depends entirely on _CueupEvent_Play.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_004Item()
		{
			_CueupEvent_Play(ChannelType.P2, 4);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_005Item()
		{
			_CueupEvent_Play(ChannelType.P2, 5);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_006Item()
		{
			_CueupEvent_Play(ChannelType.P2, 6);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_007Item()
		{
			_CueupEvent_Play(ChannelType.P2, 7);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_008Item()
		{
			_CueupEvent_Play(ChannelType.P2, 8);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_009Item()
		{
			_CueupEvent_Play(ChannelType.P2, 9);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_010Item()
		{
			_CueupEvent_Play(ChannelType.P2, 10);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_011Item()
		{
			_CueupEvent_Play(ChannelType.P2, 11);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_012Item()
		{
			_CueupEvent_Play(ChannelType.P2, 12);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_013Item()
		{
			_CueupEvent_Play(ChannelType.P2, 13);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_014Item()
		{
			_CueupEvent_Play(ChannelType.P2, 14);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_015Item()
		{
			_CueupEvent_Play(ChannelType.P2, 15);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_016Item()
		{
			_CueupEvent_Play(ChannelType.P2, 16);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_017Item()
		{
			_CueupEvent_Play(ChannelType.P2, 17);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_018Item()
		{
			_CueupEvent_Play(ChannelType.P2, 18);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_019Item()
		{
			_CueupEvent_Play(ChannelType.P2, 19);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_020Item()
		{
			_CueupEvent_Play(ChannelType.P2, 20);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_021Item()
		{
			_CueupEvent_Play(ChannelType.P2, 21);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_022Item()
		{
			_CueupEvent_Play(ChannelType.P2, 22);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_023Item()
		{
			_CueupEvent_Play(ChannelType.P2, 23);
		}
		/// <summary>
		/// The same pattern holds for every handler: the channel, the helper and the number are
		/// fixed in the body. Shifting all events by one therefore means editing each literal and
		/// each name; no shared offset exists to change in one place.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_024Item()
		{
			_CueupEvent_Play(ChannelType.P2, 24);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_025Item()
		{
			_CueupEvent_Play(ChannelType.P2, 25);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_026Item()
		{
			_CueupEvent_Play(ChannelType.P2, 26);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_027Item()
		{
			_CueupEvent_Play(ChannelType.P2, 27);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_028Item()
		{
			_CueupEvent_Play(ChannelType.P2, 28);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_029Item()
		{
			_CueupEvent_Play(ChannelType.P2, 29);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_030Item()
		{
			_CueupEvent_Play(ChannelType.P2, 30);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_031Item()
		{
			_CueupEvent_Play(ChannelType.P2, 31);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_032Item()
		{
			_CueupEvent_Play(ChannelType.P2, 32);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_033Item()
		{
			_CueupEvent_Play(ChannelType.P2, 33);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_034Item()
		{
			_CueupEvent_Play(ChannelType.P2, 34);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_035Item()
		{
			_CueupEvent_Play(ChannelType.P2, 35);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_036Item()
		{
			_CueupEvent_Play(ChannelType.P2, 36);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_037Item()
		{
			_CueupEvent_Play(ChannelType.P2, 37);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_038Item()
		{
			_CueupEvent_Play(ChannelType.P2, 38);
		}


		/// <summary>
		/// Event 39 is also reachable through KS_Gen_P2Ch_EventCueupPause_039Item. The two pass the
		/// same arguments, so any difference in outcome comes from the helper chosen.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_039Item()
		{
			_CueupEvent_Play(ChannelType.P2, 39);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_040Item()
		{
			_CueupEvent_Play(ChannelType.P2, 40);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_041Item()
		{
			_CueupEvent_Play(ChannelType.P2, 41);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_042Item()
		{
			_CueupEvent_Play(ChannelType.P2, 42);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_043Item()
		{
			_CueupEvent_Play(ChannelType.P2, 43);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_044Item()
		{
			_CueupEvent_Play(ChannelType.P2, 44);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_045Item()
		{
			_CueupEvent_Play(ChannelType.P2, 45);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_046Item()
		{
			_CueupEvent_Play(ChannelType.P2, 46);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_047Item()
		{
			_CueupEvent_Play(ChannelType.P2, 47);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_048Item()
		{
			_CueupEvent_Play(ChannelType.P2, 48);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_049Item()
		{
			_CueupEvent_Play(ChannelType.P2, 49);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_050Item()
		{
			_CueupEvent_Play(ChannelType.P2, 50);
		}

		/// <summary>
		/// The play region ends at 52, so its overlap with the pause region ends there too. A
		/// handler for 53 would follow the same shape, with both the name and the literal set to
		/// 53.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_051Item()
		{
			_CueupEvent_Play(ChannelType.P2, 51);
		}

		/// <summary>
		/// This is the final handler in the file. It passes P2 and 52 to _CueupEvent_Play like the
		/// play handlers before it, and it returns once that helper returns.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_052Item()
		{
			// As in the other regions, the channel is always P2. A handler for another
			// channel would need a separate method with a different ChannelType value.
			_CueupEvent_Play(ChannelType.P2, 52);
		} 
		#endregion CueupPlay
    }
}
