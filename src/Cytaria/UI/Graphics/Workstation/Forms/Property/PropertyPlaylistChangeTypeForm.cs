using System;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using ObmeZo;
using CommonResources = Cytaria.Resource.Common.Resources;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    /// <summary>
    /// Change... dialog of the playlist property dialog: normal or timeline playlist, and for a
    /// timeline its start time code and length. The caller sets <see cref="Type"/>,
    /// <see cref="TimeCodeFrame"/> and <see cref="PlayLength"/> from what its page shows and reads
    /// them back after OK; OK refuses a timeline of no length.
    /// </summary>
    public partial class PropertyPlaylistChangeTypeForm : CynodorDialogWindow
    {
        private readonly Playlist m_playlist;
        private TimeCode m_timeCodeFrame;
        private TimeCode m_playLength;

        public PropertyPlaylistChangeTypeForm(Playlist playlist)
        {
            InitializeComponent();
            m_playlist = playlist;
            Text = WorkstationResources.Str_PropertyPlaylistChangeTypeForm_WindowTitle;
            radioNormal.Text = CommonResources.Str_PlaylistType_NormalPlaylist;
            radioTimeline.Text = CommonResources.Str_PlaylistType_TimelinePlaylist;
            labelStartTC.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_PropertyPlaylistMainForm_LabelTimeCodeStartAt);
            labelDuration.Text = GuiHelper.AddLabelChar(CommonResources.Str_Tc_Duration);
            buttonOK.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(CommonResources.Str_Common_BtnCancel);
            Type = PlaylistType.Normal;
        }

        /// <summary>The playlist whose type is changed.</summary>
        public Playlist Playlist => m_playlist;

        public PlaylistType Type
        {
            get { return radioTimeline.Checked ? PlaylistType.Timeline : PlaylistType.Normal; }
            set
            {
                radioTimeline.Checked = value == PlaylistType.Timeline;
                radioNormal.Checked = value != PlaylistType.Timeline;
                UpdateControls();
            }
        }

        /// <summary>Start time code of the timeline.</summary>
        public TimeCode TimeCodeFrame
        {
            get { return ReadTimeCode(timeStartTC, m_timeCodeFrame); }
            set
            {
                m_timeCodeFrame = value;
                WriteTimeCode(timeStartTC, value);
            }
        }

        /// <summary>Length of the timeline.</summary>
        public TimeCode PlayLength
        {
            get { return ReadTimeCode(timeDurationTC, m_playLength); }
            set
            {
                m_playLength = value;
                WriteTimeCode(timeDurationTC, value);
            }
        }

        private static void WriteTimeCode(CynodorTimeCodeCtrl ctrl, TimeCode tc)
        {
            if (tc == null)
                return;
            ctrl.HighRateMode = tc.HighRateMode;
            ctrl.UpdateText = tc.ToString();
        }

        /// <summary>
        /// The control's hours/minutes/seconds/frames in the frame rate of <paramref name="baseTc"/>.
        /// </summary>
        private static TimeCode ReadTimeCode(CynodorTimeCodeCtrl ctrl, TimeCode baseTc)
        {
            if (baseTc == null)
                return null;
            return baseTc.New((uint)ctrl.Hour, (uint)ctrl.Minute, (uint)ctrl.Second, (uint)ctrl.Frame);
        }

        private void UpdateControls()
        {
            bool isTimeline = radioTimeline.Checked;
            labelStartTC.Enabled = timeStartTC.Enabled = isTimeline;
            labelDuration.Enabled = timeDurationTC.Enabled = isTimeline;
        }

        private void radioType_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Whether the choice can be taken: a timeline needs a length of at least one frame.
        /// </summary>
        public bool IsValidInput()
        {
            if (Type != PlaylistType.Timeline)
                return true;
            var length = PlayLength;
            return length == null || length.FrameCount > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!IsValidInput())
            {
                timeDurationTC.ShowErrorDraw = true;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
