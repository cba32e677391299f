/*
 * Draws a vertical stack of three image buttons (top Live, center VTR, bottom Remote) and keeps
 * one of them selected as ControlMode. Each button image is a horizontal strip cut into three
 * equal frames: frame 0 is drawn unpushed and frame 1 pushed, with the button's text lines
 * centered over the frame. Pressing an enabled button that is not the current mode marks it
 * temporarily pushed and captures the mouse. Releasing inside that same button sets ControlMode,
 * which repaints and raises ControlModeChanged. When InactiveButtons holds any entry, the center
 * button is not drawn, and the bottom button and its hit area move up directly below the top one.
 */
using Cytaria.UI.Graphics.FrontPanel.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Third.Common;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public class FpRecorderControlModeButtonCtrl : Control
    {
        /// <summary>
        /// Order of the stack: Live is the top button, VTR the center and Remote the bottom;
        /// controlMode starts as Live, the first member.
        /// </summary>
        public enum RecorderControlMode
        {
            Live,
            VTR,
            Remote
        }

        /// <summary>
        /// Frame numbers within each button strip. The drawing code uses 0 for unpushed and 1 for
        /// pushed, and a disabled button that is the current mode also shows frame 1, which matches
        /// the DISABLED_PUSHED values. The count of 3 matches the division of each strip width by
        /// three.
        /// </summary>
        private const int TOP_IMAGE_INDEX_NORMAL = 0;
        private const int TOP_IMAGE_INDEX_NORMAL_PUSHED = 1;
        private const int TOP_IMAGE_INDEX_DISABLED_PUSHED = 1;
        private const int TOP_IMAGE_INDEX_COUNT = 3;

        private const int CENTER_IMAGE_INDEX_NORMAL = 0;
        private const int CENTER_IMAGE_INDEX_NORMAL_PUSHED = 1;
        private const int CENTER_IMAGE_INDEX_DISABLED_PUSHED = 1;
        private const int CENTER_IMAGE_INDEX_COUNT = 3;

        private const int BOTTOM_IMAGE_INDEX_NORMAL = 0;
        private const int BOTTOM_IMAGE_INDEX_NORMAL_PUSHED = 1;
        private const int BOTTOM_IMAGE_INDEX_DISABLED_PUSHED = 1;
        private const int BOTTOM_IMAGE_INDEX_COUNT = 3;

        /// <summary>
        /// The text area of each button is its frame rectangle shrunk by these margins. For a frame
        /// 40 px high, the top button's text band runs from y 8 to y 32 (height 24). The bottom
        /// button gets only 21 px because its bottom margin is 11.
        /// </summary>
        private const int TOP_TEXT_LEFT_MARGIN = 0;
        private const int TOP_TEXT_RIGHT_MARGIN = 0;
        private const int TOP_TEXT_TOP_MARGIN = 8;
        private const int TOP_TEXT_BOTTOM_MARGIN = 8;

        private const int CENTER_TEXT_LEFT_MARGIN = 0;
        private const int CENTER_TEXT_RIGHT_MARGIN = 0;
        private const int CENTER_TEXT_TOP_MARGIN = 8;
        private const int CENTER_TEXT_BOTTOM_MARGIN = 8;

        private const int BOTTOM_TEXT_LEFT_MARGIN = 0;
        private const int BOTTOM_TEXT_RIGHT_MARGIN = 0;
        private const int BOTTOM_TEXT_TOP_MARGIN = 8;
        private const int BOTTOM_TEXT_BOTTOM_MARGIN = 11;

        /// <summary>
        /// Per-button enable flags, separate from the control's own Enabled. A button accepts
        /// presses and uses ForeColor only when both its flag and Enabled are true.
        /// </summary>
        private bool liveButtonEnabled = true;
        private bool vtrButtonEnabled = true;
        private bool remoteButtonEnabled = true;

        /// <summary>
        /// Text shift applied while a button is the current mode or pressed. With these defaults
        /// the top button's text moves 3 px down, the bottom button's moves 3 px up and the center
        /// button's stays put.
        /// </summary>
        private Point liveButtonPushedOffset = new Point(0, 3);
        private Point vtrButtonPushedOffset = new Point(0, 0);
        private Point remoteButtonPushedOffset = new Point(0, -3);

        /// <summary>
        /// Text color for any button turned off by its own flag or by the control's Enabled.
        /// </summary>
        private Color disabledTextColor = Color.FromArgb(110, 110, 110);

        private RecorderControlMode controlMode;

        /// <summary>
        /// Only emptiness is checked. Any entry, whatever mode it names, hides the center button in
        /// painting and moves the bottom hit area up. Changing the list does not repaint by itself.
        /// </summary>
        public List<RecorderControlMode> InactiveButtons = new List<RecorderControlMode>();

        /// <summary>
        /// One string per text line of each button; a null or empty array draws no text.
        /// </summary>
        private string[] liveButtonTexts;
        private string[] vtrButtonTexts;
        private string[] remoteButtonTexts;

        private Font liveButtonFont;
        private Font vtrButtonFont;
        private Font remoteButtonFont;

        /// <summary>
        /// Set between mouse down and mouse up for the button being pressed, and at most one is
        /// true at a time. The set flag makes that button draw pushed before ControlMode has
        /// changed.
        /// </summary>
        private bool liveButtonTemporaryPushed;
        private bool vtrButtonTemporaryPushed;
        private bool remoteButtonTemporaryPushed;

        private IContainer components;

        public event EventHandler ControlModeChanged;

        /// <summary>
        /// Double buffering with all painting done in OnPaint keeps frames and text from
        /// flickering, and the transparent BackColor lets the parent show through. CalcSize runs
        /// last so the control starts at the size derived from the images.
        /// </summary>
        public FpRecorderControlModeButtonCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            BackColor = Color.Transparent;

            CalcSize();
        }

        public string[] LiveButtonTexts
        {
            get
            {
                return liveButtonTexts;
            }
            set
            {
                liveButtonTexts = value;
                Invalidate();
            }
        }

        public string[] VtrButtonTexts
        {
            get
            {
                return vtrButtonTexts;
            }
            set
            {
                vtrButtonTexts = value;
                Invalidate();
            }
        }

        public string[] RemoteButtonTexts
        {
            get
            {
                return remoteButtonTexts;
            }
            set
            {
                remoteButtonTexts = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Joins LiveButtonTexts with CRLF, so reading after a set returns the same string. For
        /// example, setting "REC\r\nLIVE" stores two lines, while setting null stores an empty
        /// array that reads back as an empty string.
        /// </summary>
        public string LiveButtonText
        {
            get
            {
                var text = "";
                if (LiveButtonTexts != null)
                {
                    for (var i = 0; i < LiveButtonTexts.Count(); i++)
                    {
                        text += LiveButtonTexts[i];
                        if (i != LiveButtonTexts.Count() - 1)
                        {
                            text += "\r\n";
                        }
                    }
                }
                return text;
            }
            set
            {
                if (value != null)
                {
                    LiveButtonTexts = value.Split(new[] { "\r\n" }, StringSplitOptions.None);
                }
                else
                {
                    LiveButtonTexts = new string[0];
                }
            }
        }

        /// <summary>
        /// Same CRLF join and split as LiveButtonText, applied to the center button's lines.
        /// </summary>
        public string VtrButtonText
        {
            get
            {
                var text = "";
                if (VtrButtonTexts != null)
                {
                    for (var i = 0; i < VtrButtonTexts.Count(); i++)
                    {
                        text += VtrButtonTexts[i];
                        if (i != VtrButtonTexts.Count() - 1)
                        {
                            text += "\r\n";
                        }
                    }
                }
                return text;
            }
            set
            {
                if (value != null)
                {
                    VtrButtonTexts = value.Split(new[] { "\r\n" }, StringSplitOptions.None);
                }
                else
                {
                    VtrButtonTexts = new string[0];
                }
            }
        }

        /// <summary>
        /// Same CRLF join and split as LiveButtonText, applied to the bottom button's lines.
        /// </summary>
        public string RemoteButtonText
        {
            get
            {
                var text = "";
                if (RemoteButtonTexts != null)
                {
                    for (var i = 0; i < RemoteButtonTexts.Count(); i++)
                    {
                        text += RemoteButtonTexts[i];
                        if (i != RemoteButtonTexts.Count() - 1)
                        {
                            text += "\r\n";
                        }
                    }
                }
                return text;
            }
            set
            {
                if (value != null)
                {
                    RemoteButtonTexts = value.Split(new[] { "\r\n" }, StringSplitOptions.None);
                }
                else
                {
                    RemoteButtonTexts = new string[0];
                }
            }
        }

        /// <summary>
        /// Turning a button off stops OnMouseDown from pressing it and draws its text in
        /// DisabledTextColor. If the button is the current mode, its frame still shows pushed. The
        /// setter repaints only on an actual change.
        /// </summary>
        public bool LiveButtonEnabled
        {
            get
            {
                return liveButtonEnabled;
            }
            set
            {
                if (liveButtonEnabled != value)
                {
                    liveButtonEnabled = value;
                    Invalidate();
                }
            }
        }

        public bool VtrButtonEnabled
        {
            get
            {
                return vtrButtonEnabled;
            }
            set
            {
                if (vtrButtonEnabled != value)
                {
                    vtrButtonEnabled = value;
                    Invalidate();
                }
            }
        }

        public bool RemoteButtonEnabled
        {
            get
            {
                return remoteButtonEnabled;
            }
            set
            {
                if (remoteButtonEnabled != value)
                {
                    remoteButtonEnabled = value;
                    Invalidate();
                }
            }
        }

        public Point LiveButtonPushedOffset
        {
            get
            {
                return liveButtonPushedOffset;
            }
            set
            {
                if (liveButtonPushedOffset != value)
                {
                    liveButtonPushedOffset = value;
                    Invalidate();
                }
            }
        }

        public Point VtrButtonPushedOffset
        {
            get
            {
                return vtrButtonPushedOffset;
            }
            set
            {
                if (vtrButtonPushedOffset != value)
                {
                    vtrButtonPushedOffset = value;
                    Invalidate();
                }
            }
        }

        public Point RemoteButtonPushedOffset
        {
            get
            {
                return remoteButtonPushedOffset;
            }
            set
            {
                if (remoteButtonPushedOffset != value)
                {
                    remoteButtonPushedOffset = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Falls back to the control's Font while no button font has been set; the same applies to
        /// the other two button fonts.
        /// </summary>
        public Font LiveButtonFont
        {
            get
            {
                return liveButtonFont ?? Font;
            }
            set
            {
                if (liveButtonFont != value)
                {
                    liveButtonFont = value;
                    Invalidate();
                }
            }
        }

        public Font VtrButtonFont
        {
            get
            {
                return vtrButtonFont ?? Font;
            }
            set
            {
                if (vtrButtonFont != value)
                {
                    vtrButtonFont = value;
                    Invalidate();
                }
            }
        }

        public Font RemoteButtonFont
        {
            get
            {
                return remoteButtonFont ?? Font;
            }
            set
            {
                if (remoteButtonFont != value)
                {
                    remoteButtonFont = value;
                    Invalidate();
                }
            }
        }


        /// <summary>
        /// Raises ControlModeChanged with null event args, and only when the value actually
        /// changes, so assigning the current mode neither repaints nor notifies. When the change
        /// comes from a click, handlers run synchronously inside OnMouseUp.
        /// </summary>
        public RecorderControlMode ControlMode
        {
            get
            {
                return controlMode;
            }
            set
            {
                if (controlMode != value)
                {
                    controlMode = value;
                    Invalidate();

                    if (ControlModeChanged != null)
                    {
                        ControlModeChanged(this, null);
                    }
                }
            }
        }

        public Color DisabledTextColor
        {
            get
            {
                return disabledTextColor;
            }
            set
            {
                disabledTextColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Antialiased text and high-quality pixel offsets apply to both the frames and the
            // labels drawn by the button methods.
            pe.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // In the full stack, the bottom button is pushed down by the center image's height so
            // it sits under the center button. With any inactive entry, an offset of 0 places the
            // bottom button directly under the top one, and the center button is skipped.
            if (!InactiveButtons.Any())
            {
                var vtr_image = Resources.fp_recorder_control_mode_center_button;
                DrawTopButton(pe.Graphics);
                DrawCenterButton(pe.Graphics);
                DrawBottomButton(pe.Graphics, vtr_image.Height);
            }
            else
            {
                DrawTopButton(pe.Graphics);
                DrawBottomButton(pe.Graphics, 0);
            }

        }

        /// <summary>
        /// Resets Width and Height to the image-derived size after every resize, so the control
        /// cannot be stretched from outside.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            CalcSize();
        }

        /// <summary>
        /// The control-wide Enabled changes the frames and text colors of all three buttons, so a
        /// full repaint is needed.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Logger.Operation.Info("FpRecorderControlModeButtonCtrl::OnMouseDown()");

            base.OnMouseDown(e);

            var top_image = Resources.fp_recorder_control_mode_top_button;
            var vtr_image = Resources.fp_recorder_control_mode_center_button;
            var remote_image = Resources.fp_recorder_control_mode_bottom_button;


            // Hit rectangles mirror the drawing positions: each is one frame wide and stacked by
            // image height, so a click maps to the frame it lands on.
            var live_rect = new Rectangle(0, 0, top_image.Width / 3, top_image.Height);
            var vtr_rect = new Rectangle(0, live_rect.Bottom, vtr_image.Width / 3, vtr_image.Height);
            var remote_rect = new Rectangle(0, vtr_rect.Bottom, remote_image.Width / 3, remote_image.Height);


            // Moves the bottom hit area up to match the zero offset DrawBottomButton gets when the
            // center button is hidden.
            if (InactiveButtons.Any())
            {
                remote_rect = new Rectangle(0, live_rect.Bottom, remote_image.Width / 3, remote_image.Height);
            }

            // The first matching branch wins. A press on the button that is already the current
            // mode, or on a disabled one, falls through to the last branch, which clears any
            // pushed state.
            if (live_rect.Contains(e.Location) &&
                ControlMode != RecorderControlMode.Live &&
                Enabled && LiveButtonEnabled)
            {
                liveButtonTemporaryPushed = true;
                vtrButtonTemporaryPushed = false;
                remoteButtonTemporaryPushed = false;

                // Capturing the mouse makes OnMouseUp arrive even when the pointer is released
                // outside the control, so every temporary push gets resolved.
                Capture = true;
                Invalidate();
            }
            else if (vtr_rect.Contains(e.Location) &&
                ControlMode != RecorderControlMode.VTR &&
                Enabled && VtrButtonEnabled)
            {
                liveButtonTemporaryPushed = false;
                vtrButtonTemporaryPushed = true;
                remoteButtonTemporaryPushed = false;

                Capture = true;
                Invalidate();
            }
            else if (remote_rect.Contains(e.Location) &&
                ControlMode != RecorderControlMode.Remote &&
                Enabled && RemoteButtonEnabled)
            {
                liveButtonTemporaryPushed = false;
                vtrButtonTemporaryPushed = false;
                remoteButtonTemporaryPushed = true;

                Capture = true;
                Invalidate();
            }
            else
            {
                liveButtonTemporaryPushed = false;
                vtrButtonTemporaryPushed = false;
                remoteButtonTemporaryPushed = false;

                Capture = false;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            var top_image = Resources.fp_recorder_control_mode_top_button;
            var vtr_image = Resources.fp_recorder_control_mode_center_button;
            var remote_image = Resources.fp_recorder_control_mode_bottom_button;

            var live_rect = new Rectangle(0, 0, top_image.Width / 3, top_image.Height);
            var vtr_rect = new Rectangle(0, live_rect.Bottom, vtr_image.Width / 3, vtr_image.Height);
            var remote_rect = new Rectangle(0, vtr_rect.Bottom, remote_image.Width / 3, remote_image.Height);

            if (InactiveButtons.Any())
            {
                remote_rect = new Rectangle(0, live_rect.Bottom, remote_image.Width / 3, remote_image.Height);
            }

            // The mode changes only if the release lands inside the same button that was pressed.
            // For example, pressing VTR and then releasing over Live matches no commit branch, so
            // the press is only cancelled.
            if (live_rect.Contains(e.Location) && liveButtonTemporaryPushed)
            {
                // The flag is cleared before ControlMode is set, so the repaint requested by the
                // setter draws the button from ControlMode alone.
                liveButtonTemporaryPushed = false;

                ControlMode = RecorderControlMode.Live;
            }
            else if (vtr_rect.Contains(e.Location) && vtrButtonTemporaryPushed)
            {
                vtrButtonTemporaryPushed = false;

                ControlMode = RecorderControlMode.VTR;
            }
            else if (remote_rect.Contains(e.Location) && remoteButtonTemporaryPushed)
            {
                remoteButtonTemporaryPushed = false;

                ControlMode = RecorderControlMode.Remote;
            }
            else if (liveButtonTemporaryPushed || vtrButtonTemporaryPushed || remoteButtonTemporaryPushed)
            {
                liveButtonTemporaryPushed = false;
                vtrButtonTemporaryPushed = false;
                remoteButtonTemporaryPushed = false;
                Invalidate();
            }

            // Capture is released in every case, including a release that follows a press on no
            // button.
            Capture = false;
        }

        /// <summary>
        /// Draws the Live button at the control's origin. While the button is enabled, being the
        /// current mode or being pressed selects frame 1. While it is disabled, only being the
        /// current mode does, so a disabled button never shows a temporary press in its frame.
        /// </summary>
        private void DrawTopButton(System.Drawing.Graphics g)
        {
            var image = Resources.fp_recorder_control_mode_top_button;

            var image_width = image.Width / 3;
            var image_height = image.Height;

            int image_index;

            if (Enabled && LiveButtonEnabled)
            {
                if (ControlMode == RecorderControlMode.Live ||
                    liveButtonTemporaryPushed)
                {
                    image_index = 1;
                }
                else
                {
                    image_index = 0;
                }
            }
            else
            {
                if (ControlMode == RecorderControlMode.Live)
                {
                    image_index = 1;
                }
                else
                {
                    image_index = 0;
                }
            }

            // Picks frame image_index out of the strip. With a 90 px wide strip, frames are 30 px
            // wide and frame 1 spans x 30 to 60.
            var src_rect = new Rectangle(
                image_width * image_index,
                0,
                image_width,
                image_height);
            var desintation_rect = new Rectangle(
                0,
                0,
                image_width,
                image_height);

            g.DrawImage(image, desintation_rect, src_rect, GraphicsUnit.Pixel);

            desintation_rect.X += TOP_TEXT_LEFT_MARGIN;
            desintation_rect.Y += TOP_TEXT_TOP_MARGIN;
            desintation_rect.Width -= TOP_TEXT_LEFT_MARGIN + TOP_TEXT_RIGHT_MARGIN;
            desintation_rect.Height -= TOP_TEXT_TOP_MARGIN + TOP_TEXT_BOTTOM_MARGIN;

            // The text shifts by LiveButtonPushedOffset whenever the button is the current mode or
            // pressed; otherwise it is centered with no shift.
            DrawTexts(
                g,
                LiveButtonTexts,
                desintation_rect,
                Enabled && LiveButtonEnabled,
                ((ControlMode == RecorderControlMode.Live) || liveButtonTemporaryPushed) ? LiveButtonPushedOffset : new Point(0, 0),
                LiveButtonFont);
        }

        /// <summary>
        /// Draws the VTR button directly below the top image, using the same frame and text rules
        /// as DrawTopButton.
        /// </summary>
        private void DrawCenterButton(System.Drawing.Graphics g)
        {
            var top_image = Resources.fp_recorder_control_mode_top_button;
            var image = Resources.fp_recorder_control_mode_center_button;

            var image_width = image.Width / 3;
            var image_height = image.Height;

            int image_index;

            if (Enabled && VtrButtonEnabled)
            {
                if (ControlMode == RecorderControlMode.VTR ||
                    vtrButtonTemporaryPushed)
                {
                    image_index = 1;
                }
                else
                {
                    image_index = 0;
                }
            }
            else
            {
                if (ControlMode == RecorderControlMode.VTR)
                {
                    image_index = 1;
                }
                else
                {
                    image_index = 0;
                }
            }

            var src_rect = new Rectangle(
                image_width * image_index,
                0,
                image_width,
                image_height);
            var desintation_rect = new Rectangle(
                0,
                top_image.Height,
                image_width,
                image_height);

            g.DrawImage(image, desintation_rect, src_rect, GraphicsUnit.Pixel);

            desintation_rect.X += CENTER_TEXT_LEFT_MARGIN;
            desintation_rect.Y += CENTER_TEXT_TOP_MARGIN;
            desintation_rect.Width -= CENTER_TEXT_LEFT_MARGIN + CENTER_TEXT_RIGHT_MARGIN;
            desintation_rect.Height -= CENTER_TEXT_TOP_MARGIN + CENTER_TEXT_BOTTOM_MARGIN;

            DrawTexts(
                g,
                VtrButtonTexts,
                desintation_rect,
                Enabled && VtrButtonEnabled,
                ((ControlMode == RecorderControlMode.VTR) || vtrButtonTemporaryPushed) ? VtrButtonPushedOffset : new Point(0, 0),
                VtrButtonFont);
        }

        /// <summary>
        /// Draws the Remote button at the top image's height plus offset. OnPaint passes the center
        /// image's height for the full stack and 0 when the center button is hidden.
        /// </summary>
        private void DrawBottomButton(System.Drawing.Graphics g, int offset)
        {
            var top_image = Resources.fp_recorder_control_mode_top_button;
            var vtr_image = Resources.fp_recorder_control_mode_center_button;
            var image = Resources.fp_recorder_control_mode_bottom_button;

            var image_width = image.Width / 3;
            var image_height = image.Height;

            int image_index;

            if (Enabled && RemoteButtonEnabled)
            {
                if (ControlMode == RecorderControlMode.Remote ||
                    remoteButtonTemporaryPushed)
                {
                    image_index = 1;
                }
                else
                {
                    image_index = 0;
                }
            }
            else
            {
                if (ControlMode == RecorderControlMode.Remote)
                {
                    image_index = 1;
                }
                else
                {
                    image_index = 0;
                }
            }

            var src_rect = new Rectangle(
                image_width * image_index,
                0,
                image_width,
                image_height);
            var desintation_rect = new Rectangle(
                0,
                top_image.Height + offset,
                image_width,
                image_height);

            g.DrawImage(image, desintation_rect, src_rect, GraphicsUnit.Pixel);

            desintation_rect.X += BOTTOM_TEXT_LEFT_MARGIN;
            desintation_rect.Y += BOTTOM_TEXT_TOP_MARGIN;
            desintation_rect.Width -= BOTTOM_TEXT_LEFT_MARGIN + BOTTOM_TEXT_RIGHT_MARGIN;
            desintation_rect.Height -= BOTTOM_TEXT_TOP_MARGIN + BOTTOM_TEXT_BOTTOM_MARGIN;

            DrawTexts(
                g,
                RemoteButtonTexts,
                desintation_rect,
                Enabled && RemoteButtonEnabled,
                ((ControlMode == RecorderControlMode.Remote) || remoteButtonTemporaryPushed) ? RemoteButtonPushedOffset : new Point(0, 0),
                RemoteButtonFont);
        }

        private void DrawTexts(System.Drawing.Graphics g, string[] texts, Rectangle destinationRect, bool enabled, Point offset, Font font)
            {
            if (texts != null)
            {
                for (var i = 0; i < texts.Count(); i++)
                {
                    var sub_destination_rect = new Rectangle(
                        destinationRect.X,
                        destinationRect.Y + (i * destinationRect.Height / texts.Count()),
                        destinationRect.Width,
                        destinationRect.Height / texts.Count());

                    DrawText(g, texts[i], sub_destination_rect, enabled, offset, font);
                }
            }
        }

        /// <summary>
        /// Centers the measured string in its band, then adds the pushed offset. The position stays
        /// fractional because MeasureString returns floats. A new brush is created for each line
        /// and disposed after drawing.
        /// </summary>
        private void DrawText(System.Drawing.Graphics g, string text, Rectangle destinationRect, bool enabled, Point offset, Font font)
        {
            var size = g.MeasureString(text, font);
            var position = new PointF(
                destinationRect.X + (destinationRect.Width - size.Width) / 2 + offset.X,
                destinationRect.Y + (destinationRect.Height - size.Height) / 2 + offset.Y);
            using (var brush = new SolidBrush(enabled ? ForeColor : DisabledTextColor))
            {
                g.DrawString(text, font, brush, position);
            }
        }

        /// <summary>
        /// Width is one frame of the top strip. Height is the sum of all three strip heights and is
        /// kept even when the center button is hidden, which leaves empty space below the bottom
        /// button in that layout.
        /// </summary>
        private void CalcSize()
        {
            var top_image = Resources.fp_recorder_control_mode_top_button;
            var vtr_image = Resources.fp_recorder_control_mode_center_button;
            var remote_image = Resources.fp_recorder_control_mode_bottom_button;

            Width = top_image.Width / 3;
            Height = top_image.Height + vtr_image.Height + remote_image.Height;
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
