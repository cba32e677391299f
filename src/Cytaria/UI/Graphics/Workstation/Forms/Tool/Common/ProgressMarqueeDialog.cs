using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Common
{
    /// <summary>
    /// The wait indicator shown while a long call runs on the UI thread (a playout load): set
    /// <see cref="ParentWindowArea"/>, call <see cref="Show"/> before the call, and dispose after
    /// it. It shows a <see cref="ProgressMarqueeForm"/> centred on the area (on the application
    /// window when the area is empty) and paints it at once, since the UI thread is busy until
    /// the dialog is disposed.
    /// </summary>
    public sealed class ProgressMarqueeDialog : IDisposable
    {
        private ProgressMarqueeForm m_form;

        /// <summary>
        /// The screen area the indicator is centred on; empty centres it on the application window.
        /// </summary>
        public Rectangle ParentWindowArea { get; set; } = Rectangle.Empty;

        /// <summary>
        /// Whether the indicator is on screen.
        /// </summary>
        public bool IsShown => m_form != null && !m_form.IsDisposed && m_form.Visible;

        /// <summary>
        /// Shows the indicator; a second call does nothing while it is shown.
        /// </summary>
        public void Show()
        {
            if (IsShown)
                return;
            m_form = new ProgressMarqueeForm(ParentWindowArea);
            m_form.Show();
            m_form.Refresh();
        }

        /// <summary>
        /// Takes the indicator down.
        /// </summary>
        public void Close()
        {
            if (m_form == null)
                return;
            if (!m_form.IsDisposed)
            {
                m_form.Close();
                m_form.Dispose();
            }
            m_form = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
