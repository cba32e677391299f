using System;
using ObmeZo;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Player;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel
{
    /// <summary>
    /// The main area of the three-channel layout. The channel tabs on the left are three times the
    /// one-channel height there and carry the thumbnails and transport of each channel, so the
    /// selected channel's form is shown here whole, without the bottom editing area of the
    /// one-channel layout (FormBackPanel1chView).
    /// </summary>
    public partial class FormBackPanel3chView : CytariaForm
    {
        private WorkstationRecorderMainForm GetRecorderForm(ChannelType ch)
        {
            return m_parentMainForm?.GetRecorderForm(ch);
        }

        private WorkstationPlayerMainForm GetPlayerForm(ChannelType ch)
        {
            return m_parentMainForm?.GetPlayerForm(ch);
        }

        public FormBackPanel3chView(WorkstationMainForm parent)
        {
            InitializeComponent();
            m_parentMainForm = parent ?? throw new ArgumentNullException();
            cynodorBack3chMain.BackDrawChannelMode = BackDrawChannel.Ch3;
            cynodorBack3chMain.BackDrawPartMode = BackDrawPart.Main;
            cynodorBack3chMain.BackDrawPositionMode = BackDrawPosition.FullPath;
            cynodorBack3chMain.StyleSelectedDraw = true;
        }

        /// <summary>
        /// Brings the selected channel's form to the front. A form moved here from the one-channel
        /// view has its bottom editing area folded away; channels that are neither recorder nor
        /// player leave the view unchanged.
        /// </summary>
        public void UpdateMainDrawView(ChannelType ch)
        {
            if (ch.IsRecorderChannel())
            {
                WorkstationRecorderMainForm form = GetRecorderForm(ch);
                if (form == null) return;
                if (!cynodorBack3chMain.Controls.Contains(form))
                {
                    cynodorBack3chMain.Controls.Add(form);
                }
                form.ShowBottomEditingArea(false, -1);
                form.Show();
                form.BringToFront();
            }
            else if (ch.IsPlayerChannel())
            {
                WorkstationPlayerMainForm form = GetPlayerForm(ch);
                if (form == null) return;
                if (!cynodorBack3chMain.Controls.Contains(form))
                {
                    cynodorBack3chMain.Controls.Add(form);
                }
                form.ShowBottomEditingArea(false, -1);
                form.Show();
                form.BringToFront();
            }
        }
    }
}
