using System;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents
{
    /// <summary>
    /// The notice shown at the bottom right of the application window when a drive (XDCAM, P2,
    /// USB) arrives: a title naming the drive and a message. It closes itself after
    /// <see cref="DisplayMilliseconds"/> or when clicked, fading as
    /// <see cref="AnimationOpenType"/>/<see cref="AnimationCloseType"/> say. It does not take the
    /// focus from the operator's window.
    /// </summary>
    public partial class WorkstationContentsNotifyDriveForm : CytariaForm
    {
        private const int FadeStepMilliseconds = 30;
        private const double FadeStep = 0.1;

        private bool m_isClosing;
        private bool m_closeAnimationDone;

        public WorkstationContentsNotifyDriveForm(string title, string message)
        {
            InitializeComponent();
            labelTitle.Text = title ?? string.Empty;
            labelMessage.Text = message ?? string.Empty;
            foreach (Control c in new Control[] { this, labelTitle, labelMessage, pictureBoxIcon })
            {
                c.Click += (s, e) => Close();
            }
        }

        public AnimationType AnimationOpenType { get; set; } = AnimationType.None;

        public AnimationType AnimationCloseType { get; set; } = AnimationType.None;

        /// <summary>
        /// How long the notice stays up; 0 or less keeps it until clicked.
        /// </summary>
        public int DisplayMilliseconds { get; set; } = 5000;

        public string Title => labelTitle.Text;

        public string Message => labelMessage.Text;

        protected override bool ShowWithoutActivation => true;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (AnimationOpenType == AnimationType.BLEND)
            {
                Opacity = 0;
                timerFade.Interval = FadeStepMilliseconds;
                timerFade.Start();
            }
            StartDisplayTimer();
        }

        private void StartDisplayTimer()
        {
            if (DisplayMilliseconds > 0)
            {
                timerDisplay.Interval = DisplayMilliseconds;
                timerDisplay.Start();
            }
        }

        private void timerDisplay_Tick(object sender, EventArgs e)
        {
            timerDisplay.Stop();
            Close();
        }

        private void timerFade_Tick(object sender, EventArgs e)
        {
            if (m_isClosing)
            {
                Opacity = Math.Max(0, Opacity - FadeStep);
                if (Opacity <= 0)
                {
                    timerFade.Stop();
                    m_closeAnimationDone = true;
                    Close();
                }
            }
            else
            {
                Opacity = Math.Min(1, Opacity + FadeStep);
                if (Opacity >= 1)
                {
                    timerFade.Stop();
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A blended close fades out first and closes when the fade is done.
            if (AnimationCloseType == AnimationType.BLEND && !m_closeAnimationDone && Visible
                && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                if (!m_isClosing)
                {
                    m_isClosing = true;
                    timerDisplay.Stop();
                    timerFade.Interval = FadeStepMilliseconds;
                    timerFade.Start();
                }
                return;
            }
            timerDisplay.Stop();
            timerFade.Stop();
            base.OnFormClosing(e);
        }
    }
}
