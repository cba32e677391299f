using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObmeZo;
using Third.Common;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// Detail window of the I/O mode page: for the I/O terminal chosen there (not saved yet),
    /// which SDI connectors each recorder and player channel uses, one
    /// TerminalAssignmentIndicator per channel the terminal has (R1.. for its inputs, P1.. for
    /// its outputs).
    /// </summary>
    public partial class IoModeSettingDetailForm : CynodorDialogWindow
    {
        private static readonly ChannelType[] Recorders = { ChannelType.R1, ChannelType.R2, ChannelType.R3 };
        private static readonly ChannelType[] Players = { ChannelType.P1, ChannelType.P2, ChannelType.P3 };

        private readonly IoTerminal m_ioTerminal;

        public IoModeSettingDetailForm(IoTerminal ioTerminal)
        {
            InitializeComponent();
            m_ioTerminal = ioTerminal;
            Text = IoModeSetting.MakeLocalizeInfoText(ioTerminal);
            buttonClose.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnClose);

            var alias = ioTerminal.ToAlias();
            flowLayoutPanelChannels.SuspendLayout();
            try
            {
                foreach (var channel in GetChannels(ioTerminal))
                {
                    var indicator = new TerminalAssignmentIndicator
                    {
                        Mode = GuiSelectMode.WorkstationMode,
                        Channel = channel,
                        IoTerminal = alias,
                        Width = flowLayoutPanelChannels.ClientSize.Width - 8,
                    };
                    flowLayoutPanelChannels.Controls.Add(indicator);
                }
            }
            finally
            {
                flowLayoutPanelChannels.ResumeLayout(true);
            }
        }

        public IoTerminal IoTerminal => m_ioTerminal;

        /// <summary>
        /// The channels a terminal has: R1.. for its inputs, then P1.. for its outputs
        /// ("IoTerminal_1in2outQL" gives R1, P1, P2). A terminal that does not parse gives none.
        /// </summary>
        public static List<ChannelType> GetChannels(IoTerminal ioTerminal)
        {
            var result = new List<ChannelType>();
            var parsed = ParsedIoTerminal.Parse(ioTerminal.ToAlias());
            if (parsed.Resolution == ParsedIoTerminal.IoModeResolution.Unknown)
                return result;
            for (int i = 0; i < parsed.In && i < Recorders.Length; i++)
                result.Add(Recorders[i]);
            for (int i = 0; i < parsed.Out && i < Players.Length; i++)
                result.Add(Players[i]);
            return result;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
