/*
 * Turns named command entry points of the workstation form into application actions: loading a
 * bin's material into the selected channel's player by a two-digit name prefix, selecting a
 * channel, driving transport, adding markers, and cueing marker or event list items. Most members
 * forward a single call to m_frmMain through the null-conditional operator, so while m_frmMain is
 * null they do nothing. The load, add-marker and marker-cue commands instead share private
 * helpers. These helpers take a channel, resolve its device through Manager.Instance and then act
 * through AfxGetApp services. The numbered families (load 51 to 99, event 001 to 077) differ only
 * in the constant they pass.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Third.Common.Application;
using Application = Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
	#region WorkstationAppForm class

	public partial class WorkstationAppForm : CytariaForm, Lib.INotifyAppControl
	{
		#region INotifyAppControl members

		#region SELCH LOAD 命令

		/// <summary>
		/// Each SelCh load command, 51 through 99, passes the channel that is current at the moment
		/// of the call and its own number as a string. For example, this one loads the first
		/// material in the current bin whose name begins with "51_".
		/// </summary>
		public void KS_Gen_SelCh_Load_51()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "51");
		}

		public void KS_Gen_SelCh_Load_52()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "52");
		}

		public void KS_Gen_SelCh_Load_53()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "53");
		}

		public void KS_Gen_SelCh_Load_54()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "54");
		}

		public void KS_Gen_SelCh_Load_55()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "55");
		}

		public void KS_Gen_SelCh_Load_56()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "56");
		}

		public void KS_Gen_SelCh_Load_57()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "57");
		}

		public void KS_Gen_SelCh_Load_58()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "58");
		}

		public void KS_Gen_SelCh_Load_59()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "59");
		}

		public void KS_Gen_SelCh_Load_60()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "60");
		}

		public void KS_Gen_SelCh_Load_61()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "61");
		}

		public void KS_Gen_SelCh_Load_62()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "62");
		}

		public void KS_Gen_SelCh_Load_63()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "63");
		}

		public void KS_Gen_SelCh_Load_64()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "64");
		}

		public void KS_Gen_SelCh_Load_65()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "65");
		}

		public void KS_Gen_SelCh_Load_66()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "66");
		}

		public void KS_Gen_SelCh_Load_67()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "67");
		}

		public void KS_Gen_SelCh_Load_68()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "68");
		}

		public void KS_Gen_SelCh_Load_69()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "69");
		}

		public void KS_Gen_SelCh_Load_70()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "70");
		}

		public void KS_Gen_SelCh_Load_71()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "71");
		}

		public void KS_Gen_SelCh_Load_72()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "72");
		}

		public void KS_Gen_SelCh_Load_73()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "73");
		}

		public void KS_Gen_SelCh_Load_74()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "74");
		}

		public void KS_Gen_SelCh_Load_75()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "75");
		}

		public void KS_Gen_SelCh_Load_76()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "76");
		}

		public void KS_Gen_SelCh_Load_77()
		{
			KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "77");
		}
		/// <summary>
		/// Numbers 78 to 99 follow the same pattern. The string stays exactly two digits because
		/// the helper matches it plus an underscore as a name prefix, so "78" never matches a name
		/// beginning "781_".
		/// </summary>
		public void KS_Gen_SelCh_Load_78() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "78");
        }

        public void KS_Gen_SelCh_Load_79() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "79");
        }

        public void KS_Gen_SelCh_Load_80() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "80");
        }

        public void KS_Gen_SelCh_Load_81() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "81");
        }

        public void KS_Gen_SelCh_Load_82() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "82");
        }

        public void KS_Gen_SelCh_Load_83() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "83");
        }

        public void KS_Gen_SelCh_Load_84() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "84");
        }

        public void KS_Gen_SelCh_Load_85() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "85");
        }

        public void KS_Gen_SelCh_Load_86() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "86");
        }

        public void KS_Gen_SelCh_Load_87() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "87");
        }

        public void KS_Gen_SelCh_Load_88() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "88");
        }

        public void KS_Gen_SelCh_Load_89() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "89");
        }

        public void KS_Gen_SelCh_Load_90() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "90");
        }

        public void KS_Gen_SelCh_Load_91() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "91");
        }

        public void KS_Gen_SelCh_Load_92() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "92");
        }

        public void KS_Gen_SelCh_Load_93() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "93");
        }

        public void KS_Gen_SelCh_Load_94() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "94");
        }

        public void KS_Gen_SelCh_Load_95() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "95");
        }

        public void KS_Gen_SelCh_Load_96() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "96");
        }

        public void KS_Gen_SelCh_Load_97() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "97");
        }

        public void KS_Gen_SelCh_Load_98() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "98");
        }

        public void KS_Gen_SelCh_Load_99() {
            KS_Gen_xxCh_Load_x(AfxGetApp.Channel.CurrentChannel, false, "99");
        }

        #endregion

        #region SELCH LOAD 命令的实现

        /// <summary>
        /// Loads into the given channel's player the first material of the current bin whose name
        /// starts with x followed by an underscore. It reads the material list for
        /// AfxGetApp.BinContents.CurrentBinID on each call, so a change of bin between two key
        /// presses takes effect immediately. If no material matches, or no player is returned for
        /// the channel, the method returns after the trace line with no other effect and no error.
        /// </summary>
        public void KS_Gen_xxCh_Load_x(Application.ChannelType channel, bool play, string x)
		{
			// The trace records the requested number even when nothing ends up loaded, so
			// unmatched commands still leave a line in the trace.
			System.Diagnostics.Trace.TraceInformation("KS_Gen_xxCh_Load_" + x);

			// The underscore in the prefix keeps a number from matching longer ones: with x = "5",
			// "5_Open" matches but "51_Open" does not. FirstOrDefault follows list order, so when
			// two names share a prefix the earlier one wins. If GetMaterialList returns null, the
			// ?. operator skips the search and material stays null.
			Cytaria.Contents.Database.Material material = AfxGetApp.Database.GetMaterialList(AfxGetApp.BinContents.CurrentBinID, false)?.FirstOrDefault(m => m.MaterialName.StartsWith(x + "_"));

			if (material != null)
			{
				// Only a player is looked up here, whatever channel was passed in, and a null
				// result ends the command quietly.
				Playout player = Manager.Instance.GetPlayer(channel);

				if (player != null)
				{
					// The material is handed to the player by MaterialID rather than by name. The
					// start behaviour comes from LoadStartMode.Config and is not chosen by the
					// command.
					AfxGetApp.Player.Load(player, material.MaterialID, AfxGetApp.Player.LoadStartMode.Config);
				}
			}
		}

		#endregion

		#region Com命令

		/// <summary>
		/// Each Com command selects one fixed channel, R1 to R3 or P1 to P3, on m_frmMain, and
		/// nothing happens when m_frmMain is null.
		/// </summary>
		public void KS_Gen_Com_SelectR1Channel() => m_frmMain?.SelectChannel(Application.ChannelType.R1);

		public void KS_Gen_Com_SelectR2Channel() => m_frmMain?.SelectChannel(Application.ChannelType.R2);

		public void KS_Gen_Com_SelectR3Channel() => m_frmMain?.SelectChannel(Application.ChannelType.R3);

		public void KS_Gen_Com_SelectP1Channel() => m_frmMain?.SelectChannel(Application.ChannelType.P1);

		public void KS_Gen_Com_SelectP2Channel() => m_frmMain?.SelectChannel(Application.ChannelType.P2);

		public void KS_Gen_Com_SelectP3Channel() => m_frmMain?.SelectChannel(Application.ChannelType.P3);

		#endregion

		#region Transport命令

		#region Recorder、Player common

		/// <summary>
		/// Eject for the selected channel maps to Unload_SelCh on m_frmMain. Like every transport
		/// command here, it adds no checks of its own beyond the null test on m_frmMain.
		/// </summary>
		public void KS_Gen_SelCh_Eject() => m_frmMain?.Unload_SelCh();

		public void KS_Gen_SelCh_Record() => m_frmMain?.TransportRec();

		public void KS_Gen_SelCh_Play() => m_frmMain?.TransportPlay();

		public void KS_Gen_SelCh_PlayReverse() => m_frmMain?.TransportPlayReverse();

		/// <summary>
		/// A single key both starts and stops; whether to play or stop is decided inside
		/// TransportTogglePlayStop, not here.
		/// </summary>
		public void KS_Gen_SelCh_PlayOrStop() => m_frmMain?.TransportTogglePlayStop();

		public void KS_Gen_SelCh_Stop() => m_frmMain?.TransportStop();

		public void KS_Gen_SelCh_FastForward() => m_frmMain?.TransportFastForward();

		public void KS_Gen_SelCh_Rewind() => m_frmMain?.TransportRewind();

		/// <summary>
		/// VarUp and VarDown call the forward and reverse VAR transport methods. The OneTenth and
		/// OneHundredth variants below call the matching finer-step methods.
		/// </summary>
		public void KS_Gen_SelCh_VarUp() => m_frmMain?.TransportVARForward();

		public void KS_Gen_SelCh_VarDown() => m_frmMain?.TransportVARReverse();

		public void KS_Gen_SelCh_VarUp_OneTenth() => m_frmMain?.TransportVARForwardOneTenth();

		public void KS_Gen_SelCh_VarDown_OneTenth() => m_frmMain?.TransportVARReverseOneTenth();

		public void KS_Gen_SelCh_VarUp_OneHundredth() => m_frmMain?.TransportVARForwardOneHundredth();

		public void KS_Gen_SelCh_VarDown_OneHundredth() => m_frmMain?.TransportVARReverseOneHundredth();

		/// <summary>
		/// SeekPreviousPoint uses TransportSkipBack, while SeekPreviousPointOrMarker further down
		/// uses TransportMoveBack; keep this pairing when adding keys.
		/// </summary>
		public void KS_Gen_SelCh_SeekPreviousPoint() => m_frmMain?.TransportSkipBack();

		/// <summary>
		/// Seek-then-play commands issue the seek first, so TransportPlay is called after the
		/// position has been moved. Each ?. is evaluated separately, so if m_frmMain is null both
		/// calls are skipped.
		/// </summary>
		public void KS_Gen_SelCh_SeekPreviousPointPlay()
		{
			m_frmMain?.TransportSkipBack();

			m_frmMain?.TransportPlay();
		}

		/// <summary>
		/// Seek-then-stop commands reverse the order: TransportStop runs first and the seek follows
		/// it. The same Play and Stop pairing repeats for every seek target below.
		/// </summary>
		public void KS_Gen_SelCh_SeekPreviousPointStop()
		{
			m_frmMain?.TransportStop();

			m_frmMain?.TransportSkipBack();
		}

		/// <summary>
		/// Point-or-marker seeking goes through TransportMoveBack and TransportMoveForward rather
		/// than the skip methods used for plain points.
		/// </summary>
		public void KS_Gen_SelCh_SeekPreviousPointOrMarker() => m_frmMain?.TransportMoveBack();

		public void KS_Gen_SelCh_SeekPreviousPointOrMarkerPlay()
		{
			m_frmMain?.TransportMoveBack();

			m_frmMain?.TransportPlay();
		}

		public void KS_Gen_SelCh_SeekPreviousPointOrMarkerStop()
		{
			m_frmMain?.TransportStop();

			m_frmMain?.TransportMoveBack();
		}

		/// <summary>
		/// The forward commands mirror the backward group exactly, using TransportSkipForward with
		/// the same seek-then-play and stop-then-seek orders.
		/// </summary>
		public void KS_Gen_SelCh_SeekNextPoint() => m_frmMain?.TransportSkipForward();

		public void KS_Gen_SelCh_SeekNextPointPlay()
		{
			m_frmMain?.TransportSkipForward();
			m_frmMain?.TransportPlay();
		}

		public void KS_Gen_SelCh_SeekNextPointStop()
		{
			m_frmMain?.TransportStop();
			m_frmMain?.TransportSkipForward();
		}

		/// <summary>
		/// This is the forward point-or-marker seek; its Play and Stop variants keep the same call
		/// orders as the other seek groups.
		/// </summary>
		public void KS_Gen_SelCh_SeekNextPointOrMarker() => m_frmMain?.TransportMoveForward();

		public void KS_Gen_SelCh_SeekNextPointOrMarkerPlay()
		{
			m_frmMain?.TransportMoveForward();
			m_frmMain?.TransportPlay();
		}

		public void KS_Gen_SelCh_SeekNextPointOrMarkerStop()
		{
			m_frmMain?.TransportStop();
			m_frmMain?.TransportMoveForward();
		}

		/// <summary>
		/// Mark-in and mark-out seeks go through TransportGotoMarkIn and TransportGotoMarkOut and
		/// combine with play or stop in the same orders as above.
		/// </summary>
		public void KS_Gen_SelCh_SeekMarkIn() => m_frmMain?.TransportGotoMarkIn();

		public void KS_Gen_SelCh_SeekMarkInPlay()
		{
			m_frmMain?.TransportGotoMarkIn();
			m_frmMain?.TransportPlay();
		}

		public void KS_Gen_SelCh_SeekMarkInStop()
		{
			m_frmMain?.TransportStop();
			m_frmMain?.TransportGotoMarkIn();
		}

		public void KS_Gen_SelCh_SeekMarkOut() => m_frmMain?.TransportGotoMarkOut();

		public void KS_Gen_SelCh_SeekMarkOutPlay()
		{
			m_frmMain?.TransportGotoMarkOut();
			m_frmMain?.TransportPlay();
		}

		public void KS_Gen_SelCh_SeekMarkOutStop()
		{
			m_frmMain?.TransportStop();
			m_frmMain?.TransportGotoMarkOut();
		}

		/// <summary>
		/// Frame stepping has plain and Jog forms that call distinct methods on m_frmMain, such as
		/// TransportStepBack versus TransportStepBackJog, and likewise for forward.
		/// </summary>
		public void KS_Gen_SelCh_SeekPreviousFrame() => m_frmMain?.TransportStepBack();

		public void KS_Gen_SelCh_SeekPreviousFrameJog() => m_frmMain?.TransportStepBackJog();

		public void KS_Gen_SelCh_SeekNextFrame() => m_frmMain?.TransportStepForward();

		public void KS_Gen_SelCh_SeekNextFrameJog() => m_frmMain?.TransportStepForwardJog();

		/// <summary>
		/// Setting either mark is a single call, and ClearMarkInOut goes through
		/// TransportDeleteMarks.
		/// </summary>
		public void KS_Gen_SelCh_SetMarkIn() => m_frmMain?.TransportMarkIn();

		public void KS_Gen_SelCh_SetMarkOut() => m_frmMain?.TransportMarkOut();

		public void KS_Gen_SelCh_ClearMarkInOut() => m_frmMain?.TransportDeleteMarks();

		#endregion

		#region Player only

		/// <summary>
		/// Despite the Faster and Slower names, these call the TransportPlayForward and
		/// TransportPlayReverse step methods with one-hundredth or one-tenth steps; keep this
		/// mapping when binding keys.
		/// </summary>
		public void KS_Gen_SelCh_PlayFaster_OneHundredth() => m_frmMain?.TransportPlayForwardOneHundredth();

		public void KS_Gen_SelCh_PlayFaster_OneTenth() => m_frmMain?.TransportPlayForwardOneTenth();

		public void KS_Gen_SelCh_PlaySlower_OneHundredth() => m_frmMain?.TransportPlayReverseOneHundredth();

		public void KS_Gen_SelCh_PlaySlower_OneTenth() => m_frmMain?.TransportPlayReverseOneTenth();

		/// <summary>
		/// Event jump transition commands set the transition type on m_frmMain to either none or
		/// dissolve.
		/// </summary>
		public void KS_Gen_SelCh_EventJumpTransition_Type_None() => m_frmMain?.TransportPlaylistEventTransitionTypeNone();

		public void KS_Gen_SelCh_EventJumpTransition_Type_Dissolve() => m_frmMain?.TransportPlaylistEventTransitionTypeDissolve();

		/// <summary>
		/// Duration commands either reset to zero or step by a fixed argument. PlusOne and MinusOne
		/// both pass 1000 to the increase and decrease methods.
		/// </summary>
		public void KS_Gen_SelCh_EventJumpTransition_Duration_Zero() => m_frmMain?.TransportPlaylistEventTransitionDurationZero();

		public void KS_Gen_SelCh_EventJumpTransition_Duration_PlusOne() => m_frmMain?.TransportPlaylistEventTransitionDurationIncrease(1000);

		public void KS_Gen_SelCh_EventJumpTransition_Duration_MinusOne() => m_frmMain?.TransportPlaylistEventTransitionDurationDecrease(1000);

		#endregion

		#endregion

		#region MK 命令

		#region Add Marker

		/// <summary>
		/// SelCh resolves AfxGetApp.Channel.CurrentChannel when the command runs, while the R1 to
		/// P3 variants always address their fixed channel regardless of selection. All of these use
		/// comment entry 0 through the helper's default.
		/// </summary>
		public void KS_Gen_SelCh_AddMarker() => KS_Gen_xxCh_AddMarker(AfxGetApp.Channel.CurrentChannel);

		public void KS_Gen_R1Ch_AddMarker() => KS_Gen_xxCh_AddMarker(Application.ChannelType.R1);

		public void KS_Gen_R2Ch_AddMarker() => KS_Gen_xxCh_AddMarker(Application.ChannelType.R2);

		public void KS_Gen_R3Ch_AddMarker() => KS_Gen_xxCh_AddMarker(Application.ChannelType.R3);

		public void KS_Gen_P1Ch_AddMarker() => KS_Gen_xxCh_AddMarker(Application.ChannelType.P1);

		public void KS_Gen_P2Ch_AddMarker() => KS_Gen_xxCh_AddMarker(Application.ChannelType.P2);

		public void KS_Gen_P3Ch_AddMarker() => KS_Gen_xxCh_AddMarker(Application.ChannelType.P3);

		/// <summary>
		/// The Comment_ variants take the comment number as a string and parse it with int.Parse,
		/// which throws FormatException for non-integer text before any marker is added. For
		/// example, no = "3" adds a marker whose comment is CommentList[3].Value.
		/// </summary>
		public void KS_Gen_SelCh_AddMarker_Comment_(string no) => KS_Gen_xxCh_AddMarker(AfxGetApp.Channel.CurrentChannel, int.Parse(no));

		public void KS_Gen_R1Ch_AddMarker_Comment_(string no) => KS_Gen_xxCh_AddMarker(Application.ChannelType.R1, int.Parse(no));

		public void KS_Gen_R2Ch_AddMarker_Comment_(string no) => KS_Gen_xxCh_AddMarker(Application.ChannelType.R2, int.Parse(no));

		public void KS_Gen_R3Ch_AddMarker_Comment_(string no) => KS_Gen_xxCh_AddMarker(Application.ChannelType.R3, int.Parse(no));

		public void KS_Gen_P1Ch_AddMarker_Comment_(string no) => KS_Gen_xxCh_AddMarker(Application.ChannelType.P1, int.Parse(no));

		public void KS_Gen_P2Ch_AddMarker_Comment_(string no) => KS_Gen_xxCh_AddMarker(Application.ChannelType.P2, int.Parse(no));

		public void KS_Gen_P3Ch_AddMarker_Comment_(string no) => KS_Gen_xxCh_AddMarker(Application.ChannelType.P3, int.Parse(no));

		/// <summary>
		/// Resolves the device for the channel, using GetRecorder for recorder channels and
		/// GetPlayer for all others, then adds a marker with the chosen comment through that
		/// device's marker manager. The cast on the GetRecorder result gives both branches of the
		/// conditional the common type DeviceBase. The CommentList lookup happens before the
		/// manager is fetched, even when none exists. When GetManager returns null, ?. skips
		/// AddMarker and the command has no effect.
		/// </summary>
		private void KS_Gen_xxCh_AddMarker(Application.ChannelType channel, int commentNo = 0)
		{
			// 获取指定通道的设备
			UI.Base.DeviceBase device = channel.IsRecorderChannel() ? (UI.Base.DeviceBase)Manager.Instance.GetRecorder(channel) : Manager.Instance.GetPlayer(channel);

			// 获取标注注释
			string comment = AfxGetApp.MarkerManager.CommentList[commentNo].Value;

			// 添加标注信息
			AfxGetApp.MarkerManager.GetManager(device)?.AddMarker(comment);
		}
        #endregion

        #region Markerリスト面 操作命令

        /// <summary>
        /// Marker cue commands exist for the selected channel and for P1 to P3 only. Their param
        /// carries both the list position and the action.
        /// </summary>
        public void KS_Gen_SelCh_MarkerCueup_(string param) => KS_Gen_xxCh_MarkerCueup(AfxGetApp.Channel.CurrentChannel, param);

		public void KS_Gen_P1Ch_MarkerCueup_(string param) => KS_Gen_xxCh_MarkerCueup(Application.ChannelType.P1, param);

		public void KS_Gen_P2Ch_MarkerCueup_(string param) => KS_Gen_xxCh_MarkerCueup(Application.ChannelType.P2, param);

		public void KS_Gen_P3Ch_MarkerCueup_(string param) => KS_Gen_xxCh_MarkerCueup(Application.ChannelType.P3, param);

		/// <summary>
		/// param is a three-digit 1-based list position followed by an optional action word. For
		/// example, "002Play" gives no = 1 and calls CueupPlay on the second marker, and "010Pause"
		/// calls CueupPause on the tenth. "001" alone falls to the default and calls Cueup on the
		/// first. param must be at least three characters with an integer in the first three, or
		/// Substring or int.Parse throws.
		/// </summary>
		private void KS_Gen_xxCh_MarkerCueup(Application.ChannelType channel, string param)
		{
			// The log line is written before the device is resolved, so every attempt appears in
			// the operation log, including ones that find no manager.
			Third.Common.Logger.Operation.Debug("KS_Gen_xxCh_MarkerCueup_{0} {1}", param, channel);

			// 获取指定通道的设备
			UI.Base.DeviceBase device = channel.IsRecorderChannel() ? (UI.Base.DeviceBase)Manager.Instance.GetRecorder(channel) : Manager.Instance.GetPlayer(channel);

			// With no manager for the device, the command ends without effect.
			AfxGetApp.MarkerManager.Manager markerManager = AfxGetApp.MarkerManager.GetManager(device);

			if (markerManager != null)
			{
				// Both the bounds check and the element access below use this same array
				// reference.
				AfxGetApp.MarkerObject[] markers = markerManager.GetMarkerListItems();

				// Subtracting 1 turns the 1-based number in param into an array index, so "012"
				// becomes 11.
				int no = int.Parse(param.Substring(0, 3)) - 1;

				// Positions past the end of the list are ignored, so a key for item 050 does
				// nothing when only 20 markers exist.
				if (no < markers.Length)
				{
					// The action match is exact and case-sensitive. Any other suffix, including an
					// empty one, only cues up, without play or pause.
					switch (param.Substring(3))
					{
						case "Play":
							markerManager.CueupPlay(markers[no]);
							break;
						case "Pause":
							markerManager.CueupPause(markers[no]);
							break;
						default:
							markerManager.Cueup(markers[no]);
							break;
					}
				}
			}
		}

		#endregion

		#region Eventリスト面 操作命令

		/// <summary>
		/// Event cue commands pass the 1-based position straight to CueupEvent_SelCh without
		/// subtracting one, unlike the marker cue helper above. Commands 001 through 077 each pass
		/// their own number.
		/// </summary>
		public void KS_Gen_SelCh_EventCueup_001Item() => m_frmMain?.CueupEvent_SelCh(1);

		public void KS_Gen_SelCh_EventCueup_002Item() => m_frmMain?.CueupEvent_SelCh(2);

		public void KS_Gen_SelCh_EventCueup_003Item() => m_frmMain?.CueupEvent_SelCh(3);

		public void KS_Gen_SelCh_EventCueup_004Item() => m_frmMain?.CueupEvent_SelCh(4);

		public void KS_Gen_SelCh_EventCueup_005Item() => m_frmMain?.CueupEvent_SelCh(5);

		public void KS_Gen_SelCh_EventCueup_006Item() => m_frmMain?.CueupEvent_SelCh(6);

		public void KS_Gen_SelCh_EventCueup_007Item() => m_frmMain?.CueupEvent_SelCh(7);

		public void KS_Gen_SelCh_EventCueup_008Item() => m_frmMain?.CueupEvent_SelCh(8);

		public void KS_Gen_SelCh_EventCueup_009Item() => m_frmMain?.CueupEvent_SelCh(9);

		public void KS_Gen_SelCh_EventCueup_010Item() => m_frmMain?.CueupEvent_SelCh(10);

		public void KS_Gen_SelCh_EventCueup_011Item() => m_frmMain?.CueupEvent_SelCh(11);

		public void KS_Gen_SelCh_EventCueup_012Item() => m_frmMain?.CueupEvent_SelCh(12);

		public void KS_Gen_SelCh_EventCueup_013Item() => m_frmMain?.CueupEvent_SelCh(13);

		public void KS_Gen_SelCh_EventCueup_014Item() => m_frmMain?.CueupEvent_SelCh(14);

		public void KS_Gen_SelCh_EventCueup_015Item() => m_frmMain?.CueupEvent_SelCh(15);

		public void KS_Gen_SelCh_EventCueup_016Item() => m_frmMain?.CueupEvent_SelCh(16);

		public void KS_Gen_SelCh_EventCueup_017Item() => m_frmMain?.CueupEvent_SelCh(17);

		public void KS_Gen_SelCh_EventCueup_018Item() => m_frmMain?.CueupEvent_SelCh(18);

		public void KS_Gen_SelCh_EventCueup_019Item() => m_frmMain?.CueupEvent_SelCh(19);

		public void KS_Gen_SelCh_EventCueup_020Item() => m_frmMain?.CueupEvent_SelCh(20);

		public void KS_Gen_SelCh_EventCueup_021Item() => m_frmMain?.CueupEvent_SelCh(21);

		public void KS_Gen_SelCh_EventCueup_022Item() => m_frmMain?.CueupEvent_SelCh(22);

		public void KS_Gen_SelCh_EventCueup_023Item() => m_frmMain?.CueupEvent_SelCh(23);

		public void KS_Gen_SelCh_EventCueup_024Item() => m_frmMain?.CueupEvent_SelCh(24);

		public void KS_Gen_SelCh_EventCueup_025Item() => m_frmMain?.CueupEvent_SelCh(25);

		public void KS_Gen_SelCh_EventCueup_026Item() => m_frmMain?.CueupEvent_SelCh(26);

		public void KS_Gen_SelCh_EventCueup_027Item() => m_frmMain?.CueupEvent_SelCh(27);
		public void KS_Gen_SelCh_EventCueup_028Item() => m_frmMain?.CueupEvent_SelCh(28);

        public void KS_Gen_SelCh_EventCueup_029Item() => m_frmMain?.CueupEvent_SelCh(29);

        public void KS_Gen_SelCh_EventCueup_030Item() => m_frmMain?.CueupEvent_SelCh(30);

        public void KS_Gen_SelCh_EventCueup_031Item() => m_frmMain?.CueupEvent_SelCh(31);

        public void KS_Gen_SelCh_EventCueup_032Item() => m_frmMain?.CueupEvent_SelCh(32);

        public void KS_Gen_SelCh_EventCueup_033Item() => m_frmMain?.CueupEvent_SelCh(33);

        public void KS_Gen_SelCh_EventCueup_034Item() => m_frmMain?.CueupEvent_SelCh(34);

        public void KS_Gen_SelCh_EventCueup_035Item() => m_frmMain?.CueupEvent_SelCh(35);

        public void KS_Gen_SelCh_EventCueup_036Item() => m_frmMain?.CueupEvent_SelCh(36);

        public void KS_Gen_SelCh_EventCueup_037Item() => m_frmMain?.CueupEvent_SelCh(37);

        public void KS_Gen_SelCh_EventCueup_038Item() => m_frmMain?.CueupEvent_SelCh(38);

        public void KS_Gen_SelCh_EventCueup_039Item() => m_frmMain?.CueupEvent_SelCh(39);

        public void KS_Gen_SelCh_EventCueup_040Item() => m_frmMain?.CueupEvent_SelCh(40);

        public void KS_Gen_SelCh_EventCueup_041Item() => m_frmMain?.CueupEvent_SelCh(41);

        public void KS_Gen_SelCh_EventCueup_042Item() => m_frmMain?.CueupEvent_SelCh(42);

        public void KS_Gen_SelCh_EventCueup_043Item() => m_frmMain?.CueupEvent_SelCh(43);

        public void KS_Gen_SelCh_EventCueup_044Item() => m_frmMain?.CueupEvent_SelCh(44);

        public void KS_Gen_SelCh_EventCueup_045Item() => m_frmMain?.CueupEvent_SelCh(45);

        public void KS_Gen_SelCh_EventCueup_046Item() => m_frmMain?.CueupEvent_SelCh(46);

        public void KS_Gen_SelCh_EventCueup_047Item() => m_frmMain?.CueupEvent_SelCh(47);

        public void KS_Gen_SelCh_EventCueup_048Item() => m_frmMain?.CueupEvent_SelCh(48);

        public void KS_Gen_SelCh_EventCueup_049Item() => m_frmMain?.CueupEvent_SelCh(49);

        public void KS_Gen_SelCh_EventCueup_050Item() => m_frmMain?.CueupEvent_SelCh(50);

        public void KS_Gen_SelCh_EventCueup_051Item() => m_frmMain?.CueupEvent_SelCh(51);

        public void KS_Gen_SelCh_EventCueup_052Item() => m_frmMain?.CueupEvent_SelCh(52);

        public void KS_Gen_SelCh_EventCueup_053Item() => m_frmMain?.CueupEvent_SelCh(53);

        public void KS_Gen_SelCh_EventCueup_054Item() => m_frmMain?.CueupEvent_SelCh(54);

        public void KS_Gen_SelCh_EventCueup_055Item() => m_frmMain?.CueupEvent_SelCh(55);

        public void KS_Gen_SelCh_EventCueup_056Item() => m_frmMain?.CueupEvent_SelCh(56);

        public void KS_Gen_SelCh_EventCueup_057Item() => m_frmMain?.CueupEvent_SelCh(57);

        public void KS_Gen_SelCh_EventCueup_058Item() => m_frmMain?.CueupEvent_SelCh(58);

        public void KS_Gen_SelCh_EventCueup_059Item() => m_frmMain?.CueupEvent_SelCh(59);

        public void KS_Gen_SelCh_EventCueup_060Item() => m_frmMain?.CueupEvent_SelCh(60);

        public void KS_Gen_SelCh_EventCueup_061Item() => m_frmMain?.CueupEvent_SelCh(61);

        public void KS_Gen_SelCh_EventCueup_062Item() => m_frmMain?.CueupEvent_SelCh(62);

        public void KS_Gen_SelCh_EventCueup_063Item() => m_frmMain?.CueupEvent_SelCh(63);

        public void KS_Gen_SelCh_EventCueup_064Item() => m_frmMain?.CueupEvent_SelCh(64);

        public void KS_Gen_SelCh_EventCueup_065Item() => m_frmMain?.CueupEvent_SelCh(65);

        public void KS_Gen_SelCh_EventCueup_066Item() => m_frmMain?.CueupEvent_SelCh(66);

        public void KS_Gen_SelCh_EventCueup_067Item() => m_frmMain?.CueupEvent_SelCh(67);

        public void KS_Gen_SelCh_EventCueup_068Item() => m_frmMain?.CueupEvent_SelCh(68);

        public void KS_Gen_SelCh_EventCueup_069Item() => m_frmMain?.CueupEvent_SelCh(69);

        public void KS_Gen_SelCh_EventCueup_070Item() => m_frmMain?.CueupEvent_SelCh(70);

        public void KS_Gen_SelCh_EventCueup_071Item() => m_frmMain?.CueupEvent_SelCh(71);

        public void KS_Gen_SelCh_EventCueup_072Item() => m_frmMain?.CueupEvent_SelCh(72);

        public void KS_Gen_SelCh_EventCueup_073Item() => m_frmMain?.CueupEvent_SelCh(73);

        public void KS_Gen_SelCh_EventCueup_074Item() => m_frmMain?.CueupEvent_SelCh(74);

        public void KS_Gen_SelCh_EventCueup_075Item() => m_frmMain?.CueupEvent_SelCh(75);

        public void KS_Gen_SelCh_EventCueup_076Item() => m_frmMain?.CueupEvent_SelCh(76);

        /// <summary>
        /// 077 is the last numbered event key; any further position needs a new wrapper of the same
        /// form.
        /// </summary>
        public void KS_Gen_SelCh_EventCueup_077Item() => m_frmMain?.CueupEvent_SelCh(77);

        #endregion

        #endregion

        #endregion
    }

	#endregion
}
