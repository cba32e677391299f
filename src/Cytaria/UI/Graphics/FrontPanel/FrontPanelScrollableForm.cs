/*
 * Hosts content that may be taller than the form inside a panel that a vertical scroll bar moves.
 * On load outside design mode, every control the form holds is moved into ScrollPanel, and the
 * panel and a FpVScrollBarCtrl are added. ResetScrollPanel then sizes the panel to its content and
 * sets up the bar. Each scroll change shifts the panel vertically by the change in value. Resizes
 * repeat the reset once the handle, panel and bar exist. The OnLoaded and FormResized delegates
 * run after the form's own work.
 */
namespace Cytaria.UI.Graphics.FrontPanel
{
    using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A form that has a up down scroll bar
    /// </summary>
    public partial class FrontPanelScrollableForm : CytariaForm
    {
        public delegate void FormResizedHandler();
        public delegate void LoadedHandler();

        public FormResizedHandler FormResized;
        public LoadedHandler OnLoaded;

        /// <summary>
        /// The panel that holds all the controls supposed to be on the form, but may not fit into the form size.
        /// The panel is located inside this form and has a vertical scroll bar attached.
        /// </summary>
        public Panel ScrollPanel;

        private FpVScrollBarCtrl vScrollBar;

        public Point ScrollLocation
        {
            get
            {
                // Before OnLoad builds the panel, ScrollPanel is null, so (0,0) is returned.
                return ScrollPanel == null ? new Point() : ScrollPanel.Location;
            }
        }

        public FrontPanelScrollableForm()
        {
            this.InitializeComponent();
            // A non-top-level form can be embedded as a child control of another container.
            this.TopLevel = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                vScrollBar = new FpVScrollBarCtrl();
                ScrollPanel = new Panel();
                ScrollPanel.Width = Width;

                // move controls to scroll panel
                while (Controls.Count != 0)
                {
                    // Controls[0] is taken on each pass because removing it shifts the rest down.
                    // The loop runs before the panel and bar are added, so neither is moved into
                    // itself.
                    var control = Controls[0];
                    Controls.Remove(control);
                    ScrollPanel.Controls.Add(control);
                }
                Controls.Add(ScrollPanel);
                Controls.Add(vScrollBar);
                vScrollBar.ScrollChanged += vScrollBar_ScrollChanged;
                this.ResetScrollPanel();
            }
            if (OnLoaded != null)
            {
                OnLoaded();
            }
        }

        public void ResetScrollPanel()
        {
            if (ScrollPanel == null)
                return;

            // top starts at the form height and bottom at 0, so with no controls the panel is as
            // tall as the form. Controls spanning y 10 to 300 give a height of 310.
            var top = this.Height;
            var bottom = 0;

            foreach (Control control in ScrollPanel.Controls)
            {
                top = Math.Min(top, control.Top);
                bottom = Math.Max(bottom, control.Bottom);
            }

            ScrollPanel.Location = new Point(0, 0);
            ScrollPanel.Height = top + bottom;
            ScrollPanel.Width = this.Width - vScrollBar.Width;
            vScrollBar.Location = new Point(this.Width - vScrollBar.Width, 0);
            vScrollBar.Height = Height;

            vScrollBar.SetAllParam(0, 0, ScrollPanel.Height - 1, 32, Height);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (!DesignMode)
            {
                if (!this.IsHandleCreated)
                {
                    return;
                }
                if (ScrollPanel == null || vScrollBar == null)
                {
                    return;
                }
                this.ResetScrollPanel();
            }
            if (FormResized != null)
            {
                FormResized();
            }
        }

        private void vScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            // An increase in scroll value of 32 moves the panel 32 pixels up, revealing lower
            // content.
            ScrollPanel.Location = new Point(ScrollPanel.Location.X, ScrollPanel.Location.Y - (e.NewValue - e.OldValue));
        }
    }
}
