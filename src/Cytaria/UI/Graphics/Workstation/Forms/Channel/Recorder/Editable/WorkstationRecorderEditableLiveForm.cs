/*
 * Live-record side panel of a recorder window. It shows and edits the name and tag of the clip
 * being recorded, shows mark in, out and duration, offers a fixed-length record option and lists
 * the channel's record format. The parent recorder form pushes device state in through
 * UpdateAtRecStart, UpdateAtRecStop, UpdateAtEject and UpdateByRecordSettings. User edits flow
 * back through UpdateRecordSettings, which rebuilds the device's RecControl.
 * EnableEditableCtrlInfo is the single place that turns a RecorderStatus, the parent's lock mode
 * and the clip's lock into enabled flags for the controls. The form subscribes to config,
 * clip-builder and timecode-display events, and Dispose removes those subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.UI;
using ObmeZo;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable
{
	/// <summary>
	/// Recorder Editable LiveEdit UI
	/// </summary>
	public class WorkstationRecorderEditableLiveForm : CytariaForm, IRecordEditableForm
	{
		/// <summary>
		/// Owning recorder form, set once in the constructor and never null afterwards. It supplies
		/// RecorderDev, CurRecStatus, IsLockMode and the base timecode.
		/// </summary>
		private readonly WorkstationRecorderMainForm m_parentRecorderMainForm;

		/// <summary>
		/// Set by SetEnableAllFalse. Once true, every later EnableEditableCtrlInfo call returns
		/// before touching a control, so enablement stays frozen; nothing in this class sets it
		/// back.
		/// </summary>
		private bool m_allCtrlEnableFalse = false;

		/// <summary>
		/// Lock state seen on the last material update. A change makes UpdateEditFormFromMaterial
		/// re-run enablement so the name and tag boxes follow the clip lock.
		/// </summary>
		private bool m_lastLocked = false;

		/// <summary>
		/// True only while UpdateByRecordSettings writes into controls. UpdateRecordSettings
		/// returns early while it is set, so the change events those writes raise do not push
		/// values back to the device.
		/// </summary>
		private bool isInUpdatingByRecordSettings;

		/// <summary>
		/// Material whose clip is edited here, or -1 for none. Rename, tag save and the property
		/// button all look the clip up by this ID; the property button and the RecStop branch need
		/// a value above 0.
		/// </summary>
		private int m_recordMaterialID = -1;

		/// <summary>
		/// Tag last loaded from or saved to the clip. The tag box's Leave handler writes to the
		/// clip only when the box text differs from this value.
		/// </summary>
		private string m_tagLastInputDataLoad = "";

		/// <summary>
		/// Last material shown. A different ID clears the edit fields before loading.
		/// </summary>
		private int m_lastMaterialID = -1;

		/// <summary>
		/// Name last written to the clip box. The box is rewritten only when the clip's name
		/// differs from this, so text the user is typing survives repeated updates for the same
		/// clip.
		/// </summary>
		private string m_lastClipName = "";

		private string m_lastTagName = "";

		// The handler this form puts on the channel's timecode display setting, kept so that
		// Dispose can take it off again.
		private Cytaria.Config.Item m_timecodeDisplayItem;
		private EventHandler m_timecodeDisplayChanged;

		/// <summary>
		/// Falls back to default(ChannelType) when the parent has no RecorderDev.
		/// </summary>
		private ChannelType Channel
		{
			get { return this.m_parentRecorderMainForm?.RecorderDev?.Channel ?? default(ChannelType); }
		}

		private TimeCode GetBaseTimeCode()
		{
			return this.m_parentRecorderMainForm?.GetBaseTimeCode();
		}

		/// <summary>
		/// Holds the marks last passed to UpdateMarkInOut so a timecode display mode change can
		/// redraw them.
		/// </summary>
		private struct LastMarkState
		{
			public TimeCode tcIn;
			public TimeCode tcOut;
		}

		private LastMarkState lastMarkState;

		/// <summary>
		/// Init WorkstationRecorderEditableLiveForm class.
		/// </summary>
		public WorkstationRecorderEditableLiveForm(WorkstationRecorderMainForm parent)
		{
			// Must run first; every following line uses controls that it creates.
			InitializeComponent();

			// A null parent throws ArgumentNullException before any handler is attached.
			m_parentRecorderMainForm = parent ?? throw (new ArgumentNullException());

			this.btnProperty.ButtonImages = Resource.Common.Resources.AlloyPlayer_ClipProperty;
			this.btnDestSetting.ButtonImages = Resource.Common.Resources.AlloyRecorder_DestSetting;

			parent.InitImageDestSettingButton(this.btnDestSetting);

			this.btnMenu.ButtonImages = Resource.Workstation.Resources.AlloyViewChange;

			this.labelClipName.Text = Resource.Workstation.Resources.Str_RecorderEditableLiveForm_LabelClipName;
			this.labelClipTag.Text = Resource.Workstation.Resources.Str_RecorderEditableLiveForm_LabelClipTag;
			this.labelMarkIn.Text = Resource.Workstation.Resources.Str_RecorderEditableLiveForm_LabelMarkIn;
			this.labelMarkOut.Text = Resource.Workstation.Resources.Str_RecorderEditableLiveForm_LabelMarkOut;
			this.labelMarkInOutDur.Text = Resource.Workstation.Resources.Str_RecorderEditableLiveForm_LabelMarkInOutDur;
			this.groupRecFormat.Text = Resource.Common.Resources.Str_Format;
			this.groupLiveRecordSettingInfo.Text = Resource.Workstation.Resources.Str_RecorderEditableLiveForm_GroupLiveRecordSettingInfo;
			this.labelFixedLength.Text = Resource.Workstation.Resources.Str_RecorderEditableLiveForm_LabelFixedLength;
			this.checkFixedLengthRec.Text = Resource.Workstation.Resources.Str_RecorderEditableLiveForm_CheckFixedLengthRec;
			this.contextMenuRecorderItem_SetIngestNextClipName.Text = Resource.Workstation.Resources.Str_ContextMenuRecorder_SetIngestNextClipName;

			// Validated commits a rename of the loaded clip. TextChanged pushes the text into the
			// record settings, where it becomes the next clip name while no material is loaded.
			this.textWrapClip.TextBox.Validated += new EventHandler(OnTextWrapClipTextBox_Leave);
			this.textWrapClip.TextBox.TextChanged += delegate
			{
				this.UpdateRecordSettings();
			};
			// Rejects a printable key when the clip reports that the resulting name is invalid.
			// The candidate is the current text with the key appended at the end, whatever the
			// caret position. Control keys such as backspace always pass, and nothing is checked
			// when no clip is loaded.
			this.textWrapClip.TextBox.KeyPress += delegate (object s, KeyPressEventArgs e)
			{
				Cytaria.Contents.Database.Clip clip = AfxGetApp.Database.GetClip(this.m_recordMaterialID);
				if (clip == null) return;

				if (!char.IsControl(e.KeyChar))
				{
					if (clip.CanRename(textWrapClip.TextBox.Text + e.KeyChar.ToString()) == CmResult.FailInvalidName)
					{
						CynodorMessageDialogWindow msgBox = new CynodorMessageDialogWindow();
						msgBox.Show(Resource.Workstation.Resources.Str_Message_InvalidName, ""
								, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						e.Handled = true;
					}
				}
			};

			// Leaving the tag box saves the tag to the clip.
			this.textTagWrapTag.TagTextBox.Leave += new EventHandler(OnTextTagWrapTagTextBox_Leave);

			this.AutoScroll = true;
			AfxGetApp.General.SetTagTextBoxCtrl(this.textTagWrapTag.TagTextBox, new EventHandler(OnTagTextBoxCtrl_PopupUpdated));

			// Any edit of the length timecode rebuilds the record settings.
			this.timeRecLengthTC.onTimeCodeChanged += new CynodorTimeCodeCtrl.TimeCodeChanged(OnTimeRecLengthTC_Changed);
			this.timeRecLengthTC.AllowAddSubEdit = true;
			this.timeRecLengthTC.UpdateText = "";
			// Refreshes the format label on config changes. The handler is removed both in
			// FormClosed and in Dispose.
			AfxGetApp.Config.Instance.ValueChanged += OnConfigValueChanged;

			// Any exception while reaching the timecode display item is swallowed. The form then
			// has no display-mode subscription, but the mode is still applied once below.
			try
			{
				// Update for timecode display mode (Non-Drop or Drop)
				Cytaria.Config.Item configTimecode;

				var configAccessor = this.Channel.GetConfigAccessor();
				if (configAccessor != null)
				{
					configTimecode = configAccessor.TimecodeDisplay.Mode.Item as Cytaria.Config.Item;
				}
				else
				{
					configTimecode = null;
				}

				if ((configTimecode != null))
				{
					this.m_timecodeDisplayItem = configTimecode;
					// Runs UpdateTimecodeDisplayMode on the form's thread through BeginInvoke
					// rather than on the thread that raised the change.
					this.m_timecodeDisplayChanged = delegate
					{
						this.BeginInvoke(new Action(() =>
						{
							this.UpdateTimecodeDisplayMode();
						}));
					};
					configTimecode.ValueChanged += this.m_timecodeDisplayChanged;
				}
			}
			catch (Exception)
			{
				// Nothing to do
			}

			this.UpdateTimecodeDisplayMode();

			// Starts with every editable control disabled until the parent pushes a real status;
			// NotEnable leaves all flags false.
			EnableEditableCtrlInfo(RecorderStatus.NotEnable);
			UpdateRecorderFormatInfo();
		}

		private void WorkstationRecorderEditableLiveForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			AfxGetApp.Config.Instance.ValueChanged -= OnConfigValueChanged;
		}

		/// <summary>
		/// Update timecode display mode
		/// </summary>
		private void UpdateTimecodeDisplayMode()
		{
			// Switches the length control and the mark labels between normal and high-rate
			// display.
			bool highRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(Channel);

			// The fixed duration is read before the control's mode changes, so it is built from
			// the fields as they currently stand and then re-rendered in the new mode.
			TimeCode currentTimeCode = GetCurrentFixedDuration();

			this.timeRecLengthTC.HighRateMode = highRateMode;

			if (currentTimeCode != null)
			{
				currentTimeCode.HighRateMode = highRateMode;
				this.timeRecLengthTC.UpdateText = currentTimeCode.ToString();
			}

			// Marks are redrawn only when at least one was recorded by UpdateMarkInOut.
			if ((this.lastMarkState.tcIn != null) || (this.lastMarkState.tcOut != null))
			{
				this.UpdateMarkInOut(this.lastMarkState.tcIn, this.lastMarkState.tcOut);
			}
		}

		/// <summary>
		/// Buttons to enable
		/// </summary>
		/// <param name="isEnabled"></param>
		public void SetCtrlsEnable(bool isEnabled)
		{
			if (null == m_parentRecorderMainForm)
			{
				return;
			}

			RecorderStatus recStatus = m_parentRecorderMainForm.CurRecStatus;

			// False forces NotEnable; true re-applies the parent's current record status.
			if (isEnabled == false)
			{
				recStatus = RecorderStatus.NotEnable;
			}

			EnableEditableCtrlInfo(recStatus);
		}

		/// <summary>
		/// Update the current display according to the ID of the materials.
		/// </summary>
		/// <param name="materialID">Materials ID to be updated</param>
		public void UpdateEditFormFromMaterial(int materialID)
		{
			// A different material clears the edit fields first; the cached name, tag and lock
			// state are reset so the new clip's values are always written to the controls.
			if (m_lastMaterialID != materialID)
			{
				InitEditableInfo();

				m_lastClipName = "";
				m_lastTagName = "";
				m_lastLocked = false;
			}

			// With a new ID and no clip, m_recordMaterialID stays -1 after InitEditableInfo and
			// m_lastMaterialID is not updated, so a later call with the same ID clears the fields
			// again.
			Cytaria.Contents.Database.Clip clip = AfxGetApp.Database.GetClip(materialID);
			if (clip != null)
			{
				m_recordMaterialID = materialID;
				m_lastMaterialID = materialID;

				// Name, tag and lock are each read in their own try, so a failure reading one does
				// not skip the others.
				try
				{
					string tmpClipName = clip.MaterialObject.MaterialName;
					if (tmpClipName != m_lastClipName)
					{
						this.textWrapClip.TextBox.Text = tmpClipName;
					}
					m_lastClipName = tmpClipName;
				}
				catch (Exception)
				{
					/* NOP */
				}

				try
				{
					string tmpTag = clip.Tag();
					if (tmpTag != m_lastTagName)
					{
						this.textTagWrapTag.TagTextBox.Text = tmpTag;
					}
					m_lastTagName = tmpTag;
					// Refreshed even when the box is not rewritten, so the Leave handler compares
					// against the clip's current tag.
					m_tagLastInputDataLoad = tmpTag;
				}
				catch (Exception)
				{
					/* NOP */
				}

				try
				{
					// A lock change re-runs enablement, and EnableEditableCtrlInfo disables the
					// name and tag boxes for a locked clip.
					bool isLocked = clip.Locked;
					if (isLocked != m_lastLocked)
					{
						SetCtrlsEnable(true);
					}
					m_lastLocked = isLocked;
				}
				catch (Exception)
				{
					/* NOP */
				}
			}
		}

		/// <summary>
		/// Update equipment at the start of rec
		/// </summary>
		/// <param name="materialID">Whether rec is material is updated</param>
		public void UpdateAtRecStart(int materialID)
		{
			UpdateEditFormFromMaterial(materialID);

			// Editing is enabled for recording only when the material resolves to a clip;
			// otherwise the previous enablement stays.
			if (AfxGetApp.Database.GetClip(materialID) != null)
			{
				EnableEditableCtrlInfo(RecorderStatus.RecStart);
			}
		}

		/// <summary>
		/// Update equipment at the end of rec
		/// </summary>
		/// <remarks>
		/// Update the materialID field of the member in the RecordEditableForm interface
		/// is not reset.
		/// </remarks>
		public void UpdateAtRecStop()
		{
			// m_recordMaterialID is kept, so the RecStop branch can keep name, tag and property
			// editable for the clip just recorded.
			EnableEditableCtrlInfo(RecorderStatus.RecStop);
		}

		/// <summary>
		/// Update when Eject 
		/// </summary>
		public void UpdateAtEject()
		{
			// Clears the fields and cached values, restores the length display from the channel's
			// configured fixed length and unchecks fixed-length before applying the Eject
			// enablement.
			InitAllInfo();

			var config = m_parentRecorderMainForm.RecorderDev.Channel.GetConfigAccessor();
			timeRecLengthTC.UpdateText = config.FixedLengthTime.Value;
			checkFixedLengthRec.Checked = false;

			// Update GUI
			EnableEditableCtrlInfo(RecorderStatus.Eject);
		}
		
		/// <summary>
		/// Update the display according to the recording settings.
		/// </summary>
		public void UpdateByRecordSettings()
		{
			Cytaria.UI.Record recordDev = this.m_parentRecorderMainForm.RecorderDev;

			// Does nothing without a device status or outside Live control mode.
			if (recordDev?.Status == null)
			{
				return;
			}

			if (recordDev.ControlMode != Cytaria.UI.Record.Mode.Live)
			{
				return;
			}

			// Guards the control writes below from feeding back through UpdateRecordSettings; it
			// is cleared at the end of the method.
			this.isInUpdatingByRecordSettings = true;

			Cytaria.Contents.Database.Material material = recordDev.Status.CurrentMaterial;
			// -1 means no material is loaded, which clears the edit fields through
			// UpdateEditFormFromMaterial.
			int materialID = material?.MaterialID ?? -1;

			// Update material name and tag
			this.UpdateEditFormFromMaterial(materialID);

			// Update mark In / Out
			this.UpdateMarkInOut(null, null);

			Cytaria.UI.Record.RecordControl recCtl = recordDev.RecControl;

			// Update clip name
			if ((recCtl != null) && (materialID == -1))
			{
				this.textWrapClip.TextBox.Text = recCtl.ClipName;
			}

			// Update REC time
			var config = this.m_parentRecorderMainForm.RecorderDev.Channel.GetConfigAccessor();
			// A length control with a Length checks fixed-length and shows that length in the
			// control's current display mode. Every other case unchecks it and shows the
			// configured default length.
			if (recCtl is Cytaria.UI.Record.RecordControlLength)
			{
				var rcl = (recCtl as Cytaria.UI.Record.RecordControlLength);
				if (rcl.Length != null)
				{
					this.checkFixedLengthRec.Checked = true;
					rcl.Length.HighRateMode = this.timeRecLengthTC.HighRateMode;
					this.timeRecLengthTC.UpdateText = rcl.Length.ToString();
				}
				else
				{
					this.checkFixedLengthRec.Checked = false;
					this.timeRecLengthTC.UpdateText = config.FixedLengthTime.Value;
				}
			}
			else
			{
				this.checkFixedLengthRec.Checked = false;
				this.timeRecLengthTC.UpdateText = config.FixedLengthTime.Value;
			}

			// Re-applies the length box state, label enablement and the parent's record button
			// image to match the checkbox just set.
			this.UpdateCheckFixedLengthRec();
			

			// Update button activation status
			if (material != null)
			{
				// With a material loaded, the RECORD state gives RecStart and any other state
				// gives RecStop; with none loaded the panel behaves as ejected.
				if (recordDev.Status.RecorderState == DeviceState.RECORD)
				{
					this.EnableEditableCtrlInfo(RecorderStatus.RecStart);
				}
				else
				{
					this.EnableEditableCtrlInfo(RecorderStatus.RecStop);
				}
			}
			else
			{
				this.EnableEditableCtrlInfo(RecorderStatus.Eject);
			}

			this.isInUpdatingByRecordSettings = false;
		}

		/// <summary>
		/// Reflects the current screen display to the recording settings.
		/// </summary>
		public void UpdateRecordSettings()
		{
			// Builds the device's next RecControl from the controls and is reached from the text,
			// checkbox and timecode change events.
			Cytaria.UI.Record recordDev = this.m_parentRecorderMainForm.RecorderDev;

			if (recordDev?.Status == null)
			{
				return;
			}

			// Settings are not changed while the device is recording.
			if (recordDev.Status.RecorderState == DeviceState.RECORD)
			{
				// Ignore if in recording.
				return;
			}
			if (this.isInUpdatingByRecordSettings == true)
			{
				return;
			}

			// Any edit switches the device to Live control mode.
			if (recordDev.ControlMode != Cytaria.UI.Record.Mode.Live)
			{
				// Update mode to live.
				recordDev.ControlMode = Cytaria.UI.Record.Mode.Live;
			}

			// A name is taken only when no material is loaded, so a loaded clip's name is never
			// reused as the next clip name. Whitespace-only text trims to empty and counts as no
			// name.
			string clipName = (recordDev.Status.CurrentMaterial == null) ? this.textWrapClip.TextBox.Text.Trim() : null;
			TimeCode recDuration = this.checkFixedLengthRec.Checked ? this.GetRecDuration() : null;

			// A name gives a length control with that name and a duration that may be null. No
			// name with a duration gives a length-only control. Neither gives null, for example an
			// empty box with fixed-length unchecked.
			if (string.IsNullOrEmpty(clipName) == false)
			{
				recordDev.RecControl = new Cytaria.UI.Record.RecordControlLength(this.Channel, clipName, recDuration);
			}
			else
			{
				if (recDuration != null)
				{
					// RecordControlLength
					recordDev.RecControl = new Cytaria.UI.Record.RecordControlLength(this.Channel, recDuration);
				}
				else
				{
					// RecordControlNormal
					recordDev.RecControl = null;
				}
			}
		}

		/// <summary>
		/// Set all the enable of the button to False.
		/// </summary>
		public void SetEnableAllFalse()
		{
			// NotEnable is applied before the flag is set; the other order would make
			// EnableEditableCtrlInfo return without disabling anything.
			EnableEditableCtrlInfo(RecorderStatus.NotEnable);

			this.m_allCtrlEnableFalse = true;
		}

		/// <summary>
		/// Obtain the class of bunton currently pressed.
		/// </summary>
		/// <returns>class of bunton</returns>
		public RecButtonType GetRecButtonType()
		{
			// Crash is the default; a checked fixed-length box gives FixedLength.
			RecButtonType buttonType = RecButtonType.Crash;
			if (checkFixedLengthRec.Checked)
			{
				buttonType = RecButtonType.FixedLength;
			}

			return buttonType;
		}

		/// <summary>
		/// Update the current mark In point and Out point.
		/// </summary>
		/// <param name="markInTC">In point of Timecode</param>
		/// <param name="markOutTC">Out point of Timecode</param>
		public void UpdateMarkInOut(TimeCode markInTC, TimeCode markOutTC)
		{
			// The passed timecodes are stored as given, and their HighRateMode is then set in
			// place to match the base timecode.
			this.lastMarkState.tcIn = markInTC;
			this.lastMarkState.tcOut = markOutTC;

			TimeCode baseTimeCode = GetBaseTimeCode();

			if (markInTC != null)
			{
				markInTC.HighRateMode = baseTimeCode.HighRateMode;
			}
			if (markOutTC != null)
			{
				markOutTC.HighRateMode = baseTimeCode.HighRateMode;
			}

			labelMarkInTC.Text = AfxGetApp.Database.GetTimeCodeString(markInTC, baseTimeCode);
			labelMarkOutTC.Text = AfxGetApp.Database.GetTimeCodeString(markOutTC, baseTimeCode);

			TimeCode durTC = null;
			// A duration is shown only when out is strictly later than in, compared as long
			// values. For in = 10 and out = 40 the duration is 30; equal or reversed marks give
			// null, which the label formats as an empty timecode.
			if (markInTC != null && markOutTC != null &&
				(long)markOutTC > (long)markInTC)
			{
				durTC = markOutTC - markInTC;
			}
			if (durTC != null)
			{
				durTC.HighRateMode = baseTimeCode.HighRateMode;
			}

			labelMarkInOutDurTC.Text = AfxGetApp.Database.GetTimeCodeString(durTC, baseTimeCode);
		}

		/// <summary>
		/// Obtain whether or not REC can be made for the current editing state.
		/// </summary>
		/// <returns>Whether REC is possible</returns>
		public bool GetRecEnable()
		{
			// True whenever a parent form is set; the editing state itself is not consulted.
			if (null == m_parentRecorderMainForm)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// If the FIX mode, obtain the length time value has been set of REC.
		/// </summary>
		/// <returns>If FIX mode,the value of the length time</returns>
		public TimeCode GetRecDuration()
		{
			// Null whenever fixed-length is unchecked, which makes UpdateRecordSettings build a
			// control without a duration.
			if (checkFixedLengthRec.Checked == false || null == m_parentRecorderMainForm)
			{
				return null;
			}

			return GetCurrentFixedDuration();
		}

		/// <summary>
		/// Determine whether the current state is FIX mode.
		/// </summary>
		/// <returns>If FIX mode,true</returns>
		public bool IsFixedLengthRec()
		{
			return checkFixedLengthRec.Checked;
		}

		/// <summary>
		/// Builds a timecode from the length control's hour, minute, second and frame fields.
		/// Without a base timecode it starts from TimeCode.Zero. Otherwise it first sets the base
		/// timecode's HighRateMode to the control's and builds from that base.
		/// </summary>
		private TimeCode GetCurrentFixedDuration()
		{
			TimeCode baseTimeCode = GetBaseTimeCode();
			if (baseTimeCode == null)
			{
				return TimeCode.Zero.New((uint)this.timeRecLengthTC.Hour,
									(uint)this.timeRecLengthTC.Minute,
									(uint)this.timeRecLengthTC.Second,
									(uint)this.timeRecLengthTC.Frame);
			}

			baseTimeCode.HighRateMode = this.timeRecLengthTC.HighRateMode;

			return baseTimeCode.New((uint)this.timeRecLengthTC.Hour,
									(uint)this.timeRecLengthTC.Minute,
									(uint)this.timeRecLengthTC.Second,
									(uint)this.timeRecLengthTC.Frame, false);
		}

		/// <summary>
		/// Clearing the name box raises TextChanged, which runs UpdateRecordSettings.
		/// </summary>
		private void InitEditableInfo()
		{
			m_recordMaterialID = -1;

			this.textWrapClip.TextBox.Text = "";
			this.textTagWrapTag.TagTextBox.Text = "";
			m_tagLastInputDataLoad = "";
		}

		/// <summary>
		/// Also drops the name, tag and material caches, so the next material update rewrites every
		/// field. The mark labels show the empty timecode string.
		/// </summary>
		private void InitAllInfo()
		{
			m_lastMaterialID = -1;
			m_lastClipName = "";
			m_lastTagName = "";

			InitEditableInfo();

			labelMarkInTC.Text = labelMarkOutTC.Text = labelMarkInOutDurTC.Text = AfxGetApp.Database.GetTimeCodeString(null, GetBaseTimeCode());
		}

		private void EnableEditableCtrlInfo(RecorderStatus recStatus)
		{
			// Parent lock mode downgrades any status to NotEnable.
			if (m_parentRecorderMainForm?.IsLockMode ?? false)
			{
				recStatus = RecorderStatus.NotEnable;
			}

			if (m_allCtrlEnableFalse)
			{
				return;
			}

			// All flags start false, so NotEnable and any status without a branch below leave
			// every control disabled.
			bool textEnable = false;
			bool btnPropertyEnable = false;
			bool tagEnable = false;
			bool relTimeEnable = false;       //Setting REC Time
			bool settingTimeEnable = false;   //Setting REC Time
			bool settingDestEnable = false;
			bool ingestNextClipEnable = false;

			// Ejected: only the fixed-length checkbox, destination setting and ingest-next-name
			// menu item are usable.
			if (recStatus == RecorderStatus.Eject)
			{
				textEnable = false;
				btnPropertyEnable = false;
				tagEnable = false;
				relTimeEnable = false;
				settingTimeEnable = true;
				settingDestEnable = true;
				ingestNextClipEnable = true;
			}
			else if (recStatus == RecorderStatus.RecStart)
			{
				textEnable = true;
				btnPropertyEnable = true;
				tagEnable = true;
				relTimeEnable = false;
				settingTimeEnable = false;
				settingDestEnable = true;
				ingestNextClipEnable = false;
			}
			else if (recStatus == RecorderStatus.RecStop)
			{
				// After a stop, the name, tag and property button stay editable only while a clip
				// ID above 0 is held; the settings are usable either way.
				if (m_recordMaterialID > 0)
				{
					textEnable = true;
					btnPropertyEnable = true;
					tagEnable = true;
					relTimeEnable = false;
					settingTimeEnable = true;
					settingDestEnable = true;
					ingestNextClipEnable = true;
				}
				else
				{
					textEnable = false;
					btnPropertyEnable = false;
					tagEnable = false;
					relTimeEnable = false;
					settingTimeEnable = true;
					settingDestEnable = true;
					ingestNextClipEnable = true;
				}
			}
			else
			{
			}

			Cytaria.Contents.Database.Clip clip = AfxGetApp.Database.GetClip(m_recordMaterialID);
			// A locked clip disables the name and tag boxes whatever the status.
			if (clip != null && clip.Locked)
			{
				textEnable = tagEnable = false;
			}
			this.textWrapClip.TextBox.Enabled = textEnable;

			this.btnProperty.Enabled = btnPropertyEnable;

			this.textTagWrapTag.TagTextBox.Enabled = tagEnable;

			this.contextMenuRecorderItem_SetIngestNextClipName.Enabled = ingestNextClipEnable;

			// The length box is disabled here, and UpdateCheckFixedLengthRec then enables it again
			// only if the checkbox is enabled and checked.
			this.timeRecLengthTC.Enabled = relTimeEnable;
			this.checkFixedLengthRec.Enabled = settingTimeEnable;
			if (this.checkFixedLengthRec.Enabled == true)
			{
				UpdateCheckFixedLengthRec();
			}
			this.btnDestSetting.Enabled = settingDestEnable;

			UpdateLabelCtrls();
		}

		/// <summary>
		/// Applies the base timecode settings to the length control when a device exists, enables
		/// the length box from the checkbox, updates the parent's record button image and refreshes
		/// the labels.
		/// </summary>
		private void UpdateCheckFixedLengthRec()
		{
			if (m_parentRecorderMainForm?.RecorderDev != null)
			{
				AfxGetApp.General.SetTimeCodeCtrl(this.timeRecLengthTC, GetBaseTimeCode());
			}

			this.timeRecLengthTC.Enabled = checkFixedLengthRec.Checked;

			m_parentRecorderMainForm?.ChangeRecButtonImage(GetRecButtonType());

			UpdateLabelCtrls();
		}

		/// <summary>
		/// Each label mirrors the enabled state of the control beside it.
		/// </summary>
		private void UpdateLabelCtrls()
		{
			this.labelClipName.Enabled = this.textWrapClip.TextBox.Enabled;
			this.labelClipTag.Enabled = this.textTagWrapTag.TagTextBox.Enabled;
			this.labelFixedLength.Enabled = this.timeRecLengthTC.Enabled;
		}

		private void UpdateRecorderFormatInfo()
		{
			// Puts each format line on its own line. An empty list leaves the label blank.
			List<string> formatList = AfxGetApp.Database.GetRecordFormatString(this.Channel, false);
			string viewStr = string.Empty;
			foreach (string s in formatList)
			{
				viewStr += s + Environment.NewLine;
			}

			this.labelRecFormat.Text = viewStr;
		}

		private delegate void SyncRecorderEditableFormDelegate(int targetMaterialID);
		/// <summary>
		/// Clip-builder updates for any material other than the one being edited are ignored.
		/// </summary>
		private void SyncRecorderEditableForm(int targetMaterialID)
		{
			if (m_recordMaterialID != targetMaterialID)
			{
				return;
			}

			UpdateEditFormFromMaterial(targetMaterialID);
		}

		#region override of Form functions

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (!this.DesignMode)
			{
				// Subscribed only at run time, not in the designer; Dispose removes the handler.
				ClipBuilder.Instance.Updated += OnClipBuilder_Updated;
			}
		}

		#endregion

		/// <summary>
		/// When you exit the Textbox,the clip name is reconstructed.
		/// </summary>
		private void OnTextWrapClipTextBox_Leave(object sender, EventArgs e)
		{
			// Acts only when the user changed the text. A failed rename restores the clip's stored
			// name. When no clip is loaded, Modified stays set.
			if (textWrapClip.TextBox.Modified)
			{
				Cytaria.Contents.Database.Clip clip = AfxGetApp.Database.GetClip(m_recordMaterialID);
				if (clip != null)
				{
					if (AfxGetApp.Database.Rename(clip, textWrapClip.TextBox.Text) == false)
					{
						this.textWrapClip.TextBox.Text = clip.MaterialObject.MaterialName;
					}

					this.textWrapClip.TextBox.Modified = false;
				}
			}
		}

		/// <summary>
		/// When you exit the Textbox,the clip tag is reconstructed.
		/// </summary>
		private void OnTextTagWrapTagTextBox_Leave(object sender, EventArgs e)
		{
			string tagString = textTagWrapTag.TagTextBox.Text;

			// Only a tag that differs from the last one loaded or saved from this box is written
			// to the clip.
			if (m_tagLastInputDataLoad != tagString)
			{
				Cytaria.Contents.Database.Clip clip = AfxGetApp.Database.GetClip(m_recordMaterialID);
				if (clip != null)
				{
					bool tagSet = false;
					if (clip != null)
					{
						try
						{
							string oldTag = clip.Tag();
							string newTag = tagString;
							tagSet = clip.Tag(newTag);
							if (tagSet == true)
							{
								AfxGetApp.General.UpdateTagTextBoxCtrl(this.textTagWrapTag.TagTextBox, newTag, oldTag);
								m_tagLastInputDataLoad = newTag;
							}
						}
						catch (Exception)
						{
							System.Console.WriteLine(AfxGetApp.Instance.Db.Message);
						}
					}

					if (tagSet == false)
					{
						if (clip != null)
						{
							this.textTagWrapTag.TagTextBox.Text = clip.Tag();
						}
					}
				}
			}
		}

		/// <summary>
		/// OnTimeRecLengthTC_Changed
		/// </summary>
		private void OnTimeRecLengthTC_Changed(object sender, TimeCodeCtrlEventArgs e)
		{
			UpdateRecordSettings();
		}

		/// <summary>
		/// Processing popup.
		/// </summary>
		private void OnTagTextBoxCtrl_PopupUpdated(object sender, EventArgs e)
		{
			//Get a Popup List or save.
			if (sender == this.textTagWrapTag.TagTextBox)
			{
				return;
			}

			AfxGetApp.General.UpdateTagTextBoxCtrl(this.textTagWrapTag.TagTextBox);
		}

		private void btnProperty_Click(object sender, EventArgs e)
		{
            Third.Common.Logger.Operation.Info(GetType().Name + "::" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "()");

			// Needs a clip ID above 0. The tab chosen in the modal property dialog is kept in the
			// shared setting for the next time it opens.
			if (m_recordMaterialID <= 0)
			{
				return;
			}

			Property.PropertyClipMainForm propertyForm = new Property.PropertyClipMainForm(m_recordMaterialID, false, AfxGetApp.General.SelectedTabIndex_PropertyClip);
			propertyForm.ShowDialog();
			AfxGetApp.General.SelectedTabIndex_PropertyClip = propertyForm.SelectedTabIndex;

			AfxGetApp.Util.PeekPaintMessage();
		}

		private void btnDestSetting_Click(object sender, EventArgs e)
		{
            Third.Common.Logger.Operation.Info(GetType().Name + "::" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "()");

			// Modal destination settings for this form's channel.
			Form captureSettingForm = new RecorderCaptureDestSettingForm(this.Channel);
			captureSettingForm.ShowDialog();
		}

		private void checkFixedLengthRec_CheckedChanged(object sender, EventArgs e)
		{
			// Updates the length box and button image first, then rebuilds the record settings
			// from the new checkbox state.
			this.UpdateCheckFixedLengthRec();

			this.UpdateRecordSettings();
		}

		private void checkFixedLengthRec_MouseDown(object sender, MouseEventArgs e)
		{
            Third.Common.Logger.Operation.Info(GetType().Name + "::" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "()");

			// Mouse-down on the checkbox is also forwarded to the parent form.
			this.m_parentRecorderMainForm?.OnCtrlMouseDown(sender, e);
		}

		private void btnMenu_Click(object sender, EventArgs e)
		{
            Third.Common.Logger.Operation.Info(GetType().Name + "::" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "()");

			this.contextMenuRecorderItem.Show(Control.MousePosition);
		}

		private void contextMenuRecorderItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void contextMenuRecorderItem_SetIngestNextClipName_Click(object sender, EventArgs e)
		{
            Third.Common.Logger.Operation.Info(GetType().Name + "::" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "()");

			Cytaria.UI.Graphics.Workstation.Forms.Tool.Common.CommonInputForm dialog = new Cytaria.UI.Graphics.Workstation.Forms.Tool.Common.CommonInputForm();
			dialog.Text = Resource.Workstation.Resources.Str_ContextMenuRecorder_SetIngestNextClipName_WindowTitle;
			dialog.LabelInputInfo = Resource.Workstation.Resources.Str_Common_Contents_Rename_InfoLabel;
			dialog.AllowInputTextEmpty = false;
			// A name that fails the naming rule shows a warning and cancels validation, so the
			// dialog stays open.
			dialog.Validating += delegate (object s, System.ComponentModel.CancelEventArgs ev)
			{
				if (!Cytaria.Contents.Naming.IsValidNamingRule(dialog.InputText))
				{
					string msg = Resource.Workstation.Resources.Str_Message_InvalidName;
					CynodorMessageDialogWindow msgBox = new CynodorMessageDialogWindow();
					msgBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					ev.Cancel = true;
				}
			};
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Cytaria.UI.Record recordDev = this.m_parentRecorderMainForm.RecorderDev;

				// With a material loaded, the user must confirm an unload; No is the default
				// button and aborts without changing the name.
				if (recordDev?.Status?.CurrentMaterial != null)
				{
					CynodorMessageDialogWindow msgBox = new CynodorMessageDialogWindow();
					string Description = Resource.Workstation.Resources.Str_RecorderEditable_Confirm_Unload_Message;
					string msg = Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;
					DialogResult r = msgBox.Show(Description,
												msg,MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					if (r == DialogResult.No)
					{
						return;
					}

					recordDev.Unload();
				}

				// Setting the text raises TextChanged, so UpdateRecordSettings takes it as the
				// next clip name if the device then reports no current material.
				this.textWrapClip.TextBox.Text = dialog.InputText;
			}
		}

		private void OnClipBuilder_Updated(object sender, EventArgs e)
		{
			// Ignored while database events are unavailable, and for any event without
			// SenderEventArgs or a Material sender.
			if (!AfxGetApp.BinContents.IsDBEventAvailable())
			{
				return;
			}

			if (e is SenderEventArgs)
			{
				Cytaria.Contents.Database.Material clip = sender as Cytaria.Contents.Database.Material;
				if (clip?.MaterialObject != null)
				{
					int targetMaterialID = clip.MaterialObject.MaterialID;
					// Calls from other threads are run synchronously on the form's thread through
					// Invoke.
					if (this.InvokeRequired)
					{
						this.Invoke(new SyncRecorderEditableFormDelegate(SyncRecorderEditableForm), new object[] { targetMaterialID });
					}
					else
					{
						this.SyncRecorderEditableForm(targetMaterialID);
					}
				}
			}
		}

		private void OnConfigValueChanged(object sender, EventArgs e)
		{
			Cytaria.Config.NodeEventArgs nodeEvent = e as Cytaria.Config.NodeEventArgs;
			if (nodeEvent != null)
			{
				// Refreshes the format label only when the changed node's path is contained in the
				// channel's record format config path.
				if (AfxGetApp.Config.GetRecordFormatConfigPath(this.Channel).Contains(nodeEvent.Path))
				{
					this.UpdateRecorderFormatInfo();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Removes every event subscription this form made. Removing the config handler a
			// second time after FormClosed has no effect.
			if (disposing)
			{
				AfxGetApp.Config.Instance.ValueChanged -= OnConfigValueChanged;
				ClipBuilder.Instance.Updated -= OnClipBuilder_Updated;
				AfxGetApp.General.onTagTextBoxPopupItemUpdated -= OnTagTextBoxCtrl_PopupUpdated;
				if (this.m_timecodeDisplayItem != null)
				{
					this.m_timecodeDisplayItem.ValueChanged -= this.m_timecodeDisplayChanged;
				}
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows

		/// <summary>
		/// Designer layout. The fixed-length checkbox's handler is wired to CheckStateChanged, so
		/// programmatic Checked changes also run it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelClipName = new ObmeZo.CynodorLabelCtrl();
			this.textWrapClip = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.labelClipTag = new ObmeZo.CynodorLabelCtrl();
			this.labelMarkIn = new ObmeZo.CynodorLabelCtrl();
			this.labelMarkOut = new ObmeZo.CynodorLabelCtrl();
			this.textTagWrapTag = new ObmeZo.CynodorTagTextBoxWrapCtrl();
			this.btnProperty = new ObmeZo.CynodorImageButtonCtrl();
			this.labelMarkInOutDur = new ObmeZo.CynodorLabelCtrl();
			this.timeRecLengthTC = new ObmeZo.CynodorTimeCodeCtrl();
			this.checkFixedLengthRec = new ObmeZo.CynodorImageToggleCheckButtonCtrl();
			this.groupLiveRecordSettingInfo = new ObmeZo.CynodorGroupBoxCtrl();
			this.labelFixedLength = new ObmeZo.CynodorLabelCtrl();
			this.labelRecFormat = new ObmeZo.CynodorLabelCtrl();
			this.groupRecFormat = new ObmeZo.CynodorGroupBoxCtrl();
			this.labelMarkInOutDurTC = new ObmeZo.CynodorLabelCtrl();
			this.labelMarkOutTC = new ObmeZo.CynodorLabelCtrl();
			this.labelMarkInTC = new ObmeZo.CynodorLabelCtrl();
			this.btnDestSetting = new ObmeZo.CynodorImageButtonCtrl();
			this.btnMenu = new ObmeZo.CynodorImageButtonCtrl();
			this.contextMenuRecorderItem = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenuRecorderItem_SetIngestNextClipName = new System.Windows.Forms.ToolStripMenuItem();
			this.groupLiveRecordSettingInfo.SuspendLayout();
			this.groupRecFormat.SuspendLayout();
			this.contextMenuRecorderItem.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelClipName
			// 
			this.labelClipName.AutoSize = true;
			this.labelClipName.BackColor = System.Drawing.Color.Transparent;
			this.labelClipName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipName.Location = new System.Drawing.Point(48, 9);
			this.labelClipName.Name = "labelClipName";
			this.labelClipName.Size = new System.Drawing.Size(29, 14);
			this.labelClipName.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelClipName.TabIndex = 0;
			this.labelClipName.Text = "Clip:";
			this.labelClipName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textWrapClip
			// 
			this.textWrapClip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textWrapClip.Location = new System.Drawing.Point(124, 5);
			this.textWrapClip.Name = "textWrapClip";
			this.textWrapClip.Padding = new System.Windows.Forms.Padding(4);
			this.textWrapClip.ShowErrorDraw = false;
			this.textWrapClip.Size = new System.Drawing.Size(191, 20);
			this.textWrapClip.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.textWrapClip.TabIndex = 1;
			// 
			// labelClipTag
			// 
			this.labelClipTag.AutoSize = true;
			this.labelClipTag.BackColor = System.Drawing.Color.Transparent;
			this.labelClipTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipTag.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipTag.Location = new System.Drawing.Point(17, 34);
			this.labelClipTag.Name = "labelClipTag";
			this.labelClipTag.Size = new System.Drawing.Size(32, 14);
			this.labelClipTag.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelClipTag.TabIndex = 2;
			this.labelClipTag.Text = "Tag:";
			this.labelClipTag.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelMarkIn
			// 
			this.labelMarkIn.AutoSize = true;
			this.labelMarkIn.BackColor = System.Drawing.Color.Transparent;
			this.labelMarkIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMarkIn.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMarkIn.Location = new System.Drawing.Point(17, 60);
			this.labelMarkIn.Name = "labelMarkIn";
			this.labelMarkIn.Size = new System.Drawing.Size(51, 14);
			this.labelMarkIn.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelMarkIn.TabIndex = 4;
			this.labelMarkIn.Text = "Mark In:";
			this.labelMarkIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelMarkOut
			// 
			this.labelMarkOut.AutoSize = true;
			this.labelMarkOut.BackColor = System.Drawing.Color.Transparent;
			this.labelMarkOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMarkOut.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMarkOut.Location = new System.Drawing.Point(17, 86);
			this.labelMarkOut.Name = "labelMarkOut";
			this.labelMarkOut.Size = new System.Drawing.Size(61, 14);
			this.labelMarkOut.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelMarkOut.TabIndex = 6;
			this.labelMarkOut.Text = "Mark Out:";
			this.labelMarkOut.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textTagWrapTag
			// 
			this.textTagWrapTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textTagWrapTag.Location = new System.Drawing.Point(124, 30);
			this.textTagWrapTag.Name = "textTagWrapTag";
			this.textTagWrapTag.Padding = new System.Windows.Forms.Padding(4);
			this.textTagWrapTag.Size = new System.Drawing.Size(191, 20);
			this.textTagWrapTag.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.textTagWrapTag.TabIndex = 3;
			// 
			// btnProperty
			// 
			this.btnProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnProperty.BackColor = System.Drawing.Color.Transparent;
			this.btnProperty.ButtonImages = null;
			this.btnProperty.ColorTransparent = System.Drawing.Color.Empty;
			this.btnProperty.Location = new System.Drawing.Point(321, 2);
			this.btnProperty.Name = "btnProperty";
			this.btnProperty.Size = new System.Drawing.Size(30, 27);
			this.btnProperty.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
			this.btnProperty.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
			this.btnProperty.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
			this.btnProperty.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
			this.btnProperty.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.MouseOverFocus;
			this.btnProperty.TabIndex = 12;
			this.btnProperty.Text = "property";
			this.btnProperty.UseVisualStyleBackColor = true;
			this.btnProperty.Click += new System.EventHandler(this.btnProperty_Click);
			// 
			// labelMarkInOutDur
			// 
			this.labelMarkInOutDur.AutoSize = true;
			this.labelMarkInOutDur.BackColor = System.Drawing.Color.Transparent;
			this.labelMarkInOutDur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMarkInOutDur.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMarkInOutDur.Location = new System.Drawing.Point(17, 112);
			this.labelMarkInOutDur.Name = "labelMarkInOutDur";
			this.labelMarkInOutDur.Size = new System.Drawing.Size(30, 14);
			this.labelMarkInOutDur.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelMarkInOutDur.TabIndex = 8;
			this.labelMarkInOutDur.Text = "Dur:";
			this.labelMarkInOutDur.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// timeRecLengthTC
			// 
			this.timeRecLengthTC.AllowAddSubEdit = true;
			this.timeRecLengthTC.AllowMouseDragUpDown = true;
			this.timeRecLengthTC.AutoTimeCodeSetting = true;
			this.timeRecLengthTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
			this.timeRecLengthTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeRecLengthTC.DeltaPixel = 5;
			this.timeRecLengthTC.DownAjustPixel = -7;
			this.timeRecLengthTC.DropFrame = true;
			this.timeRecLengthTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.timeRecLengthTC.InitialTimecodeText = "";
			this.timeRecLengthTC.InvalidTimeCodeText = '-';
			this.timeRecLengthTC.Location = new System.Drawing.Point(86, 22);
			this.timeRecLengthTC.Name = "timeRecLengthTC";
			this.timeRecLengthTC.ShowErrorDraw = false;
			this.timeRecLengthTC.Size = new System.Drawing.Size(80, 22);
			this.timeRecLengthTC.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.timeRecLengthTC.TabIndex = 1;
			this.timeRecLengthTC.Text = "--:--:--;--";
			this.timeRecLengthTC.UpAjustPixel = -5;
			this.timeRecLengthTC.VideoRate = 30000;
			this.timeRecLengthTC.VideoScale = 1001;
			// 
			// checkFixedLengthRec
			// 
			this.checkFixedLengthRec.BackColor = System.Drawing.Color.Transparent;
			this.checkFixedLengthRec.ButtonImages = null;
			this.checkFixedLengthRec.ColorTransparent = System.Drawing.Color.Empty;
			this.checkFixedLengthRec.Location = new System.Drawing.Point(86, 47);
			this.checkFixedLengthRec.Name = "checkFixedLengthRec";
			this.checkFixedLengthRec.Size = new System.Drawing.Size(109, 24);
			this.checkFixedLengthRec.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.checkFixedLengthRec.StateImageNo1 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.FalseNormal;
			this.checkFixedLengthRec.StateImageNo2 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.FalseMouseOver;
			this.checkFixedLengthRec.StateImageNo3 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.FalseDisable;
			this.checkFixedLengthRec.StateImageNo4 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.TrueNormal;
			this.checkFixedLengthRec.StateImageNo5 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.TrueMouseOver;
			this.checkFixedLengthRec.StateImageNo6 = ObmeZo.CynodorImageToggleCheckButtonCtrl.ImageState.TrueDisable;
			this.checkFixedLengthRec.TabIndex = 2;
			this.checkFixedLengthRec.Text = "Fixed Length On";
			this.checkFixedLengthRec.ToggleMode = ObmeZo.CynodorImageToggleCheckButtonCtrl.ToggleType.Check;
			this.checkFixedLengthRec.UseVisualStyleBackColor = true;
			this.checkFixedLengthRec.CheckStateChanged += new System.EventHandler(this.checkFixedLengthRec_CheckedChanged);
			this.checkFixedLengthRec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkFixedLengthRec_MouseDown);
			// 
			// groupLiveRecordSettingInfo
			// 
			this.groupLiveRecordSettingInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupLiveRecordSettingInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.groupLiveRecordSettingInfo.Controls.Add(this.checkFixedLengthRec);
			this.groupLiveRecordSettingInfo.Controls.Add(this.timeRecLengthTC);
			this.groupLiveRecordSettingInfo.Controls.Add(this.labelFixedLength);
			this.groupLiveRecordSettingInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.groupLiveRecordSettingInfo.Location = new System.Drawing.Point(6, 135);
			this.groupLiveRecordSettingInfo.Name = "groupLiveRecordSettingInfo";
			this.groupLiveRecordSettingInfo.Size = new System.Drawing.Size(390, 90);
			this.groupLiveRecordSettingInfo.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.groupLiveRecordSettingInfo.TabIndex = 11;
			this.groupLiveRecordSettingInfo.TabStop = false;
			this.groupLiveRecordSettingInfo.Text = "Live Record Settings";
			// 
			// labelFixedLength
			// 
			this.labelFixedLength.AutoSize = true;
			this.labelFixedLength.BackColor = System.Drawing.Color.Transparent;
			this.labelFixedLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelFixedLength.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelFixedLength.Location = new System.Drawing.Point(12, 24);
			this.labelFixedLength.Name = "labelFixedLength";
			this.labelFixedLength.Size = new System.Drawing.Size(50, 14);
			this.labelFixedLength.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelFixedLength.TabIndex = 0;
			this.labelFixedLength.Text = "Length:";
			this.labelFixedLength.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelRecFormat
			// 
			this.labelRecFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.labelRecFormat.BackColor = System.Drawing.Color.Transparent;
			this.labelRecFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelRecFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelRecFormat.Location = new System.Drawing.Point(7, 20);
			this.labelRecFormat.Name = "labelRecFormat";
			this.labelRecFormat.Size = new System.Drawing.Size(198, 57);
			this.labelRecFormat.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelRecFormat.TabIndex = 0;
			this.labelRecFormat.Text = "(none)";
			// 
			// groupRecFormat
			// 
			this.groupRecFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.groupRecFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.groupRecFormat.Controls.Add(this.labelRecFormat);
			this.groupRecFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.groupRecFormat.Location = new System.Drawing.Point(185, 55);
			this.groupRecFormat.Name = "groupRecFormat";
			this.groupRecFormat.Size = new System.Drawing.Size(211, 84);
			this.groupRecFormat.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.groupRecFormat.TabIndex = 10;
			this.groupRecFormat.TabStop = false;
			this.groupRecFormat.Text = "Format";
			// 
			// labelMarkInOutDurTC
			// 
			this.labelMarkInOutDurTC.BackColor = System.Drawing.Color.Transparent;
			this.labelMarkInOutDurTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMarkInOutDurTC.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMarkInOutDurTC.Location = new System.Drawing.Point(91, 112);
			this.labelMarkInOutDurTC.Name = "labelMarkInOutDurTC";
			this.labelMarkInOutDurTC.Size = new System.Drawing.Size(80, 14);
			this.labelMarkInOutDurTC.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelMarkInOutDurTC.TabIndex = 9;
			this.labelMarkInOutDurTC.Text = "(none)";
			// 
			// labelMarkOutTC
			// 
			this.labelMarkOutTC.BackColor = System.Drawing.Color.Transparent;
			this.labelMarkOutTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMarkOutTC.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMarkOutTC.Location = new System.Drawing.Point(91, 86);
			this.labelMarkOutTC.Name = "labelMarkOutTC";
			this.labelMarkOutTC.Size = new System.Drawing.Size(80, 14);
			this.labelMarkOutTC.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelMarkOutTC.TabIndex = 7;
			this.labelMarkOutTC.Text = "(none)";
			// 
			// labelMarkInTC
			// 
			this.labelMarkInTC.BackColor = System.Drawing.Color.Transparent;
			this.labelMarkInTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMarkInTC.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMarkInTC.Location = new System.Drawing.Point(91, 60);
			this.labelMarkInTC.Name = "labelMarkInTC";
			this.labelMarkInTC.Size = new System.Drawing.Size(80, 14);
			this.labelMarkInTC.SkinGetMode = ObmeZo.SkinGetType.DeviceNormal;
			this.labelMarkInTC.TabIndex = 5;
			this.labelMarkInTC.Text = "(none)";
			// 
			// btnDestSetting
			// 
			this.btnDestSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDestSetting.BackColor = System.Drawing.Color.Transparent;
			this.btnDestSetting.ButtonImages = null;
			this.btnDestSetting.ColorTransparent = System.Drawing.Color.Empty;
			this.btnDestSetting.Location = new System.Drawing.Point(352, 2);
			this.btnDestSetting.Name = "btnDestSetting";
			this.btnDestSetting.Size = new System.Drawing.Size(30, 27);
			this.btnDestSetting.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
			this.btnDestSetting.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
			this.btnDestSetting.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
			this.btnDestSetting.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
			this.btnDestSetting.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.MouseOverFocus;
			this.btnDestSetting.TabIndex = 13;
			this.btnDestSetting.Text = "DestSetting";
			this.btnDestSetting.UseVisualStyleBackColor = true;
			this.btnDestSetting.Click += new System.EventHandler(this.btnDestSetting_Click);
			// 
			// btnMenu
			// 
			this.btnMenu.BackColor = System.Drawing.Color.Transparent;
			this.btnMenu.ButtonImages = null;
			this.btnMenu.ColorTransparent = System.Drawing.Color.Empty;
			this.btnMenu.Location = new System.Drawing.Point(14, 2);
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.Size = new System.Drawing.Size(30, 27);
			this.btnMenu.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
			this.btnMenu.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
			this.btnMenu.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
			this.btnMenu.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Disable;
			this.btnMenu.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.MouseOverFocus;
			this.btnMenu.TabIndex = 14;
			this.btnMenu.Text = "view change";
			this.btnMenu.UseVisualStyleBackColor = true;
			this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
			// 
			// contextMenuRecorderItem
			// 
			this.contextMenuRecorderItem.Font = new System.Drawing.Font("Tahoma", 9F);
			this.contextMenuRecorderItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuRecorderItem_SetIngestNextClipName});
			this.contextMenuRecorderItem.Name = "contextMenuPlaylist";
			this.contextMenuRecorderItem.Size = new System.Drawing.Size(390, 26);
			this.contextMenuRecorderItem.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuRecorderItem_Opening);
			// 
			// contextMenuRecorderItem_SetIngestNextClipName
			// 
			this.contextMenuRecorderItem_SetIngestNextClipName.Name = "contextMenuRecorderItem_SetIngestNextClipName";
			this.contextMenuRecorderItem_SetIngestNextClipName.Size = new System.Drawing.Size(389, 22);
			this.contextMenuRecorderItem_SetIngestNextClipName.Text = "(contextMenuRecorderLiveItem_SetIngestNextClipName)";
			this.contextMenuRecorderItem_SetIngestNextClipName.Click += new System.EventHandler(this.contextMenuRecorderItem_SetIngestNextClipName_Click);
			// 
			// WorkstationRecorderEditableLiveForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(400, 244);
			this.Controls.Add(this.btnMenu);
			this.Controls.Add(this.btnDestSetting);
			this.Controls.Add(this.labelMarkInOutDurTC);
			this.Controls.Add(this.labelMarkOutTC);
			this.Controls.Add(this.labelMarkInTC);
			this.Controls.Add(this.groupRecFormat);
			this.Controls.Add(this.groupLiveRecordSettingInfo);
			this.Controls.Add(this.labelMarkInOutDur);
			this.Controls.Add(this.btnProperty);
			this.Controls.Add(this.textTagWrapTag);
			this.Controls.Add(this.textWrapClip);
			this.Controls.Add(this.labelMarkOut);
			this.Controls.Add(this.labelMarkIn);
			this.Controls.Add(this.labelClipTag);
			this.Controls.Add(this.labelClipName);
			this.Name = "WorkstationRecorderEditableLiveForm";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Text = "WorkstationRecorderEditableLiveForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationRecorderEditableLiveForm_FormClosed);
			this.groupLiveRecordSettingInfo.ResumeLayout(false);
			this.groupLiveRecordSettingInfo.PerformLayout();
			this.groupRecFormat.ResumeLayout(false);
			this.contextMenuRecorderItem.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Owns the context menu created in InitializeComponent and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ObmeZo.CynodorLabelCtrl labelClipName;
		private ObmeZo.CynodorTextBoxWrapCtrl textWrapClip;
		private ObmeZo.CynodorLabelCtrl labelClipTag;
		private ObmeZo.CynodorLabelCtrl labelMarkIn;
		private ObmeZo.CynodorLabelCtrl labelMarkOut;
		private ObmeZo.CynodorTagTextBoxWrapCtrl textTagWrapTag;
		private ObmeZo.CynodorImageButtonCtrl btnProperty;
		private ObmeZo.CynodorLabelCtrl labelMarkInOutDur;
		private ObmeZo.CynodorTimeCodeCtrl timeRecLengthTC;
		private ObmeZo.CynodorImageToggleCheckButtonCtrl checkFixedLengthRec;
		private ObmeZo.CynodorGroupBoxCtrl groupLiveRecordSettingInfo;
		private ObmeZo.CynodorLabelCtrl labelRecFormat;
		private ObmeZo.CynodorLabelCtrl labelFixedLength;
		private ObmeZo.CynodorGroupBoxCtrl groupRecFormat;
		private ObmeZo.CynodorLabelCtrl labelMarkInOutDurTC;
		private ObmeZo.CynodorLabelCtrl labelMarkOutTC;
		private ObmeZo.CynodorLabelCtrl labelMarkInTC;
		private ObmeZo.CynodorImageButtonCtrl btnDestSetting;
		private ObmeZo.CynodorImageButtonCtrl btnMenu;
		private System.Windows.Forms.ContextMenuStrip contextMenuRecorderItem;
		private System.Windows.Forms.ToolStripMenuItem contextMenuRecorderItem_SetIngestNextClipName;
	}
}
