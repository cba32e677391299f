/*
 * Holds the settings of one tab in an FpTabCtrl: text, font, width, visibility, selection and the
 * page control it shows. Setters that change a tab's size first refresh its own width through
 * RecalcWidth, then call the owner's RecalcTabRect so the owner can lay out its tabs again. Font
 * falls back to the owner's font when none is set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl {
    public class FpTabInfo {
        private const int TAB_DEFAULT_WIDTH = 96;
        private const int TAB_MIN_WIDTH = 70;
        #region Private Data
        /// <summary>
        /// Every setter except Selected calls back into this owner, so it must be non-null before
        /// any property is set.
        /// </summary>
        private readonly FpTabCtrl ownerCtrl;
        private bool autoWidth = false;
        private Font font = null;
        private string text = "";
        private int width = TAB_DEFAULT_WIDTH;
        private bool selected;
        private bool visible = true;
        private Control tabPage;

        #endregion

        public FpTabInfo(FpTabCtrl ownerCtrl) {
            this.ownerCtrl = ownerCtrl;
        }

        #region Public props...
        public string Text {
            get {
                return this.text;
            }
            set {
                this.text = value;
                this.RecalcWidth();
                // RecalcWidth runs first so the owner lays out with the new width.
                this.ownerCtrl.RecalcTabRect();
            }
        }

        public bool AutoWidth {
            get {
                return this.autoWidth;
            }
            set {
                if (this.autoWidth != value) {
                    this.autoWidth = value;
                    this.RecalcWidth();
                    this.ownerCtrl.RecalcTabRect();
                }
            }
        }

        public int Width {
            get {
                return this.width;
            }
            set {
                // Kept as given, but with AutoWidth on, a later Text, Font or AutoWidth change
                // replaces it with a measured width.
                this.width = value;
                this.ownerCtrl.RecalcTabRect();
            }
        }


        public Font Font {
            get {
                return this.font ?? this.ownerCtrl.Font;
            }
            set {
                this.font = value;
                this.RecalcWidth();
                this.ownerCtrl.RecalcTabRect();
            }
        }

        public bool Selected {
            get {
                return this.selected;
            }
            // Only stores the flag; it neither shows nor hides the page nor asks for a new layout.
            internal set {
                this.selected = value;
            }
        }

        public bool Visible {
            get {
                return this.visible;
            }
            set {
                if (visible != value) {
                    visible = value;
                    this.ownerCtrl.RecalcTabRect();
                }
            }

        }

        public Control TabPage {
            get {
                return this.tabPage;
            }
            set {
                this.tabPage = value;
                // A page given to a tab that is not selected starts hidden, before it is handed to
                // the owner.
                if (this.Selected == false) {
                    this.tabPage.Hide();
                }
                ownerCtrl.AddTabPage(this.tabPage);
            }
        }
        #endregion

        #region Public methods...
        /// <summary>
        /// Does nothing when AutoWidth is off. Example: text measuring 40 with a side margin of 8
        /// gives 40 + 16 = 56, raised to the minimum of 70.
        /// </summary>
        public void RecalcWidth() {
            if (this.AutoWidth) {
                using (System.Drawing.Graphics g = this.ownerCtrl.CreateGraphics()) {
                    this.width = (int)(g.MeasureString(this.Text, this.Font).Width);
                }
                this.width += this.ownerCtrl.TabTextSideMargin * 2;
                if (this.width < TAB_MIN_WIDTH) {
                    this.width = TAB_MIN_WIDTH;
                }
            }
        }
        #endregion
    }
}
