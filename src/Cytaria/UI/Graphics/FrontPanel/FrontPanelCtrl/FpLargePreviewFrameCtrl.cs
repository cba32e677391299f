using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// Represent a control on which will be drawn a frame containing (depending on a flag) a persistence display and a level meter.
    /// </summary>
    public class FpLargePreviewFrameCtrl : Panel
    {
        /// <summary>
        /// image of a large frame used on FP.
        /// </summary>
        private static readonly Image imgFrame = Properties.Resources.fp_preview_frame_large;

        /// <summary>
        /// image of a large frame with a vu meter used on FP.
        /// </summary>
        private static readonly Image imgVuMeter = Properties.Resources.fp_preview_frame_large_with_vu_meter;

        /// <summary>
        /// width used between a lcd and a vumeter on FP.
        /// </summary>
        private const int OVERLAPPED_WIDTH = 9;

        /// <summary>
        /// if true, control will display vu meter (UI pattern for a wider lcd).
        /// </summary>
        private bool withLevelMeters;

        /// <summary>
        /// Standard constructor for this control.
        /// Calc internal size.
        /// </summary>
        public FpLargePreviewFrameCtrl()
        {
            this.InitializeComponent();

            // Size the control before the first layout so it never shows the designer's default
            // size.
            this.CalcSize();
        }
        
        /// <summary>
        /// flag which if true, control will display vu meter (UI pattern for a wider lcd).
        /// </summary>
        public bool WithLevelMeters
        {
            get
            {
                return this.withLevelMeters;
            }
            set
            {
                this.withLevelMeters = value;

                // Resizing must happen before the repaint so the meter area exists when OnPaint
                // draws it.
                this.CalcSize();

                this.Invalidate();
            }
        }

        /// <summary>
        /// Control is resized at init step, we use this callback to size ourself.
        /// </summary>
        /// <param name="eventargs">information.</param>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            // Setting Width and Height here raises OnResize again, but the second pass assigns the
            // same values, so no further resize follows and any outside size is replaced by the
            // image size.
            this.CalcSize();
        }

        /// <summary>
        /// Drawing callback.
        /// </summary>
        /// <param name="e">pattern information needed when you draw a color/image on the control.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // frame image occupies full ctrl bounding box.
            Rectangle frameSource = new Rectangle(0, 0, imgFrame.Width, imgFrame.Height);
            // Target equals source size, so the image is drawn unscaled at the top left.
            Rectangle frameTarget = new Rectangle(0, 0, imgFrame.Width, imgFrame.Height);

            // draw frame
            e.Graphics.DrawImage(imgFrame, frameTarget, frameSource, GraphicsUnit.Pixel);

            // vu meter if enable.
            if (this.WithLevelMeters)
            {
                Rectangle vuMeterSource = new Rectangle(0, 0, imgVuMeter.Width, imgVuMeter.Height);
                // Starting at frame width minus OVERLAPPED_WIDTH makes the meter reach exactly the
                // control's right edge as sized by CalcSize; change both places together.
                Rectangle vuMeterTarget = new Rectangle(imgFrame.Width - OVERLAPPED_WIDTH, 0, imgVuMeter.Width, imgVuMeter.Height);

                // draw vu meter
                e.Graphics.DrawImage(imgVuMeter, vuMeterTarget, vuMeterSource, GraphicsUnit.Pixel);
            }
        }
    
        /// <summary>
        /// Calc internal ctrl size.
        /// </summary>
        private void CalcSize()
        {
            if (this.WithLevelMeters)
            {
                // if ctrl has vu meters, they will overlap a little with LCD frame.
                this.Width = imgFrame.Width + imgVuMeter.Width - OVERLAPPED_WIDTH;
                // Height always follows the frame image alone, so a meter image taller than the
                // frame is clipped.
                this.Height = imgFrame.Height;
            }
            else
            {
                this.Width = imgFrame.Width;
                this.Height = imgFrame.Height;
            }
        }

        /// <summary>
        /// Clean allocated resources.
        /// </summary>
        /// <param name="disposing">is called from dispose or from finalize method</param>
        protected override void Dispose(bool disposing)
        {
            // The images are static and shared by every instance, so they are never disposed here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Designer container.
        /// </summary>
        private IContainer components;
    }
}
