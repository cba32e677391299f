using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin.Extend
{
    /// <summary>
    /// The command area under the bin detail list: a column of links (export the selected or all
    /// items of a bin; connect, import, import as still sequence in browse), each running the
    /// function it was set with. The detail form hides all links, then sets them from index 0 in
    /// the order they are shown.
    /// </summary>
    public partial class WorkstationContentsExtendCommandForm : CytariaForm
    {
        private readonly ExtendCommandFuncDelegate[] m_funcs;
        // Whether each link was set shown: a link's own Visible reads false while the form is hidden.
        private readonly bool[] m_shown;

        /// <summary>
        /// Raised after a link's function ran, with the link's index.
        /// </summary>
        public event ExtendCommandLinkLabelEventHandler LinkLabelClicked;

        public WorkstationContentsExtendCommandForm()
        {
            InitializeComponent();
            m_funcs = new ExtendCommandFuncDelegate[m_linkLabels.Length];
            m_shown = new bool[m_linkLabels.Length];
            for (int i = 0; i < m_linkLabels.Length; i++)
            {
                m_linkLabels[i].Tag = i;
                m_linkLabels[i].LinkClicked += OnLinkLabelClicked;
            }
            SetLinkLabelVisibleOffAll();
        }

        /// <summary>
        /// Number of links the form holds.
        /// </summary>
        public int LinkLabelCount => m_linkLabels.Length;

        /// <summary>
        /// Hides every link and forgets its function.
        /// </summary>
        public void SetLinkLabelVisibleOffAll()
        {
            for (int i = 0; i < m_linkLabels.Length; i++)
            {
                m_linkLabels[i].Visible = false;
                m_shown[i] = false;
                m_linkLabels[i].Text = string.Empty;
                m_funcs[i] = null;
            }
        }

        /// <summary>
        /// Shows link <paramref name="index"/> with the text, running <paramref name="func"/> when
        /// clicked. An index outside the links is ignored.
        /// </summary>
        public void SetLinkLabelItem(int index, string text, ExtendCommandFuncDelegate func)
        {
            if (index < 0 || index >= m_linkLabels.Length)
                return;
            m_linkLabels[index].Text = text ?? string.Empty;
            m_linkLabels[index].Visible = true;
            m_shown[index] = true;
            m_funcs[index] = func;
        }

        /// <summary>
        /// Runs link <paramref name="index"/> as a click does. Returns false when that link is hidden.
        /// </summary>
        public bool PerformLinkClick(int index)
        {
            if (index < 0 || index >= m_linkLabels.Length || !m_shown[index])
                return false;
            m_funcs[index]?.Invoke();
            LinkLabelClicked?.Invoke(this, new ExtendCommandLinkLabelEventArgs { Index = index });
            return true;
        }

        private void OnLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (sender is LinkLabel link && link.Tag is int index)
            {
                PerformLinkClick(index);
            }
        }
    }
}
