/*
 * Hosts a preview control inside a panel and, for recorder channels, overlays a label that reports
 * the input signal when it does not match the configured input. Init must be called after
 * construction: it docks the control and subscribes to the record's VideoUpdated event. That event
 * is marshalled onto the UI thread, then UpdateProfileText parses the recorder status into label
 * text. UpdateProfileVisible shows the label only while the panel is visible and the text is
 * non-empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{
    public class PreviewPanel : Panel
    {
        #region constants

        private const int MARGIN_X = 5;

        #endregion

        #region fields

        private Label lbInfo;
        private readonly Cytaria.UI.Record _record;
        
        #endregion

        #region properties

        public ChannelType Channel { get; }
        
        #endregion

        #region constructor

        #region 生成と破棄

        public PreviewPanel(ChannelType ch, Cytaria.UI.Record record)
        {
            this.Channel = ch;
            this._record = record;
        }
        
        #endregion

        #endregion

        #region public methods

        public void Init(Control panel)
        {
            this.Controls.Add(panel);
            panel.Dock = DockStyle.Fill;
            
            if (Channel.IsRecorderChannel())
            {
                _record.VideoUpdated += Record_VideoUpdated;
                
                // The label is added to the hosted control rather than to this panel, so it draws
                // over the preview, 5 pixels from the left edge.
                lbInfo = new Label
                {
                    ForeColor = Color.White,
                    BackColor = Color.Gray,
                    Font = FrontPanelFontManager.ChannelViewProfileLabelFont,
                    AutoSize = true,
                    Left = MARGIN_X
                };
                panel.Controls.Add(lbInfo);
                this.VisibleChanged += (s, e) => { this.UpdateProfileVisible(); };
            }
        }

        #endregion

        #region private methods

        private void UpdateProfileVisible()
        {
            if (lbInfo != null)
            {
                // Empty text hides the label, so a locked or absent signal shows no gray box.
                lbInfo.Visible = this.Visible && !string.IsNullOrEmpty(lbInfo.Text);
            }
            lbInfo?.Invalidate();
        }

        private void UpdateProfileText(ChannelType ch, bool bShow)
        {
            if (lbInfo == null) return;
            if (ch.IsPlayerChannel() == false)
            {
                var status = RecorderControl.GetStatus(ch);
                if (status == null) return;
                if (this._record == null) return;

                var inputfeed = this._record.CurrentInputSettings.VideoInputFormat;
                var signal = status.InputSignalStatus;
                int n;
                // The status is cut at the first '|', then everything up to and including the
                // first ':' is removed, then the result is trimmed. For "A: x | y" this yields
                // "x". With no ':' present, IndexOf returns -1 and adding 1 gives 0, so the whole
                // string is kept.
                if ((n = signal.IndexOf('|')) != -1) signal = signal.Substring(0, n);
                signal = signal.Substring(signal.IndexOf(':') + 1);
                signal = signal.Trim();

                // For NDI inputs, the label appears only when no signal value was parsed, showing
                // the raw status followed by " -".
                if (this._record.CurrentInputSettings.VideoInputType.Contains("NDI"))
                {
                    if (string.IsNullOrEmpty(signal))
                        this.lbInfo.Text = status.InputSignalStatus + " -";    // connecting & none
                    else
                        this.lbInfo.Text = string.Empty;
                }
                else
                {
                    // Otherwise the parsed signal is compared with the configured input format. A
                    // match clears the label. A different signal shows the full status with '|'
                    // replaced by spaces plus " (unlock)". Raw status with no parsed value gets "
                    // -" appended.
                    if (inputfeed == signal)
                        this.lbInfo.Text = string.Empty;    // lock
                    else if (!string.IsNullOrEmpty(signal))
                        this.lbInfo.Text = status.InputSignalStatus.Replace('|', ' ') + " (unlock)";   // unlock
                    else if (!string.IsNullOrEmpty(status.InputSignalStatus))
                        this.lbInfo.Text = status.InputSignalStatus + " -";
                    else
                        this.lbInfo.Text = string.Empty;    // none
                }
                this.UpdateProfileVisible();
            }
        }

        private void Record_VideoUpdated(object sender, VideoUpdatedEventArgs e)
        {
            // Invoke runs the handler synchronously on the UI thread and blocks the raising thread
            // until it returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<object, VideoUpdatedEventArgs>((_s, _e) => { Record_VideoUpdated(_s, _e); }), sender, e);
                return;
            }
            // Without a window handle the label cannot be updated, so the event is dropped.
            if (this.IsHandleCreated == false) return;

            if (sender is Cytaria.UI.Base.DeviceBase d && d.Channel.IsRecorderChannel())
            {
                this.UpdateProfileText(d.Channel, true);
            }
        }

        #endregion
    }
}
