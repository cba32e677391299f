/*
 * Shows a title line, with a level image and a remaining-time text side by side below it, fed by
 * GetHddRemainTime for the current channel. UpdateInfo reads that query, formats hours and
 * minutes, maps the returned percentage to one of twelve frames in a horizontal image strip, and
 * repaints only when the text or frame changed. CalcSize fits the control to the measured texts
 * and one frame. It runs at construction, on resize and whenever a font, the title or the time
 * property is set.
 */
using Cytaria.UI.Graphics.FrontPanel.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Cytaria.UI.Utility;
using Cytaria.UI.Graphics.Workstation;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public class FpRemainingSpaceIndicatorCtrl : Control
    {
        /// <summary>
        /// Frame numbers within the strip. UpdateInfo picks frame 11 for the lowest percentages and
        /// frame 0 at 100 or above, so the frame number rises as the percentage falls.
        /// </summary>
        private const int IMAGE_INDEX_EMPTY = 0;
        private const int IMAGE_INDEX_LEVEL1 = 1;
        private const int IMAGE_INDEX_LEVEL2 = 2;
        private const int IMAGE_INDEX_LEVEL3 = 3;
        private const int IMAGE_INDEX_LEVEL4 = 4;
        private const int IMAGE_INDEX_LEVEL5 = 5;
        private const int IMAGE_INDEX_LEVEL6 = 6;
        private const int IMAGE_INDEX_LEVEL7 = 7;
        private const int IMAGE_INDEX_LEVEL8 = 8;
        private const int IMAGE_INDEX_LEVEL9 = 9;
        private const int IMAGE_INDEX_LEVEL10 = 10;
        private const int IMAGE_INDEX_FULL = 11;

        /// <summary>
        /// The strip width divided by this count gives one frame's width in pixels.
        /// </summary>
        private const int IMAGE_COUNT = 12;

        /// <summary>
        /// Starts at 0, so the first frame is drawn until UpdateInfo succeeds.
        /// </summary>
        private int imageIndex;

        private string remainingTitle = "Remaining:";
        private string remainingRecordTime = "00:00";

        private Font remainingTitleFont;
        private Font remainingRecordTimeFont;

        private IContainer components;

        public FpRemainingSpaceIndicatorCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            CalcSize();
        }

        /// <summary>
        /// The font, title and time setters all resize before repainting, because the measured text
        /// sizes decide the control's bounds.
        /// </summary>
        public Font RemainingTitleFont
        {
            get
            {
                return remainingTitleFont ?? Font;
            }
            set
            {
                remainingTitleFont = value;
                CalcSize();
                Invalidate();
            }
        }

        public Font RemainingRecordTimeFont
        {
            get
            {
                return remainingRecordTimeFont ?? Font;
            }
            set
            {
                remainingRecordTimeFont = value;
                CalcSize();
                Invalidate();
            }
        }

        public string RemainingTitle
        {
            get
            {
                return remainingTitle;
            }
            set
            {
                remainingTitle = value;
                CalcSize();
                Invalidate();
            }
        }

        /// <summary>
        /// Only a changed value resizes and repaints.
        /// </summary>
        public string RemainingRecordTime
        {
            get
            {
                return remainingRecordTime;
            }
            set
            {
                if (remainingRecordTime != value)
                {
                    remainingRecordTime = value;
                    CalcSize();
                    Invalidate();
                }
            }
        }

        public void UpdateInfo()
        {
            // Nothing changes when GetHddRemainTime returns false, so the last shown values stay
            // on screen.
            if (GetHddRemainTime(AfxGetApp.Channel.CurrentChannel, out var remainingTime, out var hour, out var minute, out var percentage, out var driveExtraInfo))
            {
                // Zero-pads both fields to two digits; for example, 3 hours and 7 minutes gives
                // "03:07".
                var remaining_record_time = $"{hour:00}:{minute:00}";

                var image_index = IMAGE_INDEX_FULL;
                // The percentage is scaled by 100 and truncated, then bucketed in steps of ten,
                // with an extra bucket below 5. For example, 0.37 becomes 37, which is under 40
                // and selects frame 7, while 0.04 becomes 4 and selects frame 11.
                var image_index_percentage = (int)(percentage * 100);
                if (image_index_percentage < 5)
                {
                    image_index = IMAGE_INDEX_FULL;
                }
                else if (image_index_percentage < 10)
                {
                    image_index = IMAGE_INDEX_LEVEL10;
                }
                else if (image_index_percentage < 20)
                {
                    image_index = IMAGE_INDEX_LEVEL9;
                }
                else if (image_index_percentage < 30)
                {
                    image_index = IMAGE_INDEX_LEVEL8;
                }
                else if (image_index_percentage < 40)
                {
                    image_index = IMAGE_INDEX_LEVEL7;
                }
                else if (image_index_percentage < 50)
                {
                    image_index = IMAGE_INDEX_LEVEL6;
                }
                else if (image_index_percentage < 60)
                {
                    image_index = IMAGE_INDEX_LEVEL5;
                }
                else if (image_index_percentage < 70)
                {
                    image_index = IMAGE_INDEX_LEVEL4;
                }
                else if (image_index_percentage < 80)
                {
                    image_index = IMAGE_INDEX_LEVEL3;
                }
                else if (image_index_percentage < 90)
                {
                    image_index = IMAGE_INDEX_LEVEL2;
                }
                else if (image_index_percentage < 100)
                {
                    image_index = IMAGE_INDEX_LEVEL1;
                }
                else
                {
                    image_index = IMAGE_INDEX_EMPTY;
                }

                var invalidated = false;

                // The field is written directly, so unlike the RemainingRecordTime setter this
                // path does not rerun CalcSize; the control keeps its current size and only
                // repaints.
                if (remainingRecordTime != remaining_record_time)
                {
                    remainingRecordTime = remaining_record_time;
                    invalidated = true;
                }
                if (imageIndex != image_index)
                {
                    imageIndex = image_index;
                    invalidated = true;
                }
                if (invalidated)
                {
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            var image = Resources.fp_remaining_space_indicator;

            var image_width = image.Width / IMAGE_COUNT;
            var image_height = image.Height;

            var remaining_title_size = pe.Graphics.MeasureString(remainingTitle, RemainingTitleFont);
            var remaining_record_time_size = pe.Graphics.MeasureString(RemainingRecordTime, RemainingRecordTimeFont);

            // The title is centered horizontally at the top. The frame below it sits at the left
            // edge, starting at the title's measured height rounded up.
            var remaining_title_position = new Point(
                (Width - (int)Math.Ceiling(remaining_title_size.Width)) / 2,
                0);

            using (var brush = new SolidBrush(Color.White))
            {
                pe.Graphics.DrawString(remainingTitle, RemainingTitleFont, brush, remaining_title_position);
            }

            var src_rect = new Rectangle(
                imageIndex * image_width,
                0,
                image_width,
                image_height);
            var desintation_rect = new Rectangle(
                0,
                (int)Math.Ceiling(remaining_title_size.Height),
                image_width,
                image_height);

            pe.Graphics.DrawImage(image, desintation_rect, src_rect, GraphicsUnit.Pixel);

            // The time text is centered in the space to the right of the frame and aligned to the
            // control's bottom edge. For example, Width 100, a 24 px frame and 40 px of text give
            // x = 24 + (100 - 24 - 40) / 2 = 42.
            var remaining_record_time_position = new Point(
                image_width + (Width - image_width - (int)Math.Ceiling(remaining_record_time_size.Width)) / 2,
                Height - (int)Math.Ceiling(remaining_record_time_size.Height));

            using (var brush = new SolidBrush(Color.White))
            {
                pe.Graphics.DrawString(remainingRecordTime, RemainingRecordTimeFont, brush, remaining_record_time_position);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            CalcSize();
        }

        private void CalcSize()
        {
            // MeasureString outside of painting needs a Graphics from CreateGraphics, which is
            // disposed when sizing ends.
            using (var graphics = CreateGraphics())
            {
                var image = Resources.fp_remaining_space_indicator;

                var image_width = image.Width / IMAGE_COUNT;
                var image_height = image.Height;

                var remaining_title_size = graphics.MeasureString(remainingTitle, RemainingTitleFont);
                var remaining_record_time_size = graphics.MeasureString(RemainingRecordTime, RemainingRecordTimeFont);

                // Width is the larger of the title width and the time width plus one frame. For
                // example, a 70 px title, 40 px time text and a 24 px frame give 70 > 64, so Width
                // is 70.
                if (remaining_title_size.Width > remaining_record_time_size.Width + image_width)
                {
                    Width = (int)Math.Ceiling(remaining_title_size.Width);
                }
                else
                {
                    Width = (int)Math.Ceiling(remaining_record_time_size.Width + image_width);
                }

                // Height is the title height plus the taller of the time text and the frame image.
                if (remaining_record_time_size.Height > image_height)
                {
                    Height = (int)Math.Ceiling(remaining_title_size.Height + remaining_record_time_size.Height);
                }
                else
                {
                    Height = (int)Math.Ceiling(remaining_title_size.Height + image_height);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
