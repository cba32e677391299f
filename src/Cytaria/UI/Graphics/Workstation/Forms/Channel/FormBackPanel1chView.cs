/*
 * Shows one channel's recorder or player form inside a background panel that fills this form and
 * is set to draw one channel, main part, full path, with the selected style. The parent main form,
 * required by the constructor, supplies the channel forms. UpdateMainDrawView adds a channel's
 * form to the panel on its first request and opens that form's bottom editing area. It then shows
 * the form and brings it in front of any form added earlier.
 */
using System;
using ObmeZo;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Player;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel
{
    public partial class FormBackPanel1chView : CytariaForm
    {
        private WorkstationRecorderMainForm GetRecorderForm(ChannelType ch)
        {
            return m_parentMainForm?.GetRecorderForm(ch);
        }

        private WorkstationPlayerMainForm GetPlayerForm(ChannelType ch)
        {
            return m_parentMainForm?.GetPlayerForm(ch);
        }

        public FormBackPanel1chView(WorkstationMainForm parent)
        {
            InitializeComponent();
            // A null parent throws ArgumentNullException before any panel settings below are
            // applied.
            m_parentMainForm = parent ?? throw new ArgumentNullException();
            cynodorBack1chMain.BackDrawChannelMode = BackDrawChannel.One;
            cynodorBack1chMain.BackDrawPartMode = BackDrawPart.Main;
            cynodorBack1chMain.BackDrawPositionMode = BackDrawPosition.FullPath;
            cynodorBack1chMain.StyleSelectedDraw = true;
        }

        public void UpdateMainDrawView(ChannelType ch)
        {
            // A channel that is neither a recorder nor a player channel leaves the panel
            // unchanged.
            if (ch.IsRecorderChannel())
            {
                WorkstationRecorderMainForm form = GetRecorderForm(ch);
                // Forms stay in the panel once added, so the editing area is opened only on the
                // first call. Later calls just show the form and bring it to the front, which is
                // what switches the visible channel.
                if (!cynodorBack1chMain.Controls.Contains(form))
                {
                    cynodorBack1chMain.Controls.Add(form);
                    form.ShowBottomEditingArea(true, CalcPreviewHeight());
                }

                form.Show();
                form.BringToFront();
            }
            else if (ch.IsPlayerChannel())
            {
                WorkstationPlayerMainForm form = GetPlayerForm(ch);
                if (!cynodorBack1chMain.Controls.Contains(form))
                {
                    cynodorBack1chMain.Controls.Add(form);
                    form.ShowBottomEditingArea(true, CalcPreviewHeight());
                }

                form.Show();
                form.BringToFront();
            }
        }

        private int CalcPreviewHeight()
        {
            if (m_parentMainForm != null)
            {
                // Integer division, so a parent 900 pixels tall gives a preview height of 300 and
                // one 1000 tall gives 333.
                return (m_parentMainForm.Height / 3);
            }
            else
            {
                return 300;
            }
        }
    }
}
