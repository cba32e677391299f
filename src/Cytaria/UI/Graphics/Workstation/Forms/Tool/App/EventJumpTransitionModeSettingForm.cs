using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Third.Config;
using CommonResources = Cytaria.Resource.Common.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
    /// <summary>
    /// Setup of the playlist event-jump transition mode (config GUI page, Playlist Transition
    /// button): one setting for all channels (Bulk) or one per channel (Individual). It opens on
    /// the stored mode; after OK the caller writes <see cref="CurrentMode"/>.Mode
    /// (a Third.Config.SettingMode name) to Playlist/EventJumpTransition/SettingMode.
    /// </summary>
    public partial class EventJumpTransitionModeSettingForm : CynodorDialogWindow
    {
        /// <summary>One choice: the SettingMode name and the text shown.</summary>
        public class ModeItem
        {
            public ModeItem(string mode, string text)
            {
                Mode = mode;
                Text = text;
            }

            public string Mode { get; }

            public string Text { get; }

            public override string ToString() => Text;
        }

        private readonly List<ModeItem> m_items;

        public EventJumpTransitionModeSettingForm()
        {
            InitializeComponent();
            Text = CommonResources.Str_Playlist_EventJumpTransition_Title;
            groupMode.Text = CommonResources.Str_Playlist_EventJumpTransition_SettingMode;
            btnOk.Text = CommonResources.Str_Common_BtnOK;
            btnCancel.Text = CommonResources.Str_Common_BtnCancel;

            m_items = GetModeItems();
            radioBulk.Text = m_items[0].Text;
            radioIndividual.Text = m_items[1].Text;

            SettingMode current;
            try
            {
                current = Playlist.EventJumpTransition.SettingMode.TypeValue;
            }
            catch
            {
                current = SettingMode.Bulk;
            }
            SelectMode(current.ToString());
        }

        /// <summary>The choices in the order shown: Bulk, Individual.</summary>
        public static List<ModeItem> GetModeItems()
        {
            return new[] { SettingMode.Bulk, SettingMode.Individual }
                .Select(m => new ModeItem(m.ToString(), m.ToString()))
                .ToList();
        }

        /// <summary>The mode chosen.</summary>
        public ModeItem CurrentMode => radioIndividual.Checked ? m_items[1] : m_items[0];

        /// <summary>Selects a mode by its SettingMode name; an unknown name selects Bulk.</summary>
        public void SelectMode(string mode)
        {
            bool individual = string.Equals(mode, SettingMode.Individual.ToString(), StringComparison.OrdinalIgnoreCase);
            radioIndividual.Checked = individual;
            radioBulk.Checked = !individual;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
