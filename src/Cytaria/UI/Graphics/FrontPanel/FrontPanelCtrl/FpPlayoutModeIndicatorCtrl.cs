/*
 * Shows up to three stacked text labels, E to E, Loop and Sync., each tinted by whether its mode
 * is on. Every property setter stores its value and invalidates only when the value actually
 * changes. OnPaint builds the labels in that fixed order from top to bottom and drops those whose
 * Hide flag is set. It then centres the remaining labels vertically as a block of rows, each one
 * text line high. E to E also has an active state whose colour depends on SelectedChannel.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpPlayoutModeIndicatorCtrl : Control
    {
        const string strSync = "Sync.";
        const string strLoop = "Loop";
        const string strEtoE = "E to E";

        private bool syncEnabled;
        private bool loopEnabled;
        private bool etoeEnabled;
        /// <summary>
        /// When true, this overrides etoeEnabled in choosing the E to E colour.
        /// </summary>
        private bool etoeActived;
        private Brush brEnabled;
        private Brush brDisabled;
        private Brush[] brEtoEActived;

        /// <summary>
        /// Affects only the colour of an active E to E label.
        /// </summary>
        private bool _selected_ch;
        public bool SelectedChannel
        {
            get { return _selected_ch; }
            set
            {
                if (_selected_ch != value)
                {
                    _selected_ch = value;
                    Invalidate();
                }
            }
        }

        public FpPlayoutModeIndicatorCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // A mode that is on is white, one that is off the grey of the panel's disabled texts;
            // E to E in use stands out in yellow on the selected channel's tab, orange on the others.
            brEnabled = Brushes.White;
            // The only brush this control creates itself. The other brushes are shared system
            // brushes.
            brDisabled = new SolidBrush(Color.FromArgb(110, 110, 110));
            // Index 0 is used when this is the selected channel, index 1 otherwise.
            brEtoEActived = new Brush[] { Brushes.Yellow, Brushes.Orange };
        }

        private bool _hideEtoE;
        public bool HideEtoEIndicator
        {
            get
            {
                return _hideEtoE;
            }
            set
            {
                if(_hideEtoE != value)
                {
                    _hideEtoE = value;

                    Invalidate();
                }

            }    
        }

        private bool _hideLoop;
        public bool HideLoopIndicator
        {
            get
            {
                return _hideLoop;
            }
            set
            {
                if (_hideLoop != value)
                {
                    _hideLoop = value;

                    Invalidate();
                }

            }
        }

        private bool _hideSync;
        public bool HideSyncIndicator
        {
            get
            {
                return _hideSync;
            }
            set
            {
                if (_hideSync != value)
                {
                    _hideSync = value;

                    Invalidate();
                }

            }
        }

        public bool EtoEActived
        {
            get { return etoeActived; }
            set
            {
                if (etoeActived != value)
                {
                    etoeActived = value;
                    Invalidate();
                }
            }
        }

        public bool EtoEEnabled
        {
            get { return etoeEnabled; }
            set 
            {
                if (etoeEnabled != value)
                {
                    etoeEnabled = value;
                    this.Invalidate();
                }
            }
        }

        public bool LoopEnabled
        {
            get { return loopEnabled; }
            set 
            {
                if (loopEnabled != value)
                {
                    loopEnabled = value;
                    this.Invalidate();
                }
            }
        }

        public bool SyncEnabled
        {
            get { return syncEnabled; }
            set
            {
                if (syncEnabled != value)
                {
                    syncEnabled = value;
                    this.Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Each tuple holds the text, whether it is shown and its brush. For E to E, active
            // wins over enabled. For example, an active E to E label is yellow on the selected
            // channel and orange elsewhere, whatever EtoEEnabled says. The brushes are chosen when
            // the array is built, and the Where filter re-runs on each enumeration.
            IEnumerable<Tuple<string, bool, Brush>> labels =
                new Tuple<string, bool, Brush>[]
                {
                    new Tuple<string, bool, Brush>(strEtoE, !HideEtoEIndicator, EtoEActived ? brEtoEActived[SelectedChannel ? 0 : 1] : (EtoEEnabled ? brEnabled : brDisabled)),
                    new Tuple<string, bool, Brush>(strLoop, !HideLoopIndicator, LoopEnabled ? brEnabled : brDisabled),
                    new Tuple<string, bool, Brush>(strSync, !HideSyncIndicator, SyncEnabled ? brEnabled : brDisabled),
                }.Where(p => p.Item2);

            var labelCount = labels.Count();
            // With all three labels hidden nothing is drawn, and the row block below is never laid
            // out.
            if (labelCount == 0) return;

            using (var sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // NoWrap keeps each label on one line. The centre alignments place it in the
                // middle of its row both ways.
                sf.FormatFlags |= StringFormatFlags.NoWrap;

                // The height of "Loop" in the current font, rounded up, sets the height of every
                // row. This way all labels share one row height whatever their text.
                var rect = new Rectangle(0, 0, Width, (int)Math.Ceiling(pe.Graphics.MeasureString(strLoop, this.Font).Height));                
                // Centres the stack vertically. For example, with Height 60, rows 15 high and 3
                // labels, the offset is (60-45)/2 = 7. If the rows are taller than the control,
                // the offset goes negative and the top and bottom rows extend past the edges.
                rect.Offset(0, (Height - rect.Height * labelCount) / 2);

                foreach (var item in labels)
                {
                    pe.Graphics.DrawString(item.Item1, this.Font, item.Item3,rect, sf);
                    // Moves down one row, so the labels stack without gaps.
                    rect.Offset(0, rect.Height);
                }
            }
        }

    }
}
