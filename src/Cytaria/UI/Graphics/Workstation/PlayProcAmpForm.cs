/*
 * Shows five video adjustment sliders for one channel and keeps each value as text in two copies:
 * the value loaded by the caller and the current value. The caller names the channel with
 * SetMyChannel and then loads values through the Set methods. Each user scroll, and the
 * restore-default button, writes the new value at once into that channel's "Video" config group
 * through UpdateConfig. IsDirty compares the current copies with the loaded ones, and
 * RestoreToInit writes the loaded copies back to the config.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using Cytaria.UI;
using Cytaria.Resource.Workstation;
using Cytaria.Log;
using Trace = System.Diagnostics.Trace;


namespace Cytaria.UI.Graphics.Workstation
{
	public partial class PlayProcAmpForm : ConfigPageBase
	{
        /// <summary>
        /// Name of the channel group that UpdateConfig looks up; it is empty until SetMyChannel is
        /// called, so set it before any slider can be scrolled.
        /// </summary>
        string myChannel = "";
        
		/// <summary>
		/// Values recorded by the Set methods; only they change these, so they are the baseline for
		/// IsDirty and RestoreToInit.
		/// </summary>
		string iniVideoGain = "";
		string iniChromaGain = "";
		string iniChromaPhase = "";
		string iniBlackLevel = "";
		string iniVideoOutputLevel = "";

		/// <summary>
		/// Values shown right now; the Set methods, the scroll handlers and the restore-default
		/// button change these.
		/// </summary>
		string curVideoGain = "";
		string curChromaGain = "";
		string curChromaPhase = "";
		string curBlackLevel = "";
		string curVideoOutputLevel = "";

		public PlayProcAmpForm()
		{
			InitializeComponent();

			InitRange();
		}

		public PlayProcAmpForm(string text)
			: base(text)
		{
			InitializeComponent();

			InitRange();

			// InitializeComponent sets Text to the form name, so the caller's text is assigned
			// again afterwards.
			Text = text;
		}
	
		/// <summary>
		/// This must run after InitializeComponent, which creates the sliders. It must also run
		/// before any Set call, because those calls use Minimum and Maximum as the bounds for
		/// Text2Int and assigning a Value outside the range throws.
		/// </summary>
		private void InitRange()
		{
			trackVideoGain.Minimum = 0;
			trackVideoGain.Maximum = 255;
			trackVideoGain.TickFrequency = 16;

			trackChromaGain.Minimum = 0;
			trackChromaGain.Maximum = 255;
			trackChromaGain.TickFrequency = 16;

			trackChromaPhase.Minimum = 1;
			trackChromaPhase.Maximum = 255;
			trackChromaPhase.TickFrequency = 16;

			trackBlackLevel.Minimum = -15;
			trackBlackLevel.Maximum = 30;
			trackBlackLevel.TickFrequency = 5; //(30-(-15)) = 45 steps, every 5 steps will have 1 tick.

			trackVideoOuputLevel.Minimum = -64;
			trackVideoOuputLevel.Maximum = 64;
			trackVideoOuputLevel.TickFrequency = 8;
		}

		private void PlayProcAmpForm_Load(object sender, EventArgs e)
		{
			// Replaces the designer's fixed English label texts with the resource strings.
			lbVideoGain.Text = Resources.Str_Config_lbPlayVideoGain;
			lbChromaGain.Text = Resources.Str_Config_lbPlayChromaGain;
			lbChromaPhase.Text = Resources.Str_Config_lbPlayChromaPhase;
			lbBlackLevel.Text = Resources.Str_Config_lbPlayBlackLevel;
			lbVideoOutputLevel.Text = Resources.Str_Config_lbPlayVideoOutputLevel;
			btnRestoreDefault.Text = Resources.Str_config_btnPlayRestoreProcAmp;
		}

		/// <summary>
		/// Parses s and falls back to def on any failure. "300" with range 0..255 is out of range
		/// and gives def; "abc" fails to parse and gives def. A null string converts to 0, so
		/// chroma phase (range 1..255) gets 128, while black level (range -15..30) keeps 0.
		/// </summary>
		private int Text2Int(string s, int min, int max, int def)
		{
			int result = 0;
			try
			{
				result = Convert.ToInt32(s);
				if (result < min || result > max)
				{
					throw new Exception("Out of range");
				}
			}
			catch (Exception ex) //fail exception, return default value
			{
				Trace.WriteLine("Text2Int:" + ex.Message);
				result = def;
			}

			return result;
		}

		public void SetMyChannel(string s)
		{
			myChannel = s;
		}

		public string GetMyChannel()
		{
			return myChannel;
		}

		/// <summary>
		/// Set track bar with string to int
		/// </summary>
		/// <param name="s">string value</param>
		public void SetVideoGain(string s)
		{
			// Setting both ini and cur to the same text means IsDirty reports false right after
			// loading. Later scrolls change only cur.
			int i = Text2Int(s, trackVideoGain.Minimum, trackVideoGain.Maximum, 128);
			// Setting Value in code does not raise Scroll, so loading a value does not write to
			// the config.
			trackVideoGain.Value = i;
			lbVideoGainValue.Text = i.ToString();

			iniVideoGain = i.ToString();
			curVideoGain = i.ToString();
		}

		public string GetVideoGain()
		{
			return curVideoGain;
		}

		public void SetChromaGain(string s)
		{
			int i = Text2Int(s, trackChromaGain.Minimum, trackChromaGain.Maximum, 128);
			trackChromaGain.Value = i;
			lbChromaGainValue.Text = i.ToString();

			iniChromaGain = i.ToString();
			curChromaGain = i.ToString();
		}

		public string GetChromaGain()
		{
			return curChromaGain;
		}

		public void SetChromaPhase(string s)
		{
			int i = Text2Int(s, trackChromaPhase.Minimum, trackChromaPhase.Maximum, 128);
			trackChromaPhase.Value = i;
			lbChromaPhaseValue.Text = i.ToString();

			iniChromaPhase = i.ToString();
			curChromaPhase = i.ToString();
		}

		public string GetChromaPhase()
		{
			return curChromaPhase;
		}

		public void SetBlackLevel(string s)
		{
			int i = Text2Int(s, trackBlackLevel.Minimum, trackBlackLevel.Maximum, 0);
			trackBlackLevel.Value = i;
			lbBlackLevelValue.Text = i.ToString();

			iniBlackLevel = i.ToString();
			curBlackLevel = i.ToString();
		}

		public string GetBlackLevel()
		{
			return curBlackLevel;
		}

		public void SetVideoOutputLevel(string s)
		{
			int i = Text2Int(s, trackVideoOuputLevel.Minimum, trackVideoOuputLevel.Maximum, 0);
			trackVideoOuputLevel.Value = i;
			lbVideoOutputLevelValue.Text = i.ToString();

			iniVideoOutputLevel = i.ToString();
			curVideoOutputLevel = i.ToString();
		}

		public string GetVideoOutputLevel()
		{
			return curVideoOutputLevel;
		}

		/// <summary>
		/// Trackbar events
		/// </summary>
		#region Events

		private void trackVideoGain_Scroll(object sender, EventArgs e)
		{
			TrackBar t = (TrackBar)sender;
			lbVideoGainValue.Text = t.Value.ToString();
			curVideoGain = t.Value.ToString();

			// "Gain" is the config item name for video gain. Each handler uses its own item name,
			// and the same names appear in btnRestoreDefault_Click and RestoreToInit.
			UpdateConfig("Gain", curVideoGain);
		}

		private void trackChromaGain_Scroll(object sender, EventArgs e)
		{
			TrackBar t = (TrackBar)sender;
			lbChromaGainValue.Text = t.Value.ToString();
			curChromaGain = t.Value.ToString();

			UpdateConfig("ChromaGain", curChromaGain);
		}

		private void trackChromaPhase_Scroll(object sender, EventArgs e)
		{
			TrackBar t = (TrackBar)sender;
			lbChromaPhaseValue.Text = t.Value.ToString();
			curChromaPhase = t.Value.ToString();

			UpdateConfig("ChromaPhase", curChromaPhase);
		}

		private void trackBlackLevel_Scroll(object sender, EventArgs e)
		{
			TrackBar t = (TrackBar)sender;
			lbBlackLevelValue.Text = t.Value.ToString();
			curBlackLevel = t.Value.ToString();

			UpdateConfig("BlackLevel", curBlackLevel);
		}

		private void trackVideoOuputLevel_Scroll(object sender, EventArgs e)
		{
			TrackBar t = (TrackBar)sender;
			lbVideoOutputLevelValue.Text = t.Value.ToString();
			curVideoOutputLevel = t.Value.ToString();

			// The output-level slider is stored under the item name "AmpAdjust".
			UpdateConfig("AmpAdjust", curVideoOutputLevel);
		}

		private void UpdateConfig(string item, string val)
		{
			// Before the config controller is initialized, changes only affect the form fields and
			// are not written anywhere.
			if (!Cytaria.Config.Controller.Instance.IsInitialized)
			{
				return;
			}

			// Hard code
			Cytaria.Config.Group g = Cytaria.Config.Controller.Instance.FindGroup(myChannel).FindGroup("Video");
			g.FindItem(item).Value = val;
		}

		public override bool ValidateConfig()
		{
			// Calls each getter in turn and returns false as soon as hasError is set. It returns
			// true only if the flag stays false after all five.
			hasError = false; //reset to false

			GetVideoGain();
			if (hasError)
			{
				return false;
			}

			GetChromaGain();
			if (hasError)
			{
				return false;
			}

			GetChromaPhase();
			if (hasError)
			{
				return false;
			}

			GetBlackLevel();
			if (hasError)
			{
				return false;
			}

			GetVideoOutputLevel();
			if (hasError)
			{
				return false;
			}

			return true;
		}

		public override bool IsDirty()
		{
			// The values are compared as text, so moving a slider away and back to its loaded
			// value makes the page clean again.
			if (curVideoGain != iniVideoGain ||
				curChromaGain != iniChromaGain ||
				curChromaPhase != iniChromaPhase ||
				curBlackLevel != iniBlackLevel ||
				curVideoOutputLevel != iniVideoOutputLevel
				)
			{
				return true;
			}

			return false;
		}

		#endregion


		private void btnRestoreDefault_Click(object sender, EventArgs e)
		{
			// All five defaults lie inside the ranges set in InitRange, for example 128 within
			// 1..255 for chroma phase. Only the current copies change, so IsDirty becomes true if
			// the loaded values differed from the defaults.
			trackVideoGain.Value = PlayProcAmpForm.VIDEO_GAIN_DEFAULT;
			lbVideoGainValue.Text = PlayProcAmpForm.VIDEO_GAIN_DEFAULT.ToString();
			curVideoGain = PlayProcAmpForm.VIDEO_GAIN_DEFAULT.ToString();
			UpdateConfig("Gain", curVideoGain);

			trackChromaGain.Value = PlayProcAmpForm.CHROMA_GAIN_DEFAULT;
			lbChromaGainValue.Text = PlayProcAmpForm.CHROMA_GAIN_DEFAULT.ToString();
			curChromaGain = PlayProcAmpForm.CHROMA_GAIN_DEFAULT.ToString();
			UpdateConfig("ChromaGain", curChromaGain);

			trackChromaPhase.Value = PlayProcAmpForm.CHROMA_PHASE_DEFAULT;
			lbChromaPhaseValue.Text = PlayProcAmpForm.CHROMA_PHASE_DEFAULT.ToString();
			curChromaPhase = PlayProcAmpForm.CHROMA_PHASE_DEFAULT.ToString();
			UpdateConfig("ChromaPhase", curChromaPhase);

			trackBlackLevel.Value = PlayProcAmpForm.BLACK_LEVEL_DEFAULT;
			lbBlackLevelValue.Text = PlayProcAmpForm.BLACK_LEVEL_DEFAULT.ToString();
			curBlackLevel = PlayProcAmpForm.BLACK_LEVEL_DEFAULT.ToString();
			UpdateConfig("BlackLevel", curBlackLevel);

			trackVideoOuputLevel.Value = PlayProcAmpForm.VIDEO_OUTPUT_LEVEL_DEFAULT;
			lbVideoOutputLevelValue.Text = PlayProcAmpForm.VIDEO_OUTPUT_LEVEL_DEFAULT.ToString();
			curVideoOutputLevel = PlayProcAmpForm.VIDEO_OUTPUT_LEVEL_DEFAULT.ToString();
			UpdateConfig("AmpAdjust", curVideoOutputLevel);
		}

		/// <summary>
		/// Writes only to the config. The sliders, value labels and current copies keep whatever
		/// the user last set.
		/// </summary>
		public void RestoreToInit()
		{
			UpdateConfig("Gain", iniVideoGain);
			UpdateConfig("ChromaGain", iniChromaGain);
			UpdateConfig("ChromaPhase", iniChromaPhase);
			UpdateConfig("BlackLevel", iniBlackLevel);
			UpdateConfig("AmpAdjust", iniVideoOutputLevel);
		}
	}
}
