using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using ObmeZo;
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// Setting... dialog of the FTP server config page: user name, password, largest number of
    /// clients and the bin files sent to the server land in (AfxGetApp.Config.FtpServerInfo).
    /// OK checks the input and saves it; the server must be stopped while this is changed (the
    /// page disables the button while it runs).
    /// </summary>
    public partial class FtpServerSettingForm : CynodorDialogWindow
    {
        /// <summary>Largest client count the server takes.</summary>
        public const int MaxClientsLimit = 10;

        private readonly AfxGetApp.Config.FtpServerInfo m_info;
        private readonly List<Bin> m_bins;

        public FtpServerSettingForm()
        {
            InitializeComponent();
            Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_FtpServerSetting_GroupTitle);
            labelUserName.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_FtpServerSetting_UserNameTitle);
            labelPassword.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_FtpServerSetting_PasswordTitle);
            labelMaxClients.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_FtpServerSetting_MaxClientsTitle);
            labelTargetBin.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_FtpServerSetting_TargetBinTitle);
            buttonOK.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnCancel);
            numMaxClients.Minimum = 1;
            numMaxClients.Maximum = MaxClientsLimit;

            m_info = new AfxGetApp.Config.FtpServerInfo();
            m_bins = AfxGetApp.Database.GetBinList() ?? new List<Bin>();

            textWrapUserName.TextBox.Text = m_info.Item.FtpUserName ?? string.Empty;
            textWrapPassword.TextBox.Text = m_info.Item.FtpPassword ?? string.Empty;
            numMaxClients.Value = Math.Min(MaxClientsLimit, Math.Max(1, (int)m_info.Item.MaxClients));
            comboTargetBin.Items.Clear();
            foreach (var bin in m_bins)
            {
                int index = comboTargetBin.Items.Add(bin.FolderName);
                if (bin.BinObject != null && bin.BinObject.BinID == m_info.Item.BinID)
                    comboTargetBin.SelectedIndex = index;
            }
            if (comboTargetBin.SelectedIndex < 0 && comboTargetBin.Items.Count > 0)
                comboTargetBin.SelectedIndex = 0;
        }

        /// <summary>
        /// Whether a user name or password can be used by the FTP server: 1 to 32 printable ASCII
        /// characters without spaces.
        /// </summary>
        public static bool IsValidAccountText(string text)
        {
            return !string.IsNullOrEmpty(text) && text.Length <= 32 && text.All(c => c > ' ' && c < 0x7f);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var user = textWrapUserName.TextBox.Text;
            var password = textWrapPassword.TextBox.Text;
            textWrapUserName.ShowErrorDraw = !IsValidAccountText(user);
            textWrapPassword.ShowErrorDraw = !IsValidAccountText(password);
            if (textWrapUserName.ShowErrorDraw || textWrapPassword.ShowErrorDraw)
                return;

            m_info.Item.FtpUserName = user;
            m_info.Item.FtpPassword = password;
            m_info.Item.MaxClients = (uint)numMaxClients.Value;
            int binIndex = comboTargetBin.SelectedIndex;
            if (binIndex >= 0 && binIndex < m_bins.Count && m_bins[binIndex].BinObject != null)
                m_info.Item.BinID = m_bins[binIndex].BinObject.BinID;
            if (!m_info.SaveConfig())
                return;
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
