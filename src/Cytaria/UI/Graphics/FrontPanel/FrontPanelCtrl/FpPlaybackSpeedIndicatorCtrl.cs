/*
 * Draws one of four playback icons, centred and unscaled, in the control. The icon is cut from one
 * resource strip that holds the four icons side by side at equal widths. Setting Direction stores
 * the value and invalidates, so OnPaint redraws with the matching slice. Double buffering and a
 * transparent back colour let the icon sit over the panel background without flicker.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpPlaybackSpeedIndicatorCtrl : Control
    {
        public enum PlaybackDirection
        {
            SlowForwarding,
            SlowRewinding,
            FastForwarding,
            FastRewinding
        }

        private PlaybackDirection direction = PlaybackDirection.SlowForwarding;

        /// <summary>
        /// Slice positions in the strip, counted from the left. IMAGE_COUNT splits the strip width
        /// into that many equal slices.
        /// </summary>
        private const int IMAGE_INDEX_SLOW_FORWARDING = 0;
        private const int IMAGE_INDEX_SLOW_REWINDING = 1;
        private const int IMAGE_INDEX_FAST_FORWARDING = 2;
        private const int IMAGE_INDEX_FAST_REWINDING = 3;
        private const int IMAGE_COUNT = 4;

        public FpPlaybackSpeedIndicatorCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            this.BackColor = Color.Transparent;
        }

        public PlaybackDirection Direction
        {
            get { return this.direction; }
            set 
            {
                this.direction = value;
                // Invalidates even when the value is unchanged, so every assignment triggers a
                // repaint.
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            var image = Properties.Resources.fp_playback_speed_indicator_icon;
            // For example, a 96-pixel-wide strip gives 24-pixel slices. Any remainder pixels at
            // the right edge are never drawn.
            var srcImageWidth = image.Width / IMAGE_COUNT;
            var srcImageHeight = image.Height;

            int imageIndex;

            // Any value other than the first three falls through to the fast-rewinding slice.
            if (this.Direction == PlaybackDirection.SlowForwarding)
                imageIndex = IMAGE_INDEX_SLOW_FORWARDING;
            else if (this.Direction == PlaybackDirection.SlowRewinding)
                imageIndex = IMAGE_INDEX_SLOW_REWINDING;
            else if (this.Direction == PlaybackDirection.FastForwarding)
                imageIndex = IMAGE_INDEX_FAST_FORWARDING;
            else
                imageIndex = IMAGE_INDEX_FAST_REWINDING;

            // The source X is the index times the slice width. For example, index 2 with 24-pixel
            // slices starts at 48.
            var srcRect = new Rectangle(imageIndex * srcImageWidth, 0, srcImageWidth, srcImageHeight);
            // Centres the slice in the control. For example, a control 40 wide and a 24-wide slice
            // give X (40-24)/2 = 8. The slice is drawn at its own size, so a smaller control clips
            // it.
            var dstRect = new Rectangle((Width - srcImageWidth) / 2, (Height - srcImageHeight) / 2, srcImageWidth, srcImageHeight);

            // draw
            pe.Graphics.DrawImage(image, dstRect, srcRect, GraphicsUnit.Pixel);
        }
    }
}
