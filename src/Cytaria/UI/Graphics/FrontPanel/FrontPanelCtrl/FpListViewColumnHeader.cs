/*
 * Holds the settings of one column in the front-panel list view: its caption, default width, text
 * alignment, sort state and whether it may grow. Width chooses between the fixed default width and
 * the widest sub-item width stored in MaxSubItemWidth. The class only stores MaxSubItemWidth and
 * never computes it. Height is static, so every column shares one header height.
 */
using System.Drawing;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public class FpListViewColumnHeader
    {
        /// <summary>
        /// Static, so assigning it changes the header height for every column at once. It starts at
        /// 24 pixels.
        /// </summary>
        public static int Height { get; set; } = 24;

        private const int DEFAULT_COLUMN_HEADER_HEIGHT = 24;
        private string text = "";
        private int defaultWidth = 100;
        /// <summary>
        /// Starts as None and changes only through the Sorting setter. It holds whatever the caller
        /// last assigned.
        /// </summary>
        private FpListViewCtrl.SortingMethod sorting = FpListViewCtrl.SortingMethod.None;
        private StringAlignment stringAlignment;
        private bool autoExtension;
        /// <summary>
        /// False unless set through the four-argument constructor or the Sortable setter.
        /// </summary>
        private bool sortable;
        /// <summary>
        /// Zero until assigned. A zero value never exceeds a positive DefaultWidth, so Width falls
        /// back to the default.
        /// </summary>
        private int maxSubItemWidth;



        public FpListViewColumnHeader()
        {
        }

        public FpListViewColumnHeader(string text)
        {
            this.text = text;
        }

        public FpListViewColumnHeader(string text, int defaultWidth, bool autoExtension)
        {
            this.text = text;
            this.defaultWidth = defaultWidth;
            this.autoExtension = autoExtension;
        }

        public FpListViewColumnHeader(string text, int defaultWidth, bool autoExtension, bool sortable)
        {
            this.text = text;
            this.defaultWidth = defaultWidth;
            this.autoExtension = autoExtension;
            this.sortable = sortable;
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public int DefaultWidth
        {
            get { return defaultWidth; }
            set { defaultWidth = value; }
        }

        public bool AutoExtension
        {
            get { return autoExtension; }
            set { autoExtension = value; }
        }

        public bool Sortable
        {
            get { return sortable; }
            set { sortable = value; }
        }

        public FpListViewCtrl.SortingMethod Sorting
        {
            get { return sorting; }
            set { sorting = value; }
        }

        public StringAlignment StringAlignment
        {
            get { return stringAlignment; }
            set { stringAlignment = value; }
        }

        public int MaxSubItemWidth
        {
            get { return maxSubItemWidth; }
            set { maxSubItemWidth = value; }
        }

        public int Width
        {
            // The column grows only when auto extension is on and the sub-items are wider than the
            // default. For example, with DefaultWidth 100 and MaxSubItemWidth 140, Width is 140
            // when AutoExtension is true and 100 when it is false.
            get { return AutoExtension && MaxSubItemWidth > DefaultWidth ? MaxSubItemWidth : DefaultWidth; }
        }
    }
}
