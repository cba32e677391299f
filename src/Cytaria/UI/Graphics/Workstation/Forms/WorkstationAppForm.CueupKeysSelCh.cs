/*
 * Binds fixed event numbers to cue-up requests, one public parameterless void method per number.
 * Every method forwards to m_frmMain.CueupEvent_SelCh. The first group sends only the number, for
 * 78 through 100. The second group sends the number with PlayoutSpeeds.Pause, for 1 through 99.
 * The three-digit number in each method name matches the integer it passes. Nothing is stored
 * here: the only shared state is the m_frmMain field, read through ?., so a call is quietly
 * skipped while that field is null, and the methods can run in any order.
 */
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Forms.Channel;
using Cytaria.UI.Graphics.Workstation.Lib;
using Cytaria.UI.Graphics.Workstation.Properties;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
	/// <summary>
	/// グラフィックス制御端末 アプリケーションフォーム
	/// </summary>
	public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
	{
		#region 内部機能

		#region キューアップ

		/// <summary>
		/// Starts the group that passes only the event number. The zero-padded 078 in the name only
		/// keeps the names a fixed width, while the argument is the plain int 78. If a method is
		/// renamed or copied, its name and its literal must be changed together, because no code
		/// ties one to the other.
		/// </summary>
		public void KS_Gen_SelCh_EventCueup_078Item() { m_frmMain?.CueupEvent_SelCh(78); }
		/// <summary>
		/// The ?. operator reads m_frmMain once per call, so the null check and the call use the
		/// same reference within the statement. When it is null, nothing runs and no exception is
		/// thrown.
		/// </summary>
		public void KS_Gen_SelCh_EventCueup_079Item() { m_frmMain?.CueupEvent_SelCh(79); }
		public void KS_Gen_SelCh_EventCueup_080Item() { m_frmMain?.CueupEvent_SelCh(80); }
		public void KS_Gen_SelCh_EventCueup_081Item() { m_frmMain?.CueupEvent_SelCh(81); }
		public void KS_Gen_SelCh_EventCueup_082Item() { m_frmMain?.CueupEvent_SelCh(82); }
		public void KS_Gen_SelCh_EventCueup_083Item() { m_frmMain?.CueupEvent_SelCh(83); }
		public void KS_Gen_SelCh_EventCueup_084Item() { m_frmMain?.CueupEvent_SelCh(84); }
		public void KS_Gen_SelCh_EventCueup_085Item() { m_frmMain?.CueupEvent_SelCh(85); }
		public void KS_Gen_SelCh_EventCueup_086Item() { m_frmMain?.CueupEvent_SelCh(86); }
		public void KS_Gen_SelCh_EventCueup_087Item() { m_frmMain?.CueupEvent_SelCh(87); }
		public void KS_Gen_SelCh_EventCueup_088Item() { m_frmMain?.CueupEvent_SelCh(88); }
		public void KS_Gen_SelCh_EventCueup_089Item() { m_frmMain?.CueupEvent_SelCh(89); }
		/// <summary>
		/// This method passes 90. Like the rest of this group, it supplies no PlayoutSpeeds value.
		/// </summary>
		public void KS_Gen_SelCh_EventCueup_090Item() { m_frmMain?.CueupEvent_SelCh(90); }
		public void KS_Gen_SelCh_EventCueup_091Item() { m_frmMain?.CueupEvent_SelCh(91); }
		public void KS_Gen_SelCh_EventCueup_092Item() { m_frmMain?.CueupEvent_SelCh(92); }
		public void KS_Gen_SelCh_EventCueup_093Item() { m_frmMain?.CueupEvent_SelCh(93); }
		public void KS_Gen_SelCh_EventCueup_094Item() { m_frmMain?.CueupEvent_SelCh(94); }
		public void KS_Gen_SelCh_EventCueup_095Item() { m_frmMain?.CueupEvent_SelCh(95); }
		public void KS_Gen_SelCh_EventCueup_096Item() { m_frmMain?.CueupEvent_SelCh(96); }
		public void KS_Gen_SelCh_EventCueup_097Item() { m_frmMain?.CueupEvent_SelCh(97); }
		public void KS_Gen_SelCh_EventCueup_098Item() { m_frmMain?.CueupEvent_SelCh(98); }
		public void KS_Gen_SelCh_EventCueup_099Item() { m_frmMain?.CueupEvent_SelCh(99); }
		/// <summary>
		/// The highest number in the plain group. Three digits in the name are enough for 100,
		/// which is why every name is padded to three digits.
		/// </summary>
		public void KS_Gen_SelCh_EventCueup_100Item() { m_frmMain?.CueupEvent_SelCh(100); }

		/// <summary>
		/// Starts the group that adds PlayoutSpeeds.Pause as a second argument. The literal 01 is
		/// decimal 1, because C# has no octal integer literals, so the leading zero only lines up
		/// the text with the two-digit literals below.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_001Item() { m_frmMain?.CueupEvent_SelCh(01, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_002Item() { m_frmMain?.CueupEvent_SelCh(02, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_003Item() { m_frmMain?.CueupEvent_SelCh(03, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_004Item() { m_frmMain?.CueupEvent_SelCh(04, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_005Item() { m_frmMain?.CueupEvent_SelCh(05, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_006Item() { m_frmMain?.CueupEvent_SelCh(06, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_007Item() { m_frmMain?.CueupEvent_SelCh(07, PlayoutSpeeds.Pause); }
		/// <summary>
		/// 08 compiles as 8 for the same reason, and it is not rejected as an invalid octal digit
		/// as it would be in some other languages.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_008Item() { m_frmMain?.CueupEvent_SelCh(08, PlayoutSpeeds.Pause); }
		/// <summary>
		/// 09 is decimal 9. From the next method on, the literals have two digits and need no
		/// padding.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_009Item() { m_frmMain?.CueupEvent_SelCh(09, PlayoutSpeeds.Pause); }
		/// <summary>
		/// From here on, the literal equals the name's three-digit number with its leading zero
		/// dropped; for example, 010 becomes 10.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_010Item() { m_frmMain?.CueupEvent_SelCh(10, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_011Item() { m_frmMain?.CueupEvent_SelCh(11, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_012Item() { m_frmMain?.CueupEvent_SelCh(12, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_013Item() { m_frmMain?.CueupEvent_SelCh(13, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_014Item() { m_frmMain?.CueupEvent_SelCh(14, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_015Item() { m_frmMain?.CueupEvent_SelCh(15, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_016Item() { m_frmMain?.CueupEvent_SelCh(16, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_017Item() { m_frmMain?.CueupEvent_SelCh(17, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_018Item() { m_frmMain?.CueupEvent_SelCh(18, PlayoutSpeeds.Pause); }
		/// <summary>
		/// This method sends 19 with Pause. The speed argument is the same constant for every
		/// method in this group, so only the event number differs between them.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_019Item() { m_frmMain?.CueupEvent_SelCh(19, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_020Item() { m_frmMain?.CueupEvent_SelCh(20, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_021Item() { m_frmMain?.CueupEvent_SelCh(21, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_022Item() { m_frmMain?.CueupEvent_SelCh(22, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_023Item() { m_frmMain?.CueupEvent_SelCh(23, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_024Item() { m_frmMain?.CueupEvent_SelCh(24, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_025Item() { m_frmMain?.CueupEvent_SelCh(25, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_026Item() { m_frmMain?.CueupEvent_SelCh(26, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_027Item() { m_frmMain?.CueupEvent_SelCh(27, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_028Item() { m_frmMain?.CueupEvent_SelCh(28, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_029Item() { m_frmMain?.CueupEvent_SelCh(29, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_030Item() { m_frmMain?.CueupEvent_SelCh(30, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_031Item() { m_frmMain?.CueupEvent_SelCh(31, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_032Item() { m_frmMain?.CueupEvent_SelCh(32, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_033Item() { m_frmMain?.CueupEvent_SelCh(33, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_034Item() { m_frmMain?.CueupEvent_SelCh(34, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_035Item() { m_frmMain?.CueupEvent_SelCh(35, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_036Item() { m_frmMain?.CueupEvent_SelCh(36, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_037Item() { m_frmMain?.CueupEvent_SelCh(37, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_038Item() { m_frmMain?.CueupEvent_SelCh(38, PlayoutSpeeds.Pause); }
		/// <summary>
		/// This method sends 39 with Pause. A null m_frmMain at this point drops the request just
		/// as it does for the plain group.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_039Item() { m_frmMain?.CueupEvent_SelCh(39, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_040Item() { m_frmMain?.CueupEvent_SelCh(40, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_041Item() { m_frmMain?.CueupEvent_SelCh(41, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_042Item() { m_frmMain?.CueupEvent_SelCh(42, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_043Item() { m_frmMain?.CueupEvent_SelCh(43, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_044Item() { m_frmMain?.CueupEvent_SelCh(44, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_045Item() { m_frmMain?.CueupEvent_SelCh(45, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_046Item() { m_frmMain?.CueupEvent_SelCh(46, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_047Item() { m_frmMain?.CueupEvent_SelCh(47, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_048Item() { m_frmMain?.CueupEvent_SelCh(48, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_049Item() { m_frmMain?.CueupEvent_SelCh(49, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_050Item() { m_frmMain?.CueupEvent_SelCh(50, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_051Item() { m_frmMain?.CueupEvent_SelCh(51, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_052Item() { m_frmMain?.CueupEvent_SelCh(52, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_053Item() { m_frmMain?.CueupEvent_SelCh(53, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_054Item() { m_frmMain?.CueupEvent_SelCh(54, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_055Item() { m_frmMain?.CueupEvent_SelCh(55, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_056Item() { m_frmMain?.CueupEvent_SelCh(56, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_057Item() { m_frmMain?.CueupEvent_SelCh(57, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_058Item() { m_frmMain?.CueupEvent_SelCh(58, PlayoutSpeeds.Pause); }
		/// <summary>
		/// This method sends 59 with Pause. The methods keep no counters or flags, so calling one
		/// twice simply makes two identical forwarded calls.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_059Item() { m_frmMain?.CueupEvent_SelCh(59, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_060Item() { m_frmMain?.CueupEvent_SelCh(60, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_061Item() { m_frmMain?.CueupEvent_SelCh(61, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_062Item() { m_frmMain?.CueupEvent_SelCh(62, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_063Item() { m_frmMain?.CueupEvent_SelCh(63, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_064Item() { m_frmMain?.CueupEvent_SelCh(64, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_065Item() { m_frmMain?.CueupEvent_SelCh(65, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_066Item() { m_frmMain?.CueupEvent_SelCh(66, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_067Item() { m_frmMain?.CueupEvent_SelCh(67, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_068Item() { m_frmMain?.CueupEvent_SelCh(68, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_069Item() { m_frmMain?.CueupEvent_SelCh(69, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_070Item() { m_frmMain?.CueupEvent_SelCh(70, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_071Item() { m_frmMain?.CueupEvent_SelCh(71, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_072Item() { m_frmMain?.CueupEvent_SelCh(72, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_073Item() { m_frmMain?.CueupEvent_SelCh(73, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_074Item() { m_frmMain?.CueupEvent_SelCh(74, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_075Item() { m_frmMain?.CueupEvent_SelCh(75, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_076Item() { m_frmMain?.CueupEvent_SelCh(76, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_077Item() { m_frmMain?.CueupEvent_SelCh(77, PlayoutSpeeds.Pause); }
		/// <summary>
		/// The number 78 is also sent by KS_Gen_SelCh_EventCueup_078Item, which omits the speed.
		/// The two entries for the same number differ only in the PlayoutSpeeds.Pause argument.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_078Item() { m_frmMain?.CueupEvent_SelCh(78, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_079Item() { m_frmMain?.CueupEvent_SelCh(79, PlayoutSpeeds.Pause); }
		/// <summary>
		/// This method sends 80 with Pause, pairing with KS_Gen_SelCh_EventCueup_080Item, which
		/// sends 80 alone.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_080Item() { m_frmMain?.CueupEvent_SelCh(80, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_081Item() { m_frmMain?.CueupEvent_SelCh(81, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_082Item() { m_frmMain?.CueupEvent_SelCh(82, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_083Item() { m_frmMain?.CueupEvent_SelCh(83, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_084Item() { m_frmMain?.CueupEvent_SelCh(84, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_085Item() { m_frmMain?.CueupEvent_SelCh(85, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_086Item() { m_frmMain?.CueupEvent_SelCh(86, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_087Item() { m_frmMain?.CueupEvent_SelCh(87, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_088Item() { m_frmMain?.CueupEvent_SelCh(88, PlayoutSpeeds.Pause); }
		/// <summary>
		/// This method sends 89 with Pause. Each method is a single expression-bodied statement in
		/// braces, so any extra step added to one method would have to be repeated in every other
		/// one to keep them consistent.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_089Item() { m_frmMain?.CueupEvent_SelCh(89, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_090Item() { m_frmMain?.CueupEvent_SelCh(90, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_091Item() { m_frmMain?.CueupEvent_SelCh(91, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_092Item() { m_frmMain?.CueupEvent_SelCh(92, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_093Item() { m_frmMain?.CueupEvent_SelCh(93, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_094Item() { m_frmMain?.CueupEvent_SelCh(94, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_095Item() { m_frmMain?.CueupEvent_SelCh(95, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_096Item() { m_frmMain?.CueupEvent_SelCh(96, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_097Item() { m_frmMain?.CueupEvent_SelCh(97, PlayoutSpeeds.Pause); }
		public void KS_Gen_SelCh_EventCueupPause_098Item() { m_frmMain?.CueupEvent_SelCh(98, PlayoutSpeeds.Pause); }
		/// <summary>
		/// 99 is the highest number sent with Pause here, while the plain group goes up to 100. So
		/// 100 can be cued up only without the speed argument from this group of methods.
		/// </summary>
		public void KS_Gen_SelCh_EventCueupPause_099Item() { m_frmMain?.CueupEvent_SelCh(99, PlayoutSpeeds.Pause); }
		#endregion
		#endregion
	}
}
