using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// A cell of the output status column (DataGridViewStatusDomeColumn): a dome, as the status
    /// dome control draws it, filled clockwise from the top with the progress its value gives
    /// (0 to 100; no value: the dome alone).
    /// </summary>
    public class DataGridViewStatusDomeCell : DataGridViewCell
    {
        public override Type ValueType => typeof(int);

        public override Type FormattedValueType => typeof(string);

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return value is int rate ? rate + "%" : string.Empty;
        }

        protected override void Paint(System.Drawing.Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

            var size = Math.Min(cellBounds.Width, cellBounds.Height) - 4;
            if (size <= 0)
                return;
            var dome = new Rectangle(cellBounds.X + (cellBounds.Width - size) / 2, cellBounds.Y + (cellBounds.Height - size) / 2, size, size);
            var smoothing = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var back = new LinearGradientBrush(dome, Color.FromArgb(210, 210, 210), Color.FromArgb(50, 50, 50), LinearGradientMode.Vertical))
            {
                graphics.FillEllipse(back, dome);
            }
            if (value is int rate && rate > 0)
            {
                using (var progress = new SolidBrush(Color.Red))
                {
                    graphics.FillPie(progress, dome, -90f, 360f * Math.Min(rate, 100) / 100f);
                }
            }
            using (var border = new Pen(Color.White))
            {
                graphics.DrawEllipse(border, dome);
            }
            graphics.SmoothingMode = smoothing;
        }
    }
}
