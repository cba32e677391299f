/*
 * Defines a grid cell that paints like a text box cell and then draws a thumbnail over the whole
 * cell through its own renderer. DrawStyle picks the look: Clip hides the renderer's outer line
 * and Playlist shows it. UpdateDrawStyle applies the choice right away, and it runs in the
 * constructor too, so a new cell starts in Clip style without an outer line.
 */
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    /// <summary>
    /// サムネイル用セル。
    /// </summary>
    public class DataGridViewThumbnailCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// サムネイル描画タイプ
        /// </summary>
        public enum DrawStyleMode
        {
            /// <summary>
            /// Clip Box用
            /// </summary>
            Clip = 0,
            /// <summary>
            /// Playlist用
            /// </summary>
            Playlist = 1
        };

        /// <summary>
        /// サムネイル描画画像
        /// </summary>
        private readonly CynodorImageThumbnailRenderer _render = new CynodorImageThumbnailRenderer();

        private DrawStyleMode m_drawStyle = DrawStyleMode.Clip;

        public DataGridViewThumbnailCell() : base()
        {
            // The outer line interval is set once here. Only ShowOuterLine changes with DrawStyle.
            _render.OuterLineInterval = 3;
            UpdateDrawStyle();
        }

        protected override void Paint(System.Drawing.Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
            int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            // サムネイル描画
            if ((paintParts & DataGridViewPaintParts.ContentBackground) == DataGridViewPaintParts.ContentBackground)
            {
                // The thumbnail fills the full cell bounds and is drawn after the base painting.
                // It is drawn only when the content background part is requested.
                _render.Renderer(graphics, cellBounds);
            }
        }

        /// <summary>
        /// 描画タイプ
        /// </summary>
        public DrawStyleMode DrawStyle
        {
            set
            {
                m_drawStyle = value;
                UpdateDrawStyle();
            }
            get
            {
                return m_drawStyle;
            }
        }

        /// <summary>
        /// 枠線の色
        /// </summary>
        public Color LineColor
        {
            set
            {
                _render.LineColor = value;
            }
            get
            {
                return _render.LineColor;
            }
        }

        /// <summary>
        /// サムネイルレンダラー
        /// </summary>
        public CynodorImageThumbnailRenderer Renderer
        {
            // Returns the same renderer instance that Paint uses, so changes made through it apply
            // on the next paint of this cell.
            get
            {
                return _render;
            }
        }

        private void UpdateDrawStyle()
        {
            if (m_drawStyle == DrawStyleMode.Clip)
            {
                _render.ShowOuterLine = false;
            }
            else if (m_drawStyle == DrawStyleMode.Playlist)
            {
                _render.ShowOuterLine = true;
            }
        }
    }
}
