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
		/// Each handler in this region passes the fixed channel TRIPLE_PLAY and the event number
		/// written in its own name, so the method named 065 cues event 65. The number in the name
		/// and the literal argument have to change together, or the shortcut will cue a different
		/// event than its name says.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueup_065Item()
		{
			// The event number is passed as a plain int literal, not offset or computed, so the
			// handler for event 65 sends 65 unchanged.
			_CueupEvent(ChannelType.TRIPLE_PLAY, 65);
		}

		public void KS_Gen_P2Ch_EventCueup_066Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 66);
		}

		public void KS_Gen_P2Ch_EventCueup_067Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 67);
		}

		public void KS_Gen_P2Ch_EventCueup_068Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 68);
		}

		public void KS_Gen_P2Ch_EventCueup_069Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 69);
		}

		public void KS_Gen_P2Ch_EventCueup_070Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 70);
		}

		public void KS_Gen_P2Ch_EventCueup_071Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 71);
		}

		public void KS_Gen_P2Ch_EventCueup_072Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 72);
		}

		public void KS_Gen_P2Ch_EventCueup_073Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 73);
		}

		public void KS_Gen_P2Ch_EventCueup_074Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 74);
		}

		public void KS_Gen_P2Ch_EventCueup_075Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 75);
		}

		public void KS_Gen_P2Ch_EventCueup_076Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 76);
		}

		public void KS_Gen_P2Ch_EventCueup_077Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 77);
		}

		public void KS_Gen_P2Ch_EventCueup_078Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 78);
		}

		public void KS_Gen_P2Ch_EventCueup_079Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 79);
		}

		public void KS_Gen_P2Ch_EventCueup_080Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 80);
		}

		public void KS_Gen_P2Ch_EventCueup_081Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 81);
		}

		public void KS_Gen_P2Ch_EventCueup_082Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 82);
		}

		public void KS_Gen_P2Ch_EventCueup_083Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 83);
		}

		public void KS_Gen_P2Ch_EventCueup_084Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 84);
		}

		public void KS_Gen_P2Ch_EventCueup_085Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 85);
		}

		public void KS_Gen_P2Ch_EventCueup_086Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 86);
		}

		public void KS_Gen_P2Ch_EventCueup_087Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 87);
		}

		public void KS_Gen_P2Ch_EventCueup_088Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 88);
		}

		public void KS_Gen_P2Ch_EventCueup_089Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 89);
		}

		public void KS_Gen_P2Ch_EventCueup_090Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 90);
		}

		/// <summary>
		/// Handlers in this region run consecutively from 65 up to 100, one method per event
		/// number, each with the same body apart from the literal.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueup_091Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 91);
		}
		public void KS_Gen_P2Ch_EventCueup_092Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 92);
		}
		public void KS_Gen_P2Ch_EventCueup_093Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 93);
		}
		public void KS_Gen_P2Ch_EventCueup_094Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 94);
		}
		public void KS_Gen_P2Ch_EventCueup_095Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 95);
		}
		public void KS_Gen_P2Ch_EventCueup_096Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 96);
		}
		public void KS_Gen_P2Ch_EventCueup_097Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 97);
		}
		public void KS_Gen_P2Ch_EventCueup_098Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 98);
		}
		public void KS_Gen_P2Ch_EventCueup_099Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 99);
		}
		/// <summary>
		/// This is the highest event number cued by the handlers in this region. Any further number
		/// needs its own method, since no handler here takes the number as a parameter.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueup_100Item()
		{
			_CueupEvent(ChannelType.TRIPLE_PLAY, 100);
		}		
        #endregion Cueup

		#region CueupPause

		/// <summary>
		/// Handlers in this region call _CueupEvent_Pause instead of _CueupEvent, so the event is
		/// cued and then held paused rather than just cued. They cover events 1 to 100 on
		/// TRIPLE_PLAY, one method per number, with the number in the name matching the argument.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_001Item()
		{
			// Event numbers here start at 1, not 0. The method named 001 sends event 1.
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 1);
		}

		public void KS_Gen_P2Ch_EventCueupPause_002Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 2);
		}

		public void KS_Gen_P2Ch_EventCueupPause_003Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 3);
		}

		public void KS_Gen_P2Ch_EventCueupPause_004Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 4);
		}

		public void KS_Gen_P2Ch_EventCueupPause_005Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 5);
		}

		public void KS_Gen_P2Ch_EventCueupPause_006Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 6);
		}

		public void KS_Gen_P2Ch_EventCueupPause_007Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 7);
		}

		public void KS_Gen_P2Ch_EventCueupPause_008Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 8);
		}

		public void KS_Gen_P2Ch_EventCueupPause_009Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 9);
		}

		public void KS_Gen_P2Ch_EventCueupPause_010Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 10);
		}

		public void KS_Gen_P2Ch_EventCueupPause_011Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 11);
		}

		public void KS_Gen_P2Ch_EventCueupPause_012Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 12);
		}

		public void KS_Gen_P2Ch_EventCueupPause_013Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 13);
		}

		public void KS_Gen_P2Ch_EventCueupPause_014Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 14);
		}

		
		/// <summary>
		/// The pattern continues unchanged: same channel, same call, and only the literal event
		/// number differs from one handler to the next.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_015Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 15);
		}

		public void KS_Gen_P2Ch_EventCueupPause_016Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 16);
		}

		public void KS_Gen_P2Ch_EventCueupPause_017Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 17);
		}

		public void KS_Gen_P2Ch_EventCueupPause_018Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 18);
		}

		public void KS_Gen_P2Ch_EventCueupPause_019Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 19);
		}

		public void KS_Gen_P2Ch_EventCueupPause_020Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 20);
		}

		public void KS_Gen_P2Ch_EventCueupPause_021Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 21);
		}

		public void KS_Gen_P2Ch_EventCueupPause_022Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 22);
		}

		public void KS_Gen_P2Ch_EventCueupPause_023Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 23);
		}

		public void KS_Gen_P2Ch_EventCueupPause_024Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 24);
		}

		public void KS_Gen_P2Ch_EventCueupPause_025Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 25);
		}

		public void KS_Gen_P2Ch_EventCueupPause_026Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 26);
		}

		public void KS_Gen_P2Ch_EventCueupPause_027Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 27);
		}

		public void KS_Gen_P2Ch_EventCueupPause_028Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 28);
		}

		public void KS_Gen_P2Ch_EventCueupPause_029Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 29);
		}

		public void KS_Gen_P2Ch_EventCueupPause_030Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 30);
		}

		public void KS_Gen_P2Ch_EventCueupPause_031Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 31);
		}


		public void KS_Gen_P2Ch_EventCueupPause_032Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 32);
		}

		public void KS_Gen_P2Ch_EventCueupPause_033Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 33);
		}

		public void KS_Gen_P2Ch_EventCueupPause_034Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 34);
		}

		public void KS_Gen_P2Ch_EventCueupPause_035Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 35);
		}

		public void KS_Gen_P2Ch_EventCueupPause_036Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 36);
		}

		public void KS_Gen_P2Ch_EventCueupPause_037Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 37);
		}

		public void KS_Gen_P2Ch_EventCueupPause_038Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 38);
		}

		public void KS_Gen_P2Ch_EventCueupPause_039Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 39);
		}

		public void KS_Gen_P2Ch_EventCueupPause_040Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 40);
		}

		public void KS_Gen_P2Ch_EventCueupPause_041Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 41);
		}

		public void KS_Gen_P2Ch_EventCueupPause_042Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 42);
		}

		public void KS_Gen_P2Ch_EventCueupPause_043Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 43);
		}

		public void KS_Gen_P2Ch_EventCueupPause_044Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 44);
		}
		public void KS_Gen_P2Ch_EventCueupPause_045Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 45);
		}

		public void KS_Gen_P2Ch_EventCueupPause_046Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 46);
		}

		public void KS_Gen_P2Ch_EventCueupPause_047Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 47);
		}

		public void KS_Gen_P2Ch_EventCueupPause_048Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 48);
		}

		public void KS_Gen_P2Ch_EventCueupPause_049Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 49);
		}

		public void KS_Gen_P2Ch_EventCueupPause_050Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 50);
		}

		public void KS_Gen_P2Ch_EventCueupPause_051Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 51);
		}
		public void KS_Gen_P2Ch_EventCueupPause_052Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 52);
		}

		public void KS_Gen_P2Ch_EventCueupPause_053Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 53);
		}

		public void KS_Gen_P2Ch_EventCueupPause_054Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 54);
		}

		public void KS_Gen_P2Ch_EventCueupPause_055Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 55);
		}

		public void KS_Gen_P2Ch_EventCueupPause_056Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 56);
		}

		public void KS_Gen_P2Ch_EventCueupPause_057Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 57);
		}

		public void KS_Gen_P2Ch_EventCueupPause_058Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 58);
		}

		public void KS_Gen_P2Ch_EventCueupPause_059Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 59);
		}

		public void KS_Gen_P2Ch_EventCueupPause_060Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 60);
		}

		public void KS_Gen_P2Ch_EventCueupPause_061Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 61);
		}

		public void KS_Gen_P2Ch_EventCueupPause_062Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 62);
		}

		public void KS_Gen_P2Ch_EventCueupPause_063Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 63);
		}
		public void KS_Gen_P2Ch_EventCueupPause_064Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 64);
		}
		/// <summary>
		/// From here the pause handlers reuse event numbers 65 to 100, which the plain cue region
		/// also uses. The same event number can therefore be reached through two handlers that
		/// differ only in whether the event is left paused.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_065Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 65);
		}

		public void KS_Gen_P2Ch_EventCueupPause_066Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 66);
		}

		public void KS_Gen_P2Ch_EventCueupPause_067Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 67);
		}

		public void KS_Gen_P2Ch_EventCueupPause_068Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 68);
		}

		public void KS_Gen_P2Ch_EventCueupPause_069Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 69);
		}

		public void KS_Gen_P2Ch_EventCueupPause_070Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 70);
		}

		public void KS_Gen_P2Ch_EventCueupPause_071Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 71);
		}

		public void KS_Gen_P2Ch_EventCueupPause_072Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 72);
		}

		public void KS_Gen_P2Ch_EventCueupPause_073Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 73);
		}

		public void KS_Gen_P2Ch_EventCueupPause_074Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 74);
		}

		public void KS_Gen_P2Ch_EventCueupPause_075Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 75);
		}

		public void KS_Gen_P2Ch_EventCueupPause_076Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 76);
		}

		public void KS_Gen_P2Ch_EventCueupPause_077Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 77);
		}

		public void KS_Gen_P2Ch_EventCueupPause_078Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 78);
		}

		public void KS_Gen_P2Ch_EventCueupPause_079Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 79);
		}
		public void KS_Gen_P2Ch_EventCueupPause_080Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 80);
		}

		public void KS_Gen_P2Ch_EventCueupPause_081Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 81);
		}

		public void KS_Gen_P2Ch_EventCueupPause_082Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 82);
		}

		public void KS_Gen_P2Ch_EventCueupPause_083Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 83);
		}

		public void KS_Gen_P2Ch_EventCueupPause_084Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 84);
		}

		public void KS_Gen_P2Ch_EventCueupPause_085Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 85);
		}

		public void KS_Gen_P2Ch_EventCueupPause_086Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 86);
		}

		public void KS_Gen_P2Ch_EventCueupPause_087Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 87);
		}

		public void KS_Gen_P2Ch_EventCueupPause_088Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 88);
		}

		public void KS_Gen_P2Ch_EventCueupPause_089Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 89);
		}

		public void KS_Gen_P2Ch_EventCueupPause_090Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 90);
		}

		public void KS_Gen_P2Ch_EventCueupPause_091Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 91);
		}

		public void KS_Gen_P2Ch_EventCueupPause_092Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 92);
		}

		public void KS_Gen_P2Ch_EventCueupPause_093Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 93);
		}

		public void KS_Gen_P2Ch_EventCueupPause_094Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 94);
		}
		public void KS_Gen_P2Ch_EventCueupPause_095Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 95);
		}

		public void KS_Gen_P2Ch_EventCueupPause_096Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 96);
		}

		public void KS_Gen_P2Ch_EventCueupPause_097Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 97);
		}

		public void KS_Gen_P2Ch_EventCueupPause_098Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 98);
		}

		public void KS_Gen_P2Ch_EventCueupPause_099Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 99);
		}

		/// <summary>
		/// This is the last pause handler; 100 is the highest event number reachable through
		/// _CueupEvent_Pause in this file.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPause_100Item()
		{
			_CueupEvent_Pause(ChannelType.TRIPLE_PLAY, 100);
		}
		
		#endregion CueupPause

		#region CueupPlay

		/// <summary>
		/// Handlers in this region call _CueupEvent_Play, so the event is cued and played at once
		/// instead of being held. They run from event 1 to 52 on TRIPLE_PLAY, again one method per
		/// number, with the name and the argument kept equal.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_001Item()
		{
			// Event 1 is reachable three ways in kind: through this play handler and the pause
			// handler in the region above. Pressing the wrong one of these shortcuts changes
			// whether the graphic goes straight to air.
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 1);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_002Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 2);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_003Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 3);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_004Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 4);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_005Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 5);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_006Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 6);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_007Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 7);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_008Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 8);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_009Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 9);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_010Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 10);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_011Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 11);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_012Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 12);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_013Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 13);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_014Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 14);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_015Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 15);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_016Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 16);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_017Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 17);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_018Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 18);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_019Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 19);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_020Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 20);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_021Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 21);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_022Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 22);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_023Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 23);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_024Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 24);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_025Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 25);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_026Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 26);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_027Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 27);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_028Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 28);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_029Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 29);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_030Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 30);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_031Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 31);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_032Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 32);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_033Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 33);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_034Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 34);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_035Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 35);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_036Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 36);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_037Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 37);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_038Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 38);
		}


		/// <summary>
		/// Blank-line spacing between handlers varies through the file. It has no effect; only the
		/// name, the call and the literal matter.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_039Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 39);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_040Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 40);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_041Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 41);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_042Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 42);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_043Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 43);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_044Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 44);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_045Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 45);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_046Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 46);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_047Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 47);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_048Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 48);
		}
		public void KS_Gen_P2Ch_EventCueupPlay_049Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 49);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_050Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 50);
		}

		public void KS_Gen_P2Ch_EventCueupPlay_051Item()
		{
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 51);
		}

		/// <summary>
		/// This is the highest event number handled by _CueupEvent_Play here; in this file, play
		/// handlers stop at 52 while pause handlers go on to 100.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_052Item()
		{
			// As in the other regions, the channel is always TRIPLE_PLAY. A handler for another
			// channel would need a separate method with a different ChannelType value.
			_CueupEvent_Play(ChannelType.TRIPLE_PLAY, 52);
		} 
		#endregion CueupPlay
    }
}
