/*
 * Defines a grid column whose new cells are cloned from a DataGridViewThumbnailCell template, with
 * sorting turned off.
 */
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    /// <summary>
    /// サムネイル用カラム
    /// </summary>
    public class DataGridViewThumbnailColumn : DataGridViewColumn
    {
        public DataGridViewThumbnailColumn() : base()
        {
            // The grid copies this template for each new row, so every cell starts in Clip style.
            CellTemplate = new DataGridViewThumbnailCell();
            SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
