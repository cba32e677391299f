using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using static Third.Common.Application.ProductSpecification;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Config
{
    /// <summary>
    /// monitor 출력 설정 폼
    /// </summary>
    public partial class MonitorOutputSettingForm : CynodorDialogWindow
    {
        /// <summary>
        /// 설정 채널
        /// </summary>
        private readonly ChannelType _channel;

        /// <summary>
        /// Playlist mode 설정 값
        /// </summary>
        private readonly List<string> _monitorOutputTypeInPlaylistMode = new List<string>() { "Current event", "Next event (Thumbnail image)" };

        /// <summary>
        /// Clip mode 설정 값
        /// </summary>
        private readonly List<string> _monitorOutputTypeInClipMode = new List<string>() { "Current event" };
        
        /// <summary>
        /// terminal specification
        /// </summary>
        private readonly Terminal _selectedTerminal;

        /// <summary>
        /// New instance state initialization.
        /// </summary>
        public MonitorOutputSettingForm()
        {
            // This constructor leaves the channel at its default value.
            InitializeComponent();
        }

        /// <summary>
        /// New instance state initialization.
        /// </summary>
        public MonitorOutputSettingForm(ChannelType channel)
        {
            // The channel is stored before the designer controls are built.
            _channel = channel;
            InitializeComponent();
        }
        
        /// <summary>
        /// Fills the two choices of what the monitor output shows (clip mode, playlist mode) and
        /// names the channel; the first choice of each is selected.
        /// </summary>
        private void NdiOutputSettingForm_Load(object sender, EventArgs e)
        {
            lbChannelTitle.Text = Cytaria.UI.GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Channel);
            lbChannel.Text = _channel.ToString();
            cmbMoniorOutputTypeInClipMode.DataSource = _monitorOutputTypeInClipMode;
            cmbMoniorOutputTypeInPlaylistMode.DataSource = _monitorOutputTypeInPlaylistMode;
            // A single choice leaves nothing to pick.
            cmbMoniorOutputTypeInClipMode.Enabled = _monitorOutputTypeInClipMode.Count > 1;
            cmbMoniorOutputTypeInPlaylistMode.Enabled = _monitorOutputTypeInPlaylistMode.Count > 1;
            btnOk.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            btnCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
        }

        /// <summary>
        /// btnOk_click 이벤트
        /// 이벤트는 팝업 닫음
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The designer sets DialogResult.OK on this button, so a modal caller still sees OK
            // after Close.
            Close();
        }

        /// <summary>
        /// btnCancel_click 이벤트
        /// 이벤트는 팝업 닫음
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer sets DialogResult.Cancel here, and this button is also the form's
            // CancelButton, so Escape ends the dialog the same way.
            Close();
        }

        /// <summary>
        /// 사용 중인 리소스 정리
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal runs after the designer components are released, and it runs even when
            // called from the finalizer, when disposing is false.
            base.Dispose(disposing);
        }
    }
}
