/*
 * Gives WorkstationAppForm one public, parameterless, void method per cue-up slot, and each method
 * only forwards a fixed ChannelType and a fixed integer index to one of three shared helpers. The
 * P2 group calls _CueupEvent_Play with indices 53 through 100. The P3 groups call _CueupEvent with
 * 1 through 100 and _CueupEvent_Pause with 1 through 23. None of these methods keeps or reads
 * state of its own, so any state, checks or ordering between calls belong to the helpers they
 * reach. The three-digit suffix of each method name matches the index it passes, so the slot a
 * method stands for can be read from its name.
 */
using System.Windows.Forms;


namespace Cytaria.UI.Graphics.Workstation.Forms
{
	using Lib;
	using Cytaria.Config;
	using Cytaria.UI;
	using Cytaria.UI.Graphics.Workstation.Lib;

	using Third.Common.Application;

	/// <summary>
	/// Workstation 아키텍쳐 구조에서 메인이 되는 Form
	/// UserControl(MVP) + FrontPanel + TouchUser(MVC) 구조
	/// </summary>
	public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
	{

		#region Event P2

		/// <summary>
		/// First of the P2 play forwarders here: the suffix "053" and the argument 53 must stay
		/// equal, because the compiler does not tie the name to the number. A copy slip such as a
		/// method named _054Item passing 53 would still build, but it would drive slot 53 twice and
		/// leave slot 54 unreached through this group.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_053Item() { _CueupEvent_Play(ChannelType.P2, 53); }
		public void KS_Gen_P2Ch_EventCueupPlay_054Item() { _CueupEvent_Play(ChannelType.P2, 54); }
		public void KS_Gen_P2Ch_EventCueupPlay_055Item() { _CueupEvent_Play(ChannelType.P2, 55); }
		public void KS_Gen_P2Ch_EventCueupPlay_056Item() { _CueupEvent_Play(ChannelType.P2, 56); }
		public void KS_Gen_P2Ch_EventCueupPlay_057Item() { _CueupEvent_Play(ChannelType.P2, 57); }
		public void KS_Gen_P2Ch_EventCueupPlay_058Item() { _CueupEvent_Play(ChannelType.P2, 58); }
		public void KS_Gen_P2Ch_EventCueupPlay_059Item() { _CueupEvent_Play(ChannelType.P2, 59); }
		/// <summary>
		/// Zero padding in the name only keeps the methods in a fixed-width order. The index
		/// reaches the helper as the plain int literal 60, and C# has no octal literals, so even a
		/// padded literal like 060 would still mean sixty.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_060Item() { _CueupEvent_Play(ChannelType.P2, 60); }
		public void KS_Gen_P2Ch_EventCueupPlay_061Item() { _CueupEvent_Play(ChannelType.P2, 61); }
		public void KS_Gen_P2Ch_EventCueupPlay_062Item() { _CueupEvent_Play(ChannelType.P2, 62); }
		public void KS_Gen_P2Ch_EventCueupPlay_063Item() { _CueupEvent_Play(ChannelType.P2, 63); }
		public void KS_Gen_P2Ch_EventCueupPlay_064Item() { _CueupEvent_Play(ChannelType.P2, 64); }
		public void KS_Gen_P2Ch_EventCueupPlay_065Item() { _CueupEvent_Play(ChannelType.P2, 65); }
		public void KS_Gen_P2Ch_EventCueupPlay_066Item() { _CueupEvent_Play(ChannelType.P2, 66); }
		public void KS_Gen_P2Ch_EventCueupPlay_067Item() { _CueupEvent_Play(ChannelType.P2, 67); }
		public void KS_Gen_P2Ch_EventCueupPlay_068Item() { _CueupEvent_Play(ChannelType.P2, 68); }
		public void KS_Gen_P2Ch_EventCueupPlay_069Item() { _CueupEvent_Play(ChannelType.P2, 69); }
		public void KS_Gen_P2Ch_EventCueupPlay_070Item() { _CueupEvent_Play(ChannelType.P2, 70); }
		public void KS_Gen_P2Ch_EventCueupPlay_071Item() { _CueupEvent_Play(ChannelType.P2, 71); }
		public void KS_Gen_P2Ch_EventCueupPlay_072Item() { _CueupEvent_Play(ChannelType.P2, 72); }
		public void KS_Gen_P2Ch_EventCueupPlay_073Item() { _CueupEvent_Play(ChannelType.P2, 73); }
		public void KS_Gen_P2Ch_EventCueupPlay_074Item() { _CueupEvent_Play(ChannelType.P2, 74); }
		/// <summary>
		/// The names follow one pattern, KS_Gen_P2Ch_EventCueupPlay_NNNItem, where NNN is the index
		/// padded to three digits. Slot 75, for example, becomes _075Item and passes 75, so a new
		/// method can be written from its index alone.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_075Item() { _CueupEvent_Play(ChannelType.P2, 75); }
		public void KS_Gen_P2Ch_EventCueupPlay_076Item() { _CueupEvent_Play(ChannelType.P2, 76); }
		public void KS_Gen_P2Ch_EventCueupPlay_077Item() { _CueupEvent_Play(ChannelType.P2, 77); }
		public void KS_Gen_P2Ch_EventCueupPlay_078Item() { _CueupEvent_Play(ChannelType.P2, 78); }
		public void KS_Gen_P2Ch_EventCueupPlay_079Item() { _CueupEvent_Play(ChannelType.P2, 79); }
		public void KS_Gen_P2Ch_EventCueupPlay_080Item() { _CueupEvent_Play(ChannelType.P2, 80); }
		public void KS_Gen_P2Ch_EventCueupPlay_081Item() { _CueupEvent_Play(ChannelType.P2, 81); }
		public void KS_Gen_P2Ch_EventCueupPlay_082Item() { _CueupEvent_Play(ChannelType.P2, 82); }
		public void KS_Gen_P2Ch_EventCueupPlay_083Item() { _CueupEvent_Play(ChannelType.P2, 83); }
		public void KS_Gen_P2Ch_EventCueupPlay_084Item() { _CueupEvent_Play(ChannelType.P2, 84); }
		public void KS_Gen_P2Ch_EventCueupPlay_085Item() { _CueupEvent_Play(ChannelType.P2, 85); }
		public void KS_Gen_P2Ch_EventCueupPlay_086Item() { _CueupEvent_Play(ChannelType.P2, 86); }
		public void KS_Gen_P2Ch_EventCueupPlay_087Item() { _CueupEvent_Play(ChannelType.P2, 87); }
		public void KS_Gen_P2Ch_EventCueupPlay_088Item() { _CueupEvent_Play(ChannelType.P2, 88); }
		public void KS_Gen_P2Ch_EventCueupPlay_089Item() { _CueupEvent_Play(ChannelType.P2, 89); }
		/// <summary>
		/// Every P2 forwarder passes ChannelType.P2, and each one calls _CueupEvent_Play. In this
		/// group, P2 therefore gets only the play action, with no P2 pause or plain cue-up method
		/// among these.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_090Item() { _CueupEvent_Play(ChannelType.P2, 90); }
		public void KS_Gen_P2Ch_EventCueupPlay_091Item() { _CueupEvent_Play(ChannelType.P2, 91); }
		public void KS_Gen_P2Ch_EventCueupPlay_092Item() { _CueupEvent_Play(ChannelType.P2, 92); }
		public void KS_Gen_P2Ch_EventCueupPlay_093Item() { _CueupEvent_Play(ChannelType.P2, 93); }
		public void KS_Gen_P2Ch_EventCueupPlay_094Item() { _CueupEvent_Play(ChannelType.P2, 94); }
		public void KS_Gen_P2Ch_EventCueupPlay_095Item() { _CueupEvent_Play(ChannelType.P2, 95); }
		public void KS_Gen_P2Ch_EventCueupPlay_096Item() { _CueupEvent_Play(ChannelType.P2, 96); }
		public void KS_Gen_P2Ch_EventCueupPlay_097Item() { _CueupEvent_Play(ChannelType.P2, 97); }
		public void KS_Gen_P2Ch_EventCueupPlay_098Item() { _CueupEvent_Play(ChannelType.P2, 98); }
		public void KS_Gen_P2Ch_EventCueupPlay_099Item() { _CueupEvent_Play(ChannelType.P2, 99); }
		/// <summary>
		/// Last P2 slot in this run and the only P2 index that fills all three suffix digits. An
		/// index above 100 would need a four-character suffix, which would break the fixed-width
		/// naming the other methods keep.
		/// </summary>
		public void KS_Gen_P2Ch_EventCueupPlay_100Item() { _CueupEvent_Play(ChannelType.P2, 100); }

		#endregion

		#region Event P3

		/// <summary>
		/// P3 cue-up forwarders call _CueupEvent rather than _CueupEvent_Play, so the same index
		/// reaches a different helper than in the P2 group. For example,
		/// KS_Gen_P3Ch_EventCueup_001Item passes (P3, 1). The run starts at 1, so no method here
		/// passes 0.
		/// </summary>
		public void KS_Gen_P3Ch_EventCueup_001Item() { _CueupEvent(ChannelType.P3, 1); }
		public void KS_Gen_P3Ch_EventCueup_002Item() { _CueupEvent(ChannelType.P3, 2); }
		public void KS_Gen_P3Ch_EventCueup_003Item() { _CueupEvent(ChannelType.P3, 3); }
		public void KS_Gen_P3Ch_EventCueup_004Item() { _CueupEvent(ChannelType.P3, 4); }
		public void KS_Gen_P3Ch_EventCueup_005Item() { _CueupEvent(ChannelType.P3, 5); }
		public void KS_Gen_P3Ch_EventCueup_006Item() { _CueupEvent(ChannelType.P3, 6); }
		public void KS_Gen_P3Ch_EventCueup_007Item() { _CueupEvent(ChannelType.P3, 7); }
		public void KS_Gen_P3Ch_EventCueup_008Item() { _CueupEvent(ChannelType.P3, 8); }
		public void KS_Gen_P3Ch_EventCueup_009Item() { _CueupEvent(ChannelType.P3, 9); }
		public void KS_Gen_P3Ch_EventCueup_010Item() { _CueupEvent(ChannelType.P3, 10); }
		public void KS_Gen_P3Ch_EventCueup_011Item() { _CueupEvent(ChannelType.P3, 11); }
		public void KS_Gen_P3Ch_EventCueup_012Item() { _CueupEvent(ChannelType.P3, 12); }
		public void KS_Gen_P3Ch_EventCueup_013Item() { _CueupEvent(ChannelType.P3, 13); }
		public void KS_Gen_P3Ch_EventCueup_014Item() { _CueupEvent(ChannelType.P3, 14); }
		public void KS_Gen_P3Ch_EventCueup_015Item() { _CueupEvent(ChannelType.P3, 15); }
		public void KS_Gen_P3Ch_EventCueup_016Item() { _CueupEvent(ChannelType.P3, 16); }
		public void KS_Gen_P3Ch_EventCueup_017Item() { _CueupEvent(ChannelType.P3, 17); }
		public void KS_Gen_P3Ch_EventCueup_018Item() { _CueupEvent(ChannelType.P3, 18); }
		public void KS_Gen_P3Ch_EventCueup_019Item() { _CueupEvent(ChannelType.P3, 19); }
		public void KS_Gen_P3Ch_EventCueup_020Item() { _CueupEvent(ChannelType.P3, 20); }
		public void KS_Gen_P3Ch_EventCueup_021Item() { _CueupEvent(ChannelType.P3, 21); }
		public void KS_Gen_P3Ch_EventCueup_022Item() { _CueupEvent(ChannelType.P3, 22); }
		public void KS_Gen_P3Ch_EventCueup_023Item() { _CueupEvent(ChannelType.P3, 23); }
		public void KS_Gen_P3Ch_EventCueup_024Item() { _CueupEvent(ChannelType.P3, 24); }
		/// <summary>
		/// Only the enum value and the index vary between these bodies. Moving a method to another
		/// channel therefore means changing the P3Ch part of its name and the ChannelType argument
		/// together, or the name will point at one channel while the call drives another.
		/// </summary>
		public void KS_Gen_P3Ch_EventCueup_025Item() { _CueupEvent(ChannelType.P3, 25); }
		public void KS_Gen_P3Ch_EventCueup_026Item() { _CueupEvent(ChannelType.P3, 26); }
		public void KS_Gen_P3Ch_EventCueup_027Item() { _CueupEvent(ChannelType.P3, 27); }
		public void KS_Gen_P3Ch_EventCueup_028Item() { _CueupEvent(ChannelType.P3, 28); }
		public void KS_Gen_P3Ch_EventCueup_029Item() { _CueupEvent(ChannelType.P3, 29); }
		public void KS_Gen_P3Ch_EventCueup_030Item() { _CueupEvent(ChannelType.P3, 30); }
		public void KS_Gen_P3Ch_EventCueup_031Item() { _CueupEvent(ChannelType.P3, 31); }
		public void KS_Gen_P3Ch_EventCueup_032Item() { _CueupEvent(ChannelType.P3, 32); }
		public void KS_Gen_P3Ch_EventCueup_033Item() { _CueupEvent(ChannelType.P3, 33); }
		public void KS_Gen_P3Ch_EventCueup_034Item() { _CueupEvent(ChannelType.P3, 34); }
		public void KS_Gen_P3Ch_EventCueup_035Item() { _CueupEvent(ChannelType.P3, 35); }
		public void KS_Gen_P3Ch_EventCueup_036Item() { _CueupEvent(ChannelType.P3, 36); }
		public void KS_Gen_P3Ch_EventCueup_037Item() { _CueupEvent(ChannelType.P3, 37); }
		public void KS_Gen_P3Ch_EventCueup_038Item() { _CueupEvent(ChannelType.P3, 38); }
		public void KS_Gen_P3Ch_EventCueup_039Item() { _CueupEvent(ChannelType.P3, 39); }
		public void KS_Gen_P3Ch_EventCueup_040Item() { _CueupEvent(ChannelType.P3, 40); }
		public void KS_Gen_P3Ch_EventCueup_041Item() { _CueupEvent(ChannelType.P3, 41); }
		public void KS_Gen_P3Ch_EventCueup_042Item() { _CueupEvent(ChannelType.P3, 42); }
		public void KS_Gen_P3Ch_EventCueup_043Item() { _CueupEvent(ChannelType.P3, 43); }
		public void KS_Gen_P3Ch_EventCueup_044Item() { _CueupEvent(ChannelType.P3, 44); }
		public void KS_Gen_P3Ch_EventCueup_045Item() { _CueupEvent(ChannelType.P3, 45); }
		public void KS_Gen_P3Ch_EventCueup_046Item() { _CueupEvent(ChannelType.P3, 46); }
		public void KS_Gen_P3Ch_EventCueup_047Item() { _CueupEvent(ChannelType.P3, 47); }
		public void KS_Gen_P3Ch_EventCueup_048Item() { _CueupEvent(ChannelType.P3, 48); }
		public void KS_Gen_P3Ch_EventCueup_049Item() { _CueupEvent(ChannelType.P3, 49); }
		/// <summary>
		/// Each call runs synchronously on whatever thread invokes the method. With no return
		/// value, any failure inside _CueupEvent reaches the caller only as an exception thrown
		/// through this one-line body.
		/// </summary>
		public void KS_Gen_P3Ch_EventCueup_050Item() { _CueupEvent(ChannelType.P3, 50); }
		public void KS_Gen_P3Ch_EventCueup_051Item() { _CueupEvent(ChannelType.P3, 51); }
		public void KS_Gen_P3Ch_EventCueup_052Item() { _CueupEvent(ChannelType.P3, 52); }
		public void KS_Gen_P3Ch_EventCueup_053Item() { _CueupEvent(ChannelType.P3, 53); }
		public void KS_Gen_P3Ch_EventCueup_054Item() { _CueupEvent(ChannelType.P3, 54); }
		public void KS_Gen_P3Ch_EventCueup_055Item() { _CueupEvent(ChannelType.P3, 55); }
		public void KS_Gen_P3Ch_EventCueup_056Item() { _CueupEvent(ChannelType.P3, 56); }
		public void KS_Gen_P3Ch_EventCueup_057Item() { _CueupEvent(ChannelType.P3, 57); }
		public void KS_Gen_P3Ch_EventCueup_058Item() { _CueupEvent(ChannelType.P3, 58); }
		public void KS_Gen_P3Ch_EventCueup_059Item() { _CueupEvent(ChannelType.P3, 59); }
		public void KS_Gen_P3Ch_EventCueup_060Item() { _CueupEvent(ChannelType.P3, 60); }
		public void KS_Gen_P3Ch_EventCueup_061Item() { _CueupEvent(ChannelType.P3, 61); }
		public void KS_Gen_P3Ch_EventCueup_062Item() { _CueupEvent(ChannelType.P3, 62); }
		public void KS_Gen_P3Ch_EventCueup_063Item() { _CueupEvent(ChannelType.P3, 63); }
		public void KS_Gen_P3Ch_EventCueup_064Item() { _CueupEvent(ChannelType.P3, 64); }
		public void KS_Gen_P3Ch_EventCueup_065Item() { _CueupEvent(ChannelType.P3, 65); }
		public void KS_Gen_P3Ch_EventCueup_066Item() { _CueupEvent(ChannelType.P3, 66); }
		public void KS_Gen_P3Ch_EventCueup_067Item() { _CueupEvent(ChannelType.P3, 67); }
		public void KS_Gen_P3Ch_EventCueup_068Item() { _CueupEvent(ChannelType.P3, 68); }
		public void KS_Gen_P3Ch_EventCueup_069Item() { _CueupEvent(ChannelType.P3, 69); }
		public void KS_Gen_P3Ch_EventCueup_070Item() { _CueupEvent(ChannelType.P3, 70); }
		public void KS_Gen_P3Ch_EventCueup_071Item() { _CueupEvent(ChannelType.P3, 71); }
		public void KS_Gen_P3Ch_EventCueup_072Item() { _CueupEvent(ChannelType.P3, 72); }
		public void KS_Gen_P3Ch_EventCueup_073Item() { _CueupEvent(ChannelType.P3, 73); }
		public void KS_Gen_P3Ch_EventCueup_074Item() { _CueupEvent(ChannelType.P3, 74); }
		/// <summary>
		/// No body here holds a guard. Any range or validity check for an index such as 75 can only
		/// come from the helper, because the forwarder passes the value through unchanged.
		/// </summary>
		public void KS_Gen_P3Ch_EventCueup_075Item() { _CueupEvent(ChannelType.P3, 75); }
		public void KS_Gen_P3Ch_EventCueup_076Item() { _CueupEvent(ChannelType.P3, 76); }
		public void KS_Gen_P3Ch_EventCueup_077Item() { _CueupEvent(ChannelType.P3, 77); }
		public void KS_Gen_P3Ch_EventCueup_078Item() { _CueupEvent(ChannelType.P3, 78); }
		public void KS_Gen_P3Ch_EventCueup_079Item() { _CueupEvent(ChannelType.P3, 79); }
		public void KS_Gen_P3Ch_EventCueup_080Item() { _CueupEvent(ChannelType.P3, 80); }
		public void KS_Gen_P3Ch_EventCueup_081Item() { _CueupEvent(ChannelType.P3, 81); }
		public void KS_Gen_P3Ch_EventCueup_082Item() { _CueupEvent(ChannelType.P3, 82); }
		public void KS_Gen_P3Ch_EventCueup_083Item() { _CueupEvent(ChannelType.P3, 83); }
		public void KS_Gen_P3Ch_EventCueup_084Item() { _CueupEvent(ChannelType.P3, 84); }
		public void KS_Gen_P3Ch_EventCueup_085Item() { _CueupEvent(ChannelType.P3, 85); }
		public void KS_Gen_P3Ch_EventCueup_086Item() { _CueupEvent(ChannelType.P3, 86); }
		public void KS_Gen_P3Ch_EventCueup_087Item() { _CueupEvent(ChannelType.P3, 87); }
		public void KS_Gen_P3Ch_EventCueup_088Item() { _CueupEvent(ChannelType.P3, 88); }
		public void KS_Gen_P3Ch_EventCueup_089Item() { _CueupEvent(ChannelType.P3, 89); }
		public void KS_Gen_P3Ch_EventCueup_090Item() { _CueupEvent(ChannelType.P3, 90); }
		public void KS_Gen_P3Ch_EventCueup_091Item() { _CueupEvent(ChannelType.P3, 91); }
		public void KS_Gen_P3Ch_EventCueup_092Item() { _CueupEvent(ChannelType.P3, 92); }
		public void KS_Gen_P3Ch_EventCueup_093Item() { _CueupEvent(ChannelType.P3, 93); }
		public void KS_Gen_P3Ch_EventCueup_094Item() { _CueupEvent(ChannelType.P3, 94); }
		public void KS_Gen_P3Ch_EventCueup_095Item() { _CueupEvent(ChannelType.P3, 95); }
		public void KS_Gen_P3Ch_EventCueup_096Item() { _CueupEvent(ChannelType.P3, 96); }
		public void KS_Gen_P3Ch_EventCueup_097Item() { _CueupEvent(ChannelType.P3, 97); }
		public void KS_Gen_P3Ch_EventCueup_098Item() { _CueupEvent(ChannelType.P3, 98); }
		public void KS_Gen_P3Ch_EventCueup_099Item() { _CueupEvent(ChannelType.P3, 99); }
		/// <summary>
		/// Closes the P3 cue-up run at 100, so P3 has a cue-up method for every index from 1 to 100
		/// with no gaps. Its pause run below stops at 23.
		/// </summary>
		public void KS_Gen_P3Ch_EventCueup_100Item() { _CueupEvent(ChannelType.P3, 100); }

		/// <summary>
		/// P3 pause forwarders call _CueupEvent_Pause with the same channel and the same index
		/// numbering as the P3 cue-up run. So _001 here and KS_Gen_P3Ch_EventCueup_001Item both
		/// name slot 1 of P3 and differ only in the helper they reach.
		/// </summary>
		public void KS_Gen_P3Ch_EventCueupPause_001Item() { _CueupEvent_Pause(ChannelType.P3, 1); }
		public void KS_Gen_P3Ch_EventCueupPause_002Item() { _CueupEvent_Pause(ChannelType.P3, 2); }
		public void KS_Gen_P3Ch_EventCueupPause_003Item() { _CueupEvent_Pause(ChannelType.P3, 3); }
		public void KS_Gen_P3Ch_EventCueupPause_004Item() { _CueupEvent_Pause(ChannelType.P3, 4); }
		public void KS_Gen_P3Ch_EventCueupPause_005Item() { _CueupEvent_Pause(ChannelType.P3, 5); }
		public void KS_Gen_P3Ch_EventCueupPause_006Item() { _CueupEvent_Pause(ChannelType.P3, 6); }
		public void KS_Gen_P3Ch_EventCueupPause_007Item() { _CueupEvent_Pause(ChannelType.P3, 7); }
		public void KS_Gen_P3Ch_EventCueupPause_008Item() { _CueupEvent_Pause(ChannelType.P3, 8); }
		public void KS_Gen_P3Ch_EventCueupPause_009Item() { _CueupEvent_Pause(ChannelType.P3, 9); }
		public void KS_Gen_P3Ch_EventCueupPause_010Item() { _CueupEvent_Pause(ChannelType.P3, 10); }
		public void KS_Gen_P3Ch_EventCueupPause_011Item() { _CueupEvent_Pause(ChannelType.P3, 11); }
		public void KS_Gen_P3Ch_EventCueupPause_012Item() { _CueupEvent_Pause(ChannelType.P3, 12); }
		public void KS_Gen_P3Ch_EventCueupPause_013Item() { _CueupEvent_Pause(ChannelType.P3, 13); }
		public void KS_Gen_P3Ch_EventCueupPause_014Item() { _CueupEvent_Pause(ChannelType.P3, 14); }
		public void KS_Gen_P3Ch_EventCueupPause_015Item() { _CueupEvent_Pause(ChannelType.P3, 15); }
		public void KS_Gen_P3Ch_EventCueupPause_016Item() { _CueupEvent_Pause(ChannelType.P3, 16); }
		public void KS_Gen_P3Ch_EventCueupPause_017Item() { _CueupEvent_Pause(ChannelType.P3, 17); }
		public void KS_Gen_P3Ch_EventCueupPause_018Item() { _CueupEvent_Pause(ChannelType.P3, 18); }
		public void KS_Gen_P3Ch_EventCueupPause_019Item() { _CueupEvent_Pause(ChannelType.P3, 19); }
		public void KS_Gen_P3Ch_EventCueupPause_020Item() { _CueupEvent_Pause(ChannelType.P3, 20); }
		public void KS_Gen_P3Ch_EventCueupPause_021Item() { _CueupEvent_Pause(ChannelType.P3, 21); }
		public void KS_Gen_P3Ch_EventCueupPause_022Item() { _CueupEvent_Pause(ChannelType.P3, 22); }
		/// <summary>
		/// Last pause method of the run, at index 23. Slots 24 to 100 of P3 have cue-up methods but
		/// no pause method among these, so pausing slot 24 or higher has no forwarder here to call.
		/// </summary>
		public void KS_Gen_P3Ch_EventCueupPause_023Item() { _CueupEvent_Pause(ChannelType.P3, 23); }

		#endregion
	}
} // Forms
