/*
 * Shows the properties of one material in a three-tab dialog and writes the user's edits back to
 * it. The material is looked up by the ID given to the constructor. The constructor localizes the
 * captions and wires the change handlers. OnLoad then calls SetLoadValue, which fills every tab
 * from AfxGetApp.Database and ends with the modified state cleared. Each change handler enables
 * Apply and, except for the lock checkbox, sets m_modifiedExceptLockCtrl. OK and Apply call
 * SetSaveValue, which reads that flag to decide whether a locked clip may be accepted without a
 * warning; Apply then reloads the display from the database.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
	public partial class PropertyClipMainForm : ObmeZo.CynodorDialogWindow
	{
		/// <summary>
		/// Material ID used for every database lookup in this dialog; -1 only until the constructor
		/// assigns it.
		/// </summary>
		private int m_targetMaterialID = -1;
		/// <summary>
		/// True once any edit other than the lock checkbox happens. SetSaveValue uses it so that a
		/// locked clip whose only change is the lock toggle is accepted silently instead of showing
		/// the lock warning.
		/// </summary>
		private bool m_modifiedExceptLockCtrl = false;
		/// <summary>
		/// When true, UpdateEnableCtrlsByExternal disables the editable controls of the clip and
		/// timecode tabs.
		/// </summary>
		private readonly bool m_isLoadedMaterialAtSyncPlayMode;

		//==============================
		//	public property function
		//==============================
		public PropertyClipMainForm(int targetMaterialID, bool isLoadedMaterialAtSyncPlayMode, int selectedTabIndex)
		{
			// Must run first, because every control referenced below is created inside it.
			InitializeComponent();

			this.TopMost = true;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			m_targetMaterialID = targetMaterialID;
			m_isLoadedMaterialAtSyncPlayMode = isLoadedMaterialAtSyncPlayMode;

			// 表示名      
			tabPageClipInfo.Text = Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_TabPageClipInfo;
			tabPageMediaInfo.Text = Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_TabPageMediaInfo;
			tabPageTimecode.Text = Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_TabPageTimecode;

			labelClip.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClip );
			labelClipBin.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClipBin );
			labelClipContainerFormat.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClipContainerFormat );
			labelClipVideoFormat.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClipVideoFormat );
			labelClipAudioFormat.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClipAudioFormat );
			labelClipInTC.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Common.Resources.Str_Tc_In );
			labelClipOutTC.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Common.Resources.Str_Tc_Out );
			labelClipDuration.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Common.Resources.Str_Tc_Duration );
			labelBitrate.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Common.Resources.Str_Bitrate );
			labelColorSpace.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Common.Resources.Str_ColorSpace );
			labelClipReference.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClipReference );
			labelClipPairing.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClipPairing );
			labelClipCreated.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClipCreated );
			labelClipModified.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClipModified );
			labelClipAlphaChannel.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelClipAlphaChannel );
			labelAudioGain.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelAudioGain  );

			checkClipLocked.Text = Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_CheckClipLocked;

			labelMediaLocation.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelMediaLocation );
			labelMediaReference.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelMediaReference );
			labelMediaSize.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelMediaSize );
			labelMediaInTC.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Common.Resources.Str_Tc_In );
			labelMediaOutTC.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Common.Resources.Str_Tc_Out );
			labelMediaDuration.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Common.Resources.Str_Tc_Duration );
			labelMediaCreated.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelMediaCreated );
			labelMediaModified.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelMediaModified );
			
			buttonMediaRefer.Text = Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_ButtonMediaRefer;

			labelReplaceTimecodeTitle.Text = GuiHelper.MakeLabelString( Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_LabelReplaceTimecodeTitle );
			radioRepTCSource.Text = Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_RadioRepTCSource;
			radioRepTCSpecify.Text = Cytaria.Resource.Workstation.Resources.Str_PropertyClipMainForm_RadioRepTCSpecify;

			buttonOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
			buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
			buttonApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;

			//リスナー
			textWrapClip.TextBox.TextChanged += new EventHandler(OnTextWrapClipTextBox_TextChanged);
			// The handlers are attached after InitializeComponent, so designer values do not fire
			// them. The assignments made by SetLoadValue do fire them, which is why SetLoadValue
			// ends by clearing the modified state.
			checkClipLocked.CheckedChanged += new EventHandler( OnCheckClipLocked_CheckedChanged );
			radioRepTCSource.CheckedChanged += new EventHandler( OnRadioRepTCSource_CheckedChanged );
			radioRepTCSpecify.CheckedChanged += new EventHandler( OnRadioRepTCSpecify_CheckedChanged );
			timeRepTCStart.TextChanged += new EventHandler( OnTimeRepTCStart_TextChanged );
			checkRepTCDropFrame.CheckedChanged += new EventHandler( OnCheckRepTCDropFrame_CheckedChanged );
			timeStillImageDurTC.TextChanged += new EventHandler( OnTimeClipInOutDurTC_TextChanged );
			numAudioGain.ValueChanged += new EventHandler( OnNumAudioGain_ValueChanged );

			// An out-of-range request falls back to the first tab; for example, 5 or -1 with three
			// pages becomes 0.
			if( selectedTabIndex < 0 || selectedTabIndex >= tabCtrl.TabPages.Count ){
                selectedTabIndex = 0;
			}
			tabCtrl.SelectedIndex = selectedTabIndex;
		}

		/// <summary>
		/// Lets the caller read which tab was showing, for example to pass it back as
		/// selectedTabIndex the next time the dialog is created.
		/// </summary>
		public int SelectedTabIndex {
			
			get {
				return	tabCtrl.SelectedIndex;
			}
		}


		//============================
		//	private function
		//============================

		//-------------------------------------------
		//　画面初期化
		//-------------------------------------------
		private void Initialize()
		{
			// Clears the clip fields before a load so values from a previous load do not linger;
			// the media-tab text boxes are not touched here. The bitrate box is hidden until
			// UpdateVideoInfoAsync reports a positive bitrate.
			textWrapClip.TextBox.Text = "";
			textBin.Text = "";
			textVideoFormat.Text = "";
			textAudioFormat.Text = "";
			textClipInTC.Text = "";
			textClipOutTC.Text = "";
			textClipInOutDurTC.Text = "";
			textBitrate.Visible = false;
			textColorSpace.Text = "";
			textClipPlaylistRefer.Text = "";
			textPairedClip.Text = "";
			textClipCreatedDate.Text = "";
			textClipModifiedDate.Text = "";
			textClipAlphaChannel.Text = "";

			ModifiedFlagOff();
		}

		//-------------------------------------------
		//　外部要因から
		//-------------------------------------------
		private void UpdateEnableCtrlsByExternal()
		{
			// A recycled material disables both editable tabs. Otherwise the controls are disabled
			// only in sync-play mode. This method never enables anything, so it only narrows what
			// UpdateSpecifyTimecodeCtrl enabled earlier in SetLoadValue.
			Material m = AfxGetApp.Database.GetMaterial( m_targetMaterialID );
			if( AfxGetApp.Database.IsRecycle(m) )
			{
				EnableCtrlsClipInfoTab( false );
				EnableCtrlsTimeCodeTab( false );
				return;
			}

			bool isEnable = true;
			if( m_isLoadedMaterialAtSyncPlayMode )	isEnable = false;

			if( !isEnable )
			{
				EnableCtrlsClipInfoTab( isEnable );
				EnableCtrlsTimeCodeTab( isEnable );
			}
		}

		/// <summary>
		/// Only the editable controls of the clip tab are touched; the read-only text boxes and the
		/// media tab stay as they are.
		/// </summary>
		private void EnableCtrlsClipInfoTab( bool isEnable )
		{
			textWrapClip.TextBox.Enabled = isEnable;
			checkClipLocked.Enabled = isEnable;
			timeStillImageDurTC.Enabled = isEnable;
			numAudioGain.Enabled = isEnable;
		}

		/// <summary>
		/// Covers the timecode tab, including the start-time and drop-frame controls that
		/// UpdateSpecifyTimecodeCtrl otherwise manages.
		/// </summary>
		private void EnableCtrlsTimeCodeTab( bool isEnable )
		{
			radioRepTCSource.Enabled = isEnable;
			radioRepTCSpecify.Enabled = isEnable;
			timeRepTCStart.Enabled = isEnable;
			checkRepTCDropFrame.Enabled = isEnable;
		}

		//-------------------------------------------
		//　映像情報更新（ビットレート・ビット深度・色空間）
		//-------------------------------------------
		private async void UpdateVideoInfoAsync(Clip clip)
		{
			// Fire-and-forget from SetLoadValue, which returns before the awaits finish. Each
			// await resumes on the UI thread through the WinForms synchronization context, so the
			// text boxes can be set directly.
			if(clip == null)	return;

			uint bitrate = await clip.GetBitrateAsync();
			// A zero bitrate leaves the old text and hides the box; any positive value is
			// formatted and shown.
			if(0 < bitrate)
			{
				textBitrate.Text = GuiStringHelper.MakeBitrateString(bitrate);
			}
			textBitrate.Visible = (bitrate != 0);

			int bitDepth = await clip.GetYUVDepthAsync();
			// Appends to the format string that SetLoadValue wrote before calling this method. For
			// example, a format "X" becomes "X " followed by the bit-depth string.
			textVideoFormat.Text += " " + GuiStringHelper.MakeBitDepthString( bitDepth );

			string colorSpace = await clip.GetColorDescriptionAsync();
			textColorSpace.Text = colorSpace;
		}
		
		//-------------------------------------------
		//　画面をデータに入力
		//-------------------------------------------
		private void SetLoadValue()
		{
			// Starts from cleared fields so that an early return leaves blanks rather than stale
			// values.
			Initialize();

			int	myMaterialID = m_targetMaterialID;

			//--------------
			//　クリップ情報更新
			//--------------
			Clip myClip = AfxGetApp.Database.GetClip(myMaterialID);
			// Without a clip object nothing is shown. Initialize has already cleared the modified
			// state, so Apply stays disabled.
			if( myClip == null || myClip.ClipObject == null )	return;

			// Configures both timecode controls for this clip before any text is written into
			// them.
			AfxGetApp.General.SetTimeCodeCtrl(timeRepTCStart, myClip);
			AfxGetApp.General.SetTimeCodeCtrl(timeStillImageDurTC, myClip);
	
			bool highRate = UI.Manager.Instance.IsHighRateMode();

			string materialName = myClip.MaterialName;
			string captionFormat = Cytaria.Resource.Workstation.Resources.Str_PropertyDialogTitle;
			textWrapClip.TextBox.Text = materialName;
			// The dialog caption is the resource format string filled with the material name.
			this.Text = String.Format( captionFormat, materialName );

			//--------------
			//　ビン
			//--------------
			Bin myBin = AfxGetApp.Database.GetBin(myClip.MaterialObject.BinID);
			// Without a bin the load stops here, but the modified state must still be cleared,
			// because writing the name above fired the TextChanged handler.
			if( myBin == null || myBin.BinObject == null )
			{
				ModifiedFlagOff();
				return;
			}
			textBin.Text = myBin.BinObject.FolderName;

			//--------------
			//　フォーマット
			//--------------
			string containerFormat = AfxGetApp.Database.GetClipContainerFormatString(myClip);
			textContainerFormat.Text = containerFormat;

			string videoFormat = AfxGetApp.Database.GetClipVideoFormatString(myClip, " ", false, true, true);
			textVideoFormat.Text = videoFormat;

			string audioFormat = AfxGetApp.Database.GetClipAudioFormatString(myClip, " ");
			textAudioFormat.Text = audioFormat;

			//--------------
			//　クリップイン・クリップアウト・クリップデュレーション
			//--------------
			TimeCode clipTimeCodeMarkIn = AfxGetApp.Database.GetClipTimeCodeMarkIn(myClip);
			// Each timecode is given the UI-wide high-rate setting before being formatted; a null
			// timecode is passed through to GetTimeCodeString as is.
			if(clipTimeCodeMarkIn != null)	clipTimeCodeMarkIn.HighRateMode = highRate;
			textClipInTC.Text = AfxGetApp.Database.GetTimeCodeString(clipTimeCodeMarkIn, null);
			
			TimeCode clipTimeCodeMarkOut = AfxGetApp.Database.GetClipTimeCodeMarkOut(myClip);
			if(clipTimeCodeMarkOut != null)	clipTimeCodeMarkOut.HighRateMode = highRate;
			textClipOutTC.Text = AfxGetApp.Database.GetTimeCodeString(clipTimeCodeMarkOut, null);
			
			TimeCode clipTimeCodeDuration = AfxGetApp.Database.GetClipTimeCodeDuration(myClip);
			if( clipTimeCodeDuration != null )	clipTimeCodeDuration.HighRateMode = highRate;
			textClipInOutDurTC.Text = AfxGetApp.Database.GetTimeCodeString( clipTimeCodeDuration, null );

			timeStillImageDurTC.HighRateMode = highRate;
			// Still, non-temporary clips replace the read-only duration text with the editable
			// duration control. That control is loaded from PlayLength converted to a timecode.
			if( myClip.IsStill && !myClip.IsTemporary )
			{
				textClipInOutDurTC.Visible = false;
				timeStillImageDurTC.Visible = true;
				TimeCode tc = new TimeCode( myClip );
				if( tc != null )
				{
					tc.HighRateMode = timeStillImageDurTC.HighRateMode;
					timeStillImageDurTC.UpdateText = tc.New( myClip.PlayLength ).ToString();
				}
			}
			else
			{
				textClipInOutDurTC.Visible = true;
				timeStillImageDurTC.Visible = false;
			}

			//--------------
			//　ビデオインフォ
			//--------------
			UpdateVideoInfoAsync( myClip );

			//--------------
			//　参照数
			//--------------
			textClipPlaylistRefer.Text = AfxGetApp.Database.GetReferenceCountFromPlaylist( myMaterialID ).ToString();

			//--------------
			//　ペアリング
			//--------------
			string pairedClipName = "";
			// The paired text is "[bin] name" only when the pair's bin has a non-empty folder
			// name. For example, bin "News" and material "Take1" give "[News] Take1". With no
			// pair, the box is empty.
			Material pairedClip = AfxGetApp.Database.GetPairingMaterial(myClip);
			if( pairedClip != null && pairedClip.MaterialObject != null )
			{
				Bin pairedClipBin = AfxGetApp.Database.GetBin( pairedClip.MaterialObject.BinID );
				if( pairedClipBin != null && pairedClipBin.BinObject?.FolderName?.Length > 0 )
				{
					pairedClipName = "[" + pairedClipBin.BinObject.FolderName + "] ";
				}

				pairedClipName += pairedClip.MaterialObject.MaterialName;
			}
			textPairedClip.Text = pairedClipName;
			
			//--------------
			//　作成日時・更新日時
			//--------------
			textClipCreatedDate.Text = AfxUtility.GetDateTimeString(myClip.MaterialObject.CreateDate);
			// Both dates come from the material record, not from the media file; the media file
			// dates are shown further down.
			textClipModifiedDate.Text = AfxUtility.GetDateTimeString(myClip.MaterialObject.UpdateDate);

			//--------------
			//　アルファチャンネル
			//--------------
			textClipAlphaChannel.Text = (myClip.HasAlpha() ? Cytaria.Resource.Common.Resources.Str_Common_Exist : Cytaria.Resource.Common.Resources.Str_Common_NoExist);

			//--------------
			//　クリップ・操作ロック
			//--------------
			checkClipLocked.Checked = myClip.Locked;

			//--------------
			//　音声ゲイン
			//--------------
			numAudioGain.Value = (decimal)myClip.DetailedAudioLevel;

			// The gain value was set just above from DetailedAudioLevel. The designer range is -96
			// to 24 in steps of 0.1, and NumericUpDown throws when assigned a value outside its
			// range. Stills hide the whole gain row.
			bool enableAudioGain = !myClip.IsStill;
			labelAudioGain.Visible = enableAudioGain;
			numAudioGain.Visible = enableAudioGain;
			labelAudio_dB.Visible = enableAudioGain;
			
			//--------------
			//　メディアロケーション
			//--------------
			textMediaFilePath.Text = myClip.Media.MediaPath;
			// Path and reference count describe the media file behind the clip, shown on the media
			// tab.
			textMediaRefCount.Text = myClip.Media.RefCount.ToString();

			//--------------
			//　ファイルサイズ
			//--------------
			string msgFileSize = "";
			// The same byte count is formatted twice, once with each flag value, and shown as
			// "first (second)".
			msgFileSize = String.Format( "{0} ({1})",
										AfxUtility.GetFormatBytes(myClip.Media.FileByteSize, true),
										AfxUtility.GetFormatBytes(myClip.Media.FileByteSize, false)
										);
			
			textMediaFileSize.Text = msgFileSize;
			
			//--------------
			//　メディアイン・メディアアウト・メディアデュレーション
			//--------------
			TimeCode curTimeCode = new TimeCode( myClip );
			// Initialize does not clear these media text boxes. A null timecode or a non-positive
			// length therefore leaves the text they already hold, which is the designer
			// placeholder on the first load.
			if( curTimeCode != null )
			{
				TimeCode mediaInTC = AfxGetApp.Database.GetMediaInTC(myClip);
				TimeCode mediaOutTC = AfxGetApp.Database.GetMediaOutTC(myClip);
				long mediaDur = AfxGetApp.Database.GetMediaVideoLength(myClip);
				TimeCode mediaDuration = null;
				if( mediaDur > 0 )
				{
					mediaDuration = curTimeCode.New( mediaDur );
				}
				
				if(mediaInTC != null)	mediaInTC.HighRateMode = highRate;
				if(mediaOutTC != null)	mediaOutTC.HighRateMode = highRate;
				if(mediaDuration != null)	mediaDuration.HighRateMode = highRate;
				
				if( mediaInTC != null )			textMediaInTC.Text = mediaInTC.ToString();
				if( mediaOutTC != null )		textMediaOutTC.Text = mediaOutTC.ToString();
				if( mediaDuration != null )	textMediaInOutDurTC.Text = mediaDuration.ToString();
			}
			//--------------
			//　作成日時・更新日時
			//--------------
			textMediaCreatedDate.Text = AfxUtility.GetDateTimeString(myClip.Media.FileCreateDate);
			textMediaModifiedDate.Text = AfxUtility.GetDateTimeString(myClip.Media.FileUpdateDate);

			//--------------
			//　リプレーストタイムコード
			//--------------
			timeRepTCStart.HighRateMode = highRate;
			if( myClip.TimeCodeSource == TimeCodeSource.Direct )
			{
				// Setting Checked fires the radio handlers, which call ModifiedFlagOn and
				// UpdateSpecifyTimecodeCtrl; the final ModifiedFlagOff undoes the flag.
				radioRepTCSpecify.Checked = true;
				checkRepTCDropFrame.Checked = (myClip.TimeCodeMode == TimeCodeMode.DropFrame);
				TimeCode curTC = new TimeCode(myClip);
				if( curTC != null )
				{
					// A stored negative frame is shown counted back from the one-day timecode. For
					// example, -1 displays the last frame before the day wraps.
					long frame = myClip.TimeCodeFrame;
					TimeCode startTC = (frame >= 0) ?
						new TimeCode(myClip).New(frame) :		// 1日以内の場合, 指定したフレームを算出
						new TimeCode(myClip).OneDay + frame;	// 1日(0:00:00:00)からマイナス値のフレームで算出
					if( startTC != null )
					{
						startTC.HighRateMode = timeRepTCStart.HighRateMode;
						timeRepTCStart.UpdateText = startTC.ToString();
					}
				}
			}
			else
			{
				// In source mode the start control shows the clip's mark-in, so switching to
				// Specify begins from that value.
				radioRepTCSource.Checked = true;
				checkRepTCDropFrame.Checked = (myClip.TimeCodeMode == TimeCodeMode.DropFrame);
				TimeCode tcMarkIn = AfxGetApp.Database.GetClipTimeCodeMarkIn(myClip);
				if(tcMarkIn != null)
				{
					tcMarkIn.HighRateMode = timeRepTCStart.HighRateMode;
					timeRepTCStart.UpdateText = tcMarkIn.ToString();
				}
			}
			// Runs before UpdateEnableCtrlsByExternal so that a recycled or sync-play clip ends up
			// disabled even in Specify mode.
			UpdateSpecifyTimecodeCtrl();

			UpdateEnableCtrlsByExternal();

			//--------------
			//　フラグオフ
			//--------------
			ModifiedFlagOff();
		}

		//-------------------------------------------
		//　ボタンが押されたので実行
		//-------------------------------------------
		private bool SetSaveValue()
		{
			// Returns true only when every write succeeded or nothing needed saving. False keeps
			// OK from closing the dialog and keeps Apply from reloading.
			Cursor.Current = Cursors.WaitCursor;
			
			int			myMaterialID = m_targetMaterialID;

			//--------------
			//　クリップ情報更新
			//--------------
			Clip myClip = AfxGetApp.Database.GetClip(myMaterialID);
			// Without a material record nothing can be written.
			if( myClip == null || myClip.MaterialObject == null )	return false;

			//--------------
			//　クリップ・操作ロック
			//--------------
			if( checkClipLocked.Checked )
			{
				// The lock change is applied before the lock check below. Toggling the lock
				// therefore takes effect even when the remaining edits are then refused.
				if( !myClip.Locked ){
					myClip.Lock();
				}
			}
			else
			{
				if( myClip.Locked ){
					myClip.Unlock();
				}
			}

			//--------------
			//　ロック状態のチェック
			//--------------
			if( AfxGetApp.Database.IsLock(myClip) )
			{
				// 値が変更されていなければ警告メッセージ（操作ロック切り替え）は出さずOKして終了する
				if( !m_modifiedExceptLockCtrl ) return true;
				
				// ロック中につき保存できないため終了する
				ObmeZo.CynodorMessageDialogWindow msg = new ObmeZo.CynodorMessageDialogWindow();
				// Edits other than the lock are refused while the clip is locked; the dialog stays
				// open with the user's values still in place.
				string txt = Cytaria.Resource.Workstation.Resources.Str_Property_LockNonEditable_Message;
				string cap = Cytaria.Resource.Workstation.Resources.Str_Property_LockNonEditable_Caption;
				msg.Show( txt, cap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				return false;
			}

			//--------------
			//　クリップ名
			//--------------
			if( textWrapClip.TextBox.Modified )
			{
				// Only user typing sets Modified, because assigning TextBox.Text from code resets
				// it. The load itself therefore never triggers a rename.
				bool rename_flag = true;
				string text;
				string title = Cytaria.Resource.Workstation.Resources.Str_Clip_RenameTypeError_Caption;
				ObmeZo.CynodorMessageDialogWindow mdlg = new ObmeZo.CynodorMessageDialogWindow();

				// The two known failure results show their own message and skip Rename. Any other
				// result goes on to Rename, whose failure shows the generic rename error.
				switch( myClip.CanRename(textWrapClip.TextBox.Text) )
				{
					case CmResult.FailMaterialLoaded :
						text = Cytaria.Resource.Workstation.Resources.Str_Message_SharedFileUsed;
						mdlg.Show( text, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						rename_flag = false;
						break;
					case CmResult.FailInvalidName :
						text = Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName;
						mdlg.Show( text, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						rename_flag = false;
						break;
					default :
						// DO NOTHING
						break;
				}

				if( rename_flag && !myClip.Rename(textWrapClip.TextBox.Text) )
				{
					text = Cytaria.Resource.Workstation.Resources.Str_Clip_RenameTypeError_Message;
					mdlg.Show( text, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					rename_flag = false;
				}

				if( !rename_flag )
				{
					// Focus returns to the name box so the user can correct it. Later fields such
					// as gain and timecode are not saved on this path.
					textWrapClip.TextBox.Focus();			
					return false;
				}
			}

			//--------------
			//　クリップ音声ゲイン
			//--------------
			myClip.DetailedAudioLevel = (float)numAudioGain.Value;

			//--------------
			//　クリップデュレーション（静止画のみ）
			//--------------
			if( myClip.IsStill && !myClip.IsTemporary )
			{
				TimeCode curTimeCode = new TimeCode(myClip);
				long duration = 0;
				if( curTimeCode != null )
				{
					curTimeCode.HighRateMode = timeStillImageDurTC.HighRateMode;
					TimeCode stillDuration = curTimeCode.New( (uint)timeStillImageDurTC.Hour, (uint)timeStillImageDurTC.Minute, (uint)timeStillImageDurTC.Second, (uint)timeStillImageDurTC.Frame, false );
					if( stillDuration != null ) duration = stillDuration.FrameCount;
				}
				// The duration is built from the control's hours, minutes, seconds and frames and
				// floored at one frame. For example, 00:00:00:00 is saved as a PlayLength of 1.
				if( duration <= 0 ) duration = 1;
				myClip.PlayLength = duration;
			}

			//--------------
			//　リプレーストタイムコード
			//--------------
			if( radioRepTCSpecify.Checked )
			{
				// Specify mode stores Direct as the source, the drop-frame choice as the mode
				// byte, and the start time as a frame count.
				myClip.SetTimeCodeSource( TimeCodeSource.Direct );
				if( checkRepTCDropFrame.Checked )
				{
					myClip.TimecodeMode = ( checkRepTCDropFrame.Checked ? (byte)TimeCodeMode.DropFrame : (byte)TimeCodeMode.NonDropFrame );
				}
				else
				{
					myClip.TimecodeMode = ( (byte)TimeCodeMode.NonDropFrame );
				}
				
				TimeCode curTimeCode = new TimeCode(myClip);
				// Stays 0 if no timecode could be built, so the stored start falls back to frame
				// 0.
				long frame = 0;
				if( curTimeCode != null )
				{
					curTimeCode.HighRateMode = timeRepTCStart.HighRateMode;
					TimeCode repStartTC = curTimeCode.New( (uint)timeRepTCStart.Hour, (uint)timeRepTCStart.Minute, (uint)timeRepTCStart.Second, (uint)timeRepTCStart.Frame, false );
					if( repStartTC != null ) frame = repStartTC.FrameCount;
				}
				myClip.TimeCodeFrame = frame;
			}
			else
			{
				// Source mode resets the stored start frame to 0 and the mode to non-drop-frame,
				// whatever the hidden controls hold.
				myClip.SetTimeCodeSource( TimeCodeSource.Source );
				myClip.TimeCodeFrame = 0;
				myClip.TimeCodeMode = TimeCodeMode.NonDropFrame;
			}

			Cursor.Current = Cursors.Default;
			return true;
		}
		
		private void UpdateSpecifyTimecodeCtrl()
		{
			// The start-time and drop-frame controls are usable only in Specify mode. The
			// drop-frame box is invisible by design but is still enabled here and read on save.
			bool enableCtrl = radioRepTCSpecify.Checked;

			timeRepTCStart.Enabled = enableCtrl;
			checkRepTCDropFrame.Enabled = enableCtrl;
		}

		//============================
		//	Base Class Override
		//============================
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			
			//スティルクリップデュレーション調整
			Point pnt = textClipInOutDurTC.Location;
			// Places the still-duration control 2 pixels up and left of the duration text box. For
			// example, the text at (3,5) puts the control at (1,3), so whichever of the two is
			// visible sits in the same spot.
			pnt.Offset( -2, -2 );
			timeStillImageDurTC.Location = pnt;

			// Values are loaded on Load, not in the constructor, so the controls exist and are
			// laid out first.
			SetLoadValue();
		}
		
		protected override void OnShown(EventArgs e)
		{
			base.OnShown (e);
		}

		//============================
		//	Event Handler
		//============================
		//　OK
		private void buttonOK_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("PropertyClipMainForm::buttonOK_Click()");

			// Moving focus to OK first makes the previously focused control leave before its value
			// is read.
			buttonOK.Focus();

			// Apply being enabled is the only sign of unsaved edits. With nothing changed, OK just
			// closes; a failed save returns and keeps the dialog open.
			if( buttonApply.Enabled )
			{
				if( SetSaveValue() ) {
					ModifiedFlagOff();
				}
				else
				{
					return;
				}
			}
			
			Close();
		}

		//　Cancel
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("PropertyClipMainForm::buttonCancel_Click()");
			
			// Closes without saving; anything already written by Apply stays in the database.
			Close();
		}

		//　Apply
		private void buttonApply_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("PropertyClipMainForm::buttonApply_Click()");

			// After a successful save the display is reloaded from the database, so a rename or a
			// clamped duration shows as stored. The reload ends with Apply disabled again.
			if( SetSaveValue() )
			{
				ModifiedFlagOff();
				SetLoadValue();
			}
		}

		//　クリップの表示
		private void buttonMediaRefer_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("PropertyClipMainForm::buttonMediaRefer_Click()");

			// Shown modally with the same material ID; this dialog's values are not changed by it.
			PropertyClipMediaReferForm dlg = new PropertyClipMediaReferForm( m_targetMaterialID );
			dlg.ShowDialog();
		}

		private void OnTextWrapClipTextBox_TextChanged(object sender, EventArgs e)
		{
			ModifiedFlagOn( true );
		}

		private void OnTimeClipInOutDurTC_TextChanged(object sender, EventArgs e)
		{
			ModifiedFlagOn( true );
		}

		private void OnNumAudioGain_ValueChanged(object sender, EventArgs e)
		{
			ModifiedFlagOn( true );
		}
		
		private void OnCheckClipLocked_CheckedChanged(object sender, EventArgs e)
		{
			// Passing false enables Apply without marking other edits, so a lock-only change on a
			// locked clip saves without the warning.
			ModifiedFlagOn( false );
		}

		private void OnRadioRepTCSource_CheckedChanged(object sender, EventArgs e)
		{
			// Switching radios fires both handlers, one for the button losing its check and one
			// for the button gaining it. Both enable Apply and refresh the start-time controls.
			ModifiedFlagOn( true );
			UpdateSpecifyTimecodeCtrl();
		}

		private void OnRadioRepTCSpecify_CheckedChanged(object sender, EventArgs e)
		{
			ModifiedFlagOn( true );
			UpdateSpecifyTimecodeCtrl();
		}

		private void OnTimeRepTCStart_TextChanged(object sender, EventArgs e)
		{
			ModifiedFlagOn( true );
		}

		private void OnCheckRepTCDropFrame_CheckedChanged(object sender, EventArgs e)
		{
			ModifiedFlagOn( true );
		}

		private void ModifiedFlagOn( bool isNotLockButton )
		{
			// Apply's Enabled state doubles as the unsaved-changes flag that buttonOK_Click
			// checks.
			buttonApply.Enabled = true;
			if( isNotLockButton )
			{
				m_modifiedExceptLockCtrl = true;
			}
		}

		private void ModifiedFlagOff()
		{
			// Called after each load and each successful save, so Apply and the flag start clear
			// until the next user edit.
			buttonApply.Enabled = false;
			m_modifiedExceptLockCtrl = false;
		}
	}
}
