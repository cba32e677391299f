namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{
    partial class WorkstationRecorderMainForm
    {
        #region Private members
        #region OnDebuggingDrawInfoChanged
        void OnDebuggingDrawInfoChanged(object sender, System.EventArgs args)
        {
            if (!(AfxGetApp.Debugging.UIDrawType.IsVideoUpdateEvent))
                RecorderDev.VideoUpdated -= new Cytaria.UI.VideoUpdatedEventHandler(OnRecorderPanelWindow_VideoUpdated);
            else
                RecorderDev.VideoUpdated += new Cytaria.UI.VideoUpdatedEventHandler(OnRecorderPanelWindow_VideoUpdated);

            if (!(AfxGetApp.Debugging.UIDrawType.IsVideoUpdateEvent))
                RecorderDev.AudioUpdated -= new Cytaria.UI.AudioUpdatedEventHandler(OnRecorderPanelWindow_AudioUpdated);
            else
                RecorderDev.AudioUpdated += new Cytaria.UI.AudioUpdatedEventHandler(OnRecorderPanelWindow_AudioUpdated);

            this.previewPanel.AllowDraw = AfxGetApp.Debugging.UIDrawType.IsDrawSkinPlayer;
            this.labelLeftTimecode.Visible = AfxGetApp.Debugging.UIDrawType.IsDrawTimeCode;
            this.labelRightTimecode.Visible = AfxGetApp.Debugging.UIDrawType.IsDrawTimeCode;
            this.scrubberBarCtrl.AllowDraw = AfxGetApp.Debugging.UIDrawType.IsDrawScrubberBar;
            this.audioLevelMeterSmall.AllowDraw = AfxGetApp.Debugging.UIDrawType.IsDrawAudioMeter;
        }
        #endregion

        #endregion

        #region Construction
        protected override void Dispose(bool disposing)
        {
            if (disposing && m_timecodeDisplayModeItem != null)
            {
                m_timecodeDisplayModeItem.ValueChanged -= this.OnTimecodeDisplayModeValueChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
